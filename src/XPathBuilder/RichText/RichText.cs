using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Text;

namespace Tellerex.XPathBuilder.RichText
{
    /// <summary>
    /// RTF stuff
    /// </summary>
    public class RichText
    {
        private StringBuilder rtfText;
        private Regex codeRegex;
        private Regex codeRegexNewLine;

        private Color xmlElement;
        private Color xmlXml;
        private Color xmlComment;
        private Color xmlDoctype;
        private Color xmlCdata;
        private Color xmlAttributeName;
        private Color xmlAttributeValue;

        /// <summary>
        /// colore 2 = xml declaration <?xml ../>
        /// </summary>
        internal Color XmlDeclaration {get {return xmlXml;} set {xmlXml= value;}}
        /// <summary>
        /// colore 1 = element <Tag ..."> - </Tag>
        /// </summary>
        internal Color Element {get {return xmlElement;} set {xmlElement = value;}}
        /// <summary>
        /// colore 3 = comment <!-- ..... -->
        /// </summary>
        internal Color Comment {get {return xmlComment;} set {xmlComment = value;}}
        /// <summary>
        /// colore 4 = doctype <!DOCTYPE ... >
        /// </summary>
        internal Color Doctype {get {return xmlDoctype;} set {xmlDoctype = value;}}
        /// <summary>
        /// colore 5 = cdata <[ ..... ]]>
        /// </summary>
        internal Color Cdata {get {return xmlCdata;} set {xmlCdata = value;}}
        /// <summary>
        /// colore 6 = attribute  name - _attrib_name="
        /// </summary>
        internal Color AttributeName {get {return xmlAttributeName;} set {xmlAttributeName = value;}}
        /// <summary>
        /// colore 7 =attribute value - "_attrib_value_"
        /// </summary>
        internal Color AttributeValue {get {return xmlAttributeValue;} set {xmlAttributeValue = value;}}

        /// <summary>
        /// Nothing in this class reads this flag, so it has no effect on toRtfXml.
        /// </summary>
        internal bool unicode = true;

        /// <summary>
        /// constructor 
        /// </summary>
        public RichText()
        {
            this.rtfText = new StringBuilder();
        }

