/*
 * Sets up data access for the NORRIVIO entity before any form opens, then runs frmRemito as the
 * main window.
 */
using System;
using System.Windows.Forms;

namespace RemitoNORRIVIO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LeerDataAccess.Conectar("NORRIVIO");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmRemito());
        }
    }
}
