/*
 * Loads XML files into Tab objects, shows the selected file's source as coloured RTF, runs the
 * query typed in txtXpath against it, and shows the matching nodes both as a tree and as a result
 * XML document. The tabs list and the tabControl pages are kept in step by index, and currentTab
 * maps the selected page to its Tab. Opening, reloading, closing, switching tabs, evaluating and
 * changing settings all end in showTab or showResult, which rebuild the views from the Tab's
 * stored state. Typing feeds the Intellisense list and, when the settings ask for it, a new
 * evaluation.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Tellerex.XPathBuilder
{
    /// <summary>
    /// Main window: one tab page per open file, parallel to tabs, and the views of the selected tab.
    /// </summary>
    public partial class FrmBuilder : Form
    {
        internal Settings settings = new Settings();
        /// <summary>
        /// Entry i belongs to tab page i of tabControl; every add and remove touches both, in the
        /// same order.
        /// </summary>
        internal Tabs tabs = new Tabs();
        internal Intellisense intellisense = new Intellisense();
        private string filesource;
        /// <summary>
        /// True while showTab writes a tab's stored query into txtXpath, so that
        /// txtXpath_TextChanged ignores that change instead of treating it as typing.
        /// </summary>
        private bool showingTab;

        public FrmBuilder(string filesource)
        {
            InitializeComponent();
            this.filesource = filesource;
            // Set before loadData is called, so the settings object has the start-up folder when
            // it reads its data.
            this.settings.applicationPath = Application.StartupPath;
            this.settings.loadData();
            this.applySettings();
            // Builds the Recent files menu from the list that loadData just read.
            this.fillRecentFiles();
        }

        private void FrmBuilder_Load(object sender, EventArgs e)
        {
            // Opened here, once the views have their handles, so that their Rtf can be set; a
            // hidden view's handle is made here too, else Mono drops its colours when it shows.
            System.IntPtr handle = this.rtbXmlResult.Handle;
            // An empty string means no file was given on start-up.
            if (this.filesource.Length > 0)
            {
                this.openFile(this.filesource);
            }
        }

        internal Tab currentTab()
        {
            int index = this.tabControl.SelectedIndex;
            // SelectedIndex is -1 when there are no pages, and the bounds check also covers a page
            // with no Tab at its index; both cases give null, which the callers treat as "no file
            // open".
            return index >= 0 && index < this.tabs.Count ? this.tabs[index] : null;
        }

        #region file

        internal void openFile(string path)
        {
            try
            {
                // Made absolute so the same file opened through different relative paths gives a
                // single entry in the recent list.
                path = Path.GetFullPath(path);
                // The Tab is only added after its document loads, so a file that fails to load
                // leaves no empty tab behind.
                Tab tab = new Tab();
                tab.Document.Load(path);
                tab.setXPathDocument();
                tab.Path = path;
                tab.TreeExpand = this.settings.TreeViewExpand;
                this.tabs.Add(tab);
                this.tabControl.TabPages.Add(Path.GetFileName(path));
                // Setting SelectedIndex to the value it already has raises no change event, so
                // showTab is called directly in that case. Otherwise the event does the work; for
                // example, with two tabs open and the second selected, a third gives Count - 1 =
                // 2, and setting the index to 2 fires tabControl_SelectedIndexChanged.
                if (this.tabControl.SelectedIndex == this.tabs.Count - 1)
                {
                    this.showTab();
                }
                this.tabControl.SelectedIndex = this.tabs.Count - 1;
                // Removed before being added, so the path appears only once in the list.
                if (this.settings.getRecentFiles().Contains(path))
                {
                    this.settings.removeRecentFiles(path);
                }
                this.settings.addRecentFiles(path);
                this.fillRecentFiles();
                this.staLabel.Text = path;
            }
            catch (Exception ex)
            {
                staErr.showErr(ex);
            }
        }

        private void fillRecentFiles()
        {
            this.mnuFileRecent.DropDownItems.Clear();
            foreach (string path in this.settings.getRecentFiles())
            {
                this.mnuFileRecent.DropDownItems.Add(path, null, this.mnuFileRecentItem_Click);
            }
        }

        private void mnuFileRecentItem_Click(object sender, EventArgs e)
        {
            // The item's text is the full path, because fillRecentFiles uses each path as the
            // item's caption.
            string path = ((ToolStripItem)sender).Text;
            if (!File.Exists(path))
            {
                this.settings.removeRecentFiles(path);
                this.fillRecentFiles();
            }
            // A file that is gone fails here and its error is shown.
            this.openFile(path);
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.openFile(dialog.FileName);
                }
            }
        }

        private void mnuFileReload_Click(object sender, EventArgs e)
        {
            Tab tab = this.currentTab();
            if (tab == null) return;
            try
            {
                // Loaded into a fresh document that is assigned to the tab only after Load
                // succeeds, so a failing reload leaves the tab's current document in place. A null
                // XmlResolver keeps external resources such as a DTD from being fetched.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(tab.Path);
                // The stored query and the previous result are kept; only the source document and
                // its XPath helper are replaced.
                tab.Document = doc;
                tab.setXPathDocument();
                this.showTab();
                this.staLabel.Text = tab.Path;
            }
            catch (Exception ex)
            {
                staErr.showErr(ex);
            }
        }

        private void mnuFileClose_Click(object sender, EventArgs e)
        {
            int index = this.tabControl.SelectedIndex;
            if (index < 0) return;
            // The Tab is removed before its page so the two lists match again once the page is
            // gone. showTab is then called because the index can keep the same number while
            // pointing at a different file; closing index 1 of 3 tabs leaves index 1, which is now
            // the former third tab.
            this.tabs.Remove(index);
            this.tabControl.TabPages.RemoveAt(index);
            this.showTab();
        }

        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "XML (*.xml)|*.xml|SVG (*.svg)|*.svg";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.saveResult(dialog.FileName);
                }
            }
        }

        internal void saveResult(string fileName)
        {
            try
            {
                XmlDocument doc = this.currentTab().DocumentResult;
                // Compared in lower case, so "OUT.SVG" is also saved as SVG.
                if (Path.GetExtension(fileName).ToLower() == ".svg")
                {
                    // Only the children of the wrapping Root element are converted, which is the
                    // list of matched nodes.
                    doc = new Svg.Svg().CreateSVG(doc.DocumentElement.ChildNodes);
                }
                doc.Save(fileName);
                this.staLabel.Text = fileName;
            }
            catch (Exception ex)
            {
                staErr.showErr(ex);
            }
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region views

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.showTab();
        }

        private void showTab()
        {
            Tab tab = this.currentTab();
            this.showingTab = true;
            // The flag is set only for this assignment, so txtXpath_TextChanged sees it and does
            // not store the text back or evaluate.
            this.txtXpath.Text = tab == null ? string.Empty : tab.XPathQuery;
            this.showingTab = false;
            this.lstIntellisense.Visible = false;
            this.rtbXmlSource.Rtf = this.toRtf(tab == null ? null : tab.Document);
            // Puts the caret at the start, which scrolls the source view back to the top for the
            // newly shown file.
            this.rtbXmlSource.Select(0, 0);
            this.showResult(tab);
        }

        private void showResult(Tab tab)
        {
            // Clearing the tree detaches the tab's stored result node, which can then be added
            // again; a TreeNode cannot belong to two places at once.
            this.treeResult.Nodes.Clear();
            if (tab != null && tab.Result)
            {
                this.treeResult.Nodes.Add(tab.TreeNodeResult);
                this.expandTree(tab);
            }
            this.rtbXmlResult.Rtf = this.toRtf(tab == null ? null : tab.DocumentResult);
            this.mnuFileSave.Enabled = tab != null && tab.Result;
            // The check mark follows the tab, because the auto-expand choice is stored per Tab.
            this.mnuViewAutoExpand.Checked = tab != null && tab.TreeExpand;
            this.showViews();
        }

        private void expandTree(Tab tab)
        {
            if (tab.TreeExpand)
            {
                // Auto expand opens the whole result; otherwise Collapse folds every level and
                // Expand reopens only the first, so just the matched nodes are listed.
                tab.TreeNodeResult.ExpandAll();
            }
            else
            {
                tab.TreeNodeResult.Collapse();
                tab.TreeNodeResult.Expand();
            }
        }

        /// <summary>
        /// Indented XML coloured with the settings' colours; an empty document gives an empty text.
        /// </summary>
        private string toRtf(XmlDocument doc)
        {
            // Stays empty when there is no document or no root element, and the RichText converter
            // is then given that empty text.
            StringWriter xml = new StringWriter();
            if (doc != null && doc.DocumentElement != null)
            {
                // Written with no encoding of its own, so the declaration stays as in the file.
                XmlTextWriter writer = new XmlTextWriter(xml);
                writer.Formatting = Formatting.Indented;
                doc.WriteTo(writer);
                writer.Flush();
            }
            RichText.RichText rtf = new RichText.RichText();
            // The colours are copied from the settings on every call, so new colours show on the
            // next showTab.
            rtf.Element = this.settings.Element;
            rtf.XmlDeclaration = this.settings.XmlDeclaration;
            rtf.Comment = this.settings.Comment;
            rtf.Doctype = this.settings.Doctype;
            rtf.Cdata = this.settings.Cdata;
            rtf.AttributeName = this.settings.AttributeName;
            rtf.AttributeValue = this.settings.AttributeValue;
            return rtf.toRtfXml(xml.GetStringBuilder());
        }

        private void showViews()
        {
            // Each result view follows its own menu check, and splitMain hides its whole lower
            // half only when neither result view is checked. For example, with the tree unchecked
            // and XML result checked, only rtbXmlResult is shown below the source.
            this.splitResult.Panel1Collapsed = !this.mnuViewResultTree.Checked;
            this.splitResult.Panel2Collapsed = !this.mnuViewXmlResult.Checked;
            this.splitMain.Panel2Collapsed = !this.mnuViewResultTree.Checked && !this.mnuViewXmlResult.Checked;
            this.splitMain.Panel1Collapsed = !this.mnuViewXmlSource.Checked;
        }

        private void mnuViewSplit_Click(object sender, EventArgs e)
        {
            // The clicked item is a CheckOnClick item, so its Checked value has already been
            // toggled when this runs.
            this.showViews();
        }

        private void mnuViewAutoExpand_Click(object sender, EventArgs e)
        {
            Tab tab = this.currentTab();
            if (tab == null) return;
            // Stored in the tab, so each tab remembers its own choice and showResult restores it.
            tab.TreeExpand = this.mnuViewAutoExpand.Checked;
            if (tab.Result)
            {
                this.expandTree(tab);
            }
        }

        #endregion

        #region xpath

        internal void evaluate()
        {
            Tab tab = this.currentTab();
            if (tab == null) return;
            try
            {
                // Both results are rebuilt from scratch on every run; the tree's root node is
                // labelled with the query text.
                tab.TreeNodeResult = new TreeNode(this.txtXpath.Text);
                tab.DocumentResult = new XmlDocument();
                XmlNodeList nodes = tab.XPath.getXPath(this.txtXpath.Text);
                // A null node list counts as no result; Result then also disables File > Save
                // result in showResult.
                tab.Result = nodes != null;
                if (tab.Result)
                {
                    // The matched nodes are wrapped in one Root element because a document can
                    // have a single root. For example, //item matching three elements gives a tree
                    // with three children, Root with three copies, and the status text "3
                    // node(s)".
                    XmlElement root = tab.DocumentResult.CreateElement("Root");
                    tab.DocumentResult.AppendChild(root);
                    foreach (XmlNode node in nodes)
                    {
                        tab.TreeNodeResult.Nodes.Add(this.getTreeNode(node));
                        root.AppendChild(this.importResult(tab.DocumentResult, node));
                    }
                    this.staLabel.Text = string.Format("{0} node(s)", nodes.Count);
                    // This setting only switches the XML result view on; it never switches it off.
                    // showResult applies the change through showViews.
                    if (this.settings.XmlResult)
                    {
                        this.mnuViewXmlResult.Checked = true;
                    }
                }
                else
                {
                    this.staLabel.Text = "The query has no result";
                }
                this.showResult(tab);
            }
            catch (Exception ex)
            {
                staErr.showErr(ex);
            }
        }

        /// <summary>
        /// Builds the whole subtree recursively. The image index matches the order of the images in
        /// imageList: 0 element, 1 attribute, 2 text, 3 comment, 4 CDATA.
        /// </summary>
        private TreeNode getTreeNode(XmlNode node)
        {
            TreeNode item;
            switch (node.NodeType)
            {
                case XmlNodeType.Attribute: item = new TreeNode(string.Format("{0} = {1}", node.Name, node.Value), 1, 1); break;
                case XmlNodeType.Text: item = new TreeNode(node.Value, 2, 2); break;
                case XmlNodeType.Comment: item = new TreeNode(node.Value, 3, 3); break;
                case XmlNodeType.CDATA: item = new TreeNode(node.Value, 4, 4); break;
                default:
                    // Every other node type, such as an element or the document itself, is shown
                    // by its Name.
                    item = new TreeNode(node.Name, 0, 0);
                    // Attributes is null for nodes other than elements, so it is checked before
                    // looping; the attributes are listed before the child nodes.
                    if (node.Attributes != null)
                    {
                        foreach (XmlAttribute att in node.Attributes)
                        {
                            item.Nodes.Add(this.getTreeNode(att));
                        }
                    }
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        item.Nodes.Add(this.getTreeNode(child));
                    }
                    break;
            }
            return item;
        }

        /// <summary>
        /// A copy of a result node for the result document; an attribute is carried by a Result element.
        /// </summary>
        private XmlNode importResult(XmlDocument doc, XmlNode node)
        {
            switch (node.NodeType)
            {
                case XmlNodeType.Attribute:
                    XmlElement result = doc.CreateElement("Result");
                    // An attribute cannot be a child of an element, so it is put on a Result
                    // element; //@id with two matches gives two Result elements, each carrying one
                    // id.
                    result.Attributes.Append((XmlAttribute)doc.ImportNode(node, true));
                    return result;
                case XmlNodeType.Document:
                    // A document node cannot be imported, so its root element is copied instead,
                    // as happens for a query such as "/".
                    return doc.ImportNode(((XmlDocument)node).DocumentElement, true);
                default:
                    // ImportNode makes a deep copy owned by the result document; a node from the
                    // source document cannot be appended there directly.
                    return doc.ImportNode(node, true);
            }
        }

        private void mnuXPathEvaluate_Click(object sender, EventArgs e)
        {
            this.evaluate();
        }

        private void txtXpath_TextChanged(object sender, EventArgs e)
        {
            Tab tab = this.currentTab();
            if (tab == null || this.showingTab) return;
            // Stored in the tab so that switching tabs and switching back restores the query.
            tab.XPathQuery = this.txtXpath.Text;
            // The help list is refreshed before the evaluation, so it is still shown even if the
            // evaluation reports an error.
            if (this.settings.AutoXPathHelp)
            {
                this.showIntellisense(tab);
            }
            if (this.settings.EvaluateWhenTyping)
            {
                this.evaluate();
            }
        }

        private void txtXpath_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (this.lstIntellisense.Visible)
                    {
                        this.lstIntellisense.Focus();
                        // Selects the first name and marks the key handled, so the caret in the
                        // text box does not move.
                        this.lstIntellisense.SelectedIndex = 0;
                        e.Handled = true;
                    }
                    break;
                case Keys.Enter:
                    this.lstIntellisense.Visible = false;
                    this.evaluate();
                    // Keeps the Enter key from reaching the single-line text box once the query
                    // has been evaluated.
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    this.lstIntellisense.Visible = false;
                    break;
            }
        }

        private void showIntellisense(Tab tab)
        {
            try
            {
                // The caret position is passed so the names offered fit the part of the query
                // before the caret.
                this.intellisense.GetIntellisense(tab.XPath, this.txtXpath.Text, this.txtXpath.SelectionStart, tab.Document);
                this.lstIntellisense.Items.Clear();
                this.lstIntellisense.Items.AddRange(this.intellisense.List.ToArray());
                // Shown just below the query box and brought to the front so that it lies over the
                // split views; it stays hidden when no names are found.
                this.lstIntellisense.Location = new System.Drawing.Point(this.txtXpath.Left, this.txtXpath.Bottom);
                this.lstIntellisense.Visible = this.intellisense.List.Count > 0;
                this.lstIntellisense.BringToFront();
            }
            catch (Exception ex)
            {
                staErr.showErr(ex);
            }
        }

        private void lstIntellisense_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.chooseIntellisense();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    this.lstIntellisense.Visible = false;
                    this.txtXpath.Focus();
                    break;
            }
        }

        private void lstIntellisense_DoubleClick(object sender, EventArgs e)
        {
            this.chooseIntellisense();
        }

        internal void chooseIntellisense()
        {
            if (this.lstIntellisense.SelectedItem == null) return;
            // The text up to the caret is replaced by xpathFirstPart plus the chosen name, and the
            // text after the caret is kept. If xpathFirstPart were "/root/", the choice "child"
            // and the rest "[1]", the result would be "/root/child[1]" with the caret at 11.
            string query = this.intellisense.xpathFirstPart + this.lstIntellisense.SelectedItem;
            string after = this.txtXpath.Text.Substring(this.txtXpath.SelectionStart);
            // Setting Text raises txtXpath_TextChanged, so the choice is stored in the tab and may
            // be evaluated at once.
            this.txtXpath.Text = query + after;
            this.txtXpath.SelectionStart = query.Length;
            this.lstIntellisense.Visible = false;
            this.txtXpath.Focus();
        }

        private void mnuXPathHelp_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the item, so Checked is the new choice.
            this.settings.AutoXPathHelp = this.mnuXPathHelp.Checked;
            this.lstIntellisense.Visible = false;
        }

        private void mnuXPathNamespaces_Click(object sender, EventArgs e)
        {
            Tab tab = this.currentTab();
            if (tab == null) return;
            StringBuilder text = new StringBuilder();
            foreach (string[,] s in tab.XPath.namespaces)
            {
                // Each entry is a two-dimensional array whose first row holds the two values shown
                // as "a = b".
                text.AppendFormat("{0} = {1}\n", s[0, 0], s[0, 1]);
            }
            MessageBox.Show(text.Length > 0 ? text.ToString() : "The document declares no namespaces.", "Namespaces");
        }

        #endregion

        #region edit, tools and help

        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            // With nothing selected, the whole query is copied; an empty query leaves the
            // clipboard untouched.
            string text = this.txtXpath.SelectionLength > 0 ? this.txtXpath.SelectedText : this.txtXpath.Text;
            if (text.Length > 0)
            {
                Clipboard.SetText(text);
            }
        }

        private void mnuEditPaste_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                // Replaces the selection, or inserts at the caret, and raises TextChanged like
                // typing does.
                this.txtXpath.SelectedText = Clipboard.GetText();
            }
        }

        private void mnuEditFind_Click(object sender, EventArgs e)
        {
            FrmFind find = new FrmFind(this.rtbXmlSource);
            // FindOpacity is a percentage, so 80 gives an opacity of 0.8; the find window is
            // modeless and owned by this form.
            find.Opacity = this.settings.FindOpacity / 100.0;
            find.Show(this);
        }

        private void mnuToolsSettings_Click(object sender, EventArgs e)
        {
            // Reloaded first, so that saveData keeps the recent files written since the start.
            this.settings.loadData();
            using (FrmSettings frm = new FrmSettings(this.settings))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    // FrmSettings edits the same settings object, so cancelling reloads the stored
                    // data to undo any changes the dialog made.
                    this.settings.loadData();
                }
            }
            this.applySettings();
            // Redraws the current tab so new colours reach both RTF views.
            this.showTab();
        }

        private void applySettings()
        {
            // Only these three values are pushed to controls here; the XML colours are read by
            // toRtf each time it runs.
            this.txtXpath.Font = this.settings.Font;
            this.rtbXmlResult.BackColor = this.settings.XmlResultBackgroundColor;
            this.mnuXPathHelp.Checked = this.settings.AutoXPathHelp;
        }

        private void mnuHelpHelp_Click(object sender, EventArgs e)
        {
            this.showText("Help", "Open an XML file with File > Open; each file has its own tab.\r\n"
                + "Type an XPath query in the box at the top; Enter or F5 evaluates it, and each change does when the settings say so.\r\n"
                + "The result is shown as a tree and as XML, and File > Save result saves it as XML or SVG.\r\n"
                + "A namespace is queried through its prefix, and the default namespace through \"def:\", for example //def:item.\r\n"
                + "XPath help lists names after \"/\", \"/@\" and \"[@\": Down enters the list, Enter or a double click takes a name, Escape closes it.\r\n");
        }

        private void mnuHelpKeyboardMap_Click(object sender, EventArgs e)
        {
            this.showText("Keyboard map", this.getKeyboardMap(this.menuStrip.Items));
        }

        private string getKeyboardMap(ToolStripItemCollection items)
        {
            StringBuilder text = new StringBuilder();
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu == null) continue;
                // Items without a shortcut are skipped but their drop-downs are still searched, so
                // nested shortcuts are found. For example, Control|O with "&Open" becomes a line
                // with the converted key name, a tab, and "Open".
                if (menu.ShortcutKeys != Keys.None)
                {
                    text.AppendFormat("{0}\t{1}\r\n", new KeysConverter().ConvertToString(menu.ShortcutKeys), menu.Text.Replace("&", ""));
                }
                text.Append(this.getKeyboardMap(menu.DropDownItems));
            }
            return text.ToString();
        }

        private void showText(string title, string text)
        {
            // A modeless window owned by the main form, so several help windows can be open at
            // once.
            Form frm = new Form();
            TextBox txt = new TextBox();
            txt.Multiline = true;
            txt.ReadOnly = true;
            txt.ScrollBars = ScrollBars.Both;
            txt.Dock = DockStyle.Fill;
            txt.Text = text;
            frm.Controls.Add(txt);
            frm.Text = title;
            frm.Icon = Properties.Resources.icoHelp;
            frm.Size = new System.Drawing.Size(600, 300);
            frm.Show(this);
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            // Application.ProductVersion is read from the assembly's version attributes.
            MessageBox.Show(string.Format("XPath Builder\nVersion {0}", Application.ProductVersion), "About",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
