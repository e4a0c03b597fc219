/*
 * Holds an SVG filter reference, and WriteMe writes it as the filter attribute of an XmlElement
 * when the string is not empty.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_Filter.
	/// </summary>
	internal class ASVG_Filter
	{		
			
		#region dichiarazione variabili locali

		private string m_filter="";
		internal string filter{get{return m_filter;} set {m_filter = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(filter !="") {element.SetAttribute("filter",filter);}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
