/*
 * Exercise file handling in the main window. Each opened file gets its own tab, and each tab keeps
 * its own query. The tests also cover reloading from disk, closing a tab, rejecting XML that is
 * not well formed, and the recent-files menu, which lists the newest file first and drops files
 * that no longer exist.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tellerex.XPathBuilder;
using Xunit;

namespace XPathBuilder.Tests
{
    public class FileTests
    {
        [Fact]
        public void OpenSwitchReloadAndCloseFiles()
        {
            string first = Builder.writeFile("<first><a/></first>");
            string second = Builder.writeFile("<second/>");
            FrmBuilder form = Builder.start(first);
            form.txtXpath.Text = "/first/a";
            form.openFile(second);
            Assert.Equal(2, form.tabControl.TabPages.Count);
            Assert.Equal(Path.GetFileName(second), form.tabControl.TabPages[1].Text);
            Assert.Contains("second", form.rtbXmlSource.Text);
            // A new tab starts with an empty query, even though the first tab had one.
            Assert.Equal("", form.txtXpath.Text);

            form.tabControl.SelectedIndex = 0;
            Assert.Contains("first", form.rtbXmlSource.Text);
            // Switching back to the first tab restores both its source and its query.
            Assert.Equal("/first/a", form.txtXpath.Text);

            File.WriteAllText(first, "<reloaded/>");
            // Reload reads the current tab's file from disk again, so the text written above
            // appears.
            form.mnuFileReload.PerformClick();
            Assert.Contains("reloaded", form.rtbXmlSource.Text);

            form.mnuFileClose.PerformClick();
            // Closing removes the selected first tab, leaving only the second file.
            Assert.Single(form.tabs);
            Assert.Contains("second", form.rtbXmlSource.Text);
            form.Close();
        }

        [Fact]
        public void NotWellFormedFileIsReportedAndAddsNoTab()
        {
            FrmBuilder form = Builder.start("");
            // The end tag does not match its start tag, so loading fails with an error box and no
            // tab is added.
            Assert.StartsWith("Error", Builder.closeDialog(() => form.openFile(Builder.writeFile("<a><b></a>"))));
            Assert.Empty(form.tabControl.TabPages);
            form.Close();
        }

        [Fact]
        public void RecentFilesListNewestFirstAndDropMissingFiles()
        {
            string first = Builder.writeFile("<first/>");
            string second = Builder.writeFile("<second/>");
            FrmBuilder form = Builder.start(first);
            form.openFile(second);
            form.openFile(first);
            ToolStripItemCollection items = form.mnuFileRecent.DropDownItems;
            // first was opened again after second, so it moves to the top and is listed only once.
            Assert.Equal(new[] { first, second }, items.Cast<ToolStripItem>().Select(item => item.Text));

            File.Delete(second);
            // Clicking the entry for the deleted file reports an error and removes it from the
            // recent list.
            Assert.StartsWith("Error", Builder.closeDialog(() => items[1].PerformClick()));
            Assert.Equal(new[] { first }, form.settings.getRecentFiles().Cast<string>());
            // There are three tabs because reopening first added a new tab, while the failed open
            // added none.
            Assert.Equal(3, form.tabs.Count);
            form.Close();
        }
    }
}
