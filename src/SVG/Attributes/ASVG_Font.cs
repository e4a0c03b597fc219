/*
 * Collects SVG font properties, three as free strings and four as enums, and WriteMe turns each
 * one that is set into an attribute on an XmlElement. WriteMe derives the attribute text from the
 * enum member names with string replacements, so the members must keep their exact spelling.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_Font.
	/// </summary>
	internal class ASVG_Font
	{
		#region enumerazioni

		/// <summary>
		/// Underscores stand in for the hyphens of the attribute values, since C# names cannot
		/// contain hyphens; WriteMe swaps them back, so ultra_condensed is written as
		/// ultra-condensed.
		/// </summary>
		internal enum e_font_stretch{none,normal,wider,narrower,ultra_condensed,extra_condensed,condensed,semi_condensed,semi_expanded,expanded,extra_expanded,ultra_expanded}
		internal enum e_font_style{none,normal,italic,oblique}
		internal enum e_font_variant{none,normal,small_caps}
		/// <summary>
		/// The numeric weights carry a value prefix because a C# name cannot start with a digit;
		/// WriteMe strips the prefix, so value700 is written as 700.
		/// </summary>
		internal enum e_font_weight{none,normal,bold,bolder,lighter,value100,value200,value300,value400,value500,value600,value700,value800,value900}
				
		#endregion

		#region dichiarazione variabili locali

		private string m_font_family = "";
		private string m_font_size ="";
		private string m_font_size_adjust="";
		internal string font_family{get{return m_font_family;} set {m_font_family = value;}}
		internal string font_size{get{return m_font_size;} set {m_font_size = value;}}
		internal string font_size_adjust{get{return m_font_size_adjust;} set {m_font_size_adjust = value;}}
		private e_font_stretch m_font_stretch;
		internal e_font_stretch font_stretch{get{return m_font_stretch;} set {m_font_stretch = value;}}
		private e_font_style m_font_style;
		internal e_font_style font_style{get{return m_font_style;} set {m_font_style = value;}}
		private e_font_variant m_font_variant;
		internal e_font_variant font_variant{get{return m_font_variant;} set {m_font_variant = value;}}
		private e_font_weight m_font_weight;
		internal e_font_weight font_weight{get{return m_font_weight;} set {m_font_weight = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(font_family !="") {element.SetAttribute("font-family",font_family);}
				// Commas become dots, so a size typed with a comma decimal separator, such as
				// 12,5, is written as 12.5.
				if(font_size !="") {element.SetAttribute("font-size",font_size.Replace(",","."));}
				if(font_size_adjust !="") {element.SetAttribute("font-size-adjust",font_size_adjust);}
				if(font_stretch !=e_font_stretch.none) {element.SetAttribute("font-stretch",font_stretch.ToString().Replace("_","-"));}					
				if(font_style !=e_font_style.none) {element.SetAttribute("font-style",font_style.ToString().Replace("_","-"));}
				if(font_variant !=e_font_variant.none) {element.SetAttribute("font-variant",font_variant.ToString().Replace("_","-"));}				
				if(font_weight !=e_font_weight.none) {element.SetAttribute("font-weight",font_weight.ToString().Replace("value","").Replace("_","-"));}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
