/*
 * Keeps, in its own controls, the settings for building an interior model: six converter switch
 * checkboxes, two post-build report checkboxes, three batch file paths and two log file paths. The
 * controls are the only storage, so the owner moves each value in and out through paired get and
 * set methods while this instance lives. Every Browse button reconfigures the one shared
 * OpenFileDialog and writes the chosen path into its text box. Edit buttons pass a batch box's
 * path to edit_textfile, which starts the editor given through SetTexted. Each batch box's
 * TextChanged event calls edit_buttons_update, which enables an Edit button only while its box
 * holds text.
 */
namespace zalneto_plugin
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class int_adv : Form
    {
        private System.Windows.Forms.TextBox textIntPreBatch;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.TextBox textIntPostBatch;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textIntMidBatch;
        private System.Windows.Forms.CheckBox checkAutoAudit;
        private System.Windows.Forms.CheckBox checkAutoDrawCallMonitor;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textZalneToLog;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textXtoMDLLog;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkXtoMdlSwitchXmlsample;
        private System.Windows.Forms.CheckBox checkXtoMdlSwitchBmp2dds;
        private System.Windows.Forms.CheckBox checkXtoMdlSwitchNocrash;
        private System.Windows.Forms.CheckBox checkXtoMdlSwitchBatch;
        private System.Windows.Forms.CheckBox checkXtoMdlSwitchNogui;
        private System.Windows.Forms.CheckBox checkXtoMdlSwitchKeep;
        private Container components;
        /// <summary>
        /// Path of the external text editor, set only through SetTexted; while it is null or empty,
        /// edit_textfile shows a message instead of starting anything.
        /// </summary>
        private string texted;

        /// <summary>
        /// If building the controls throws, the partly built form is disposed before the exception
        /// is rethrown, so the handles of controls already created are released.
        /// </summary>
        public int_adv()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Disposes the container only when called from Dispose() and not from the finalizer; the
        /// base call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the form and all four group boxes while properties are set, then
        /// resumed, so layout runs once and not after every change. Sizes and positions are pixels,
        /// many written in hex: the four boxes are 533 (0x215) wide and stacked at y 12, 74 (0x4a),
        /// 136 (0x88) and 284 (0x11c) in a 559 by 399 (0x22f by 0x18f) client area.
        /// </summary>
        private void InitializeComponent()
        {
            textIntPreBatch = new TextBox();
            button24 = new Button();
            button25 = new Button();
            textIntPostBatch = new TextBox();
            button6 = new Button();
            button4 = new Button();
            label10 = new Label();
            label1 = new Label();
            openFileDialog1 = new OpenFileDialog();
            label2 = new Label();
            button1 = new Button();
            button2 = new Button();
            textIntMidBatch = new TextBox();
            checkAutoAudit = new CheckBox();
            checkAutoDrawCallMonitor = new CheckBox();
            groupBox1 = new GroupBox();
            groupBox2 = new GroupBox();
            groupBox3 = new GroupBox();
            label3 = new Label();
            textZalneToLog = new TextBox();
            button3 = new Button();
            textXtoMDLLog = new TextBox();
            label4 = new Label();
            button5 = new Button();
            groupBox4 = new GroupBox();
            checkXtoMdlSwitchXmlsample = new CheckBox();
            checkXtoMdlSwitchBmp2dds = new CheckBox();
            checkXtoMdlSwitchNocrash = new CheckBox();
            checkXtoMdlSwitchBatch = new CheckBox();
            checkXtoMdlSwitchNogui = new CheckBox();
            checkXtoMdlSwitchKeep = new CheckBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            base.SuspendLayout();
            this.textIntPreBatch.Location = new Point(0x9a, 0x1c);
            this.textIntPreBatch.Name = "textIntPreBatch";
            this.textIntPreBatch.Size = new Size(0xe7, 20);
            this.textIntPreBatch.TabIndex = 1;
            this.textIntPreBatch.TextChanged += new EventHandler(this.textIntPreBatch_TextChanged);
            this.button24.Location = new Point(0x1c9, 100);
            this.button24.Name = "button24";
            this.button24.Size = new Size(0x3b, 0x19);
            this.button24.TabIndex = 9;
            this.button24.Text = "Edit";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new EventHandler(this.button24_Click);
            this.button25.Location = new Point(0x188, 100);
            this.button25.Name = "button25";
            this.button25.Size = new Size(0x3b, 0x19);
            this.button25.TabIndex = 8;
            this.button25.Text = "Browse...";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new EventHandler(this.button25_Click);
            this.textIntPostBatch.Location = new Point(0x9a, 0x67);
            this.textIntPostBatch.Name = "textIntPostBatch";
            this.textIntPostBatch.Size = new Size(0xe7, 20);
            this.textIntPostBatch.TabIndex = 7;
            this.textIntPostBatch.TextChanged += new EventHandler(this.textIntPostBatch_TextChanged);
            this.button6.Location = new Point(0x1c8, 0x19);
            this.button6.Name = "button6";
            this.button6.Size = new Size(0x3b, 0x19);
            this.button6.TabIndex = 3;
            this.button6.Text = "Edit";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button4.Location = new Point(0x187, 0x19);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0x3b, 0x19);
            this.button4.TabIndex = 2;
            this.button4.Text = "Browse...";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x10, 0x6a);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x84, 13);
            this.label10.TabIndex = 0x25;
            this.label10.Text = "Post-build batch (BAT) file:";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x15, 0x1f);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x7f, 13);
            this.label1.TabIndex = 0x24;
            this.label1.Text = "Pre-build batch (BAT) file:";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 0x44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x80, 13);
            this.label2.TabIndex = 0x29;
            this.label2.Text = "Mid-build batch (BAT) file:";
            this.button1.Location = new Point(0x1c9, 0x3e);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x3b, 0x19);
            this.button1.TabIndex = 6;
            this.button1.Text = "Edit";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(0x188, 0x3e);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x3b, 0x19);
            this.button2.TabIndex = 5;
            this.button2.Text = "Browse...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.textIntMidBatch.Location = new Point(0x9a, 0x41);
            this.textIntMidBatch.Name = "textIntMidBatch";
            this.textIntMidBatch.Size = new Size(0xe7, 20);
            this.textIntMidBatch.TabIndex = 4;
            this.textIntMidBatch.TextChanged += new EventHandler(this.textIntMidBatch_TextChanged);
            this.checkAutoAudit.AutoSize = true;
            this.checkAutoAudit.Location = new Point(0x4e, 0x18);
            this.checkAutoAudit.Name = "checkAutoAudit";
            this.checkAutoAudit.Size = new Size(0xa4, 17);
            this.checkAutoAudit.TabIndex = 0x2a;
            this.checkAutoAudit.Text = "Auto-execute audit after build";
            this.checkAutoAudit.UseVisualStyleBackColor = true;
            this.checkAutoDrawCallMonitor.AutoSize = true;
            this.checkAutoDrawCallMonitor.Location = new Point(0x10d, 0x18);
            this.checkAutoDrawCallMonitor.Name = "checkAutoDrawCallMonitor";
            this.checkAutoDrawCallMonitor.Size = new Size(0xda, 17);
            this.checkAutoDrawCallMonitor.TabIndex = 0x2b;
            this.checkAutoDrawCallMonitor.Text = "Auto-execute DrawCallMonitor after build";
            this.checkAutoDrawCallMonitor.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textIntPostBatch);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button25);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button24);
            this.groupBox1.Controls.Add(this.textIntMidBatch);
            this.groupBox1.Controls.Add(this.textIntPreBatch);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new Point(14, 0x88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x215, 0x8e);
            this.groupBox1.TabIndex = 0x2c;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Build Pipeline Injection";
            this.groupBox2.Controls.Add(this.checkAutoDrawCallMonitor);
            this.groupBox2.Controls.Add(this.checkAutoAudit);
            this.groupBox2.Location = new Point(14, 0x4a);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x215, 0x38);
            this.groupBox2.TabIndex = 0x2d;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "MDL file auto-reports";
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textZalneToLog);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.textXtoMDLLog);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Location = new Point(14, 0x11c);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x215, 0x68);
            this.groupBox3.TabIndex = 0x2e;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Output logging";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x15, 0x1f);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x8f, 13);
            this.label3.TabIndex = 0x2e;
            this.label3.Text = "ZalneTo output logs to:";
            this.textZalneToLog.Location = new Point(170, 0x1c);
            this.textZalneToLog.Name = "textZalneToLog";
            this.textZalneToLog.Size = new Size(280, 20);
            this.textZalneToLog.TabIndex = 0x2a;
            this.button3.Location = new Point(0x1c8, 0x19);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x3b, 0x19);
            this.button3.TabIndex = 0x2b;
            this.button3.Text = "Browse...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.textXtoMDLLog.Location = new Point(170, 0x41);
            this.textXtoMDLLog.Name = "textXtoMDLLog";
            this.textXtoMDLLog.Size = new Size(280, 20);
            this.textXtoMDLLog.TabIndex = 0x2c;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x30, 0x44);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x74, 13);
            this.label4.TabIndex = 0x2f;
            this.label4.Text = "XtoMDL output logs to:";
            this.button5.Location = new Point(0x1c8, 0x3e);
            this.button5.Name = "button5";
            this.button5.Size = new Size(0x3b, 0x19);
            this.button5.TabIndex = 0x2d;
            this.button5.Text = "Browse...";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            this.groupBox4.Controls.Add(this.checkXtoMdlSwitchXmlsample);
            this.groupBox4.Controls.Add(this.checkXtoMdlSwitchBmp2dds);
            this.groupBox4.Controls.Add(this.checkXtoMdlSwitchNocrash);
            this.groupBox4.Controls.Add(this.checkXtoMdlSwitchBatch);
            this.groupBox4.Controls.Add(this.checkXtoMdlSwitchNogui);
            this.groupBox4.Controls.Add(this.checkXtoMdlSwitchKeep);
            this.groupBox4.Location = new Point(14, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x215, 0x38);
            this.groupBox4.TabIndex = 0x2f;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "XtoMdl additional switches";
            this.checkXtoMdlSwitchXmlsample.AutoSize = true;
            this.checkXtoMdlSwitchXmlsample.Location = new Point(0x1a2, 0x19);
            this.checkXtoMdlSwitchXmlsample.Name = "checkXtoMdlSwitchXmlsample";
            this.checkXtoMdlSwitchXmlsample.Size = new Size(0x5b, 0x11);
            this.checkXtoMdlSwitchXmlsample.TabIndex = 0x31;
            this.checkXtoMdlSwitchXmlsample.Text = "XMLSAMPLE";
            this.checkXtoMdlSwitchXmlsample.UseVisualStyleBackColor = true;
            this.checkXtoMdlSwitchBmp2dds.AutoSize = true;
            this.checkXtoMdlSwitchBmp2dds.Location = new Point(0x149, 0x19);
            this.checkXtoMdlSwitchBmp2dds.Name = "checkXtoMdlSwitchBmp2dds";
            this.checkXtoMdlSwitchBmp2dds.Size = new Size(0x4e, 0x11);
            this.checkXtoMdlSwitchBmp2dds.TabIndex = 0x30;
            this.checkXtoMdlSwitchBmp2dds.Text = "BMP2DDS";
            this.checkXtoMdlSwitchBmp2dds.UseVisualStyleBackColor = true;
            this.checkXtoMdlSwitchNocrash.AutoSize = true;
            this.checkXtoMdlSwitchNocrash.Location = new Point(0xef, 0x19);
            this.checkXtoMdlSwitchNocrash.Name = "checkXtoMdlSwitchNocrash";
            this.checkXtoMdlSwitchNocrash.Size = new Size(0x4f, 0x11);
            this.checkXtoMdlSwitchNocrash.TabIndex = 0x2f;
            this.checkXtoMdlSwitchNocrash.Text = "NOCRASH";
            this.checkXtoMdlSwitchNocrash.UseVisualStyleBackColor = true;
            this.checkXtoMdlSwitchBatch.AutoSize = true;
            this.checkXtoMdlSwitchBatch.Location = new Point(0xa6, 0x19);
            this.checkXtoMdlSwitchBatch.Name = "checkXtoMdlSwitchBatch";
            this.checkXtoMdlSwitchBatch.Size = new Size(0x3e, 0x11);
            this.checkXtoMdlSwitchBatch.TabIndex = 0x2e;
            this.checkXtoMdlSwitchBatch.Text = "BATCH";
            this.checkXtoMdlSwitchBatch.UseVisualStyleBackColor = true;
            this.checkXtoMdlSwitchNogui.AutoSize = true;
            this.checkXtoMdlSwitchNogui.Location = new Point(0x5e, 0x19);
            this.checkXtoMdlSwitchNogui.Name = "checkXtoMdlSwitchNogui";
            this.checkXtoMdlSwitchNogui.Size = new Size(0x3d, 0x11);
            this.checkXtoMdlSwitchNogui.TabIndex = 0x2d;
            this.checkXtoMdlSwitchNogui.Text = "NOGUI";
            this.checkXtoMdlSwitchNogui.UseVisualStyleBackColor = true;
            this.checkXtoMdlSwitchKeep.AutoSize = true;
            this.checkXtoMdlSwitchKeep.Location = new Point(0x1d, 0x19);
            this.checkXtoMdlSwitchKeep.Name = "checkXtoMdlSwitchKeep";
            this.checkXtoMdlSwitchKeep.Size = new Size(0x36, 0x11);
            this.checkXtoMdlSwitchKeep.TabIndex = 0x2c;
            this.checkXtoMdlSwitchKeep.Text = "KEEP";
            this.checkXtoMdlSwitchKeep.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x22f, 0x18f);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "int_adv";
            this.Text = "Internal model advanced properties";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Each switch getter reads Checked from its checkbox at call time, and each setter writes
        /// it back, so the value is the user's current tick with no cached copy.
        /// </summary>
        public bool get_XtoMdlSwitchKeep()
        {
            return this.checkXtoMdlSwitchKeep.Checked;
        }

        public void set_XtoMdlSwitchKeep(bool b)
        {
            this.checkXtoMdlSwitchKeep.Checked = b;
        }

        public bool get_XtoMdlSwitchNogui()
        {
            return this.checkXtoMdlSwitchNogui.Checked;
        }

        public void set_XtoMdlSwitchNogui(bool b)
        {
            this.checkXtoMdlSwitchNogui.Checked = b;
        }

        public bool get_XtoMdlSwitchBatch()
        {
            return this.checkXtoMdlSwitchBatch.Checked;
        }

        public void set_XtoMdlSwitchBatch(bool b)
        {
            this.checkXtoMdlSwitchBatch.Checked = b;
        }

        public bool get_XtoMdlSwitchNocrash()
        {
            return this.checkXtoMdlSwitchNocrash.Checked;
        }

        public void set_XtoMdlSwitchNocrash(bool b)
        {
            this.checkXtoMdlSwitchNocrash.Checked = b;
        }

        public bool get_XtoMdlSwitchBmp2dds()
        {
            return this.checkXtoMdlSwitchBmp2dds.Checked;
        }

        public void set_XtoMdlSwitchBmp2dds(bool b)
        {
            this.checkXtoMdlSwitchBmp2dds.Checked = b;
        }

        public bool get_XtoMdlSwitchXmlsample()
        {
            return this.checkXtoMdlSwitchXmlsample.Checked;
        }

        public void set_XtoMdlSwitchXmlsample(bool b)
        {
            this.checkXtoMdlSwitchXmlsample.Checked = b;
        }

        /// <summary>
        /// Returns the log path exactly as typed or browsed; nothing here checks that the folder or
        /// file exists.
        /// </summary>
        public string get_textZalneToLog()
        {
            return this.textZalneToLog.Text;
        }

        public void set_textZalneToLog(string s)
        {
            this.textZalneToLog.Text = s;
        }

        public string get_textXtoMDLLog()
        {
            return this.textXtoMDLLog.Text;
        }

        public void set_textXtoMDLLog(string s)
        {
            this.textXtoMDLLog.Text = s;
        }

        /// <summary>
        /// Turns null into an empty string, so after any call texted is never null.
        /// </summary>
        public void SetTexted(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                this.texted = s;
            }
            else
            {
                this.texted = "";
            }
        }

        /// <summary>
        /// Checks the editor before the file name, so a missing editor is reported even when the
        /// box is empty; an empty name with an editor set does nothing. The editor path is passed as
        /// it is and the file is wrapped in double quotes so spaces survive as one token: editor
        /// C:\Tools\ed.exe and file D:\my batch\pre.bat become
        /// Process.Start("C:\Tools\ed.exe", "\"D:\my batch\pre.bat\"").
        /// </summary>
        private void edit_textfile(string name)
        {
            if (string.IsNullOrEmpty(this.texted))
            {
                MessageBox.Show("You have not defined a text editor to use!", "Failed to edit file");
            }
            else if (!string.IsNullOrEmpty(name))
            {
                // Starts the editor and returns at once without waiting for it; an editor that
                // is missing or cannot start is reported.
                try
                {
                    Process.Start(this.texted, "\"" + name + "\"");
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not start the text editor " + this.texted, "Failed to edit file");
                }
            }
        }

        /// <summary>
        /// Returns the box text unchanged, an empty string when nothing was entered; MidBatch and
        /// PostBatch work the same way on their own boxes.
        /// </summary>
        public string PreBatch()
        {
            return this.textIntPreBatch.Text;
        }

        public string MidBatch()
        {
            return this.textIntMidBatch.Text;
        }

        public string PostBatch()
        {
            return this.textIntPostBatch.Text;
        }

        /// <summary>
        /// Setting Text raises TextChanged when the value differs, which refreshes the Edit buttons
        /// through edit_buttons_update.
        /// </summary>
        public void SetPreBatch(string s)
        {
            this.textIntPreBatch.Text = s;
        }

        public void SetMidBatch(string s)
        {
            this.textIntMidBatch.Text = s;
        }

        public void SetPostBatch(string s)
        {
            this.textIntPostBatch.Text = s;
        }

        /// <summary>
        /// Reads the report checkbox at call time, so the value may change between two calls while
        /// the form is shown.
        /// </summary>
        public bool AutoAudit()
        {
            return this.checkAutoAudit.Checked;
        }

        public bool AutoDrawCallMonitor()
        {
            return this.checkAutoDrawCallMonitor.Checked;
        }

        public void SetAutoAudit(bool b)
        {
            this.checkAutoAudit.Checked = b;
        }

        public void SetAutoDrawCallMonitor(bool b)
        {
            this.checkAutoDrawCallMonitor.Checked = b;
        }

        /// <summary>
        /// Every property of the shared dialog is set again because the log Browse buttons leave
        /// CheckFileExists and ReadOnlyChecked false and a different filter; here only an existing
        /// file is accepted. FileName is cleared so an earlier pick does not carry over.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.DefaultExt = "bat";
            this.openFileDialog1.Filter = "Batch files|*.bat|All files|*.*";
            this.openFileDialog1.ReadOnlyChecked = true;
            this.openFileDialog1.CheckFileExists = true;
            this.openFileDialog1.Title = "Interior model pre-build batch file";
            this.openFileDialog1.FileName = "";
            // The dialog opens in the folder of the current path: C:\build\pre.bat gives C:\build.
            // A bare file name, or text no path may hold, gives an empty directory, and the dialog
            // uses its default folder.
            if (!string.IsNullOrEmpty(this.textIntPreBatch.Text))
            {
                this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textIntPreBatch.Text);
            }
            else
            {
                this.openFileDialog1.InitialDirectory = "";
            }
            // Cancelling leaves the box unchanged; OK overwrites it, which raises TextChanged and
            // refreshes the Edit buttons.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textIntPreBatch.Text = this.openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Same steps as the pre-build Browse, applied to the post-build box with its own title.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.DefaultExt = "bat";
            this.openFileDialog1.Filter = "Batch files|*.bat|All files|*.*";
            this.openFileDialog1.ReadOnlyChecked = true;
            this.openFileDialog1.CheckFileExists = true;
            this.openFileDialog1.Title = "Interior model post-build batch file";
            this.openFileDialog1.FileName = "";
            if (!string.IsNullOrEmpty(this.textIntPostBatch.Text))
            {
                this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textIntPostBatch.Text);
            }
            else
            {
                this.openFileDialog1.InitialDirectory = "";
            }
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textIntPostBatch.Text = this.openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Opens the pre-build script in the editor; the button is disabled while the box is empty.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            this.edit_textfile(this.textIntPreBatch.Text);
        }

        private void button24_Click(object sender, EventArgs e)
        {
            this.edit_textfile(this.textIntPostBatch.Text);
        }

        /// <summary>
        /// Recomputes all three Edit buttons on every call, whichever box changed, so any of the
        /// three TextChanged handlers can share it. Each button maps to one box: button6 to
        /// pre-build, button1 to mid-build and button24 to post-build.
        /// </summary>
        private void edit_buttons_update()
        {
            if (string.IsNullOrEmpty(this.textIntPreBatch.Text))
            {
                this.button6.Enabled = false;
            }
            else
            {
                this.button6.Enabled = true;
            }
            if (string.IsNullOrEmpty(this.textIntPostBatch.Text))
            {
                this.button24.Enabled = false;
            }
            else
            {
                this.button24.Enabled = true;
            }
            if (string.IsNullOrEmpty(this.textIntMidBatch.Text))
            {
                this.button1.Enabled = false;
            }
            else
            {
                this.button1.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on every keystroke and on every programmatic change to Text, including SetPreBatch
        /// and a Browse result.
        /// </summary>
        private void textIntPreBatch_TextChanged(object sender, EventArgs e)
        {
            this.edit_buttons_update();
        }

        private void textIntPostBatch_TextChanged(object sender, EventArgs e)
        {
            this.edit_buttons_update();
        }

        private void textIntMidBatch_TextChanged(object sender, EventArgs e)
        {
            this.edit_buttons_update();
        }

        /// <summary>
        /// Same steps as the pre-build Browse, applied to the mid-build box with its own title.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.DefaultExt = "bat";
            this.openFileDialog1.Filter = "Batch files|*.bat|All files|*.*";
            this.openFileDialog1.ReadOnlyChecked = true;
            this.openFileDialog1.CheckFileExists = true;
            this.openFileDialog1.Title = "Interior model mid-build batch file";
            this.openFileDialog1.FileName = "";
            if (!string.IsNullOrEmpty(this.textIntMidBatch.Text))
            {
                this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textIntMidBatch.Text);
            }
            else
            {
                this.openFileDialog1.InitialDirectory = "";
            }
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textIntMidBatch.Text = this.openFileDialog1.FileName;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.edit_textfile(this.textIntMidBatch.Text);
        }

        /// <summary>
        /// A log file may not exist yet, so CheckFileExists is false and a new name can be typed;
        /// the text filter and txt default extension replace the batch settings left by earlier
        /// clicks.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.DefaultExt = "txt";
            this.openFileDialog1.Filter = "Text files|*.txt|All files|*.*";
            this.openFileDialog1.ReadOnlyChecked = false;
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.Title = "File to log ZalneTo output to";
            this.openFileDialog1.FileName = "";
            if (!string.IsNullOrEmpty(this.textZalneToLog.Text))
            {
                this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textZalneToLog.Text);
            }
            else
            {
                this.openFileDialog1.InitialDirectory = "";
            }
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textZalneToLog.Text = this.openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Same steps as the ZalneTo log Browse, writing the chosen path into the XtoMDL log box
        /// with its own title.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.DefaultExt = "txt";
            this.openFileDialog1.Filter = "Text files|*.txt|All files|*.*";
            this.openFileDialog1.ReadOnlyChecked = false;
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.Title = "File to log XtoMDL output to";
            this.openFileDialog1.FileName = "";
            if (!string.IsNullOrEmpty(this.textXtoMDLLog.Text))
            {
                this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textXtoMDLLog.Text);
            }
            else
            {
                this.openFileDialog1.InitialDirectory = "";
            }
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.textXtoMDLLog.Text = this.openFileDialog1.FileName;
            }
        }
    }
}
