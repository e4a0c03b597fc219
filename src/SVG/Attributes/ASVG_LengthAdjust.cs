/*
 * Stores the lengthAdjust choice of an SVG text element and writes it as an attribute of an
 * XmlElement unless it is none.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_LengthAdjust.
	/// </summary>
	internal class ASVG_LengthAdjust
	{
		#region enumerazioni

		internal enum e_lengthAdjust{none,
								   spacing,
								   /// <summary>
								   /// spacingAndGlyphs keeps its mixed case because the ToString
								   /// output is used directly as the attribute value.
								   /// </summary>
								   spacingAndGlyphs }

		#endregion

		#region dichiarazione variabili locali

		private e_lengthAdjust m_lengthAdjust;
		internal e_lengthAdjust lengthAdjust{get{return m_lengthAdjust;} set {m_lengthAdjust = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(lengthAdjust !=e_lengthAdjust.none) {element.SetAttribute("lengthAdjust",lengthAdjust.ToString());}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
