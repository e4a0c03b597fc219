/*
 * Holds the zoomAndPan setting of an SVG element and writes its enum name, disable or magnify, as
 * an attribute of an XmlElement.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_ZoomAndPan.
	/// </summary>
	internal class ASVG_ZoomAndPan
	{
		#region enumerazioni

		internal enum e_zoomAndPan{none, disable, magnify}

		#endregion

		#region dichiarazione variabili locali

		private e_zoomAndPan m_zoomAndPan;
		internal e_zoomAndPan zoomAndPan{get{return m_zoomAndPan;} set {m_zoomAndPan = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				// none, the value of an unset field, leaves the attribute out.
				if(zoomAndPan != e_zoomAndPan.none) {element.SetAttribute("zoomAndPan",zoomAndPan.ToString());}
			}
			catch (Exception err){throw err;}
		}

		#endregion

	}
}
