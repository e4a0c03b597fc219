/*
 * Drive the Edit and Help menus of the main window through PerformClick on their items. They check
 * where Find selects, that Copy then Paste repeats the query, and what the help, keyboard map and
 * about windows show.
 */
using System.Linq;
using System.Windows.Forms;
using Tellerex.XPathBuilder;
using Xunit;

namespace XPathBuilder.Tests
{
    public class EditTests
    {
        [Fact]
        public void FindNextSelectsEachMatchInTurn()
        {
            FrmBuilder form = Builder.startWithBooks();
            form.mnuEditFind.PerformClick();
            // The Find window is opened as a form owned by the main window. Single also checks
            // that only one was opened.
            FrmFind find = (FrmFind)form.OwnedForms.Single();
            Assert.Equal(0.6, find.Opacity, 2);
            // Books contains "<book" twice, so the third click finds nothing more.
            find.txtFind.Text = "<book";
            find.btnFindNext.PerformClick();
            int first = form.rtbXmlSource.SelectionStart;
            Assert.Equal("<book", form.rtbXmlSource.SelectedText);
            find.btnFindNext.PerformClick();
            Assert.Equal("<book", form.rtbXmlSource.SelectedText);
            Assert.True(form.rtbXmlSource.SelectionStart > first);
            find.btnFindNext.PerformClick();
            Assert.Equal("No further match", find.lblFound.Text);
            form.Close();
        }

        [Fact]
        public void CopyAndPasteTheQuery()
        {
            FrmBuilder form = Builder.startWithBooks();
            form.txtXpath.Text = "//def:book";
            form.mnuEditCopy.PerformClick();
            // Moving the caret to the end makes Paste append the copied query instead of replacing
            // text. That gives the doubled string checked below.
            form.txtXpath.SelectionStart = form.txtXpath.TextLength;
            form.mnuEditPaste.PerformClick();
            Assert.Equal("//def:book//def:book", form.txtXpath.Text);
            form.Close();
        }

        [Fact]
        public void HelpKeyboardMapAndAboutOpen()
        {
            FrmBuilder form = Builder.start("");
            form.mnuHelpHelp.PerformClick();
            form.mnuHelpKeyboardMap.PerformClick();
            // Owned forms are indexed in the order they were opened: help first, then the keyboard
            // map.
            Assert.Contains("def:", form.OwnedForms[0].Controls[0].Text);
            string map = form.OwnedForms[1].Controls[0].Text;
            Assert.Contains("Ctrl+O\tOpen", map);
            Assert.Contains("F5\tEvaluate", map);
            // closeDialog returns the about box's title and message, which must contain the
            // product version.
            Assert.Contains(Application.ProductVersion, Builder.closeDialog(() => form.mnuHelpAbout.PerformClick()));
            form.Close();
        }
    }
}
