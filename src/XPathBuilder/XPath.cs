/*
 * Runs XPath expressions against an XmlDocument, including namespaces declared anywhere in it.
 * Assigning XmlDocument walks the whole tree, records every xmlns declaration in namespaces and
 * builds nsmgr from them. getXPath then passes nsmgr along whenever namespaces were found.
 * Expressions that select nodes return those nodes. Expressions that yield a number, string or
 * boolean come back wrapped as a one-element node list.
 */
namespace Tellerex.XPathBuilder
{
    /// <summary>
    /// XPath class - source
    /// </summary>
    internal class XPath
    {
        System.Xml.XmlDocument xmlDocument;
        /// <summary>
        /// Null when no namespaces were found, and rebuilt on every assignment to XmlDocument.
        /// </summary>
        System.Xml.XmlNamespaceManager nsmgr;
        /// <summary>
        /// Each entry is a string[1,2] with the prefix at [0,0] and the URI at [0,1], in document
        /// order.
        /// </summary>
        internal System.Collections.ArrayList namespaces;

        /// <summary>
        /// constructor
        /// </summary>
        internal XPath()
        {
            this.xmlDocument = new System.Xml.XmlDocument();
            this.namespaces = new System.Collections.ArrayList();
        }
        /// <summary>
        /// source
        /// </summary>
        internal System.Xml.XmlDocument XmlDocument
        {
            get
            {
                return xmlDocument;
            }
            set
            {
                xmlDocument = value;
                // Namespaces are gathered only here, so declarations added to the document later
                // are picked up only when it is assigned again. A document with no root element
                // makes this assignment throw.
                this.fillNamespaceManager();
            }
        }

        /// <summary>
        /// get xpath from source
        /// </summary>
        /// <param name="xpath"></param>
        /// <returns></returns>
        internal System.Xml.XmlNodeList getXPath(string xpath)
        {
            System.Xml.XmlNodeList nodeList = null;
            System.Xml.XmlElement e = this.XmlDocument.DocumentElement;
            try
            {
                // select xpath
                try
                {
                    // fill nodeList
                    if (this.namespaces.Count > 0)
                    {
                        // SelectNodes throws when the expression does not yield a node set, as
                        // with count(//a); the empty catch leaves nodeList null so that the scalar
                        // path below runs.
                        nodeList = e.SelectNodes(xpath, this.nsmgr);
                    }
                    else
                    {
                        nodeList = e.SelectNodes(xpath);
                    }
                }
                catch { }


                if (nodeList == null)
                {
                    // not node, is value xpath
                    System.Xml.XPath.XPathNavigator navigator = e.CreateNavigator();
                    System.Xml.XPath.XPathExpression xpe = navigator.Compile(xpath);
                    if (this.nsmgr != null) xpe.SetContext(this.nsmgr);
                    object value = navigator.Evaluate(xpe);
                    // isset value?
                    if (value != null)
                    {
                        // root element
                        System.Xml.XmlElement root = this.XmlDocument.CreateElement("Root");
                        // result element
                        System.Xml.XmlElement result = this.XmlDocument.CreateElement("Result");
                        // The value is wrapped in a Result element under a Root element, both
                        // created by the document but never attached to it. For count(//item) over
                        // three items, this gives one Result with type Double and value 3.
                        result.SetAttribute("type", value.GetType().Name);
                        result.SetAttribute("value", value.ToString());

                        root.AppendChild(result);
                        nodeList = root.ChildNodes;
                    }
                }
            }
            catch { }

            // Null when both attempts fail, which includes an invalid expression or a document
            // with no root element.
            return nodeList;
        }
        /// <summary>
        /// fill namespace manager for source
        /// </summary>
        private void fillNamespaceManager()
        {
            try
            {
                // clear
                this.nsmgr = null;
                this.namespaces.Clear();
                // fill namespace list
                this.fillNamespace(this.XmlDocument.DocumentElement);
                // than fill
                if (this.namespaces.Count > 0)
                {
                    this.nsmgr = new System.Xml.XmlNamespaceManager(this.XmlDocument.NameTable);
                    // namespaces
                    for (int i = 0; i < this.namespaces.Count; i++)
                    {
                        string[,] s = (string[,])this.namespaces[i];
                        this.nsmgr.AddNamespace(s[0, 0], s[0, 1]);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// fill namespace list
        /// </summary>
        /// <param name="node"></param>
        private void fillNamespace(System.Xml.XmlNode node)
        {
            try
            {
                // element
                if (node.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // attribute
                    foreach (System.Xml.XmlAttribute attr in node.Attributes)
                    {
                        // namespace decl. ns0
                        if (attr.Name.StartsWith("xmlns"))
                        {
                            string[,] s = new string[1, 2];
                            if (attr.Name.Equals("xmlns"))
                            {
                                // The default namespace is registered under the prefix def, so its
                                // elements must be selected as def:name; an unprefixed name in the
                                // expression does not match them.
                                s[0, 0] = "def"; s[0, 1] = attr.Value;
                                this.namespaces.Add(s);
                            }
                            else
                            {
                                // Drops the six characters of xmlns:, so xmlns:svg gives the
                                // prefix svg.
                                s[0, 0] = attr.Name.Remove(0, 6); s[0, 1] = attr.Value;
                                this.namespaces.Add(s);
                            }
                        }
                    }
                }
                // next element
                foreach (System.Xml.XmlNode child in node.ChildNodes)
                {
                    // Recurses into every child, so declarations on nested elements are recorded
                    // too, and the same prefix can be recorded more than once.
                    this.fillNamespace(child);
                }
            }
            catch { throw; }
        }
    }
}
