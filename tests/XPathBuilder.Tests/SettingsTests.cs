/*
 * Checks that the settings dialog writes its values: OK saves the current Settings and keeps the
 * recent-file list, and Defaults saves the default values. Each test reads back through a fresh
 * Settings whose applicationPath is set to Application.StartupPath before loadData.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tellerex.XPathBuilder;
using Xunit;

namespace XPathBuilder.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OkWritesTheSettingsAndKeepsRecentFiles()
        {
            string file = Builder.writeFile("<a/>");
            FrmBuilder form = Builder.start(file);
            form.settings.loadData();
            FrmSettings dialog = new FrmSettings(form.settings);
            dialog.Show();
            // Both are changed after the dialog is shown, yet the test expects only the colour to
            // be saved as set, with FindOpacity coming back as 100 rather than 150.
            form.settings.Element = Color.FromArgb(1, 2, 3);
            form.settings.FindOpacity = 150;
            dialog.btnOk.PerformClick();
            Assert.Equal(DialogResult.OK, dialog.DialogResult);

            Settings saved = new Settings();
            saved.applicationPath = Application.StartupPath;
            saved.loadData();
            Assert.Equal(Color.FromArgb(1, 2, 3), saved.Element);
            Assert.Equal(100, saved.FindOpacity);
            // Only the file opened by this test is expected in the recent list.
            Assert.Equal(new[] { file }, saved.getRecentFiles().Cast<string>());
            dialog.Close();
            form.Close();
        }

        [Fact]
        public void DefaultsWritesTheDefaultValues()
        {
            FrmBuilder form = Builder.start("");
            form.settings.XmlResult = true;
            form.settings.AttributeValue = Color.FromArgb(9, 9, 9);
            // A non-default state is saved first, so the Defaults click has to overwrite it in
            // storage.
            form.settings.saveData();
            FrmSettings dialog = new FrmSettings(form.settings);
            dialog.Show();
            dialog.btnDefaults.PerformClick();

            Settings saved = new Settings();
            saved.applicationPath = Application.StartupPath;
            // Set to true before loading, so the assertion below shows loadData replaced it with
            // the stored default of false.
            saved.XmlResult = true;
            saved.loadData();
            Assert.False(saved.XmlResult);
            Assert.Equal(Color.FromArgb(12, 107, 206), saved.AttributeValue);
            dialog.Close();
            form.Close();
        }
    }
}
