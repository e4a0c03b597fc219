/*
 * Keeps the externalResourcesRequired flag of an SVG element as a three-state value and writes it
 * to an XmlElement only when it is not none.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_External.
	/// </summary>
	internal class ASVG_External
	{
		#region enumerazioni

		internal enum e_externalResourcesRequired{none, 
													 @false, 
													 @true}

		#endregion

		#region dichiarazione variabili locali

		private e_externalResourcesRequired m_externalResourcesRequired;
		internal e_externalResourcesRequired externalResourcesRequired{get{return m_externalResourcesRequired;} set {m_externalResourcesRequired = value;}}			

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(externalResourcesRequired !=e_externalResourcesRequired.none) 
							{element.SetAttribute("externalResourcesRequired",externalResourcesRequired.ToString());}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
