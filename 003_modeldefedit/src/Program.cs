/*
 * Entry point: runs the main form with the command-line arguments, so that a /filename:PATH
 * argument is opened by Form1_Load as soon as the window loads.
 */
using System;
using System.Windows.Forms;

namespace modeldef_edit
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }

    public partial class Form1
    {
        /// <summary>
        /// process_args runs before the form loads, so Form1_Load finds the file name it set.
        /// </summary>
        public Form1(string[] args)
        {
            InitializeComponent();
            process_args(args);
        }
    }
}
