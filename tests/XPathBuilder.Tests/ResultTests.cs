/*
 * Checks how the builder window shows XML and query results: the source and result views as
 * coloured rich text, menu items that hide and show views, and saving a query result as XML or
 * SVG. Most tests open a form through Builder, assign txtXpath.Text and then read controls or a
 * written file. With the default settings, assigning the text is what runs the query. Each form is
 * closed at the end.
 */
using System.IO;
using System.Text;
using System.Xml;
using Tellerex.XPathBuilder;
using Xunit;

namespace XPathBuilder.Tests
{
    public class ResultTests
    {
        [Fact]
        public void ViewsShowColouredXmlAndCanBeHidden()
        {
            FrmBuilder form = Builder.startWithBooks();
            Assert.Contains("<book id=\"b1\" lang=\"en\">", form.rtbXmlSource.Text);
            // The source view's RTF must carry this colour table entry, so the text is coloured
            // rather than plain.
            Assert.Contains(@"\red174\green85\blue56", form.rtbXmlSource.Rtf);
            Assert.False(form.rtbXmlResult.Visible);

            // XmlResult is switched on before the query is set, so the result pane is visible and
            // its menu item checked once the query runs.
            form.settings.XmlResult = true;
            form.txtXpath.Text = "//def:book[@id='b2']";
            Assert.True(form.mnuViewXmlResult.Checked);
            Assert.True(form.rtbXmlResult.Visible);
            // Results are wrapped in a Root element, and the matched book keeps its default
            // namespace declaration.
            Assert.Contains("<Root>", form.rtbXmlResult.Text);
            Assert.Contains("<book id=\"b2\" xmlns=\"urn:library\">", form.rtbXmlResult.Text);
            Assert.Contains(@"\red255\green0\blue0", form.rtbXmlResult.Rtf);

            // Each PerformClick toggles its view, so two clicks on the source item hide it and
            // then show it again.
            form.mnuViewXmlSource.PerformClick();
            form.mnuViewResultTree.PerformClick();
            Assert.False(form.rtbXmlSource.Visible);
            Assert.False(form.treeResult.Visible);
            form.mnuViewXmlSource.PerformClick();
            Assert.True(form.rtbXmlSource.Visible);
            form.Close();
        }

        [Fact]
        public void CommentColourEndsWithTheComment()
        {
            string rtf = new Tellerex.XPathBuilder.RichText.RichText().toRtfXml(new StringBuilder("<a><!-- x -->hello</a>"));
            // The \cf0 reset must come right after the comment's closing marker, so the following
            // text hello is not drawn in the comment colour.
            Assert.Contains(@"\cf3 <!-- x -->\cf0 hello", rtf);
        }

        [Fact]
        public void SourceViewKeepsBracesAndBackslashes()
        {
            // Backslashes and braces are RTF control characters, yet the source view must still
            // show them literally in the processing instruction, the comment and the text.
            FrmBuilder form = Builder.start(Builder.writeFile("<?xml-stylesheet href=\"a\\b.xsl\"?><a><!-- C:\\new {x} -->f(){ }</a>"));
            Assert.Contains("href=\"a\\b.xsl\"", form.rtbXmlSource.Text);
            Assert.Contains("<!-- C:\\new {x} -->", form.rtbXmlSource.Text);
            Assert.Contains("f(){ }</a>", form.rtbXmlSource.Text);
            form.Close();
        }

        [Fact]
        public void SvgWriterKeepsRotateAngleAndLengthUnits()
        {
            Tellerex.SVG.Elements.SVG_use use = new Tellerex.SVG.Elements.SVG_use();
            use.width = "50%";
            // Angle and centre are passed as strings, and the writer must output rotate(45,10,20)
            // and keep the percent unit on width.
            use.Attrib_Transform.AddRotate("45", "10", "20");
            XmlElement element = use.CreateMe(new XmlDocument());
            Assert.Equal("rotate(45,10,20)", element.GetAttribute("transform"));
            Assert.Equal("50%", element.GetAttribute("width"));
        }

        [Fact]
        public void SaveResultAsXmlKeepsNodesAndAttributes()
        {
            FrmBuilder form = Builder.startWithBooks();
            form.txtXpath.Text = "//def:book/@id";
            Assert.True(form.mnuFileSave.Enabled);
            // A random temp name keeps test runs apart, and the .xml extension is the only thing
            // that differs from the SVG test's saveResult call.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            form.saveResult(path);
            XmlDocument saved = new XmlDocument();
            saved.Load(path);
            // Each attribute hit becomes its own Result element carrying that attribute, in
            // document order: b1 then b2.
            Assert.Equal("<Root><Result id=\"b1\" /><Result id=\"b2\" /></Root>", saved.DocumentElement.OuterXml);
            form.Close();
        }

        [Fact]
        public void SaveResultAsSvgDrawsOneGroupPerNode()
        {
            FrmBuilder form = Builder.startWithBooks();
            form.txtXpath.Text = "//def:book";
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".svg");
            form.saveResult(path);
            XmlDocument saved = new XmlDocument();
            // A null XmlResolver stops Load from resolving any external resources while reading
            // the saved SVG.
            saved.XmlResolver = null;
            saved.Load(path);
            Assert.Equal("svg", saved.DocumentElement.Name);
            Assert.Equal(2, saved.DocumentElement.ChildNodes.Count);
            XmlNode book = saved.DocumentElement.FirstChild;
            Assert.Equal("g", book.Name);
            // InnerText joins every text in the group with no separators: the book label, the
            // attribute labels, the dc:title label and its text, matching the result tree's node
            // texts.
            Assert.Equal("bookid = b1lang = endc:titleXPath", book.InnerText);
            form.Close();
        }
    }
}
