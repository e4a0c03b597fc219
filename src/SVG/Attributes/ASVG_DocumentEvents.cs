/*
 * Stores script text for the SVG document-level event attributes and copies it onto an XML
 * element. Callers set any of the seven properties, then call WriteMe with the target element.
 * Each field starts as an empty string, so an event that was never set produces no attribute.
 */
using System;

namespace Tellerex.SVG.Attributes
{
    class ASVG_DocumentEvents
    {
        /// <summary>
        /// An empty string marks an event as unset; WriteMe writes only the fields whose value
        /// differs from it.
        /// </summary>
        private string m_onload = "";
        private string m_onunload = "";
        private string m_onabort = "";
        private string m_onerror = "";
        private string m_onresize = "";
        private string m_onscroll = "";
        private string m_onzoom = "";

        internal string onload
        {
            get { return m_onload; }
            set { m_onload = value; }
        }

        internal string onunload
        {
            get { return m_onunload; }
            set { m_onunload = value; }
        }

        internal string onabort
        {
            get { return m_onabort; }
            set { m_onabort = value; }
        }

        internal string onerror
        {
            get { return m_onerror; }
            set { m_onerror = value; }
        }

        internal string onresize 
        {
            get { return m_onresize; }
            set { m_onresize = value; }
        }

        internal string onscroll 
        {
            get { return m_onscroll; }
            set { m_onscroll = value; }
        }

        internal string onzoom 
        {
            get { return m_onzoom; }
            set { m_onzoom = value; }
        }

        /// <summary>
        /// Checks each event in a fixed order and calls SetAttribute for the non-empty ones, e.g.
        /// onload = "init()" adds onload="init()". An exception from SetAttribute is passed on to
        /// the caller.
        /// </summary>
        internal void WriteMe(System.Xml.XmlElement element)
        {
            try
            {
                if (onload != "") element.SetAttribute("onload", onload);
                if (onunload != "") element.SetAttribute("onunload", onunload);
                if (onabort != "") element.SetAttribute("onabort", onabort);
                if (onerror != "") element.SetAttribute("onerror", onerror);
                if (onresize != "") element.SetAttribute("onresize", onresize);
                if (onscroll != "") element.SetAttribute("onscroll", onscroll);
                if (onzoom != "") element.SetAttribute("onzoom", onzoom);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
