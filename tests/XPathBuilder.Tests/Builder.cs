/*
 * Helpers that open FrmBuilder for tests. Each start first overwrites settings.config in the
 * startup folder with the copy read from the test output folder, so every test begins with the
 * same settings. Tests share that file and the UI thread, so the assembly runs them one at a time.
 * closeDialog lets a test call code that shows a modal dialog without blocking forever.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Tellerex.XPathBuilder;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XPathBuilder.Tests
{
    /// <summary>
    /// Starts the main window as Program.Main does, on a fresh copy of the shipped settings.config.
    /// </summary>
    internal static class Builder
    {
        internal static readonly string settingsFile = Path.Combine(Application.StartupPath, "settings.config");
        /// <summary>
        /// This is read once, when the class is first used, before any start call rewrites
        /// settingsFile.
        /// </summary>
        private static readonly string shippedSettings = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.config"));

        /// <summary>
        /// Tests rely on this content: a default namespace, a dc prefix, two book elements where
        /// only b1 has lang, and a comment and CDATA section.
        /// </summary>
        internal const string Books = "<?xml version=\"1.0\"?>\n<!-- books -->\n"
            + "<library xmlns=\"urn:library\" xmlns:dc=\"urn:dc\"><book id=\"b1\" lang=\"en\"><dc:title>XPath</dc:title></book>"
            + "<book id=\"b2\"><dc:title>XML</dc:title><note><![CDATA[<old>]]></note></book></library>";

        internal static string writeFile(string xml)
        {
            // A random name gives each call its own file in the temp folder. Nothing here deletes
            // it.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            File.WriteAllText(path, xml);
            return path;
        }

        internal static FrmBuilder start(string filesource)
        {
            File.WriteAllText(settingsFile, shippedSettings);
            FrmBuilder form = new FrmBuilder(filesource);
            form.Show();
            // This handles pending window messages so the shown form has processed its queued
            // events before the test acts on it.
            Application.DoEvents();
            return form;
        }

        internal static FrmBuilder startWithBooks()
        {
            return start(writeFile(Books));
        }

        /// <summary>
        /// Runs an action that opens a modal dialog, closes the dialog and returns its title and, for
        /// a message box, its text; null when no dialog opened.
        /// </summary>
        internal static string closeDialog(Action action)
        {
            string title = null;
            // A WinForms timer ticks on the UI thread. It can fire while action is blocked inside
            // the dialog's own message loop.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        // Message boxes keep their text in a private field that is read by
                        // reflection. Other dialogs give only their title.
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        title = form.Text + (text == null ? "" : ": " + text.GetValue(form));
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // action returns only after the tick closes the dialog. If no modal form ever opens,
            // title stays null.
            action();
            timer.Stop();
            timer.Dispose();
            return title;
        }
    }
}
