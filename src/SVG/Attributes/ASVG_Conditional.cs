using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
    /// <summary>
    /// Contains attributes that can be used to condition when a given element is processed or rendered. 
    /// These attributes can be used to specify the behavior of elements within SVG's generic extensibility framework.
    /// </summary>
    class ASVG_Conditional
    {
	    /// <summary>
	    /// "" marks an unset value; a null would not be skipped by the checks in WriteMe.
	    /// </summary>
	    private string m_requiredFeatures   = "";
        private string m_requiredExtensions = "";
        private string m_systemLanguage     = "";

        internal string requiredFeatures
	    {
		    get { return m_requiredFeatures; }
		    set { m_requiredFeatures = value; }
	    }
	
	    internal string requiredExtensions
	    {
		    get { return m_requiredExtensions; }
		    set { m_requiredExtensions = value; }
	    }
	
	    internal string systemLanguage
	    {
		    get { return m_systemLanguage; }
		    set { m_systemLanguage = value; }
	    }

        /// <summary>
        /// Each attribute is written only when it is not ""; the values are copied verbatim, with
        /// no comma conversion.
        /// </summary>
        internal void WriteMe(XmlElement element)
        {
            try
            {
                if (requiredExtensions != "") { element.SetAttribute("requiredExtensions", requiredExtensions); }
                if (requiredFeatures != "") { element.SetAttribute("requiredFeatures", requiredFeatures); }
                if (systemLanguage != "") { element.SetAttribute("systemLanguage", systemLanguage); }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
