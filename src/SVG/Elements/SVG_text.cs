/*
 * Builds a text element from seventeen attribute-group objects plus its own content and position
 * strings. CreateMe creates the element, sets its text, has each group write its attributes in
 * field order, and then writes x, y, dx, dy, rotate and textLength for each one that is non-empty.
 * Groups and strings are set through internal members before CreateMe is called, and the returned
 * element is not yet attached to the document.
 */
using System;
using System.Xml;
using Tellerex.SVG.Attributes;

namespace Tellerex.SVG.Elements
{
    /// <summary>
    /// Containing element: Container element that can have text content directly within it.
    /// Attributes: x,y,dx,dy,rotate,textLength
    /// </summary>
    class SVG_text
    {
	    # region	internal vars

	    /// <summary>
	    /// CreateMe calls WriteMe on these groups in the same order they are listed here.
	    /// </summary>
	    internal ASVG_Core		        Attrib_Core             = new ASVG_Core();
	    internal ASVG_Conditional       Attrib_Conditional      = new ASVG_Conditional();
	    internal ASVG_Style		        Attrib_Style            = new ASVG_Style();
	    internal ASVG_Text		        Attrib_Text		        = new ASVG_Text();
	    internal ASVG_TextContent       Attrib_TextContent      = new ASVG_TextContent();
	    internal ASVG_Font		        Attrib_Font		        = new ASVG_Font();
	    internal ASVG_Paint		        Attrib_Paint		    = new ASVG_Paint();
	    internal ASVG_Opacity	        Attrib_Opacity	        = new ASVG_Opacity();
	    internal ASVG_Graphics	        Attrib_Graphics	        = new ASVG_Graphics();
	    internal ASVG_Clip		        Attrib_Clip		        = new ASVG_Clip();
	    internal ASVG_Mask		        Attrib_Mask		        = new ASVG_Mask();
	    internal ASVG_Filter	        Attrib_Filter	        = new ASVG_Filter();
	    internal ASVG_GraphicalEvents   Attrib_GraphicalEvents	= new ASVG_GraphicalEvents();
	    internal ASVG_Cursor	        Attrib_Cursor           = new ASVG_Cursor();
	    internal ASVG_External	        Attrib_External         = new ASVG_External();
	    internal ASVG_Transform	        Attrib_Transform        = new ASVG_Transform();
        internal ASVG_LengthAdjust      Attrib_LengthAdjust     = new ASVG_LengthAdjust();


        /// <summary>
        /// Becomes the element's text content; an empty string gives an element with no text.
        /// </summary>
        private string	m_innerText = "";
	    /// <summary>
	    /// An empty string means the attribute is left out.
	    /// </summary>
	    private string	m_x         = "";
	    private string	m_y         = "";
	    private string	m_dx        = "";
	    private string	m_dy        = "";
	    private string	m_rotate    = "";
	    private string	m_textLength= "";


	    # endregion

        internal string innerText
        {
            get	{ return m_innerText; }
            set	{ m_innerText = value; }
        }
        internal string x
	    {
		    get	{ return m_x; }
		    set	{ m_x = value; }
	    }
	
	    internal string y
	    {
		    get	{ return m_y; }
		    set	{ m_y = value; }
	    }

	    internal string dx
	    {
		    get	{ return m_dx; }
		    set	{ m_dx = value; }
	    }
	
	    internal string dy
	    {
		    get	{ return m_dy; }
		    set	{ m_dy = value; }
	    }
	
	    internal string rotate
	    {
		    get	{ return m_rotate; }
		    set	{ m_rotate = value; }
	    }
	    
	    internal string textLength
	    {
		    get	{ return m_textLength; }
		    set	{ m_textLength = value; }
	    }
	
	    public XmlElement CreateMe(XmlDocument doc)
	    {
		    XmlElement el = doc.CreateElement("text");
            try
            {
                // Assigning InnerText stores the string as a text node, so characters such as <
                // are escaped on output rather than parsed as markup.
                el.InnerText = innerText;
                // Because SetAttribute replaces by name, a later group in this sequence overrides
                // an earlier one for the same attribute, and the x to textLength values below are
                // written last of all.
                Attrib_Core.WriteMe(el);
                Attrib_Conditional.WriteMe(el);
                Attrib_Style.WriteMe(el);
                Attrib_Text.WriteMe(el);
                Attrib_TextContent.WriteMe(el);
                Attrib_Font.WriteMe(el);
                Attrib_Paint.WriteMe(el);
                Attrib_Opacity.WriteMe(el);
                Attrib_Graphics.WriteMe(el);
                Attrib_Clip.WriteMe(el);
                Attrib_Mask.WriteMe(el);
                Attrib_Filter.WriteMe(el);
                Attrib_GraphicalEvents.WriteMe(el);
                Attrib_Cursor.WriteMe(el);
                Attrib_External.WriteMe(el);
                Attrib_Transform.WriteMe(el);
                Attrib_LengthAdjust.WriteMe(el);
                // x, y, dx and dy pass through separator_en.get_value_3_digits before being
                // written.
                if (x != "") { el.SetAttribute("x", separator_en.get_value_3_digits(x)); }
                if (y != "") { el.SetAttribute("y", separator_en.get_value_3_digits(y)); }
                if (dx != "") { el.SetAttribute("dx", separator_en.get_value_3_digits(dx)); }
                if (dy != "") { el.SetAttribute("dy", separator_en.get_value_3_digits(dy)); }
                // rotate and textLength only have commas changed to dots, so "45,5" is written as
                // 45.5.
                if (rotate != "") { el.SetAttribute("rotate", rotate.Replace(",", ".")); }
                if (textLength != "") { el.SetAttribute("textLength", textLength.Replace(",", ".")); }
            }
            catch (Exception ex)
            {
                throw ex;
            }
		    return el;
	    }
    }
}
