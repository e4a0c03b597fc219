/*
 * Holds the clip-path reference and clip-rule of an SVG element, and WriteMe copies whichever of
 * them is set onto an XmlElement.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_Clip.
	/// </summary>
	internal class ASVG_Clip
	{
		#region enumerazioni

		/// <summary>
		/// none is the value an unset field holds (enum value 0) and means the clip-rule attribute
		/// is left out; the other names are written as they are.
		/// </summary>
		internal enum e_clip_rule{none,
									nonzero,
									evenodd}

		#endregion

		#region dichiarazione variabili locali

		private string m_clip_path="";
		internal string clip_path{get{return m_clip_path;} set {m_clip_path = value;}}
		private e_clip_rule m_clip_rule ;
		internal e_clip_rule clip_rule{get{return m_clip_rule;} set {m_clip_rule = value;}}			

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(clip_path !="") {element.SetAttribute("clip-path",clip_path);}
				if(clip_rule !=e_clip_rule.none) {element.SetAttribute("clip-rule",clip_rule.ToString());}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
