/*
 * Starts the Windows Forms application. It opens a database session through PlanningManager and
 * shows a message and exits if that fails. Otherwise it runs DlgAdmin as the main form and then
 * ends the session.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CynoVia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PlanningManager plMan = new PlanningManager();
            if( plMan.StartDBSession() == false)
            {
                MessageBox.Show("Datenbankverbindung fehlgeschlagen");
                return;
            }
            DlgAdmin dlgAdmin = new DlgAdmin();
            // Exceptions escaping the message loop are swallowed so FinishDBSession still runs.
            try
            {
                Application.Run(dlgAdmin);
            }
            catch(Exception)
            {
            }
            plMan.FinishDBSession();
        }      
    }
}
