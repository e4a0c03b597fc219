/*
 * Maps a writing-direction choice to the SVG writing-mode attribute and writes it onto an element
 * unless it is left at none.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
    class ASVG_Text
    {
        internal enum e_writing_mode
        {
            none, 
            lr_tb,
            rl_tb,
            tb_rl,
            lr,
            rl,
            tb
        }

        /// <summary>
        /// Defaults to none, the first enum member, so nothing is written until a value is
        /// assigned.
        /// </summary>
        private e_writing_mode m_writing_mode;
        internal e_writing_mode writing_mode
        {
            get { return m_writing_mode; }
            set { m_writing_mode = value; }
        }

        internal void WriteMe(System.Xml.XmlElement element)
        {
            try
            {
                if( writing_mode != e_writing_mode.none ) {
                    // Underscores become hyphens, e.g. tb_rl gives "tb-rl".
                    element.SetAttribute(
                        "writing-mode",
                        this.writing_mode.ToString().Replace("_", "-")
                        );
                }
            }
            catch(Exception e)
            {
                throw e;
            }
        }

    }


}
