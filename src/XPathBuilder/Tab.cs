/*
 * Holds the state of one tab in the XPath builder: the loaded XML document, a result document and
 * tree node, the XPath helper, the current and temporary query text, and two flags. The
 * constructor creates an empty object for each reference, so none starts null.
 */
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;


namespace Tellerex.XPathBuilder
{
    class Tab
    {
        private XmlDocument document;
        private XmlDocument documentResult;
        private string path = "";
        private TreeNode treeNodeResult;
        private XPath xpath;
        private string xpathQuery= "";
        private string xpathQueryTemp = "";
        private bool result;
        private bool treeExpand;

        internal Tab()
        {
            Document = new XmlDocument();
            DocumentResult = new XmlDocument();
            TreeNodeResult = new TreeNode();
            XPath = new XPath();
            // A null resolver keeps this document from fetching external resources such as DTDs
            // while loading. A document assigned later through Document keeps its own setting.
            Document.XmlResolver = null;
        }

        internal XmlDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        internal XmlDocument DocumentResult
        {
            get { return documentResult; }
            set { documentResult = value; }
        }

        internal TreeNode TreeNodeResult
        {
            get { return treeNodeResult; }
            set { treeNodeResult = value; }
        }

        internal string Path
        {
            get { return path; }
            set { path = value; }
        }

        internal XPath XPath
        {
            get { return xpath; }
            set { xpath = value; }
        }

        internal string XPathQuery
        {
            get { return xpathQuery; }
            set { xpathQuery = value; }
        }

        internal string XPathQueryTemp
        {
            get { return xpathQueryTemp; }
            set { xpathQueryTemp = value; }
        }

        internal bool TreeExpand
        {
            get { return treeExpand; }
            set { treeExpand = value; }
        }  

        internal bool Result
        {
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// The XPath helper keeps its own reference to the document, so call this after replacing
        /// Document; otherwise the helper keeps working on the old one.
        /// </summary>
        internal void setXPathDocument()
        {
            XPath.XmlDocument = Document;
        }

    }
}
