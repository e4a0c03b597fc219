/*
 * Builds the SVG viewBox attribute from four separately stored strings and writes it onto an
 * XmlElement.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_ViewBox.
	/// </summary>
	internal class ASVG_ViewBox
	{
							
		#region dichiarazione variabili locali

		private string m_min_x = "";
		private string m_min_y = "";
		private string m_width = "";
		private string m_height = "";

		internal string min_x{get{return m_min_x;} set {m_min_x = value;}}
		internal string min_y{get{return m_min_y;} set {m_min_y = value;}}
		internal string width{get{return m_width;} set {m_width = value;}}
		internal string height{get{return m_height;} set {m_height = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				// The attribute is written only when all four parts are non-empty, joined by
				// spaces and with commas turned into dots; for example, 0, 0, 100,5 and 50 give 0
				// 0 100.5 50.
				if(min_x !="" && min_y !="" && width !="" && height !="") 
					{element.SetAttribute("viewBox",min_x.Replace(",",".")+" "
															+min_y.Replace(",",".")+" "
															+width.Replace(",",".")+" "
															+height.Replace(",","."));}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
