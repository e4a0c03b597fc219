/*
 * Starts the XPath builder window and passes it the first command-line argument as its source
 * file, or an empty string when none is given.
 */
using System;
using System.Windows.Forms;

namespace Tellerex.XPathBuilder
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            string filesource = string.Empty;
            if (args.Length > 0)
            {
                filesource = args[0];
            }
            Application.Run(new FrmBuilder(filesource));

        }
    }
}
