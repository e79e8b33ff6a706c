/*
 * The start of the editor window: the constructor builds the controls, readies Module1's caches,
 * creates the owned dialogs and puts every tab into the state of an empty file. When the window
 * first loads, a recovery snapshot left in the temp folder by a run that did not close cleanly
 * (disaster_recovery_set writes it, only cleanup deletes it) is offered back to the user.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace zalneto_edit
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public Form1()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            guid_gen = new guidgen();
            dynamic_calc = new DynamicCalc();
            unit_convert = new unitconvert();
            help_about = new helpabout();
            project_summary = new projectsummary();

            // import_from_x matches the model file's lines against these part markers.
            init_partname_list();

            // Readies the caches and puts every tab into the state of an empty file; file_loaded
            // stays 0, as an empty editor has nothing to lose.
            cleanall();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            disaster_recovery_check();
        }

        /// <summary>
        /// When both recovery files are in the temp folder, asks whether to recover. On OK the
        /// snapshot is loaded without the summary and the original path and title come back from
        /// the target file. The recovered data has not been saved to that path, so it counts as
        /// unsaved changes; Save stays disabled when the snapshot had no path.
        /// </summary>
        private void disaster_recovery_check()
        {
            string fname;
            string tname;

            fname = Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery.ktm");
            tname = Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery_target.ktm");

            if (!File.Exists(fname) || !File.Exists(tname))
                return;

            if (MessageBox.Show("ZalneTo_Edit did not close cleanly last time.\nRecover the changes it last applied?",
                "Disaster recovery", MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            load_cfg_file(fname, 1);
            set_disaster_target(tname);
            if (String.IsNullOrEmpty(open_path))
                this.saveToolStripMenuItem.Enabled = false;
            file_loaded = 1;
        }
    }
}
