/*
 * Keeps the editor's user options in a per-user registry key: the form loads them into its
 * controls when it opens and writes every control back when it closes. read_config and set_config
 * use the same key path and value names, and the on/off options are stored as the integers 1 or 0.
 * The caller reads the chosen values through the public accessor methods, which return the current
 * state of the controls. The folder controls are enabled only while the auto-update box is
 * checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.Win32;

namespace modeldef_edit
{
	public class settings : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox checkApplyXMLHighlight;
        private System.Windows.Forms.CheckBox checkModifyFSDS;
        private Label label1;
        private TextBox textFSDSLocation;
        private Button buttonBrowseFSDS;
        private FolderBrowserDialog folderBrowserDialog1;
        private Button button1;
        private TextBox textTextEd;
        private Label label2;
        private OpenFileDialog openFileDialog1;
        private System.ComponentModel.Container components = null;

        public settings()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkApplyXMLHighlight = new System.Windows.Forms.CheckBox();
            this.checkModifyFSDS = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textFSDSLocation = new System.Windows.Forms.TextBox();
            this.buttonBrowseFSDS = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.textTextEd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // checkApplyXMLHighlight
            // 
            this.checkApplyXMLHighlight.AutoSize = true;
            this.checkApplyXMLHighlight.Checked = true;
            this.checkApplyXMLHighlight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkApplyXMLHighlight.Location = new System.Drawing.Point(12, 54);
            this.checkApplyXMLHighlight.Name = "checkApplyXMLHighlight";
            this.checkApplyXMLHighlight.Size = new System.Drawing.Size(191, 17);
            this.checkApplyXMLHighlight.TabIndex = 0;
            this.checkApplyXMLHighlight.Text = "Highlight XML tags in work window";
            this.checkApplyXMLHighlight.UseVisualStyleBackColor = true;
            // 
            // checkModifyFSDS
            // 
            this.checkModifyFSDS.AutoSize = true;
            this.checkModifyFSDS.Location = new System.Drawing.Point(12, 103);
            this.checkModifyFSDS.Name = "checkModifyFSDS";
            this.checkModifyFSDS.Size = new System.Drawing.Size(186, 17);
            this.checkModifyFSDS.TabIndex = 1;
            this.checkModifyFSDS.Text = "Auto-update FSDS with new parts";
            this.checkModifyFSDS.UseVisualStyleBackColor = true;
            this.checkModifyFSDS.CheckedChanged += new System.EventHandler(this.checkModifyFSDS_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "FSDS location:";
            // 
            // textFSDSLocation
            // 
            this.textFSDSLocation.Location = new System.Drawing.Point(96, 126);
            this.textFSDSLocation.Name = "textFSDSLocation";
            this.textFSDSLocation.Size = new System.Drawing.Size(205, 20);
            this.textFSDSLocation.TabIndex = 3;
            // 
            // buttonBrowseFSDS
            // 
            this.buttonBrowseFSDS.Location = new System.Drawing.Point(306, 125);
            this.buttonBrowseFSDS.Name = "buttonBrowseFSDS";
            this.buttonBrowseFSDS.Size = new System.Drawing.Size(61, 22);
            this.buttonBrowseFSDS.TabIndex = 4;
            this.buttonBrowseFSDS.Text = "Browse...";
            this.buttonBrowseFSDS.UseVisualStyleBackColor = true;
            this.buttonBrowseFSDS.Click += new System.EventHandler(this.buttonBrowseFSDS_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(306, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(61, 22);
            this.button1.TabIndex = 7;
            this.button1.Text = "Browse...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textTextEd
            // 
            this.textTextEd.Location = new System.Drawing.Point(78, 18);
            this.textTextEd.Name = "textTextEd";
            this.textTextEd.Size = new System.Drawing.Size(223, 20);
            this.textTextEd.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Text editor:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.exe";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Applications|*.exe|All files|*.*";
            this.openFileDialog1.InitialDirectory = "\"\"";
            // 
            // settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 163);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textTextEd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonBrowseFSDS);
            this.Controls.Add(this.textFSDSLocation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkModifyFSDS);
            this.Controls.Add(this.checkApplyXMLHighlight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "settings";
            this.Text = "settings";
            this.Load += new System.EventHandler(this.settings_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.settings_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Returns the editor path as typed or browsed; nothing checks that the file exists.
        /// </summary>
        public string get_textTexted()
        {
            return textTextEd.Text;
        }

        /// <summary>
        /// Shows s as both the message text and the caption.
        /// </summary>
        void alert(string s)
        {
            MessageBox.Show(s, s);
        }

        /// <summary>
        /// Writes all four options under the current user and creates the key on first use; because
        /// it runs from FormClosing, every way of closing the dialog saves the current control
        /// state.
        /// </summary>
        void set_config()
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\ZalneTo\\modeldef_edit");

            // Booleans are stored as integers so that read_config can recognise them by comparing
            // their text with "1".
            if (checkModifyFSDS.Checked)
                rk.SetValue("ModifyFSDS", 1);
            else
                rk.SetValue("ModifyFSDS", 0);

            if (checkApplyXMLHighlight.Checked)
                rk.SetValue("XMLHighlight", 1);
            else
                rk.SetValue("XMLHighlight", 0);

            rk.SetValue("FSDSPath", textFSDSLocation.Text);
            rk.SetValue("TextEditor", textTextEd.Text);
            rk.Close();
        }

        /// <summary>
        /// Public so a caller can load the saved options without showing the form; settings_Load
        /// also calls it.
        /// </summary>
        public void read_config()
        {
            string s = null;
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\ZalneTo\\modeldef_edit");

            // No key means nothing was ever saved, so highlighting defaults to on, auto-update to
            // off and the folder to empty.
            if (rk == null)
            {
                checkApplyXMLHighlight.Checked = true;
                checkModifyFSDS.Checked = false;
                textFSDSLocation.Text = "";
            }
            else
            {
                textFSDSLocation.Text = (string)rk.GetValue("FSDSPath", string.Empty);
                textTextEd.Text = (string)rk.GetValue("TextEditor", string.Empty);

                // GetValue returns the stored integer, so ToString turns 1 into "1"; a missing
                // value yields the empty default, and any value other than 1 leaves the box
                // unchecked.
                s = rk.GetValue("ModifyFSDS", string.Empty).ToString();
                if (s == "1")
                    checkModifyFSDS.Checked = true;
                else
                    checkModifyFSDS.Checked = false;

                s = rk.GetValue("XMLHighlight", string.Empty).ToString();
                if (s == "1")
                    checkApplyXMLHighlight.Checked = true;
                else
                    checkApplyXMLHighlight.Checked = false;

                rk.Close();
            }
            // Setting Checked to the value it already has raises no CheckedChanged, so the folder
            // controls are set here as well.
            checkModifyFSDS_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// These accessors report the live control state, so read them after read_config has run or
        /// after the dialog has closed.
        /// </summary>
        public bool checkModifyFSDS_Checked()
        {
            return checkModifyFSDS.Checked;
        }

        public string textFSDSLocation_Text()
        {
            return textFSDSLocation.Text;
        }

        public bool checkApplyXMLHighlight_Checked()
        {
            return checkApplyXMLHighlight.Checked;
        }

        private void settings_Load(object sender, EventArgs e)
        {
            read_config();
        }

        /// <summary>
        /// Greys out the folder label, text box and browse button whenever auto-update is off.
        /// </summary>
        private void checkModifyFSDS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkModifyFSDS.Checked)
            {
                label1.Enabled = true;
                textFSDSLocation.Enabled = true;
                buttonBrowseFSDS.Enabled = true;
            }
            else
            {
                label1.Enabled = false;
                textFSDSLocation.Enabled = false;
                buttonBrowseFSDS.Enabled = false;
            }
        }

        /// <summary>
        /// Cancelling the folder browser leaves the typed path unchanged.
        /// </summary>
        private void buttonBrowseFSDS_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                textFSDSLocation.Text = folderBrowserDialog1.SelectedPath;
        }

        private void settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            set_config();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Starts browsing in the folder of the current editor path, for example C:\Tools for
            // C:\Tools\ed.exe; an empty box, or text no path may hold (a pasted quoted path), keeps
            // the previous initial directory.
            if (!String.IsNullOrEmpty(textTextEd.Text))
            {
                try
                {
                    openFileDialog1.InitialDirectory = Path.GetDirectoryName(textTextEd.Text);
                }
                catch (ArgumentException)
                {
                }
            }

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                textTextEd.Text = openFileDialog1.FileName;
        }
    }
}
