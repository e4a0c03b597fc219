/*
 * Holds the overall, stroke and fill opacity of an SVG element as strings, and WriteMe writes each
 * non-empty one to an XmlElement.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_Opacity.
	/// </summary>
	internal class ASVG_Opacity
	{		
			
		#region dichiarazione variabili locali

		private string m_opacity="";
		private string m_stroke_opacity="";
		private string m_fill_opacity ="";

		internal string opacity{get{return m_opacity;} set {m_opacity = value;}}
		internal string stroke_opacity{get{return m_stroke_opacity;} set {m_stroke_opacity = value;}}
		internal string fill_opacity{get{return m_fill_opacity;} set {m_fill_opacity = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				// Each value has its commas replaced with dots, so 0,75 is written as 0.75; the
				// number itself is not checked.
				if(opacity !="") {element.SetAttribute("opacity",opacity.Replace(",","."));}
				if(stroke_opacity !="") {element.SetAttribute("stroke-opacity",stroke_opacity.Replace(",","."));}
				if(fill_opacity !="") {element.SetAttribute("fill-opacity",fill_opacity.Replace(",","."));}
			}
			catch (Exception err){throw err;}
		}
		#endregion

	}
}
