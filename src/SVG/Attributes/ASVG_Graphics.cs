/*
 * Holds the display and visibility properties of an SVG element as enums, and WriteMe writes each
 * one that is not none onto an XmlElement.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	/// <summary>
	/// Descrizione di riepilogo per ASVG_Graphics.
	/// </summary>
	internal class ASVG_Graphics
	{
			//  display = ["inline"|"run-in"|"compact"|"marker"| table"|"inline-table"| "table-row-group"|"table-header-group"
		// "table-footer-group"|"table-row"|"table-column-group"| "table-column"|"table-cell"| "table-caption"| "none"]
		// visibility = ["visible"|"hidden"|"collapse"]

		internal enum e_display{none,
							    /// <summary>
							    /// WriteMe writes the members after none with their underscores
							    /// turned into hyphens, so list_item gives list-item and
							    /// table_header_group gives table-header-group.
							    /// </summary>
							    inline,
							    block,
							    list_item,
							    run_in,
							    compact,
							    marker,
							    table,
							    inline_table,
							    table_row_group,
							    table_header_group,
							    table_footer_group,
							    table_row,
							    table_column_group,
							    table_column,
							    table_cell,
							    table_caption}

			/// <summary>
			/// The visibility names contain no underscores, so WriteMe writes them with ToString
			/// alone.
			/// </summary>
			internal enum e_visibility{none,
										 visible,
										 hidden,
										 collapse}
						
		#region dichiarazione variabili locali

		private e_display m_display;
		private e_visibility m_visibility;

		internal e_display display{get{return m_display;} set {m_display = value;}}
		internal e_visibility visibility{get{return m_visibility;} set {m_visibility = value;}}

		#endregion

		#region metodi privati di gestione

		internal void WriteMe(XmlElement element)
		{
			try
			{
				// An unset field holds 0, which is none, so a new instance writes neither
				// attribute.
				if(display !=e_display.none) {element.SetAttribute("display",display.ToString().Replace("_","-"));}
				if(visibility !=e_visibility.none) {element.SetAttribute("visibility",visibility.ToString());}
			}
			catch (Exception err){throw err;}
		}

		#endregion
	}
}
