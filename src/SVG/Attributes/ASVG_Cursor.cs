/*
 * Holds an SVG cursor choice, either a keyword or a URI, and writes it as the cursor attribute of
 * an XML element unless the choice is none.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
	internal class ASVG_Cursor
	{
		private string m_uri = "";
		private e_cursor m_cursor;

		internal enum e_cursor { none = 0, uri, auto, crosshair, @default, pointer, move, e_resize, ne_resize, nw_resize, n_resize, se_resize, sw_resize, s_resize, w_resize, text, wait, help }
		internal e_cursor cursor
		{
			get { return m_cursor; }
			set { m_cursor=value; }
		}

		internal string uri
		{
			get { return m_uri; }
			set { m_uri=value; }
		}

		internal void WriteMe(XmlElement element)
		{
			try
			{
				if(cursor != e_cursor.none)
				{
					if(cursor == e_cursor.uri)
					{
						element.SetAttribute("cursor", uri);
					}
					else
					{
						// Keywords come from the enum name with underscores turned into hyphens,
						// so e_resize is written as e-resize and @default as default.
						element.SetAttribute("cursor", cursor.ToString().Replace("_","-"));
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
