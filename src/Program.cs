/*
 * Shows the check form once and passes its RequiereReiniciar flag out as the exit code.
 */
using System;
using System.Windows.Forms;

namespace PatchRevisaReinicioSQL
{
    static class Program
    {
        [STAThread]
        static int Main()
        {
            using (var frm = new RevisaReinicioSQL())
            {
                frm.Show();
                Application.DoEvents();
                // 1 means a restart is needed; 0 means it is not.
                return frm.RequiereReiniciar ? 1 : 0;
            }
        }
    }
}
