/*
 * Produces the XML declaration for a document from an encoding string, utf-8 by default, and a
 * yes/no standalone flag that defaults to no.
 */
using System;
using System.Text;
using System.Xml;

namespace Tellerex.SVG.Elements
{
    /// <summary>
    /// Definition of the xml-related stuff.
    /// </summary>
    class SVG_xml
    {
	    private string	m_encoding = "utf-8";
    	
	    /// <summary>
	    /// Written by member name, so the declaration reads standalone="no" or standalone="yes".
	    /// </summary>
	    private e_standalone m_standalone = e_standalone.no;
        public enum e_standalone : int { no = 0, yes = 1 }; // default is no

	    public string encoding
	    {
		    get { return m_encoding; }
		    set { m_encoding = value; }
	    }

	    public e_standalone standalone
	    {
		    get { return m_standalone; }
		    set { m_standalone = value; }
	    }
	
	    public XmlDeclaration CreateMe(XmlDocument doc)
	    {
		    XmlDeclaration declaration;
        try
        {
            // Created with null encoding and standalone, then both are set from the properties;
            // the caller must insert the returned declaration into doc.
            declaration = doc.CreateXmlDeclaration("1.0",null,null);
		      declaration.Encoding = encoding;
		      declaration.Standalone = standalone.ToString();
        }
        catch (Exception ex)
        {
            throw ex;
        }
		    return declaration;
	    }
	
	    private string AttributeBuilder_xml()
	    {
		    StringBuilder sb = new StringBuilder();
		    try
		    {
      			// Builds the same two settings as single-quoted attribute text, e.g. "
      			// encoding='utf-8' standalone='no'"; an empty encoding is left out, but standalone
      			// is always added.
      			if(encoding!=""){sb.Append(" encoding='"+encoding+"'");}
			    sb.Append(" standalone='"+standalone.ToString()+"'");
		    }
		    catch (Exception ex)
		    {
			    throw ex;
		    }
		    return sb.ToString();
	    }
    }
}
