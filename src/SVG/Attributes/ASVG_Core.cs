/*
 * Stores the id, xml:base, xml:lang and xml:space values of an SVG element, and WriteMe writes
 * each one that is set as an attribute of a given XmlElement.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_Core.
	/// </summary>
	internal class ASVG_Core
	{
		#region enumerazioni

		internal enum e_xml_space{none,
									 /// <summary>
									 /// The @ prefix lets the C# keyword serve as a member name;
									 /// ToString still returns default, so xml:space="default" is
									 /// written.
									 /// </summary>
									 @default,
									 preserve}

		#endregion

		#region dichiarazione variabili locali

		private string m_id ="";
		private string m_xml_base ="";
		private string m_xml_lang ="";
		private e_xml_space m_xml_space;
		internal string id{get{return m_id;} set {m_id = value;}}
		internal string xml_base{get{return m_xml_base;} set {m_xml_base = value;}}
		internal string xml_lang{get{return m_xml_lang;} set {m_xml_lang = value;}}
		internal e_xml_space xml_space{get{return m_xml_space;} set {m_xml_space = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				// Empty strings and an xml_space of none mean the value is not set, so each
				// attribute appears only when it has been given a value.
				if(id !="") {element.SetAttribute("id",id);}
				if(xml_base !="") {element.SetAttribute("xml:base",xml_base);}
				if(xml_lang !="") {element.SetAttribute("xml:lang",xml_lang);}
				if(xml_space != e_xml_space.none) {element.SetAttribute("xml:space",xml_space.ToString());}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
