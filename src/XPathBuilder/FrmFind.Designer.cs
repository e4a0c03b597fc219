namespace Tellerex.XPathBuilder
{
    partial class FrmFind
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnFindNext = new System.Windows.Forms.Button();
            this.lblFound = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(12, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(220, 20);
            this.txtFind.TabIndex = 0;
            // 
            // btnFindNext
            // 
            this.btnFindNext.Location = new System.Drawing.Point(240, 10);
            this.btnFindNext.Name = "btnFindNext";
            this.btnFindNext.Size = new System.Drawing.Size(80, 23);
            this.btnFindNext.TabIndex = 1;
            this.btnFindNext.Text = "Find next";
            this.btnFindNext.Click += new System.EventHandler(this.btnFindNext_Click);
            // 
            // lblFound
            // 
            this.lblFound.Location = new System.Drawing.Point(12, 40);
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(308, 18);
            this.lblFound.TabIndex = 2;
            // 
            // FrmFind
            // 
            this.AcceptButton = this.btnFindNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 64);
            this.Controls.Add(this.lblFound);
            this.Controls.Add(this.btnFindNext);
            this.Controls.Add(this.txtFind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = global::Tellerex.XPathBuilder.Properties.Resources.icoFind;
            this.Name = "FrmFind";
            this.Text = "Find";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox txtFind;
        internal System.Windows.Forms.Button btnFindNext;
        internal System.Windows.Forms.Label lblFound;
    }
}
