/*
 * Launches the Windows Forms app, showing frmMain and returning once that form closes.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;

namespace QandAi
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws an exception.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
