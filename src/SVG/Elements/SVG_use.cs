using System;
using System.Xml;
using Tellerex.SVG.Attributes;

namespace Tellerex.SVG.Elements
{
    /// <summary>
    /// Indicates that a given set of declarations and content should be rendered at a given 
    /// position (perhaps transformed) and that various properties may be overridden. 
    /// The content from which content is taken may be defined within the current SVG document 
    /// fragment (for example, within the same 'svg' element), within a different SVG document fragment 
    /// or within an external document which contains no SVG. 
    /// The &lt;use&gt; element is included in the Structure module.
    /// </summary>
    class SVG_use
    {
        #region	public vars

        public ASVG_Core		    Attrib_Core         = new ASVG_Core();
        public ASVG_Conditional	    Attrib_Conditional  = new ASVG_Conditional();
        public ASVG_Style		    Attrib_Style        = new ASVG_Style();
        public ASVG_GraphicalEvents	Attrib_GraphicalEvents = new ASVG_GraphicalEvents();
        public ASVG_XLinkEmbed		Attrib_XLinkEmbed   = new ASVG_XLinkEmbed();
        public ASVG_External		Attrib_External     = new ASVG_External();
        public ASVG_Transform		Attrib_Transform    = new ASVG_Transform();
      
	    #endregion
	
	    #region	private vars
	
        /// <summary>
        /// Each geometry value is kept as text, and "" means unset, so nothing is written for it.
        /// </summary>
        private string  m_x		                        = "";
	    private string  m_y		                        = "";
	    private string  m_width		                    = "";
	    private string  m_height		                = "";
	    
	    #endregion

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
	
	    public string width
	    {
		    get { return m_width; }
		    set { m_width = value; }
	    }
	
	    public string height
	    {
		    get { return m_height; }
		    set { m_height = value; }
	    }
	
	    /// <summary>
	    /// Builds a detached "use" element; the caller must append it. Attribute groups are written
	    /// in a fixed order, so their attributes appear in that order in the output. Geometry
	    /// values left as "" are omitted rather than written empty.
	    /// </summary>
	    public XmlElement CreateMe(XmlDocument doc)
	    {
		    XmlElement el = doc.CreateElement("use");
            try
            {
                Attrib_Core.WriteMe(el);
                Attrib_Conditional.WriteMe(el);
                Attrib_Style.WriteMe(el);
                Attrib_GraphicalEvents.WriteMe(el);
                Attrib_XLinkEmbed.WriteMe(el);
                Attrib_External.WriteMe(el);
                Attrib_Transform.WriteMe(el);
                // Coordinates pass through separator_en.get_value_3_digits, so they share its
                // formatting; a null value is not "" and would reach that call.
                if (x != "") { el.SetAttribute("x", separator_en.get_value_3_digits(x)); }
                if (y != "") { el.SetAttribute("y", separator_en.get_value_3_digits(y)); }
                if (width != "") { el.SetAttribute("width", separator_en.get_value_3_digits(width)); }
                if (height != "") { el.SetAttribute("height", separator_en.get_value_3_digits(height)); }
            }
            catch (Exception ex)
            {
                throw ex;
            }
		    return el;
	    }
    }
}
