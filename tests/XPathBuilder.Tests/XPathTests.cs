/*
 * Checks XPath evaluation and how it is shown: the result tree, the status label, evaluation on
 * demand, auto-expand, value queries and the namespace list. The def prefix stands for the books
 * document's default namespace, as the queries against it show.
 */
using System.Windows.Forms;
using System.Xml;
using Tellerex.XPathBuilder;
using Xunit;

namespace XPathBuilder.Tests
{
    public class XPathTests
    {
        [Fact]
        public void EvaluateFillsTheResultTree()
        {
            FrmBuilder form = Builder.startWithBooks();
            form.txtXpath.Text = "//def:book";
            // The tree has one root whose children are the matched nodes; under a book the
            // attributes come first, so index 2 is the dc:title element and its child is its text.
            TreeNode root = form.treeResult.Nodes[0];
            Assert.Equal(2, root.Nodes.Count);
            Assert.Equal("book", root.Nodes[0].Text);
            Assert.Equal("id = b1", root.Nodes[0].Nodes[0].Text);
            Assert.Equal("dc:title", root.Nodes[0].Nodes[2].Text);
            Assert.Equal("XPath", root.Nodes[0].Nodes[2].Nodes[0].Text);
            Assert.Equal("<old>", root.Nodes[1].Nodes[2].Nodes[0].Text);
            Assert.Equal("2 node(s)", form.staLabel.Text);

            form.txtXpath.Text = "//def:book/@lang";
            Assert.Equal("lang = en", form.treeResult.Nodes[0].Nodes[0].Text);

            // An invalid expression clears the tree and shows the no-result message instead of
            // throwing.
            form.txtXpath.Text = "//[";
            Assert.Empty(form.treeResult.Nodes);
            Assert.Equal("The query has no result", form.staLabel.Text);
            form.Close();
        }

        [Fact]
        public void EvaluateOnEnterAndF5WhenNotEvaluatingWhileTyping()
        {
            FrmBuilder form = Builder.startWithBooks();
            form.settings.EvaluateWhenTyping = false;
            form.txtXpath.Text = "//dc:title";
            // With EvaluateWhenTyping off, setting the text alone leaves the tree empty until the
            // Evaluate menu item runs.
            Assert.Empty(form.treeResult.Nodes);
            form.mnuXPathEvaluate.PerformClick();
            Assert.Equal(2, form.treeResult.Nodes[0].Nodes.Count);
            Assert.False(form.treeResult.Nodes[0].Nodes[0].IsExpanded);

            // Toggling AutoExpand is enough to expand the nodes already listed; no new Evaluate
            // call is made here.
            form.mnuViewAutoExpand.PerformClick();
            Assert.True(form.treeResult.Nodes[0].Nodes[0].IsExpanded);
            form.Close();
        }

        [Fact]
        public void ValueQueryOnDefaultNamespaceGivesResultElement()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Builder.Books);
            XPath xpath = new XPath();
            xpath.XmlDocument = doc;
            // A query with a number result comes back as one Result element holding the type name
            // and the value: count gives 2, typed Double.
            XmlElement result = (XmlElement)xpath.getXPath("count(//def:book)")[0];
            Assert.Equal("Result", result.Name);
            Assert.Equal("Double", result.GetAttribute("type"));
            Assert.Equal("2", result.GetAttribute("value"));
        }

        [Fact]
        public void NamespacesListsPrefixesAndUris()
        {
            FrmBuilder form = Builder.startWithBooks();
            // The text closeDialog returns from the dialog lists each prefix as prefix = uri, one
            // per line.
            string text = Builder.closeDialog(() => form.mnuXPathNamespaces.PerformClick());
            Assert.Equal("Namespaces: def = urn:library\ndc = urn:dc\n", text);

            form.openFile(Builder.writeFile("<plain/>"));
            // After a document with no namespaces is opened, the same menu item reports that there
            // are none.
            Assert.Contains("no namespaces", Builder.closeDialog(() => form.mnuXPathNamespaces.PerformClick()));
            form.Close();
        }
    }
}
