/*
 * Renders an XML node list as an SVG document in which each element, its attributes and leaf text
 * become colored text lines laid out as an indented tree. CreateSVG sizes a grid cell from the
 * font, builds the document skeleton, then hands each element to fillTree, which recurses through
 * children. Positions are the cell size times a column depth and a shared row counter.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;

using Tellerex.SVG;
using Tellerex.SVG.Attributes;
using Tellerex.SVG.Elements;

namespace Tellerex.XPathBuilder.Svg
{
	class Svg
	{
		XmlDocument _doc = new XmlDocument();

		private XmlNode _root = null;
		private float _x = 0f;
		private float _y = 0f;
		private float _rect_width = 0f;
		private float _rect_height= 0f;
		/// <summary>
		/// Row index of the most recently drawn line; CreateSVG and every fillTree level advance
		/// it, and nothing here resets it between calls.
		/// </summary>
		private int _y_count = 0;
		/// <summary>
		/// GetSizeText measures with this font, so replacing it before CreateSVG changes the cell
		/// size and all spacing.
		/// </summary>
		internal Font font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, GraphicsUnit.Point);


		/// <summary>
		/// Scales a cell size by a column or row index; for example, a cell of 12 and index 3 give
		/// "36".
		/// </summary>
		private static string get_pos(float pos, int count)
		{
			return Convert.ToString(pos * count);
		}

		internal XmlDocument CreateSVG(XmlNodeList nodes)
		{
			try
			{
                GetSizeText();

				// With no resolver, the doctype added below is not fetched or resolved.
				_doc.XmlResolver = null;
				var svg = new SVG_svg();
				svg.version = "1.0";
				_doc.LoadXml(svg.CreateMe(_doc));

				// The declaration goes ahead of the svg element, and the doctype and generator
				// comment are then placed between them, just before the root.
				_doc.InsertBefore(CreateXml(), _doc.FirstChild);
				_root = _doc.DocumentElement;

				XmlDocumentType docType = Doctype.getDeclaration(_doc, Doctype.Type.SVG10);
				_doc.InsertBefore(docType, _root);

				XmlComment tmp = _doc.CreateComment("generator - tellerex software, www.zenlavex.example");
				_doc.InsertBefore(tmp, _root);

				foreach (XmlNode node in nodes)
				{
					if (node.NodeType == XmlNodeType.Element)
					{
						// Rows start at 1, so the first element sits one cell down rather than at
						// y 0.
						_y_count++;
						_root.AppendChild(fillTree(node, 1));
					}
				}     
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return _doc;
		}

		/// <summary>
		/// Each element becomes a g group: a bold name line at column pos_x, then each attribute on
		/// its own row one column right as red name, " = ", blue value. With a cell of 12, &lt;a
		/// k='v'&gt;&lt;b/&gt;&lt;/a&gt; starting at row 1 puts a at (12,12), k at (24,24) and b at
		/// (24,36).
		/// </summary>
		private XmlElement fillTree(XmlNode node, int pos_x)
		{
			XmlElement element = _doc.DocumentElement;

			try
			{
				if (node.NodeType == XmlNodeType.Element)
				{
                    SVG_g group = new SVG_g();
                    element = group.CreateMe(_doc);

					SVG_text text = new SVG_text();
					text.x = get_pos(_x, pos_x);
					text.y = get_pos(_y, _y_count);
					text.Attrib_Font.font_weight = ASVG_Font.e_font_weight.bold;
					text.innerText = node.Name;
					element.AppendChild(text.CreateMe(_doc));
					pos_x++;

					foreach (XmlAttribute attrib in node.Attributes)
					{
						_y_count++;
						XmlElement subelement = _doc.DocumentElement;

						SVG_text txt = new SVG_text();
						txt.x = get_pos(_x, pos_x);
						txt.y = get_pos(_y, _y_count);
						subelement = txt.CreateMe(_doc);

						SVG_tspan txt1 = new SVG_tspan();
						txt1.innerText = attrib.Name;
						txt1.Attrib_Paint.fill = "red";
						subelement.AppendChild(txt1.CreateMe(_doc));

						SVG_tspan txt2 = new SVG_tspan();
						txt2.innerText = " = ";
						subelement.AppendChild(txt2.CreateMe(_doc));

						SVG_tspan txt3 = new SVG_tspan();
						txt3.innerText = attrib.Value;
						txt3.Attrib_Paint.fill = "blue";
						subelement.AppendChild(txt3.CreateMe(_doc));
						element.AppendChild(subelement);
					}

					if (node.InnerText != null)
					{
						if (node.HasChildNodes)
						{
							XmlNode subnode = node.FirstChild;

							// Only a first child with no children and non-empty text, such as a
							// text node, gets one green line; an element first child is drawn by
							// the loop below instead.
							if (!subnode.HasChildNodes && subnode.InnerText != "")
							{
								_y_count++;
								SVG_text txt = new SVG_text();
								txt.x = get_pos(_x, pos_x);
								txt.y = get_pos(_y, _y_count);
								txt.innerText = subnode.InnerText;
								txt.Attrib_Paint.fill = "green";
								element.AppendChild(txt.CreateMe(_doc));
							}
						}

						// Children recurse with the already incremented pos_x, so each level sits
						// one cell further right.
						foreach (XmlNode subnode in node)
						{
							if (subnode.NodeType == XmlNodeType.Element)
							{
								_y_count++;
								element.AppendChild(fillTree(subnode, pos_x));
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return element;
		}

		private XmlDeclaration CreateXml()
		{
			XmlDeclaration xmlDecl;

			try
			{
				var xml = new SVG_xml();
				xml.encoding = "utf-8";
				xml.standalone = SVG_xml.e_standalone.no;
				xmlDecl = xml.CreateMe(_doc);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return xmlDecl;
		}

		private void defs_img_element()
		{
			try
			{
				var element = _doc.DocumentElement;

				var defs = new SVG_defs();
				element = defs.CreateMe(_doc);

				var rect = new SVG_rect();
				rect.rx = "2";
				rect.width = _rect_width.ToString();
				rect.height = _rect_height.ToString();
				rect.Attrib_Paint.fill = "none";
				rect.Attrib_Paint.stroke = "steelblue";
				rect.Attrib_Core.id = "element";
				element.AppendChild(rect.CreateMe(_doc));

				_root.AppendChild(element);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        internal void GetSizeText()
        {
            try
            {
                var measureFont = new Font(font.Name, font.Size, font.Style, GraphicsUnit.Point);
                var bm = new Bitmap(1, 1);
                var graphics = Graphics.FromImage(bm);
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.PageUnit = GraphicsUnit.Pixel;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                var sf = new StringFormat(StringFormat.GenericTypographic);
                var origin = new PointF(0.000F, 0.000F);
                var textSize = graphics.MeasureString("Test", measureFont, origin, sf);
                // The cell is 1.2 times the pixel height of sample text and serves as both the x
                // and y step; a 13 px height gives 15.6.
                _x	=_rect_width = _y = _rect_height = textSize.Height * 1.2F;
                sf.Dispose();
                graphics.Dispose();
                bm.Dispose();
                measureFont.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
