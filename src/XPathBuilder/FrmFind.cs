/*
 * Finds the search box's text in the RichTextBox passed in by the caller, starting just past the
 * current selection, then selects and scrolls to each match or reports in the label that none
 * remains.
 */
using System;
using System.Windows.Forms;

namespace Tellerex.XPathBuilder
{
    /// <summary>
    /// Find in the XML source view, from its caret on.
    /// </summary>
    public partial class FrmFind : Form
    {
        private RichTextBox rtbXml;

        internal FrmFind(RichTextBox rtbXml)
        {
            InitializeComponent();
            this.rtbXml = rtbXml;
        }

        private void btnFindNext_Click(object sender, EventArgs e)
        {
            // Starting after the selection lets each click move past the match it just selected.
            // For example, a match at 10 of length 5 makes the next search begin at 15.
            int start = this.rtbXml.SelectionStart + this.rtbXml.SelectionLength;
            // When nothing is left after the caret, Find is not called and the result counts as no
            // match. RichTextBoxFinds.None makes the search ignore case.
            int found = start < this.rtbXml.TextLength ? this.rtbXml.Find(this.txtFind.Text, start, RichTextBoxFinds.None) : -1;
            if (found < 0)
            {
                this.lblFound.Text = "No further match";
            }
            else
            {
                this.rtbXml.Select(found, this.txtFind.Text.Length);
                this.rtbXml.ScrollToCaret();
                this.lblFound.Text = string.Empty;
            }
        }
    }
}
