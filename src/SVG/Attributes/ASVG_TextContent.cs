/*
 * Holds the text layout properties of an SVG text element as enum choices and value strings, and
 * writes them as presentation attributes onto an XmlElement. Every enum has a none member with
 * value 0, which means "not set": WriteMe skips any property left at none or at an empty string,
 * so a fresh instance writes nothing. For properties whose enum has a percentage, length or angle
 * member, choosing that member makes WriteMe write the paired string instead of the member name.
 * Member names become attribute values with underscores turned into hyphens, and length and angle
 * strings have commas turned into dots.
 */
using System;
using System.Xml;


namespace Tellerex.SVG.Attributes
{
    /// <summary>
    /// Basic text's character formatting properties.
    /// </summary>
    class ASVG_TextContent
    {
        /// <summary>
        /// Like every enum in this class, none is the value an unassigned field starts with and
        /// causes the attribute to be omitted; other names are written with underscores as hyphens,
        /// so before_edge writes before-edge.
        /// </summary>
        internal enum e_alignment_baseline : int
        {
            none = 0,
            auto = 1,
            baseline = 2,
            before_edge = 3,
            text_before_edge = 4,
            middle = 5,
            central = 6,
            after_edge = 7,
            text_after_edge = 8,
            ideographic = 9,
            alphabetic = 10,
            hanging = 11,
            mathematical = 12
        }

        /// <summary>
        /// percentage and length are never written by name: they make WriteMe use
        /// baseline_shift_percentage or baseline_shift_length as the value, while baseline, sub and
        /// super are written as those words.
        /// </summary>
        internal enum e_baseline_shift : int
        {
            none = 0,
            baseline = 1,
            sub = 2,
            super = 3,
            percentage = 4,
            length = 5
        }

        internal enum e_direction : int
        {
            none = 0,
            ltr = 1,
            rtl = 2
        }

        /// <summary>
        /// use_script, no_change and reset_size are written as use-script, no-change and
        /// reset-size.
        /// </summary>
        internal enum e_dominant_baseline : int
        {
            none = 0,
            auto = 1,
            use_script = 2,
            no_change = 3,
            reset_size = 4,
            ideographic = 5,
            alphabetic = 6,
            hanging = 7,
            mathematical = 8,
            central = 9,
            middle = 10,
            text_after_edge = 11,
            text_before_edge = 12
        }

        /// <summary>
        /// angle makes WriteMe write glyph_orientation_vertical_angle instead of a word; auto
        /// writes the word auto.
        /// </summary>
        internal enum e_glyph_orientation_vertical : int
        {
            none = 0,
            auto = 1,
            angle = 2
        }
        /// <summary>
        /// length makes WriteMe write kerning_length; auto writes the word auto.
        /// </summary>
        internal enum e_kerning : int
        {
            none = 0,
            auto = 1,
            length = 2
        }

        /// <summary>
        /// length makes WriteMe write letter_spacing_length; normal writes the word normal.
        /// </summary>
        internal enum e_letter_spacing : int
        {
            none = 0,
            normal = 1,
            length = 2
        }

        internal enum e_text_anchor : int
        {
            none = 0,
            start = 1,
            middle = 2,
            end = 3
        }

        /// <summary>
        /// Because none is the skip value, text-decoration="none" itself is never written;
        /// line_through writes line-through.
        /// </summary>
        internal enum e_text_decoration : int
        {
            none = 0,               // default
            underline = 1,
            overline = 2,
            line_through = 3,
            blink = 4
        }

        /// <summary>
        /// bidi_override is written as bidi-override.
        /// </summary>
        internal enum e_unicode_bidi : int
        {
            none = 0,
            normal = 1,
            embed = 2,
            bidi_override = 3
        }

        /// <summary>
        /// length makes WriteMe write word_spacing_length; normal writes the word normal.
        /// </summary>
        internal enum e_word_spacing : int
        {
            none = 0,
            normal = 1,
            length = 2
        }

