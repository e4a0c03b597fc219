/*
 * Builds an SVG tspan element from fifteen attribute-group objects and a set of plain string
 * properties. The constructor creates every group, so callers can set values on them right away.
 * CreateMe makes the element from the given document, sets its text and lets each group write its
 * attributes. It then adds x, y, dx, dy, rotate and textLength where they are non-empty. The
 * returned element is not inserted into the document, so the caller must append it.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Elements
{
    class SVG_tspan
    {
        /// <summary>
        /// These are public fields, so a caller can reach a group directly to set its values.
        /// CreateMe writes whatever each group holds at that moment.
        /// </summary>
        public Attributes.ASVG_Core Attrib_Core;
        public Attributes.ASVG_Conditional Attrib_Conditional;
        public Attributes.ASVG_Style Attrib_Style;
        public Attributes.ASVG_TextContent Attrib_TextContent;
        public Attributes.ASVG_Font Attrib_Font;
        public Attributes.ASVG_Paint Attrib_Paint;
        public Attributes.ASVG_Opacity Attrib_Opacity;
        public Attributes.ASVG_Graphics Attrib_Graphics;
        public Attributes.ASVG_Clip Attrib_Clip;
        public Attributes.ASVG_Mask Attrib_Mask;
        public Attributes.ASVG_Filter Attrib_Filter;
        public Attributes.ASVG_GraphicalEvents Attrib_GraphicalEvents;
        public Attributes.ASVG_Cursor Attrib_Cursor;
        public Attributes.ASVG_External Attrib_External;
        public Attributes.ASVG_LengthAdjust Attrib_LengthAdjust;

        /// <summary>
        /// An empty string means the attribute is not written. Values are stored as given and only
        /// converted in CreateMe.
        /// </summary>
        private string m_x = "";
        private string m_y = "";
        private string m_dx = "";
        private string m_dy = "";
        private string m_rotate = "";
        private string m_innerText = "";
        private string m_textLength = "";

        public SVG_tspan()
        {
            Attrib_Core = new Attributes.ASVG_Core();
            Attrib_Conditional = new Attributes.ASVG_Conditional();
            Attrib_Style = new Attributes.ASVG_Style();
            Attrib_TextContent = new Attributes.ASVG_TextContent();
            Attrib_Font = new Attributes.ASVG_Font();
            Attrib_Paint = new Attributes.ASVG_Paint();
            Attrib_Opacity = new Attributes.ASVG_Opacity();
            Attrib_Graphics = new Attributes.ASVG_Graphics();
            Attrib_Clip = new Attributes.ASVG_Clip();
            Attrib_Mask = new Attributes.ASVG_Mask();
            Attrib_Filter = new Attributes.ASVG_Filter();
            Attrib_GraphicalEvents = new Attributes.ASVG_GraphicalEvents();
            Attrib_Cursor = new Attributes.ASVG_Cursor();
            Attrib_External = new Attributes.ASVG_External();
            Attrib_LengthAdjust = new Attributes.ASVG_LengthAdjust();
        }

        /// <summary>
        /// Text content of the tspan. Unlike the positional properties it is internal, so only code
        /// in this assembly can set it.
        /// </summary>
        internal string innerText
        {
            get { return m_innerText; }
            set { m_innerText = value; }
        }

        public string x
        {
            get { return m_x; }
            set { m_x = value; }
        }

        public string y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        public string dx
        {
            get { return m_dx; }
            set { m_dx = value; }
        }

        public string dy
        {
            get { return m_dy; }
            set { m_dy = value; }
        }

        public string rotate
        {
            get { return m_rotate; }
            set { m_rotate = value; }
        }

        public string textLength
        {
            get { return m_textLength; }
            set { m_textLength = value; }
        }

        public XmlElement CreateMe(XmlDocument doc)
        {
            XmlElement nodeReturn = doc.CreateElement("tspan");

            try
            {
                // InnerText stores the value as text, so characters such as < or & are escaped in
                // the output rather than read as markup.
                nodeReturn.InnerText = innerText;
                // Groups write before the positional attributes. SetAttribute overwrites, so if a
                // group set one of the same names, the value set below would replace it.
                Attrib_Core.WriteMe(nodeReturn);
                Attrib_Conditional.WriteMe(nodeReturn);
                Attrib_Style.WriteMe(nodeReturn);
                Attrib_TextContent.WriteMe(nodeReturn);
                Attrib_Font.WriteMe(nodeReturn);
                Attrib_Paint.WriteMe(nodeReturn);
                Attrib_Opacity.WriteMe(nodeReturn);
                Attrib_Graphics.WriteMe(nodeReturn);
                Attrib_Clip.WriteMe(nodeReturn);
                Attrib_Mask.WriteMe(nodeReturn);
                Attrib_Filter.WriteMe(nodeReturn);
                Attrib_GraphicalEvents.WriteMe(nodeReturn);
                Attrib_Cursor.WriteMe(nodeReturn);
                Attrib_External.WriteMe(nodeReturn);
                Attrib_LengthAdjust.WriteMe(nodeReturn);

                // Commas become dots so a decimal-comma value works, e.g. x = "12,5" is written as
                // x="12.5". Each attribute is written only when its property is non-empty.
                if (x != "") nodeReturn.SetAttribute("x", this.x.Replace(",", "."));
                if (y != "") nodeReturn.SetAttribute("y", this.y.Replace(",", "."));
                if (dx != "") nodeReturn.SetAttribute("dx", this.dx.Replace(",", "."));
                if (dy != "") nodeReturn.SetAttribute("dy", this.dy.Replace(",", "."));
                if (rotate != "") nodeReturn.SetAttribute("rotate", this.rotate.Replace(",", "."));
                if (textLength != "") nodeReturn.SetAttribute("textLength", this.textLength.Replace(",", "."));

            }
            catch (Exception e)
            {
                // Any exception stops the build and reaches the caller, and no element is
                // returned.
                throw e;
            }

            return nodeReturn;
        }
    }
}
