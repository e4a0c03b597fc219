using System;
using System.Xml;

namespace Tellerex.SVG
{
	/// <summary>
	/// Descrizione di riepilogo per SVG_Doctype.
	/// </summary>
    public sealed class Doctype
    {
        public enum Type {None,SVG10,SVG11}

		/// <summary>
		/// Returns null for Type.None. The caller must then add no doctype node.
		/// </summary>
		static internal XmlDocumentType getDeclaration(XmlDocument document,Type doctype)
		{
			XmlDocumentType doctypes = null;
			try
			{
				switch(doctype)
				{
					case Type.SVG10: // standard SVG 1.0
						doctypes = document.CreateDocumentType("svg","-//W3C//DTD SVG 20010904//EN","http://www.w3.org/TR/2001/REC-SVG-20010904/DTD/svg10.dtd",null); 
						/*<!DOCTYPE svg PUBLIC "-//W3C//DTD SVG 20010904//EN" 
						  "http://www.w3.org/TR/2001/REC-SVG-20010904/DTD/svg10.dtd">*/
					break;
					case Type.SVG11: // standard SVG 1.1
						doctypes =  document.CreateDocumentType("svg","-//W3C//DTD SVG 1.1//EN","http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd",null);
							/*<!DOCTYPE svg PUBLIC "-//W3C//DTD SVG 1.1//EN" 
						  "http://www.w3.org/Graphics/SVG/1.1/DTD/svg11.dtd">*/
					break;

				}
			}
			catch (Exception err){throw err;}

			return doctypes;
		}		

		/// <summary>
		/// For Type.None this returns an empty string, so the caller should skip the version
		/// attribute.
		/// </summary>
		static internal string getVersionSVG(Type doctype)
		{
			string value = "";
			try
			{
				switch(doctype)
				{
					case Type.SVG10: // standard SVG 1.0
						value = "1.0";
					break;
					case Type.SVG11: // standard SVG 1.1
						value = "1.1";
					break;
				}
			}
			catch (Exception err){throw err;}

			return value;
		}
    }
}