        /// <summary>
        /// Enum fields without an initializer start at their none member, so nothing is written for
        /// them until a value is set.
        /// </summary>
        private e_alignment_baseline                    m_alignment_baseline;
        private e_baseline_shift                        m_baseline_shift;
        /// <summary>
        /// Read only when m_baseline_shift is percentage, and written exactly as given, with no
        /// comma replacement.
        /// </summary>
        private string                                  m_baseline_shift_percentage     = "";
        /// <summary>
        /// Read only when m_baseline_shift is length; commas become dots, so "0,5" is written as
        /// 0.5.
        /// </summary>
        private string                                  m_baseline_shift_length         = "";
        private e_direction                             m_direction;
        private e_dominant_baseline                     m_dominant_baseline;
        /// <summary>
        /// Has no enum selector: any non-empty value is written, with commas turned into dots.
        /// </summary>
        private string                                  m_glyph_orientation_horizontal  = "";
        private e_glyph_orientation_vertical            m_glyph_orientation_vertical;
        /// <summary>
        /// Read only when m_glyph_orientation_vertical is angle.
        /// </summary>
        private string                                  m_glyph_orientation_vertical_angle = "";
        private e_kerning                               m_kerning;
        /// <summary>
        /// Read only when m_kerning is length.
        /// </summary>
        private string                                  m_kerning_length                = "";
        private e_letter_spacing                        m_letter_spacing;
        /// <summary>
        /// Read only when m_letter_spacing is length.
        /// </summary>
        private string                                  m_letter_spacing_length         = "";
        private e_word_spacing                          m_word_spacing;
        /// <summary>
        /// Read only when m_word_spacing is length.
        /// </summary>
        private string                                  m_word_spacing_length           = "";
        private e_text_anchor                           m_text_anchor;
        /// <summary>
        /// The explicit none here matches the default the other enum fields get implicitly.
        /// </summary>
        private e_text_decoration                       m_text_decoration               = e_text_decoration.none;
        private e_unicode_bidi                          m_unicode_bidi;
	
        /// <summary>
        /// 'alignment-baseline' property.
        /// auto | baseline | before-edge | text-before-edge | middle 
        /// |central | after-edge | text-after-edge | ideographic | alphabetic 
        /// | hanging | mathematical | inherit
        /// </summary>
        internal e_alignment_baseline alignment_baseline
        {
            get { return m_alignment_baseline; }
            set { m_alignment_baseline = value; }
        }

        internal e_baseline_shift baseline_shift
        {
            get { return m_baseline_shift; }
            set { m_baseline_shift = value; }
        }

        /// <summary>
        /// Setting this alone writes nothing; baseline_shift must also be percentage.
        /// </summary>
        internal string baseline_shift_percentage
        {
            get { return m_baseline_shift_percentage; }
            set { m_baseline_shift_percentage = value; }
        }

        /// <summary>
        /// Value to be set
        /// </summary>
        internal string baseline_shift_length
        {
            get { return m_baseline_shift_length; }
            set { m_baseline_shift_length = value; }
        }

        internal e_direction direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }
	
	    internal e_dominant_baseline dominant_baseline
	    {
		    get { return m_dominant_baseline; }
		    set { m_dominant_baseline = value; }
	    }
	
	    /// <summary>
	    /// Any non-empty string here writes glyph-orientation-horizontal by itself, with no enum to
	    /// enable it.
	    /// </summary>
	    internal string glyph_orientation_horizontal
	    {
		    get { return m_glyph_orientation_horizontal; }
		    set { m_glyph_orientation_horizontal = value; }
	    }
	
	    internal e_glyph_orientation_vertical glyph_orientation_vertical
	    {
		    get { return m_glyph_orientation_vertical; }
		    set { m_glyph_orientation_vertical = value; }
	    }

        internal string glyph_orientation_vertical_angle
	    {
		    get { return m_glyph_orientation_vertical_angle; }
		    set { m_glyph_orientation_vertical_angle = value; }
	    }
	
	    internal e_kerning kerning
	    {
		    get { return m_kerning; }
		    set { m_kerning = value; }
	    }
	    internal string kerning_length
	    {
		    get { return m_kerning_length; }
		    set { m_kerning_length = value; }
	    }

	    internal e_letter_spacing letter_spacing
	    {
		    get { return m_letter_spacing; }
		    set { m_letter_spacing = value; }
	    }
        internal string letter_spacing_length
	    {
		    get { return m_letter_spacing_length; }
		    set { m_letter_spacing_length = value; }
	    }
	
	    internal e_word_spacing word_spacing
	    {
		    get { return m_word_spacing; }
		    set { m_word_spacing = value; }
	    }
        internal string word_spacing_length
	    {
		    get { return m_word_spacing_length; }
		    set { m_word_spacing_length = value; }
	    }
	    internal e_text_anchor text_anchor
	    {
		    get { return m_text_anchor; }
		    set { m_text_anchor = value; }
	    }
	
	    internal e_text_decoration text_decoration
	    {
		    get { return m_text_decoration; }
		    set { m_text_decoration = value; }
	    }
	
