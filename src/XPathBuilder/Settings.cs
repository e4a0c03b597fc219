/*
 * Holds the XPath builder's user options and keeps them in step with a settings.config XML file in
 * applicationPath. The constructor fills every option with defaults. loadData then reads the file
 * into the shared doc field and overwrites each option it finds there. saveData writes the options
 * back into the nodes of that same doc and saves it, so loadData must have run first. The
 * recent-files methods each load their own fresh copy of the file. The properties carry Category
 * and Description attributes, which a PropertyGrid reads for grouping and captions.
 */
namespace Tellerex.XPathBuilder
{
    [System.ComponentModel.DefaultProperty("Settings")]
    /// <summary>
    /// Settings/XPath Builder Class - root node
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Folder that holds settings.config; every method builds the path as this folder plus
        /// \settings.config, so a folder of C:\Tools gives C:\Tools\settings.config.
        /// </summary>
        internal string applicationPath = string.Empty;
        /// <summary>
        /// Document read by loadData and then edited and saved by saveData; the recent-files
        /// methods never touch it.
        /// </summary>
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

        bool autoXpathHelp;
        bool autoEvaluate;
        bool autoTreeExpand;
        bool autoXmlResult;
        System.Drawing.Font txtXpathFont;
        /// <summary>
        /// Upper limit used by addRecentFiles when trimming the list; as a byte it ranges 0 to 255.
        /// </summary>
        byte recentFilesCount;

        System.Drawing.Color xmlResultBackgroundColor;
        /// <summary>
        /// Kept within 0 to 100 by the FindOpacity setter.
        /// </summary>
        byte formFindOpacity;

        /// <summary>
        /// Syntax colours, each stored in the file as R, G and B child elements of a node under
        /// /Settings/XmlEditor/Colors.
        /// </summary>
        System.Drawing.Color xmlElement, xmlXml, xmlComment, xmlDoctype, xmlCdata, xmlAttributeName, xmlAttributeValue;

        /// <summary>
        /// Constructor - Set-up Default Value
        /// </summary>
        public Settings() { this.setDefaultValue(); }

