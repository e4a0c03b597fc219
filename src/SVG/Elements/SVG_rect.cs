/*
 * Models an SVG rect element as thirteen attribute-group objects plus six geometry strings, which
 * CreateMe serializes into a new XmlElement of a given XmlDocument. The constructor fills every
 * group field, so CreateMe can call each group's WriteMe in turn. Each group adds only the
 * attributes it has values for, and then the non-empty geometry values are added.
 */
using System;
using System.Xml;
using System.Text;

namespace Tellerex.SVG.Elements
{
	/// <summary>
	/// Descrizione di riepilogo per SVG_rect.
	/// </summary>
	internal class SVG_rect
	{
		#region dichiarazione variabili attributi attributi

		/// <summary>
		/// The groups are public fields, so callers set attribute values directly on them before
		/// calling CreateMe; a field replaced with null makes CreateMe throw a
		/// NullReferenceException.
		/// </summary>
		public Attributes.ASVG_Core Attrib_Core;				
		public Attributes.ASVG_Conditional Attrib_Conditional;
		public Attributes.ASVG_Style Attrib_Style;
		public Attributes.ASVG_Paint Attrib_Paint;
		public Attributes.ASVG_Opacity Attrib_Opacity;
		public Attributes.ASVG_Graphics Attrib_Graphics;
		public Attributes.ASVG_Clip Attrib_Clip;
		public Attributes.ASVG_Mask Attrib_Mask;
		public Attributes.ASVG_Filter Attrib_Filter;
		public Attributes.ASVG_GraphicalEvents Attrib_GraphicalEvents;
		public Attributes.ASVG_Cursor Attrib_Cursor;
		public Attributes.ASVG_External Attrib_External;
		public Attributes.ASVG_Transform Attrib_Transform;


		#endregion

		#region dichiarazione variabili locali

		private string m_x = "";
		private string m_y ="";
		private string m_rx ="";
		private string m_ry ="";
		private string m_width ="";
		private string m_height ="";
		private StringBuilder m_ChildElement = new StringBuilder();

		public string x{get{return m_x;} set {m_x = value;}}
		public string y{get{return m_y;} set {m_y = value;}}
		public string rx{get{return m_rx;} set {m_rx = value;}}
		public string ry{get{return m_ry;} set {m_ry = value;}}
		public string width{get{return m_width;} set {m_width = value;}}
		public string height{get{return m_height;} set {m_height = value;}}
		
		#endregion

		#region construttore

		/// <summary>
		/// Creates one instance of each attribute group, so CreateMe needs no null checks before
		/// calling WriteMe.
		/// </summary>
		public SVG_rect()
		{
			// definizione attributi
			Attrib_Core = new Attributes.ASVG_Core();				
			Attrib_Conditional = new Attributes.ASVG_Conditional();
			Attrib_Style = new Attributes.ASVG_Style();			
			Attrib_GraphicalEvents = new Attributes.ASVG_GraphicalEvents();
			Attrib_Paint = new Attributes.ASVG_Paint();
			Attrib_Opacity= new Attributes.ASVG_Opacity();
			Attrib_Graphics  = new Attributes.ASVG_Graphics();
			Attrib_Mask  = new Attributes.ASVG_Mask ();
			Attrib_Clip   = new Attributes.ASVG_Clip ();
			Attrib_Filter = new Attributes.ASVG_Filter();
			Attrib_GraphicalEvents  = new Attributes.ASVG_GraphicalEvents ();
			Attrib_Cursor = new Attributes.ASVG_Cursor();
			Attrib_External = new Attributes.ASVG_External();
			Attrib_Transform = new Attributes.ASVG_Transform();
		}

		#endregion

		#region metodi xml

		public XmlElement CreateMe( XmlDocument doc)
		{
			// The element is created with doc but not appended to it; the caller must insert the
			// returned element into the tree.
			XmlElement element = doc.CreateElement("rect");			

			try
			{
				// assegnazione attributi
				Attrib_Core.WriteMe(element);				
				// The group calls run in a fixed order, and that order decides the order in which
				// the attributes first appear on the element.
				Attrib_Conditional.WriteMe(element);
				Attrib_Style.WriteMe(element);
				Attrib_Paint.WriteMe(element);
				Attrib_Opacity.WriteMe(element);
				Attrib_Graphics.WriteMe(element);
				Attrib_Clip.WriteMe(element);
				Attrib_Mask.WriteMe(element);
				Attrib_Filter.WriteMe(element);
				Attrib_GraphicalEvents.WriteMe(element);
				Attrib_Cursor.WriteMe(element);
				Attrib_External.WriteMe(element);
				Attrib_Transform.WriteMe(element);

				// assegnazione attributi

				if (x !="") {element.SetAttribute ("x",separator_en.get_value_3_digits(x));}
				// Like x, each geometry value goes through separator_en.get_value_3_digits before
				// it is set, and an empty string skips the attribute instead of writing an empty
				// value.
				if (y !="") {element.SetAttribute ("y",separator_en.get_value_3_digits(y));}
				if (rx!="") {element.SetAttribute ("rx",separator_en.get_value_3_digits(rx));}
				if (ry !="") {element.SetAttribute ("ry",separator_en.get_value_3_digits(ry));}
				if (width !="") {element.SetAttribute ("width",separator_en.get_value_3_digits(width));}
				if (height !="") {element.SetAttribute ("height",separator_en.get_value_3_digits(height));}

			}
			catch (Exception err){throw err;}

			// The element is returned even when nothing was set, in which case it is a bare rect.
			return element;
	}
	
		#endregion

	}
}