	    internal e_unicode_bidi unicode_bidi
	    {
		    get { return m_unicode_bidi; }
		    set { m_unicode_bidi = value; }
	    }
	
	    /// <summary>
	    /// Adds one attribute per set property, in a fixed order; SetAttribute replaces an
	    /// attribute of the same name already on element, so writing twice or after another writer
	    /// leaves the last value.
	    /// </summary>
	    internal void WriteMe(XmlElement element)
	    {
		    try
		    {
			    if(alignment_baseline != e_alignment_baseline.none)
			    {
				    element.SetAttribute("alignment-baseline", alignment_baseline.ToString().Replace("_","-"));
			    }
			
			    // The value depends on the member: percentage writes the percentage string as is,
			    // length writes the length string with commas as dots, and baseline, sub or super
			    // write the word; for example, length with "2,5" writes baseline-shift="2.5".
			    if(baseline_shift	!=	e_baseline_shift.none)
			    {
				    string	bs ="";
                    // If the selected string is empty, the attribute is still written, with an
                    // empty value.
                    if (baseline_shift == e_baseline_shift.percentage) { bs = baseline_shift_percentage; }
				    else if(baseline_shift == e_baseline_shift.length) { bs = baseline_shift_length.Replace(",", "."); }
				    else { bs = baseline_shift.ToString().Replace("_", "-"); }

				    element.SetAttribute("baseline-shift", bs);
			    }
			
			    if(direction != e_direction.none)
			    {
				    element.SetAttribute("direction", direction.ToString().Replace("_","-"));
			    }
			
			    if(dominant_baseline != e_dominant_baseline.none)
			    {	
				    element.SetAttribute("dominant-baseline", dominant_baseline.ToString().Replace("_","-"));
			    }
			
			    // Presence is decided by the string alone; for example, "90,0" is written as 90.0.
			    if(glyph_orientation_horizontal != "")
			    {
				    element.SetAttribute("glyph-orientation-horizontal", glyph_orientation_horizontal.Replace(",","."));
			    }
			
			    if(glyph_orientation_vertical != e_glyph_orientation_vertical.none)
			    {
				
				    string	gov = "";

                    // angle writes the angle string with commas as dots; auto writes the word
                    // auto.
                    if (glyph_orientation_vertical == e_glyph_orientation_vertical.angle)
                    {
                        gov = glyph_orientation_vertical_angle.Replace(",", ".");
                    }
                    else { gov = glyph_orientation_vertical.ToString().Replace("_", "-"); }
				    element.SetAttribute("glyph-orientation-vertical", gov);
			    }
			
			    if(kerning != e_kerning.none)
			    {
				    string	k = "";
                    // length writes kerning_length with commas as dots, e.g. "1,5" becomes 1.5;
                    // auto writes the word auto.
                    if (kerning == e_kerning.length) { k = kerning_length.Replace(",", "."); }
				    else { k = kerning.ToString().Replace("_", "-"); }
				    element.SetAttribute("kerning", k);
			    }
			
			    if(letter_spacing != e_letter_spacing.none)
			    {
				    string	letSpacing = "";
				    // length writes letter_spacing_length with commas as dots; normal writes the
				    // word normal.
				    if(letter_spacing == e_letter_spacing.length){ letSpacing = letter_spacing_length.Replace(",","."); }
				    else { letSpacing = letter_spacing.ToString().Replace("_","-"); }
				    element.SetAttribute("letter-spacing", letSpacing);
			    }
			
			    if(word_spacing != e_word_spacing.none)
			    {
				    string	wordSpacing = "";
                    // length writes word_spacing_length with commas as dots; normal writes the
                    // word normal.
                    if (word_spacing == e_word_spacing.length) { wordSpacing = word_spacing_length.Replace(",", "."); }
				    else { wordSpacing = word_spacing.ToString().Replace("_", "-"); }
				    element.SetAttribute("word-spacing", wordSpacing);
			    }
			
			    if(text_anchor != e_text_anchor.none)
			    {
				    element.SetAttribute("text-anchor", text_anchor.ToString().Replace("_","-"));
			    }
			
			    if(text_decoration != e_text_decoration.none)
			    {
				    element.SetAttribute("text-decoration", text_decoration.ToString().Replace("_","-"));
			    }
			
			    if(unicode_bidi != e_unicode_bidi.none)
			    {
				    element.SetAttribute("unicode-bidi", unicode_bidi.ToString().Replace("_","-"));
			    }
		    }
		    catch (Exception ex)
		    {
			    throw ex;
		    }
	    }
    }
}