        #region EditorSettings Group - Application
        /// <summary>
        /// Auto show: xpath help
        /// </summary>
        [System.ComponentModel.Category("Application"), System.ComponentModel.Description("Auto xpath help")]
        public bool AutoXPathHelp
        {
            get
            {
                return this.autoXpathHelp;
            }
            set
            {
                this.autoXpathHelp = value;
            }
        }
        /// <summary>
        /// evaluate xpath when typing
        /// </summary>
        [System.ComponentModel.Category("Application"), System.ComponentModel.Description("Evaluate when typing")]
        public bool EvaluateWhenTyping
        {
            get
            {
                return this.autoEvaluate;
            }
            set
            {
                this.autoEvaluate = value;
            }
        }
        /// <summary>
        /// expand tree when result
        /// </summary>
        [System.ComponentModel.Category("Application"), System.ComponentModel.Description("TreeView: expand")]
        public bool TreeViewExpand
        {
            get
            {
                return this.autoTreeExpand;
            }
            set
            {
                this.autoTreeExpand = value;
            }
        }
        /// <summary>
        /// auto show xml result
        /// </summary>
        [System.ComponentModel.Category("Application"), System.ComponentModel.Description("XML: result")]
        public bool XmlResult
        {
            get
            {
                return this.autoXmlResult;
            }
            set
            {
                this.autoXmlResult = value;
            }
        }
        /// <summary>
        /// xml result as native result backcolor
        /// </summary>
        [System.ComponentModel.Category("Application"), System.ComponentModel.Description("XML: result background color")]
        public System.Drawing.Color XmlResultBackgroundColor
        {
            get
            {
                return this.xmlResultBackgroundColor;
            }
            set
            {
                this.xmlResultBackgroundColor = value;
            }
        }
        /// <summary>
        /// font name and size
        /// </summary>
        [System.ComponentModel.Category("Application"), System.ComponentModel.Description("xpath font")]
        public System.Drawing.Font Font
        {
            get
            {
                return this.txtXpathFont;
            }
            set
            {
                this.txtXpathFont = value;
            }
        }
        /// <summary>
        /// max file name track
        /// </summary>
        [System.ComponentModel.Category("Application"), System.ComponentModel.Description("recent files count")]
        internal byte RecentFilesCount
        {
            get
            {
                return this.recentFilesCount;
            }
            set
            {
                this.recentFilesCount = value;
            }
        }
        #endregion
        #region found form group
        /// <summary>
        /// opacity on found form
        /// </summary>
        [System.ComponentModel.Category("Find"), System.ComponentModel.Description("opacity Find form (percent)")]
        public byte FindOpacity
        {
            get
            {
                return this.formFindOpacity;
            }
            set
            {
                // Values above 100 are clamped, so 150 becomes 100; loadData sets this property,
                // so a larger value in the file is clamped as well.
                this.formFindOpacity = value > 100 ? (byte)100 : value;
            }
        }
        #endregion
        #region XmlEditor Group - syntax color
        /// <summary>
        ///  <?xml version='1.0' ... ?>
        /// </summary>
        [System.ComponentModel.Category("XML - syntax color"), System.ComponentModel.Description("<?xml version='1.0' ... ?>")]
        public System.Drawing.Color XmlDeclaration
        {
            get
            {
                return this.xmlXml;
            }
            set
            {
                this.xmlXml = value;
            }
        }
        /// <summary>
        /// <element></element>
        /// </summary>
        [System.ComponentModel.Category("XML - syntax color"), System.ComponentModel.Description("<element></element>")]
        public System.Drawing.Color Element
        {
            get
            {
                return this.xmlElement;
            }
            set
            {
                this.xmlElement = value;
            }
        }
        /// <summary>
        /// <!-- comment -->
        /// </summary>
        [System.ComponentModel.Category("XML - syntax color"), System.ComponentModel.Description("<!-- comment -->")]
        public System.Drawing.Color Comment
        {
            get
            {
                return this.xmlComment;
            }
            set
            {
                this.xmlComment = value;
            }
        }
        /// <summary>
        /// <!DOCTYPE >
        /// </summary>
        [System.ComponentModel.Category("XML - syntax color"), System.ComponentModel.Description("<!DOCTYPE >")]
        public System.Drawing.Color Doctype
        {
            get
            {
                return this.xmlDoctype;
            }
            set
            {
                this.xmlDoctype = value;
            }
        }
        /// <summary>
        /// <![CDATA[]]>
        /// </summary>
        [System.ComponentModel.Category("XML - syntax color"), System.ComponentModel.Description("<![CDATA[]]>")]
        public System.Drawing.Color Cdata
        {
            get
            {
                return this.xmlCdata;
            }
            set
            {
                this.xmlCdata = value;
            }
        }
        /// <summary>
        /// attributeName='...'
        /// </summary>
        [System.ComponentModel.Category("XML - syntax color"), System.ComponentModel.Description("attributeName='...'")]
        public System.Drawing.Color AttributeName
        {
            get
            {
                return this.xmlAttributeName;
            }
            set
            {
                this.xmlAttributeName = value;
            }
        }
        /// <summary>
        /// ...='attributeValue'
        /// </summary>
        [System.ComponentModel.Category("XML - syntax color"), System.ComponentModel.Description("...='attributeValue'")]
        public System.Drawing.Color AttributeValue
        {
            get
            {
                return this.xmlAttributeValue;
            }
            set
            {
                this.xmlAttributeValue = value;
            }
        }
        #endregion

        #region Settings function

