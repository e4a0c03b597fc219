/*
 * Holds XLink linking attributes for an SVG element and writes the ones that are set onto an XML
 * element in the XLink namespace. An empty string, or none for the show value, means the attribute
 * is left off. The properties can therefore be filled in any order before WriteMe is called.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
    class ASVG_XLinkEmbed
    {
        /// <summary>
        /// Every default is empty, so each attribute stays off the element until it is assigned.
        /// </summary>
        private string m_xlink_href = "";
        private string m_xlink_type = "";
        private string m_xlink_role = "";
        private string m_xlink_arcrole = "";
        private string m_xlink_title = "";
        private e_xlink_show m_xlink_show = e_xlink_show.none;
        private string m_xlink_actuate = "";
        /// <summary>
        /// none
        /// new
        /// replace
        /// </summary>
        public enum e_xlink_show { none, @new, replace }

        public string xlink_href
        {
            get { return m_xlink_href; }
            set { m_xlink_href = value; }
        }

        public string xlink_type
        {
            get { return m_xlink_type; }
            set { m_xlink_type = value; }
        }

        public string xlink_role
        {
            get { return m_xlink_role; }
            set { m_xlink_role = value; }
        }

        public string xlink_arcrole
        {
            get { return m_xlink_arcrole; }
            set { m_xlink_arcrole = value; }
        }

        public string xlink_title
        {
            get { return m_xlink_title; }
            set { m_xlink_title = value; }
        }

        public e_xlink_show xlink_show
        {
            get { return m_xlink_show; }
            set { m_xlink_show = value; }
        }

        public string xlink_actuate
        {
            get { return m_xlink_actuate; }
            set { m_xlink_actuate = value; }
        }

        /// <summary>
        /// Each set value is written with the namespaced SetAttribute overload, so the attributes
        /// belong to the XLink namespace URI instead of being plain unqualified names. An existing
        /// attribute with the same local name and namespace is overwritten.
        /// </summary>
        public void WriteMe(XmlElement element)
        {
            try
            {
                if (xlink_href != "")
                {
                    element.SetAttribute(
                      "href", "http://www.w3.org/1999/xlink", xlink_href);
                }
                if (xlink_type != "")
                {
                    element.SetAttribute(
                       "type", "http://www.w3.org/1999/xlink", xlink_type);
                }
                if (xlink_role != "")
                {
                    element.SetAttribute(
                        "role", "http://www.w3.org/1999/xlink", xlink_role);
                }
                if (xlink_arcrole != "")
                {
                    element.SetAttribute(
                        "arcrole", "http://www.w3.org/1999/xlink", xlink_arcrole);
                }
                if (xlink_title != "")
                {
                    element.SetAttribute(
                        "title", "http://www.w3.org/1999/xlink", xlink_title);
                }
                if (xlink_show != e_xlink_show.none)
                {
                    // none is filtered out above, so only "new" or "replace" can reach the
                    // element.
                    element.SetAttribute(
                        "show", "http://www.w3.org/1999/xlink", xlink_show.ToString());
                }
                if (xlink_actuate != "")
                {
                    element.SetAttribute(
                        "actuate", "http://www.w3.org/1999/xlink", xlink_actuate);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
