/*
 * Check query completion. Typing a path offers child element names, and choosing one completes the
 * query and evaluates it. Intellisense is also used directly to list attribute names, and a query
 * whose prefix is unknown yields an empty list. Elements in the default namespace appear with the
 * def prefix.
 */
using System.Linq;
using System.Xml;
using Tellerex.XPathBuilder;
using Xunit;

namespace XPathBuilder.Tests
{
    public class IntellisenseTests
    {
        [Fact]
        public void SlashOffersChildNamesAndChoosingOneCompletesTheQuery()
        {
            FrmBuilder form = Builder.startWithBooks();
            // Setting SelectedText inserts the text at the caret as if it were typed, which brings
            // up the list.
            form.txtXpath.SelectedText = "/def:library/";
            Assert.True(form.lstIntellisense.Visible);
            Assert.Equal(new[] { "def:book" }, form.lstIntellisense.Items.Cast<string>());

            form.lstIntellisense.SelectedIndex = 0;
            form.chooseIntellisense();
            Assert.Equal("/def:library/def:book", form.txtXpath.Text);
            Assert.False(form.lstIntellisense.Visible);
            // Completing the query evaluates it, so the result tree's root holds the two book
            // elements.
            Assert.Equal(2, form.treeResult.Nodes[0].Nodes.Count);
            form.Close();
        }

        [Fact]
        public void AttributeHelpListsNamesAndToleratesAQueryWithNoResult()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Builder.Books);
            XPath xpath = new XPath();
            xpath.XmlDocument = doc;
            Intellisense intellisense = new Intellisense();
            // 12 is the length of "//def:book[@", which places the cursor right after the @.
            intellisense.GetIntellisense(xpath, "//def:book[@", 12, xpath.XmlDocument);
            Assert.Equal(new[] { "id", "lang" }, intellisense.List.Cast<string>());
            Assert.Equal("//def:book[@", intellisense.xpathFirstPart);

            // The prefix x is not declared in the document. The query matches nothing, and the
            // call leaves an empty list instead of failing.
            intellisense.GetIntellisense(xpath, "/x:a[@", 6, xpath.XmlDocument);
            Assert.Empty(intellisense.List);
        }
    }
}
