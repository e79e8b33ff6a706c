/*
 * The program entry point: runs the editor window on a single-threaded apartment, which the
 * Windows Forms dialogs (file, colour) need.
 */
using System;
using System.Windows.Forms;

namespace zalneto_edit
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
            Application.Run(new Form1());
        }
    }
}