        /// <summary>
        /// load Setting Data
        /// </summary>
        internal void loadData()
        {
            try
            {
                // Throws if the file is missing or not well-formed; the catch at the end reports
                // it, and every option keeps its default or earlier value.
                this.doc.Load(string.Format(@"{0}\settings.config", this.applicationPath));
                // Only children with the names below are read, and others are ignored. Options
                // that have no node keep their current value. If the Application node is absent,
                // item is null, the loop throws, and the colour section is skipped too.
                System.Xml.XmlNode item = this.doc.SelectSingleNode(@"/Settings/Application");
                foreach (System.Xml.XmlNode child in item.ChildNodes)
                {
                    switch (child.Name)
                    {
                        // bool.Parse accepts True or False in any letter case, which matches what
                        // saveData writes with bool.ToString. A missing attribute or a bad value
                        // throws, and loading stops here, leaving later options unread.
                        case "XpathHelp": this.AutoXPathHelp = bool.Parse(child.Attributes["checked"].Value); break;
                        case "Evaluate": this.EvaluateWhenTyping = bool.Parse(child.Attributes["checked"].Value); break;
                        case "ExpandTree": this.TreeViewExpand = bool.Parse(child.Attributes["checked"].Value); break;
                        case "XmlResult": this.XmlResult = bool.Parse(child.Attributes["checked"].Value); break;
                        case "XpathFont":
                            // Font errors are swallowed locally, so a bad font entry keeps the
                            // previous font and loading carries on.
                            try
                            {
                                string s_name = child.Attributes["name"].Value;
                                // float.Parse uses the current culture, as does the ToString in
                                // saveData, so a size saved as 10,5 under a comma-decimal culture
                                // reads back on that same culture.
                                float s_size = float.Parse(child.Attributes["size"].Value);
                                // A Font built without a unit takes its size in points, which
                                // matches the SizeInPoints value saveData writes.
                                this.Font = new System.Drawing.Font(s_name, s_size);
                            }
                            catch { } break;
                        case "RecentFiles": this.RecentFilesCount = byte.Parse(child.Attributes["count"].Value); break;
                        // Goes through the FindOpacity setter, so values from 101 to 255 are
                        // stored as 100. Values above 255 make byte.Parse throw and end loading.
                        case "FormFind": this.FindOpacity = byte.Parse(child.Attributes["opacityPercent"].Value); break;
                    }
                }
                {
                    System.Xml.XmlNode nodeColorResult = this.doc.SelectSingleNode(@"/Settings/Application/XmlResult/BackgroundColor");
                    // The current colour is passed as the fallback, so a missing or unreadable
                    // BackgroundColor node is reported by getColorFromXmlNode and the colour stays
                    // as it was.
                    this.XmlResultBackgroundColor = this.getColorFromXmlNode(nodeColorResult, this.XmlResultBackgroundColor);
                    {
                        System.Xml.XmlNode nodeColors = this.doc.SelectSingleNode(@"/Settings/XmlEditor/Colors");
                        // If the Colors node is absent, nodeColors is null and this throws into
                        // the outer catch, after the options above have already been set.
                        foreach (System.Xml.XmlNode child in nodeColors.ChildNodes)
                        {
                            switch (child.Name)
                            {
                                case "Element": this.Element = this.getColorFromXmlNode(child, this.Element); break;
                                case "XmlDeclaration": this.XmlDeclaration = this.getColorFromXmlNode(child, this.XmlDeclaration); break;
                                case "Comment": this.Comment = this.getColorFromXmlNode(child, this.Comment); break;
                                case "Doctype": this.Doctype = this.getColorFromXmlNode(child, this.Doctype); break;
                                case "Cdata": this.Cdata = this.getColorFromXmlNode(child, this.Cdata); break;
                                case "AttributeName": this.AttributeName = this.getColorFromXmlNode(child, this.AttributeName); break;
                                case "AttributeValue": this.AttributeValue = this.getColorFromXmlNode(child, this.AttributeValue); break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                staErr.showErr(ex);
            }
        }
        /// <summary>
        /// get color from xml node
        /// </summary>
        /// <param name="node"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        private System.Drawing.Color getColorFromXmlNode(System.Xml.XmlNode node, System.Drawing.Color color)
        {
            // The given colour is returned unchanged if parsing fails. R, G or B children that are
            // missing count as 0, so a node holding only <R>255</R> gives pure red.
            try
            {
                int r = 0, g = 0, b = 0;
                // A repeated R, G or B child overwrites the earlier value, so the last one wins.
                // Non-numeric text makes int.Parse throw, which is reported below and keeps the
                // given colour.
                foreach (System.Xml.XmlNode child1 in node.ChildNodes)
                {
                    switch (child1.Name)
                    {
                        case "R": r = int.Parse(child1.InnerText); break;
                        case "G": g = int.Parse(child1.InnerText); break;
                        case "B": b = int.Parse(child1.InnerText); break;
                    }
                }
                // Components outside 0..255 throw here, which is reported and keeps the colour. Alpha
                // is always 255.
                color = System.Drawing.Color.FromArgb(r, g, b);
            }
            catch (System.Exception ex)
            {
                staErr.showErr(ex);
            }
            return color;
        }

        /// <summary>
        /// Save Setting Data
        /// </summary>
        internal void saveData()
        {
            try
            {
                // Updates only attributes and nodes already present in doc as loaded by loadData,
                // and never creates a missing one. Without a prior successful loadData, doc is
                // empty, item is null, and the exception reaches the caller.
                System.Xml.XmlNode item = this.doc.SelectSingleNode(@"/Settings/Application");
                foreach (System.Xml.XmlNode child in item.ChildNodes)
                {
                    switch (child.Name)
                    {
                        case "XpathHelp": child.Attributes["checked"].Value = this.AutoXPathHelp.ToString(); break;
                        case "Evaluate": child.Attributes["checked"].Value = this.EvaluateWhenTyping.ToString(); break;
                        case "ExpandTree": child.Attributes["checked"].Value = this.TreeViewExpand.ToString();
                            break;
                        case "XmlResult": child.Attributes["checked"].Value = this.XmlResult.ToString(); break;
                        // Writes the font name and its size in points, which loadData turns back
                        // into a Font of the same point size.
                        case "XpathFont": child.Attributes["name"].Value = this.Font.Name;
                            child.Attributes["size"].Value = this.Font.SizeInPoints.ToString();
                            break;
                        case "RecentFiles": child.Attributes["count"].Value = this.RecentFilesCount.ToString(); break;
                        case "FormFind": child.Attributes["opacityPercent"].Value = this.FindOpacity.ToString(); break;
                    }
                }
                {
                    System.Xml.XmlNode nodeColorResult = this.doc.SelectSingleNode(@"/Settings/Application/XmlResult/BackgroundColor");
                    // Only R, G and B are written, so the alpha channel is not stored and loadData
                    // always restores an opaque colour.
                    this.setColorXmlNode(nodeColorResult, this.XmlResultBackgroundColor);
                    {
                        System.Xml.XmlNode nodeColors = this.doc.SelectSingleNode(@"/Settings/XmlEditor/Colors");
                        foreach (System.Xml.XmlNode child in nodeColors.ChildNodes)
                        {
                            switch (child.Name)
                            {
                                case "Element": this.setColorXmlNode(child, this.Element); break;
                                case "XmlDeclaration": this.setColorXmlNode(child, this.XmlDeclaration); break;
                                case "Comment": this.setColorXmlNode(child, this.Comment); break;
                                case "Doctype": this.setColorXmlNode(child, this.Doctype); break;
                                case "Cdata": this.setColorXmlNode(child, this.Cdata); break;
                                case "AttributeName": this.setColorXmlNode(child, this.AttributeName); break;
                                case "AttributeValue": this.setColorXmlNode(child, this.AttributeValue); break;
                            }
                        }
                        // With PreserveWhitespace off, XmlDocument.Save indents its output, so the
                        // file is rewritten in indented form.
                        this.doc.PreserveWhitespace = false;
                        this.doc.Save(string.Format(@"{0}\settings.config", this.applicationPath));
                    }
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// set data to color node
        /// </summary>
        /// <param name="node"></param>
        /// <param name="color"></param>
        private void setColorXmlNode(System.Xml.XmlNode node, System.Drawing.Color color)
        {
            try
            {
                // Only R, G and B children that already exist are updated. A colour node lacking
                // one of them has that component read as 0 on the next load.
                foreach (System.Xml.XmlNode child in node.ChildNodes)
                {
                    switch (child.Name)
                    {
                        case "R": child.InnerText = color.R.ToString(); break;
                        case "G": child.InnerText = color.G.ToString(); break;
                        case "B": child.InnerText = color.B.ToString(); break;
                    }
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// set default value
        /// </summary>
        internal void setDefaultValue()
        {
            try
            {
                // These defaults are set by the constructor and by saveDefaultValue; loadData
                // later replaces whatever the file supplies.
                this.AutoXPathHelp = true;
                this.EvaluateWhenTyping = true;
                this.TreeViewExpand = false;
                this.XmlResult = false;
                this.XmlResultBackgroundColor = System.Drawing.Color.FromArgb(250, 247, 255);
                // Without a unit the size 10 is in points.
                this.Font = new System.Drawing.Font("Courier New", 10);
                this.RecentFilesCount = 10;
                this.FindOpacity = 60;

                this.Element = System.Drawing.Color.FromArgb(174, 85, 56);
                this.XmlDeclaration = System.Drawing.Color.FromArgb(144, 56, 174);
                this.Comment = System.Drawing.Color.FromArgb(0, 128, 0);
                this.Doctype = System.Drawing.Color.FromArgb(255, 104, 255);
                this.Cdata = System.Drawing.Color.FromArgb(0, 128, 128);
                this.AttributeName = System.Drawing.Color.FromArgb(255, 0, 0);
                this.AttributeValue = System.Drawing.Color.FromArgb(12, 107, 206);
            }
            catch (System.Exception ex)
            {
                staErr.showErr(ex);
            }
        }
        /// <summary>
        /// save default value
        /// </summary>
        internal void saveDefaultValue()
        {
            try
            {
                // Resets the options first so that saveData writes the defaults. saveData still
                // needs doc to be loaded, and any failure it raises is reported here instead of
                // reaching the caller.
                this.setDefaultValue();
                this.saveData();
            }
            catch (System.Exception ex)
            {
                staErr.showErr(ex);
            }
        }

        /// <summary>
        /// get Recent Files
        /// </summary>
        internal System.Collections.ArrayList getRecentFiles()
        {
            System.Collections.ArrayList items = new System.Collections.ArrayList();
            try
            {
                // Loads a fresh copy of the file, so this.doc is neither read nor changed.
                System.Xml.XmlDocument doc1 = new System.Xml.XmlDocument();
                doc1.Load(string.Format(@"{0}\settings.config", this.applicationPath));
                // RecentFiles node
                System.Xml.XmlNode item = doc1.SelectSingleNode(@"/Settings/Application/RecentFiles");

                // Only File children count. Their path attributes are returned in file order,
                // which is newest first because addRecentFiles inserts at the front. On an error,
                // the paths gathered so far are still returned.
                foreach (System.Xml.XmlNode subItem in item.ChildNodes)
                {
                    switch (subItem.Name)
                    {
                        case "File":
                            items.Add(subItem.Attributes["path"].Value);
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                staErr.showErr(ex);
            }
            return items;
        }
        /// <summary>
        /// add Recent Files
        /// </summary>
        /// <param name="filePath"></param>
        internal void addRecentFiles(string filePath)
        {
            try
            {
                System.Xml.XmlDocument doc1 = new System.Xml.XmlDocument();
                doc1.Load(string.Format(@"{0}\settings.config", this.applicationPath));
                // RecentFiles node
                System.Xml.XmlNode item = doc1.SelectSingleNode(@"/Settings/Application/RecentFiles");
                // Trims the list to leave one slot free by removing the child at index
                // recentFilesCount - 1 on each pass. With a limit of 10 and 12 children, the
                // children at indexes 9, 10 and 11 are removed in turn as they shift down, leaving
                // 9, and the insert below makes 10. ChildNodes counts every child node, not only
                // File elements.
                while (item.ChildNodes.Count >= this.recentFilesCount)
                {
                    item.RemoveChild(item.ChildNodes.Item(this.recentFilesCount - 1));
                }
                {
                    System.Xml.XmlElement node = doc1.CreateElement("File");
                    node.SetAttribute("path", filePath);
                    // Inserted first so the newest path leads the list. The existing list is not
                    // searched, so a path already present is kept and can appear twice.
                    item.InsertBefore(node, item.FirstChild);
                }
                doc1.PreserveWhitespace = false;
                doc1.Save(string.Format(@"{0}\settings.config", this.applicationPath));
            }
            catch (System.Exception ex)
            {
                // Save is the last step, so any earlier failure, such as a missing file or
                // RecentFiles node, is reported here and leaves the file as it was.
                staErr.showErr(ex);
            }
        }
        /// <summary>
        /// remove Recent Files
        /// </summary>
        /// <param name="filePath"></param>
        internal void removeRecentFiles(string filePath)
        {
            try
            {
                System.Xml.XmlDocument doc1 = new System.Xml.XmlDocument();
                doc1.Load(string.Format(@"{0}\settings.config", this.applicationPath));
                // RecentFiles node
                System.Xml.XmlNode item = doc1.SelectSingleNode(@"/Settings/Application/RecentFiles");
                System.Xml.XmlNode item2 = null;
                foreach (System.Xml.XmlNode child in item.ChildNodes)
                {
                    // Only the first File whose path matches exactly is removed. The comparison is
                    // case-sensitive, so paths that differ only in letter case do not match.
                    if (child.Name == "File" && child.Attributes["path"] != null && child.Attributes["path"].Value == filePath)
                    {
                        item2 = child;
                        break;
                    }
                }
                item.RemoveChild(item2);

                doc1.PreserveWhitespace = false;
                doc1.Save(string.Format(@"{0}\settings.config", this.applicationPath));
            }
            catch (System.Exception ex)
            {
                staErr.showErr(ex);
            }
        }
        #endregion
    }
}
