/*
 * Stores script text for the SVG graphical event attributes (focus, activation, click, mouse and
 * load) and writes the non-empty ones onto an XML element. Element classes hold one instance, fill
 * its properties and call WriteMe while building their node. The attribute name written for each
 * property is the property name itself. Fields start as empty strings, so only events that were
 * given a value reach the output.
 */
using System;

namespace Tellerex.SVG.Attributes
{
    class ASVG_GraphicalEvents
    {
        /// <summary>
        /// Every field defaults to an empty string, which WriteMe treats as unset and skips.
        /// </summary>
        private string m_onfocusin = "";
        private string m_onfocusout = "";
        private string m_onactivate = "";
        private string m_onclick = "";
        private string m_onmousedown = "";
        private string m_onmouseup = "";
        private string m_onmouseover = "";
        private string m_onmousemove = "";
        private string m_onmouseout = "";
        private string m_onload = "";

        internal string onfocusin
        {
            get {return m_onfocusin;}
            set {m_onfocusin = value;}
        }

        internal string onfocusout
        {
            get {return m_onfocusout;}
            set {m_onfocusout = value;}
        }

        internal string onactivate
        {
            get {return m_onactivate;}
            set {m_onactivate = value;}
        }

        internal string onclick
        {
            get { return m_onclick; }
            set { m_onclick = value; }
        }

        internal string onmousedown
        {
            get {return m_onmousedown;}
            set {m_onmousedown = value;}
        }

        internal string onmouseup
        {
            get {return m_onmouseup;}
            set {m_onmouseup = value;}
        }

        internal string onmouseover
        {
            get {return m_onmouseover;}
            set {m_onmouseover = value;}
        }

        internal string onmousemove
        {
            get {return m_onmousemove;}
            set {m_onmousemove = value;}
        }

        internal string onmouseout
        {
            get {return m_onmouseout;}
            set {m_onmouseout = value;}
        }

        /// <summary>
        /// The document-events class has a property with the same name; setting this one writes
        /// onload on the element that owns this group.
        /// </summary>
        internal string onload
        {
            get {return m_onload;}
            set {m_onload = value;}
        }

        /// <summary>
        /// Writes in the order the checks are listed. SetAttribute replaces an existing attribute
        /// of the same name, so calling WriteMe twice on one element does not duplicate attributes.
        /// Exceptions from SetAttribute go back to the caller.
        /// </summary>
        internal void WriteMe(System.Xml.XmlElement element)
        {
            try
            {
                if (onfocusin != "") element.SetAttribute("onfocusin", onfocusin);
                if (onfocusout != "") element.SetAttribute("onfocusout", onfocusout);
                if (onactivate != "") element.SetAttribute("onactivate", onactivate);
                if (onclick != "") element.SetAttribute("onclick", onclick);
                if (onmousedown != "") element.SetAttribute("onmousedown", onmousedown);
                if (onmouseup != "") element.SetAttribute("onmouseup", onmouseup);
                if (onmouseover != "") element.SetAttribute("onmouseover", onmouseover);
                if (onmousemove != "") element.SetAttribute("onmousemove", onmousemove);
                if (onmouseout != "") element.SetAttribute("onmouseout", onmouseout);
                if (onload != "") element.SetAttribute("onload", onload);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
