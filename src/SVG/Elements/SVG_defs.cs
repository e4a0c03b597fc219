/*
 * Builds a defs element. The constructor creates one object per attribute group, and CreateMe asks
 * each group to write its attributes onto a new element, which it returns.
 */
using System;
using Tellerex.SVG.Attributes;
using System.Xml;

namespace Tellerex.SVG.Elements
{
    class SVG_defs
    {
        public ASVG_Core Attrib_Core;
        public ASVG_Conditional Attrib_Conditional;
        public ASVG_Style Attrib_Style;
        public ASVG_GraphicalEvents Attrib_GraphicalEvents;
        public ASVG_External Attrib_External;
        public ASVG_Transform Attrib_Transform;

        public SVG_defs()
        {
            Attrib_Core = new ASVG_Core();
            Attrib_Conditional = new ASVG_Conditional();
            Attrib_Style = new ASVG_Style();
            Attrib_GraphicalEvents = new ASVG_GraphicalEvents();
            Attrib_External = new ASVG_External();
            Attrib_Transform = new ASVG_Transform();
        }

        public XmlElement CreateMe(XmlDocument doc)
        {
            // The element belongs to doc but is not inserted anywhere; the caller must append it.
            XmlElement nodeReturn = doc.CreateElement("defs");

            try
            {
                // An exception from any group stops the build and goes to the caller, and the
                // partly filled element is not returned.
                Attrib_Core.WriteMe(nodeReturn);
                Attrib_Conditional.WriteMe(nodeReturn);
                Attrib_Style.WriteMe(nodeReturn);
                Attrib_GraphicalEvents.WriteMe(nodeReturn);
                Attrib_External.WriteMe(nodeReturn);
                Attrib_Transform.WriteMe(nodeReturn);
            }
            catch (Exception e)
            {
                throw e;
            }

            return nodeReturn;
        }
    }
}
