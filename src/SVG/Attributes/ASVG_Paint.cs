/*
 * Holds a set of SVG paint and stroke presentation attributes and copies them onto an XML element.
 * Callers set the properties they need, then call WriteMe with the target element, and only the
 * values that were set are written. A string attribute counts as unset while it is empty, and an
 * enum attribute while it is none, so a fresh instance writes nothing. Values are written as
 * given, except stroke width, whose commas become dots.
 */
using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
    class ASVG_Paint
    {
        /// <summary>
        /// Each string field starts empty, which WriteMe treats as absent, so an attribute is
        /// written only after its property gets a non-empty value.
        /// </summary>
        private string m_color = "";
        private string m_fill = "";
        private e_fill_rule m_fill_rule = e_fill_rule.none;
        private string m_stroke = "";
        private string m_stroke_dasharray = "";
        private string m_stroke_dashoffset = "";
        private e_stroke_linecap m_stroke_linecap = e_stroke_linecap.none;
        private e_stroke_linejoin m_stroke_linejoin = e_stroke_linejoin.none;
        private string m_stroke_miterlimit = "";
        private string m_stroke_width = "";
        private e_color_interpolation m_color_interpolation = e_color_interpolation.none;
        private e_color_rendering m_color_rendering = e_color_rendering.none;

        /// <summary>
        /// The none member marks an unset value and WriteMe skips it. Every other member is written
        /// by its name through ToString, so evenodd becomes fill-rule="evenodd".
        /// </summary>
        internal enum e_fill_rule { none, nonzero, evenodd };

        internal enum e_stroke_linecap { none, butt, round, square };

        internal enum e_stroke_linejoin { none, miter, round, bevel };

        /// <summary>
        /// The member names sRGB and linearRGB keep their exact casing because WriteMe writes the
        /// name itself as the attribute value.
        /// </summary>
        internal enum e_color_interpolation { none, auto, sRGB, linearRGB };
        internal enum e_color_rendering { none, auto, optimizeSpeed, optimizeQuality };

        internal string color
        {
            get { return m_color; }
            set { m_color = value; }
        }

        internal string fill
        {
            get { return m_fill; }
            set { m_fill = value; }
        }

        internal e_fill_rule fill_rule
        {
            get { return m_fill_rule; }
            set { m_fill_rule = value; }
        }

        internal string stroke
        {
            get { return m_stroke; }
            set { m_stroke = value; }
        }

        internal string stroke_dasharray
        {
            get { return m_stroke_dasharray; }
            set { m_stroke_dasharray = value; }
        }

        internal string stroke_dashoffset
        {
            get { return m_stroke_dashoffset; }
            set { m_stroke_dashoffset = value; }
        }

        internal e_stroke_linecap stroke_linecap
        {
            get { return m_stroke_linecap; }
            set { m_stroke_linecap = value; }
        }

        internal e_stroke_linejoin stroke_linejoin
        {
            get { return m_stroke_linejoin; }
            set { m_stroke_linejoin = value; }
        }

        internal string stroke_miterlimit
        {
            get { return m_stroke_miterlimit; }
            set { m_stroke_miterlimit = value; }
        }

        internal string stroke_width
        {
            get { return m_stroke_width; }
            set { m_stroke_width = value; }
        }

        internal e_color_interpolation color_interpolation
        {
            get { return m_color_interpolation; }
            set { m_color_interpolation = value; }
        }

        internal e_color_rendering color_rendering
        {
            get { return m_color_rendering; }
            set { m_color_rendering = value; }
        }

        /// <summary>
        /// Checks each attribute in a fixed order and calls SetAttribute for each set value. An
        /// attribute of the same name already on the element is overwritten, and the element's
        /// other attributes are left alone.
        /// </summary>
        internal void WriteMe(XmlElement element)
        {
            try
            {
                if (color != "")
                {
                    element.SetAttribute("color", color);
                }
                if (fill != "")
                {
                    element.SetAttribute("fill", fill);
                }
                if (fill_rule != e_fill_rule.none)
                {
                    // Enum.ToString yields the member name, which matches the SVG keyword
                    // spelling.
                    element.SetAttribute("fill-rule", fill_rule.ToString());
                }
                if (stroke != "")
                {
                    element.SetAttribute("stroke", stroke);
                }
                if (stroke_dasharray != "")
                {
                    element.SetAttribute("stroke-dasharray", stroke_dasharray);
                }
                if (stroke_dashoffset != "")
                {
                    element.SetAttribute("stroke-dashoffset", stroke_dashoffset);
                }
                // As with fill_rule, the linecap and linejoin values are written by member name,
                // so round gives stroke-linecap="round".
                if (stroke_linecap != e_stroke_linecap.none)
                {
                    element.SetAttribute("stroke-linecap", stroke_linecap.ToString());
                }
                if (stroke_linejoin != e_stroke_linejoin.none)
                {
                    element.SetAttribute("stroke-linejoin", stroke_linejoin.ToString());
                }
                if (stroke_miterlimit != "")
                {
                    element.SetAttribute("stroke-miterlimit", stroke_miterlimit);
                }
                if (stroke_width != "")
                {
                    // Turns a comma decimal separator into a dot, so a width formatted as "1,5"
                    // under a comma culture is written as "1.5".
                    element.SetAttribute("stroke-width", stroke_width.Replace(",", "."));
                }
                if (color_interpolation != e_color_interpolation.none)
                {
                    element.SetAttribute("color-interpolation", color_interpolation.ToString());
                }
                if (color_rendering != e_color_rendering.none)
                {
                    element.SetAttribute("color-rendering", color_rendering.ToString());
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