        /// <summary>
        /// create a rtf string  with format
        /// </summary>
        /// <param name="plainText">the plain text</param>
        /// <returns>rtf string</returns>
        internal  string toRtfXml(StringBuilder plainText)
        {
            // The buffer is rebuilt on each call so that output from an earlier document never
            // carries over.
            this.rtfText = new StringBuilder();
            try
            {
                string keywords = string.Empty;
                // This pattern turns line breaks into \par, whether raw newlines or the escaped CR
                // LF entities, and escapes backslashes, braces and characters outside ASCII.
                keywords += @"(?<line>\n)|(?<line>&\#xD;&\#xA;)|(?<char>(?-i:[\\{}\u0080-\uFFFF]))";

                // Viene istanziata l'espressione regolare per il ritorno a capo
                this.codeRegexNewLine = new Regex(keywords,RegexOptions.IgnoreCase	| RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

                                                
                string keywords2 = "";
                keywords2 = keywords2 + @"(?<line>\n)";
                keywords2 = keywords2 +"|";
                keywords2 = keywords2 + @"(?<xml_dec><\?xml[\s\S]*?\?>)";
                keywords2 = keywords2 +"|";
                // The order of the alternatives decides precedence. Line breaks, declarations,
                // comments, doctype and CDATA are tried before the generic element tokens, so a
                // comment's "<!--" is not taken for a tag.
                keywords2 = keywords2 + @"(?<comment><!--\s*(.|\s)*?-->)";
                keywords2 = keywords2 +"|";
                keywords2 = keywords2 + @"(?<doctype><!DOCTYPE[\s\S]*?>)";
                keywords2 = keywords2 +"|";
                keywords2 = keywords2 + @"(?<cdata><\!\[[\w\s]*?\[(.|\s)*?\]\]>)";
                keywords2 = keywords2 +"|";
                keywords2 = keywords2 + @"(?<element><[-:.\w]+|</[-:.\w]+|>|/>)";
                keywords2 = keywords2 +"|";
                // The lazy name pattern also matches a bare "=", so every equals sign gets the
                // attribute-name colour.
                keywords2 = keywords2 + @"(?<att_name>[-:.\w]*?=)";
                keywords2 = keywords2 +"|";
                keywords2 = keywords2 + @"(?<att_value>""[\s\S]*?"")";
                keywords2 = keywords2 +"|";
                // A backslash or brace outside the other groups must be escaped, because a lone
                // backslash starts an RTF control word and braces open and close RTF groups.
                keywords2 = keywords2 + @"(?<backslash>(?-i:[\\{}\u0080-\uFFFF]))";
                
                
                


                // Viene istanziata l'espressione regolare
                this.codeRegex = new Regex(keywords2,RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
                
                // Vengono aggiunti i tag e la tabella colori
                rtfText.Append(@"{\rtf1\ansi\deff0");
                // The colour table index starts at 1 after the leading empty entry. Element is cf1
                // and the list runs to AttributeValue at cf7, matching the \cfN codes in
                // MatchEvalXml.
                rtfText.Append(@"{\fonttbl {\f0\fnil\fcharset1 Courier New;}}");
                rtfText.Append(	   @"{\colortbl ;\red" + this.Element.R + @"\green" + this.Element.G + @"\blue" + this.Element.B
                                 + @";\red" + this.XmlDeclaration.R + @"\green" + this.XmlDeclaration.G + @"\blue" + this.XmlDeclaration.B
                                 + @";\red" + this.Comment.R + @"\green" + this.Comment.G + @"\blue" + this.Comment.B
                                 + @";\red" + this.Doctype.R + @"\green" + this.Doctype.G + @"\blue" + this.Doctype.B
                                 + @";\red" + this.Cdata.R + @"\green" + this.Cdata.G + @"\blue" + this.Cdata.B
                                 + @";\red" + this.AttributeName.R + @"\green" + this.AttributeName.G + @"\blue" + this.AttributeName.B
                                 + @";\red" + this.AttributeValue.R + @"\green" + this.AttributeValue.G + @"\blue" + this.AttributeValue.B
                                 + ";}" + @"\viewkind4\uc1\pard\f0\fs20");

                // Viene scritta la sorgente formattata
                rtfText.Append(this.FormatCode(plainText.ToString()));
                
                // Vengono chiusi i tag RTF
                rtfText.Append(@"}");
            }
            catch (Exception err){throw err;}
            return this.rtfText.ToString();    
        }
    
        /// <summary>
        /// Aggiunge all'RTF la sintassi xml formattata per il match trovato
        /// </summary>
        /// <param name="match">Match trovato (keyword / commento / quoted strings)</param>
        /// <returns>La stringa formattata correttamente</returns>
        private string MatchEvalXml(Match match)
        {

            // Viene iniziato  l'evidenziamento del match con g

            if (match.Groups["line"].Success)
            {
                // Raw newlines become RTF paragraph breaks; text matched by no group passes
                // through Replace unchanged.
                return @"\par";
            }
            
            if (match.Groups["xml_dec"].Success)
            {
                // Viene controllato se è una dichiarazione xml
                return @"\cf2 " + this.FormatCodeNewLine(match.ToString()) + @"\cf0 ";
            }

            if (match.Groups["comment"].Success)
            {
                // Viene controllato se è un commento
                return @"\cf3 " + this.FormatCodeNewLine(match.ToString()) + @"\cf0 ";
            }

            if (match.Groups["doctype"].Success)
            {
                // Viene controllato se è un doctype
                return @"\cf4 " + this.FormatCodeNewLine(match.ToString()) + @"\cf0 ";
            }

            if (match.Groups["cdata"].Success)
            {
                // Viene controllato se è un cdata
                return @"\cf5 " + this.FormatCodeNewLine(match.ToString()) + @"\cf0 ";
            }

            if (match.Groups["element"].Success)
            {
                // Viene controllato se è un element
                return @"\cf1 " + this.FormatCodeNewLine(match.ToString()) + @"\cf0 ";
            }

            if (match.Groups["att_name"].Success)
            {
                // Viene controllato se è un attribute name
                return @"\cf6 " + this.FormatCodeNewLine(match.ToString()) + @"\cf0 ";
            }
             
            if (match.Groups["att_value"].Success)
            {
                // Viene controllato se è un attribute value
                string value = this.FormatCodeNewLine(match.ToString());
                return @"\cf7 " + value + @"\cf0 ";
            }

            if (match.Groups["backslash"].Success)
            {
                // Viene prelevato il backslash
                return this.FormatCodeNewLine(match.ToString());
            }
            // Reached only if no named group succeeded, which the pattern does not allow for a
            // match.
            return "";
        }


        /// <summary>
        /// Aggiunge all'RTF la sintassi xml formattata per il match trovato
        /// </summary>
        /// <param name="match">Match trovato (keyword / commento / quoted strings)</param>
        /// <returns>La stringa formattata correttamente</returns>
        private string MatchEvalNewLine(Match match)
        {

            // Viene iniziato  l'evidenziamento del match con g

            if (match.Groups["line"].Success)
            {
                return @"\par";
            }
            // A character outside ASCII is written as its signed 16-bit \u code.
            char c = match.ToString()[0];
            return c < 128 ? @"\" + c : @"\u" + (short)c + "?";
        }



        /// <summary>
        /// Formatta il codice rimuovendo i caratteri RTF ed aggiungendo i tag di colore
        /// </summary>
        /// <param name="source">La stringa da formattare</param>
        /// <returns>La stringa formattata correttamente</returns>
        private string FormatCode(string source)
        {

            // aggiungo il colore

            source = this.codeRegex.Replace(source, new MatchEvaluator(this.MatchEvalXml));
            
            //Viene ritornato il sorgente formattato
            return source;
        }

        /// <summary>
        /// Formatta il codice rimuovendo i caratteri RTF ed aggiungendo i tag di colore
        /// </summary>
        /// <param name="source">La stringa da formattare</param>
        /// <returns>La stringa formattata correttamente</returns>
        private string FormatCodeNewLine(string source)
        {
            // aggiungo il colore
            source = this.codeRegexNewLine.Replace(source, new MatchEvaluator(this.MatchEvalNewLine));
            
            //Viene ritornato il sorgente formattato
            return source;
        }
    }
}
