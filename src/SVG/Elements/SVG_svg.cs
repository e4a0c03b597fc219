/*
 * Builds the markup for one svg element and returns it as a string. CreateMe creates the element
 * through the given XmlDocument. Each of the nine attribute-group objects then writes its
 * attributes onto it, in the order the fields are declared. After that, the element's own string
 * properties are added, and the element's OuterXml is returned. The element is never inserted into
 * the document, so the document only serves to create it. Callers set the attribute groups and
 * properties before calling CreateMe.
 */
using System;

namespace Tellerex.SVG.Elements
{
    class SVG_svg
    {
        // Attrinbute objects
        internal Tellerex.SVG.Attributes.ASVG_Core			    Attrib_Core;
        internal Tellerex.SVG.Attributes.ASVG_Conditional		Attrib_Conditional;
        internal Tellerex.SVG.Attributes.ASVG_Style				Attrib_Style;
        internal Tellerex.SVG.Attributes.ASVG_DocumentEvents	Attrib_DocumentEvents;
        internal Tellerex.SVG.Attributes.ASVG_GraphicalEvents	Attrib_GraphicalEvents;
        internal Tellerex.SVG.Attributes.ASVG_External			Attrib_External;
        internal Tellerex.SVG.Attributes.ASVG_ViewBox			Attrib_ViewBox;
        internal Tellerex.SVG.Attributes.ASVG_PreserveAspectRatio Attrib_PreserveAspectRatio;
        internal Tellerex.SVG.Attributes.ASVG_ZoomAndPan		Attrib_ZoomAndPan;

        /// <summary>
        /// An empty string means the value is not set, and CreateMe leaves out any attribute whose
        /// value is empty.
        /// </summary>
        private string m_xmlns = "";
        private string m_x = "";
        private string m_y = "";
        private string m_width = "";
        private string m_height = "";
        private string m_version = "";
        private string m_baseProfile = "";

        private System.Text.StringBuilder m_ChildElement = new System.Text.StringBuilder();

        internal SVG_svg()
        {
            Attrib_Core = new Tellerex.SVG.Attributes.ASVG_Core();
            Attrib_Conditional = new Tellerex.SVG.Attributes.ASVG_Conditional();
            Attrib_Style = new Tellerex.SVG.Attributes.ASVG_Style();
            Attrib_DocumentEvents = new Tellerex.SVG.Attributes.ASVG_DocumentEvents();
            Attrib_GraphicalEvents = new Tellerex.SVG.Attributes.ASVG_GraphicalEvents();
            Attrib_External = new Tellerex.SVG.Attributes.ASVG_External();
            Attrib_ViewBox = new Tellerex.SVG.Attributes.ASVG_ViewBox();
            Attrib_PreserveAspectRatio = new Tellerex.SVG.Attributes.ASVG_PreserveAspectRatio();
            Attrib_ZoomAndPan = new Tellerex.SVG.Attributes.ASVG_ZoomAndPan();
        }

        internal string baseProfile
        {
            get { return m_baseProfile; }
            set { m_baseProfile = value; }
        }

        internal string version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        internal string height
        {
            get { return m_height; }
            set { m_height = value; }
        }

        internal string width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        internal string y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        internal string x
        {
            get { return m_x; }
            set { m_x = value; }
        }

        internal string xmlns
        {
            get { return m_xmlns; }
            set { m_xmlns = value; }
        }

        internal string CreateMe(System.Xml.XmlDocument doc)
        {
            string xml = "";
            // The element is made by doc but never appended to it, so only the returned string
            // carries the result.
            System.Xml.XmlElement me = doc.CreateElement("svg");
            try
            {
                Attrib_Core.WriteMe(me);
                Attrib_Conditional.WriteMe(me);
                Attrib_Style.WriteMe(me);
                Attrib_DocumentEvents.WriteMe(me);
                Attrib_GraphicalEvents.WriteMe(me);
                Attrib_External.WriteMe(me);
                Attrib_ViewBox.WriteMe(me);
                Attrib_PreserveAspectRatio.WriteMe(me);
                Attrib_ZoomAndPan.WriteMe(me);

                // xmlns is written exactly as given.
                if (this.xmlns != "") { me.SetAttribute("xmlns", this.xmlns); }

                // Every comma is turned into a point, so a decimal written with a comma ends up
                // with a point: a width set as 12,5 is written as width="12.5". The same
                // replacement also runs on version and baseProfile.
                if (this.x != "") { me.SetAttribute("x", this.x.Replace(",", ".")); }
                if (this.y != "") { me.SetAttribute("y", this.y.Replace(",", ".")); }
                if (this.width != "") { me.SetAttribute("width", this.width.Replace(",", ".")); }
                if (this.height != "") { me.SetAttribute("height", this.height.Replace(",", ".")); }
                if (this.version != "") { me.SetAttribute("version", this.version.Replace(",", ".")); }
                if (this.baseProfile != "") { me.SetAttribute("baseProfile", this.baseProfile.Replace(",", ".")); }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            // OuterXml holds the element with everything the attribute groups and the lines above
            // placed on it.
            xml = me.OuterXml;
            return xml;
        }
    }
}
