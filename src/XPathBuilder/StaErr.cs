using System;
using System.Windows.Forms;

namespace Tellerex.XPathBuilder
{
    /// <summary>
    /// Classe di utility per la gestione degli errori
    /// </summary>
    internal sealed class staErr
    {
        /// <summary>
        /// Gestisce la visualizzazione degli errori
        /// </summary>
        /// <param name="err">Errore generato dal programma</param>
        internal static void showErr(Exception err)
        {
            // Uses Format so the help link shows two lines below the message; an empty help link
            // leaves only blank lines after the message.
            MessageBox.Show(String.Format("{0}\n\n{1}",err.Message,err.HelpLink),"Error"
                                  ,MessageBoxButtons.OK,MessageBoxIcon.Warning);    
        }
    }
}
