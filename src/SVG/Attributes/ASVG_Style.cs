/*
 * Carries the class name and inline style text of an SVG element, and WriteMe writes each
 * non-empty one onto an XmlElement, class first.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_Style.
	/// </summary>
	internal class ASVG_Style
	{			
		#region dichiarazione variabili locali

		private string m_style ="";
		private string m_class = "";
		internal string style{get{return m_style;} set {m_style = value;}}
		internal string @class{get{return m_class;} set {m_class = value;}}

		#endregion

		#region metodi xml

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(@class !="") {element.SetAttribute("class",@class);}
				if(style !="") {element.SetAttribute("style",style);}
			}
			catch (Exception err){throw err;}
		}

		#endregion	
	
	}
}
