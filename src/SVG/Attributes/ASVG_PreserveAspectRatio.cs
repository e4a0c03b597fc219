using System;
using System.Xml;

namespace Tellerex.SVG.Attributes
{
    /// <summary>
    /// Indicates whether or not to force uniform scaling.
    /// One of the following values, where the first value is ther default. Other svg elements may affect behaviors.;
    /// </summary>
    class ASVG_PreserveAspectRatio 
    {      
        /// <summary>
        /// ToString of these member names gives the exact SVG keywords, so renaming a member
        /// changes the output. none = 0 is also the "unset" marker for WriteMe.
        /// </summary>
        internal enum e_align : int
        {
            /// <summary>
            /// Do not force uniform scaling. Scale the graphic content of the given element non-uniformly 
            /// if necessary such that the element's bounding box exactly matches the viewport rectangle.		
            /// </summary>
            none = 0,// default
            /// <summary>
            /// Force uniform scaling. Align the &lt;min-x&gt; of the element's viewBox with the smallest X value 
            /// of the viewport. 
            /// Align the &lt;min-y&gt; of the element's viewBox with the smallest Y value of the viewport.				
            /// </summary>
            xMinYMin = 1,
            /// <summary>
            /// Force uniform scaling. Align the &lt;min-x&gt; of the element's viewBox with the smallest X value of
            /// the viewport. 
            /// Align the midpoint X value of the element's viewBox with the midpoint X value of the viewport.
            /// </summary>
            xMidYMin = 2,
            /// <summary>
            /// Force uniform scaling. Align the &lt;min-x&gt; + &lt;width&gt; of the element's viewBox with
            /// the maximum X value of the viewport. 
            /// Align the &lt;min-y&gt; of the element's viewBox with the smallest Y value of the viewport.
            /// </summary>
            xMaxYMin = 3,
            /// <summary>
            /// Force uniform scaling. Align the &lt;min-x&gt; of the element's viewBox with the smallest X 
            /// value of the viewport. 
            /// Align the midpoint Y value of the element's viewBox with the midpoint Y value of the viewport
            /// </summary>
            xMinYMid = 4,
            /// <summary>
            /// Force uniform scaling. Align the midpoint X value of the element's viewBox with the midpoint 
            /// X value of the viewport. 
            /// Align the midpoint Y value of the element's viewBox with the midpoint Y value of the viewport.
            /// </summary>
            xMidYMid = 5,
            /// <summary>
            /// 'xMaxYMid': Force uniform scaling. Align the &lt;min-x&gt; + &lt;width&gt; of the element's viewBox 
            /// with the maximum X value of the viewport. 
            /// Align the midpoint Y value of the element's viewBox with the midpoint Y value of the viewport.
            /// </summary>
            xMaxYMid = 6,
            /// <summary>
            /// Force uniform scaling. 'xMinYMax': Align the &lt;min-x&gt; of the element's viewBox with the 
            /// smallest X value of the viewport. 
            /// Align the &lt;min-y&gt; + &lt;height&gt; of the element's viewBox with the maximum Y value of the viewport.
            /// </summary>
            xMinYMax = 7,
            /// <summary>
            /// Force uniform scaling. Align the midpoint X value of the element's viewBox with the midpoint X 
            /// value of the viewport. 
            /// Align the &lt;min-y&gt; + &lt;height&gt; of the element's viewBox with the maximum Y value of the viewport.
            /// </summary>
            xMidYMax = 8,
            /// <summary>
            /// Force uniform scaling. Align the &lt;min-x&gt; + &lt;width&gt; of the element's viewBox with the 
            /// maximum X value of the viewport. 
            /// Align the &lt;min-y&gt; + &lt;height&gt; of the element's viewBox with the maximum Y value of the viewport.
            /// </summary>
            xMaxYMax = 9
        }
        
        /// <summary>
        /// Indicates whether to force uniform scaling and, if so, the alignment method to use in 
        /// case the aspect ratio of the source is not the same as the aspect ratio of the viewport.
        /// </summary>
        internal enum e_meetOrSlice : int
        {
            /// <summary>
            /// Scale the graphic such that: aspect ratio is preserved, the entire viewBox is visible within 
            /// the viewport, and the viewBox is scaled up as much as possible, while still meeting the other criteria.
            /// </summary>
            meet = 0,
            /// <summary>
            /// Scale the graphic such that: aspect ratio is preserved, the entire viewport is covered by the 
            /// viewBox, and the viewBox is scaled down as much as possible, while still meeting the other criteria.
            /// </summary>
            slice = 1
        }


        /// <summary>
        /// With the defaults (none, meet), WriteMe writes nothing at all.
        /// </summary>
        private e_align         m_align         = e_align.none;
        private e_meetOrSlice   m_meetOrSlice   = e_meetOrSlice.meet;

        internal e_align align
        {
            get { return m_align; }
            set { m_align = value; }
        }

        internal e_meetOrSlice meetOrSlice
        {
            get { return m_meetOrSlice; }
            set { m_meetOrSlice = value; }
        }

        /// <summary>
        /// The attribute is written only when align differs from none, so an explicit "none" value
        /// cannot be emitted. When it is written, meetOrSlice is always added; for example xMidYMid
        /// with slice gives "xMidYMid slice".
        /// </summary>
        internal void WriteMe(XmlElement element)
        {
            try
            {
                if (align != e_align.none)
                {
                    // The names need no "_" to "-" replacement, because the SVG keywords here
                    // already use camel case.
                    element.SetAttribute("preserveAspectRatio", align.ToString() + " " + meetOrSlice.ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
