/*
 * Builds a g element in the given XmlDocument and fills in its attributes from six attribute-group
 * objects, each writing its own attributes in turn. The element is created but not attached; the
 * caller must append it, and CreateMe adds no child elements.
 */
using System;
using System.Text;
using System.Xml;
using Tellerex.SVG.Attributes;

namespace Tellerex.SVG.Elements
{
    /// <summary>
    /// The &lt;g&gt; element is a container element for grouping together related graphics elements.
    /// </summary>
    class SVG_g
    {
        /// <summary>
        /// These are public fields, so callers set up each group directly before calling CreateMe.
        /// </summary>
        public ASVG_Core            Attrib_Core             = new ASVG_Core();
        public ASVG_Conditional	    Attrib_Conditional      = new ASVG_Conditional();
        public ASVG_Style		    Attrib_Style            = new ASVG_Style();
        public ASVG_External		Attrib_External         = new ASVG_External();
        public ASVG_GraphicalEvents	Attrib_GraphicalEvents  = new ASVG_GraphicalEvents();
        public ASVG_Transform		Attrib_Transform        = new ASVG_Transform();

        #region	private vars
	
	    private StringBuilder m_ChildElement    = new StringBuilder();
	
	    #endregion
	
	    public XmlElement CreateMe(XmlDocument doc)
	    {
		    XmlElement el = doc.CreateElement("g");
            try
            {
                // Since SetAttribute overwrites by name, a group later in this sequence wins if
                // two groups write the same attribute.
                Attrib_Core.WriteMe(el);
                Attrib_Conditional.WriteMe(el);
                Attrib_Style.WriteMe(el);
                Attrib_External.WriteMe(el);
                Attrib_GraphicalEvents.WriteMe(el);
                Attrib_Transform.WriteMe(el);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		        return el;
	    }
    }
}
