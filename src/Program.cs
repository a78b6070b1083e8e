/*
 * Starts the Windows Forms application on an STA thread with visual styles on, running Frm_Main as
 * its main window.
 */
using System;
using System.Windows.Forms;

namespace SetMDIForm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_Main());
        }
    }
}
