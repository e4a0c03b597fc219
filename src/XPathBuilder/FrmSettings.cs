/*
 * Shows the given Settings object in a property grid, which edits that object in place. OK saves
 * it and closes the dialog, and Defaults resets it.
 */
using System;
using System.Windows.Forms;

namespace Tellerex.XPathBuilder
{
    /// <summary>
    /// Edits the program's settings; OK writes them to settings.config.
    /// </summary>
    public partial class FrmSettings : Form
    {
        private Settings settings;

        internal FrmSettings(Settings settings)
        {
            InitializeComponent();
            this.settings = settings;
            this.propertyGrid.SelectedObject = settings;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.settings.saveData();
                // This runs only after saveData returns. A failed save therefore leaves the dialog
                // open and shows the error instead of closing.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                staErr.showErr(ex);
            }
        }

        private void btnDefaults_Click(object sender, EventArgs e)
        {
            this.settings.saveDefaultValue();
            // The grid does not see values changed outside itself, so it is redrawn to show the
            // defaults.
            this.propertyGrid.Refresh();
        }
    }
}
