/*
 * Builds the suggestion list for an XPath editor from the text before the caret. GetIntellisense
 * finds the last delimiter and turns the text up to it into a wildcard query. It hands that query
 * to one of two fill methods, which run it through the XPath object and collect distinct, sorted
 * node or attribute names into List. xpathFirstPart keeps the query text up to and including that
 * delimiter.
 */
using System;
using System.Collections;
using System.Xml;

namespace Tellerex.XPathBuilder
{
    class Intellisense
    {
        private ArrayList list;
        /// <summary>
        /// Updated only when a delimiter is found, so otherwise it keeps the value from the
        /// previous call.
        /// </summary>
        internal string xpathFirstPart = string.Empty;

        internal Intellisense()
        {
            list = new ArrayList();
        }

        internal ArrayList List
        {
            get { return list; }
        }

        internal void GetIntellisense(XPath xpath, string xpathQuery, int position, XmlDocument doc)
        {
            try
            {
                string last = string.Empty;
                string prec = string.Empty;
                // Throws ArgumentOutOfRangeException, rethrown below, when position is past the
                // end of the query.
                string xpq = xpathQuery.Substring(0, position);
                // Scans backward from the caret. For "/root/it" it stops at i=2 on '/', and
                // Remove(6, 2) leaves "/root/".
                for (int i = 0; i < xpq.Length; i++)
                {
                    last = xpq.Substring(xpq.Length - 1 - i, 1);
                    // prec is the character before last. Once last reaches the first character
                    // there is none, and prec keeps its earlier value.
                    if (xpq.Length - 2 - i >= 0)
                    {
                        prec = xpq.Substring(xpq.Length - 2 - i, 1);
                    }
                    if (string.Compare(last, "/") == 0 || string.Compare(last, "*") == 0
                        || string.Compare(last, "@") == 0 || string.Compare(last, "[") == 0)
                    {
                        xpq = xpq.Remove(xpq.Length - i, i);
                        xpathFirstPart = xpq;
                        break;
                    }
                }
                this.List.Clear();
                switch (last)
                {
                    case "/":
                        xpq += "*";
                        FillIntellisense(xpath, xpq);
                        break;
                    case "@":
                        switch (prec)
                        {
                            case "/":
                                xpq += "*";
                                FillIntellisense(xpath, xpq);
                                break;
                            case "[":
                                xpq += "*]";
                                FillIntellisenseAtt(xpath, xpq);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        private void FillIntellisense(XPath xpath, string xpathQuery)
        {
            try
            {
                XmlNodeList nodes = xpath.getXPath(xpathQuery);
                int itemfind = -1;
                string nameonly = string.Empty;
                string description = string.Empty;
                if (nodes != null)
                {
                    foreach (XmlNode node in nodes)
                    {
                        // Sorting before each BinarySearch is needed because Add appends at the
                        // end and would break the order the search relies on.
                        this.List.Sort();
                        nameonly = node.LocalName;
                        description = node.Name;
                        // A node with a namespace but no prefix, such as svg in a default
                        // namespace, is listed as "def:svg".
                        if (nameonly == description && node.NamespaceURI.Length > 0)
                        {
                            description = string.Format("def:{0}", description);
                        }
                        itemfind = this.List.BinarySearch(description);
                        if (itemfind < 0)
                        {
                            this.List.Add(description);
                        }
                    }
                    this.List.Sort();
                }
            }
            catch
            {
                throw;
            }
        }

        private void FillIntellisenseAtt(XPath xpath, string xpathQuery)
        {
            try
            {
                XmlNodeList nodes = xpath.getXPath(xpathQuery);
                int itemfind = -1;
                if (nodes == null) return;
                foreach (XmlNode node in nodes)
                {
                    this.List.Sort();
                    foreach (XmlAttribute att in node.Attributes)
                    {
                        itemfind = this.List.BinarySearch(att.Name);
                        if (itemfind < 0)
                        {
                            // The complement of a negative BinarySearch result is the insertion
                            // index. For ["a","c"], searching "b" gives ~1, so "b" is inserted at
                            // 1 and the order is kept.
                            this.List.Insert(~itemfind, att.Name);
                        }
                    }
                }
                this.List.Sort();
            }
            catch
            {
                throw;
            }
        }
    }
}
