namespace Tellerex.XPathBuilder
{
    partial class FrmBuilder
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileReload = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileRecent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditFind = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXPath = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXPathEvaluate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXPathHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuXPathNamespaces = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewXmlSource = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewResultTree = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewXmlResult = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewAutoExpand = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolsSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpKeyboardMap = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.txtXpath = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.splitResult = new System.Windows.Forms.SplitContainer();
            this.rtbXmlSource = new System.Windows.Forms.RichTextBox();
            this.treeResult = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.rtbXmlResult = new System.Windows.Forms.RichTextBox();
            this.lstIntellisense = new System.Windows.Forms.ListBox();
            this.staStrip = new System.Windows.Forms.StatusStrip();
            this.staLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitResult.Panel1.SuspendLayout();
            this.splitResult.Panel2.SuspendLayout();
            this.splitResult.SuspendLayout();
            this.staStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuXPath,
            this.mnuView,
            this.mnuTools,
            this.mnuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(792, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileOpen,
            this.mnuFileReload,
            this.mnuFileSave,
            this.mnuFileClose,
            this.mnuFileRecent,
            this.mnuFileExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&File";
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgFileopen;
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.mnuFileOpen.Text = "&Open";
            this.mnuFileOpen.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipOpenFile;
            this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // mnuFileReload
            // 
            this.mnuFileReload.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgReload;
            this.mnuFileReload.Name = "mnuFileReload";
            this.mnuFileReload.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
            this.mnuFileReload.Text = "&Reload";
            this.mnuFileReload.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipReload;
            this.mnuFileReload.Click += new System.EventHandler(this.mnuFileReload_Click);
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgFilesave;
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.mnuFileSave.Text = "&Save result";
            this.mnuFileSave.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipSaveFile;
            this.mnuFileSave.Click += new System.EventHandler(this.mnuFileSave_Click);
            // 
            // mnuFileClose
            // 
            this.mnuFileClose.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgFileClose;
            this.mnuFileClose.Name = "mnuFileClose";
            this.mnuFileClose.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.mnuFileClose.Text = "&Close";
            this.mnuFileClose.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipCloseFile;
            this.mnuFileClose.Click += new System.EventHandler(this.mnuFileClose_Click);
            // 
            // mnuFileRecent
            // 
            this.mnuFileRecent.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgFile;
            this.mnuFileRecent.Name = "mnuFileRecent";
            this.mnuFileRecent.Text = "Recent &files";
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgExit;
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.Text = "E&xit";
            this.mnuFileExit.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipExit;
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEditCopy,
            this.mnuEditPaste,
            this.mnuEditFind});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Text = "&Edit";
            // 
            // mnuEditCopy
            // 
            this.mnuEditCopy.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgEditcopy;
            this.mnuEditCopy.Name = "mnuEditCopy";
            this.mnuEditCopy.Text = "&Copy";
            this.mnuEditCopy.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipCopy;
            this.mnuEditCopy.Click += new System.EventHandler(this.mnuEditCopy_Click);
            // 
            // mnuEditPaste
            // 
            this.mnuEditPaste.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgEditpaste;
            this.mnuEditPaste.Name = "mnuEditPaste";
            this.mnuEditPaste.Text = "&Paste";
            this.mnuEditPaste.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipPaste;
            this.mnuEditPaste.Click += new System.EventHandler(this.mnuEditPaste_Click);
            // 
            // mnuEditFind
            // 
            this.mnuEditFind.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgFind;
            this.mnuEditFind.Name = "mnuEditFind";
            this.mnuEditFind.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F;
            this.mnuEditFind.Text = "&Find";
            this.mnuEditFind.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipFind;
            this.mnuEditFind.Click += new System.EventHandler(this.mnuEditFind_Click);
            // 
            // mnuXPath
            // 
            this.mnuXPath.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuXPathEvaluate,
            this.mnuXPathHelp,
            this.mnuXPathNamespaces});
            this.mnuXPath.Name = "mnuXPath";
            this.mnuXPath.Text = "&XPath";
            // 
            // mnuXPathEvaluate
            // 
            this.mnuXPathEvaluate.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgRun;
            this.mnuXPathEvaluate.Name = "mnuXPathEvaluate";
            this.mnuXPathEvaluate.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuXPathEvaluate.Text = "&Evaluate";
            this.mnuXPathEvaluate.Click += new System.EventHandler(this.mnuXPathEvaluate_Click);
            // 
            // mnuXPathHelp
            // 
            this.mnuXPathHelp.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgCompletion;
            this.mnuXPathHelp.Name = "mnuXPathHelp";
            this.mnuXPathHelp.Text = "XPath &help";
            this.mnuXPathHelp.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipXpathHelp;
            this.mnuXPathHelp.CheckOnClick = true;
            this.mnuXPathHelp.Click += new System.EventHandler(this.mnuXPathHelp_Click);
            // 
            // mnuXPathNamespaces
            // 
            this.mnuXPathNamespaces.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgNamespaces;
            this.mnuXPathNamespaces.Name = "mnuXPathNamespaces";
            this.mnuXPathNamespaces.Text = "&Namespaces";
            this.mnuXPathNamespaces.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipNamespaces;
            this.mnuXPathNamespaces.Click += new System.EventHandler(this.mnuXPathNamespaces_Click);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuViewXmlSource,
            this.mnuViewResultTree,
            this.mnuViewXmlResult,
            this.mnuViewAutoExpand});
            this.mnuView.Name = "mnuView";
            this.mnuView.Text = "&View";
            // 
            // mnuViewXmlSource
            // 
            this.mnuViewXmlSource.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgThumbnail;
            this.mnuViewXmlSource.Name = "mnuViewXmlSource";
            this.mnuViewXmlSource.Text = "XML &source";
            this.mnuViewXmlSource.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipXmlSplit;
            this.mnuViewXmlSource.CheckOnClick = true;
            this.mnuViewXmlSource.Checked = true;
            this.mnuViewXmlSource.Click += new System.EventHandler(this.mnuViewSplit_Click);
            // 
            // mnuViewResultTree
            // 
            this.mnuViewResultTree.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgTree;
            this.mnuViewResultTree.Name = "mnuViewResultTree";
            this.mnuViewResultTree.Text = "Result &tree";
            this.mnuViewResultTree.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipTreeSplit;
            this.mnuViewResultTree.CheckOnClick = true;
            this.mnuViewResultTree.Checked = true;
            this.mnuViewResultTree.Click += new System.EventHandler(this.mnuViewSplit_Click);
            // 
            // mnuViewXmlResult
            // 
            this.mnuViewXmlResult.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgResult;
            this.mnuViewXmlResult.Name = "mnuViewXmlResult";
            this.mnuViewXmlResult.Text = "XML &result";
            this.mnuViewXmlResult.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipResult;
            this.mnuViewXmlResult.CheckOnClick = true;
            this.mnuViewXmlResult.Click += new System.EventHandler(this.mnuViewSplit_Click);
            // 
            // mnuViewAutoExpand
            // 
            this.mnuViewAutoExpand.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgCompletion2;
            this.mnuViewAutoExpand.Name = "mnuViewAutoExpand";
            this.mnuViewAutoExpand.Text = "&Auto expand";
            this.mnuViewAutoExpand.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipAutoExpand;
            this.mnuViewAutoExpand.CheckOnClick = true;
            this.mnuViewAutoExpand.Click += new System.EventHandler(this.mnuViewAutoExpand_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToolsSettings});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "&Tools";
            // 
            // mnuToolsSettings
            // 
            this.mnuToolsSettings.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgSettings;
            this.mnuToolsSettings.Name = "mnuToolsSettings";
            this.mnuToolsSettings.Text = "&Settings";
            this.mnuToolsSettings.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipSettings;
            this.mnuToolsSettings.Click += new System.EventHandler(this.mnuToolsSettings_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpHelp,
            this.mnuHelpKeyboardMap,
            this.mnuHelpAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "&Help";
            // 
            // mnuHelpHelp
            // 
            this.mnuHelpHelp.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgHelp;
            this.mnuHelpHelp.Name = "mnuHelpHelp";
            this.mnuHelpHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelpHelp.Text = "&Help";
            this.mnuHelpHelp.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipHelp;
            this.mnuHelpHelp.Click += new System.EventHandler(this.mnuHelpHelp_Click);
            // 
            // mnuHelpKeyboardMap
            // 
            this.mnuHelpKeyboardMap.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgKeyboard;
            this.mnuHelpKeyboardMap.Name = "mnuHelpKeyboardMap";
            this.mnuHelpKeyboardMap.Text = "&Keyboard map";
            this.mnuHelpKeyboardMap.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipKeyboardMap;
            this.mnuHelpKeyboardMap.Click += new System.EventHandler(this.mnuHelpKeyboardMap_Click);
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Image = global::Tellerex.XPathBuilder.Properties.Resources.imgAbout;
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Text = "&About";
            this.mnuHelpAbout.ToolTipText = global::Tellerex.XPathBuilder.Properties.Resources.toolTipAbout;
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // txtXpath
            // 
            this.txtXpath.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtXpath.Location = new System.Drawing.Point(0, 24);
            this.txtXpath.Name = "txtXpath";
            this.txtXpath.Size = new System.Drawing.Size(792, 20);
            this.txtXpath.TabIndex = 1;
            this.txtXpath.TextChanged += new System.EventHandler(this.txtXpath_TextChanged);
            this.txtXpath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtXpath_KeyDown);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl.Location = new System.Drawing.Point(0, 44);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(792, 24);
            this.tabControl.TabIndex = 2;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 68);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.Panel1.Controls.Add(this.rtbXmlSource);
            this.splitMain.Panel2.Controls.Add(this.splitResult);
            this.splitMain.Size = new System.Drawing.Size(792, 476);
            this.splitMain.SplitterDistance = 230;
            this.splitMain.TabIndex = 3;
            // 
            // splitResult
            // 
            this.splitResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitResult.Name = "splitResult";
            this.splitResult.Panel1.Controls.Add(this.treeResult);
            this.splitResult.Panel2.Controls.Add(this.rtbXmlResult);
            this.splitResult.Panel2Collapsed = true;
            this.splitResult.Size = new System.Drawing.Size(792, 242);
            this.splitResult.SplitterDistance = 300;
            this.splitResult.TabIndex = 0;
            // 
            // rtbXmlSource
            // 
            this.rtbXmlSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbXmlSource.DetectUrls = false;
            this.rtbXmlSource.HideSelection = false;
            this.rtbXmlSource.Name = "rtbXmlSource";
            this.rtbXmlSource.ReadOnly = true;
            this.rtbXmlSource.TabIndex = 0;
            this.rtbXmlSource.WordWrap = false;
            // 
            // treeResult
            // 
            this.treeResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeResult.ImageIndex = 0;
            this.treeResult.ImageList = this.imageList;
            this.treeResult.Name = "treeResult";
            this.treeResult.SelectedImageIndex = 0;
            this.treeResult.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.Images.Add(global::Tellerex.XPathBuilder.Properties.Resources.imgElement);
            this.imageList.Images.Add(global::Tellerex.XPathBuilder.Properties.Resources.imgAttribute);
            this.imageList.Images.Add(global::Tellerex.XPathBuilder.Properties.Resources.imgText);
            this.imageList.Images.Add(global::Tellerex.XPathBuilder.Properties.Resources.imgComment);
            this.imageList.Images.Add(global::Tellerex.XPathBuilder.Properties.Resources.imgCdata);
            // 
            // rtbXmlResult
            // 
            this.rtbXmlResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbXmlResult.DetectUrls = false;
            this.rtbXmlResult.Name = "rtbXmlResult";
            this.rtbXmlResult.ReadOnly = true;
            this.rtbXmlResult.TabIndex = 0;
            this.rtbXmlResult.WordWrap = false;
            // 
            // lstIntellisense
            // 
            this.lstIntellisense.Name = "lstIntellisense";
            this.lstIntellisense.Size = new System.Drawing.Size(240, 120);
            this.lstIntellisense.TabIndex = 4;
            this.lstIntellisense.Visible = false;
            this.lstIntellisense.DoubleClick += new System.EventHandler(this.lstIntellisense_DoubleClick);
            this.lstIntellisense.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstIntellisense_KeyDown);
            // 
            // staStrip
            // 
            this.staStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.staLabel});
            this.staStrip.Name = "staStrip";
            this.staStrip.TabIndex = 5;
            // 
            // staLabel
            // 
            this.staLabel.Name = "staLabel";
            // 
            // FrmBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lstIntellisense);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.txtXpath);
            this.Controls.Add(this.staStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = global::Tellerex.XPathBuilder.Properties.Resources.icoXpathbuilder;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmBuilder";
            this.Text = "XPath Builder";
            this.Load += new System.EventHandler(this.FrmBuilder_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.splitResult.Panel1.ResumeLayout(false);
            this.splitResult.Panel2.ResumeLayout(false);
            this.splitResult.ResumeLayout(false);
            this.staStrip.ResumeLayout(false);
            this.staStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        internal System.Windows.Forms.ToolStripMenuItem mnuFile;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileOpen;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileReload;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileSave;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileClose;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileRecent;
        internal System.Windows.Forms.ToolStripMenuItem mnuFileExit;
        internal System.Windows.Forms.ToolStripMenuItem mnuEdit;
        internal System.Windows.Forms.ToolStripMenuItem mnuEditCopy;
        internal System.Windows.Forms.ToolStripMenuItem mnuEditPaste;
        internal System.Windows.Forms.ToolStripMenuItem mnuEditFind;
        internal System.Windows.Forms.ToolStripMenuItem mnuXPath;
        internal System.Windows.Forms.ToolStripMenuItem mnuXPathEvaluate;
        internal System.Windows.Forms.ToolStripMenuItem mnuXPathHelp;
        internal System.Windows.Forms.ToolStripMenuItem mnuXPathNamespaces;
        internal System.Windows.Forms.ToolStripMenuItem mnuView;
        internal System.Windows.Forms.ToolStripMenuItem mnuViewXmlSource;
        internal System.Windows.Forms.ToolStripMenuItem mnuViewResultTree;
        internal System.Windows.Forms.ToolStripMenuItem mnuViewXmlResult;
        internal System.Windows.Forms.ToolStripMenuItem mnuViewAutoExpand;
        internal System.Windows.Forms.ToolStripMenuItem mnuTools;
        internal System.Windows.Forms.ToolStripMenuItem mnuToolsSettings;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelp;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelpHelp;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelpKeyboardMap;
        internal System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;
        internal System.Windows.Forms.TextBox txtXpath;
        internal System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitResult;
        internal System.Windows.Forms.RichTextBox rtbXmlSource;
        internal System.Windows.Forms.TreeView treeResult;
        private System.Windows.Forms.ImageList imageList;
        internal System.Windows.Forms.RichTextBox rtbXmlResult;
        internal System.Windows.Forms.ListBox lstIntellisense;
        private System.Windows.Forms.StatusStrip staStrip;
        internal System.Windows.Forms.ToolStripStatusLabel staLabel;
    }
}
