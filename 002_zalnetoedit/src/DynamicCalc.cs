/*
 * Gear-tuning form: the Calculate click reads the three input boxes, rejects any that are empty,
 * unparsable or have a non-positive percentage, and passes the values to two Module1 methods whose
 * results fill the read-only boxes. Each input box's TextChanged handler, wired in
 * InitializeComponent, blanks both results, so only a fresh Calculate can show numbers again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalneto_edit
{
    public class DynamicCalc : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox textCalcResultStatic;
        private System.Windows.Forms.TextBox textCalcResult;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox textCalcC;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox textCalcU;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textCalcPercent;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public DynamicCalc()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.label95 = new System.Windows.Forms.Label();
            this.button47 = new System.Windows.Forms.Button();
            this.label91 = new System.Windows.Forms.Label();
            this.textCalcResultStatic = new System.Windows.Forms.TextBox();
            this.textCalcResult = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.textCalcC = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.textCalcU = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.textCalcPercent = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(129, 127);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(96, 13);
            this.label95.TabIndex = 118;
            this.label95.Text = "Static compression";
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(12, 175);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(103, 29);
            this.button47.TabIndex = 115;
            this.button47.Text = "Calculate";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(132, 165);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(90, 13);
            this.label91.TabIndex = 114;
            this.label91.Text = "Compression ratio";
            // 
            // textCalcResultStatic
            // 
            this.textCalcResultStatic.Location = new System.Drawing.Point(127, 142);
            this.textCalcResultStatic.Name = "textCalcResultStatic";
            this.textCalcResultStatic.ReadOnly = true;
            this.textCalcResultStatic.Size = new System.Drawing.Size(101, 20);
            this.textCalcResultStatic.TabIndex = 117;
            // 
            // textCalcResult
            // 
            this.textCalcResult.Location = new System.Drawing.Point(127, 180);
            this.textCalcResult.Name = "textCalcResult";
            this.textCalcResult.ReadOnly = true;
            this.textCalcResult.Size = new System.Drawing.Size(101, 20);
            this.textCalcResult.TabIndex = 113;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(45, 103);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(70, 13);
            this.label89.TabIndex = 112;
            this.label89.Text = "compressed :";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(38, 89);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(79, 13);
            this.label90.TabIndex = 111;
            this.label90.Text = "Y value of gear";
            // 
            // textCalcC
            // 
            this.textCalcC.Location = new System.Drawing.Point(127, 90);
            this.textCalcC.Name = "textCalcC";
            this.textCalcC.Size = new System.Drawing.Size(101, 20);
            this.textCalcC.TabIndex = 110;
            this.textCalcC.TextChanged += new System.EventHandler(this.textCalcC_TextChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(36, 66);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(82, 13);
            this.label88.TabIndex = 109;
            this.label88.Text = "uncompressed :";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(36, 53);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(79, 13);
            this.label87.TabIndex = 108;
            this.label87.Text = "Y value of gear";
            // 
            // textCalcU
            // 
            this.textCalcU.Location = new System.Drawing.Point(127, 55);
            this.textCalcU.Name = "textCalcU";
            this.textCalcU.Size = new System.Drawing.Size(101, 20);
            this.textCalcU.TabIndex = 107;
            this.textCalcU.TextChanged += new System.EventHandler(this.textCalcU_TextChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(41, 27);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(77, 13);
            this.label86.TabIndex = 106;
            this.label86.Text = "(80 works well)";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(27, 14);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(94, 13);
            this.label85.TabIndex = 105;
            this.label85.Text = "Static percentage:";
            // 
            // textCalcPercent
            // 
            this.textCalcPercent.Location = new System.Drawing.Point(127, 18);
            this.textCalcPercent.Name = "textCalcPercent";
            this.textCalcPercent.Size = new System.Drawing.Size(101, 20);
            this.textCalcPercent.TabIndex = 104;
            this.textCalcPercent.TextChanged += new System.EventHandler(this.textCalcPercent_TextChanged);
            // 
            // DynamicCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 215);
            this.Controls.Add(this.label95);
            this.Controls.Add(this.button47);
            this.Controls.Add(this.label91);
            this.Controls.Add(this.textCalcResultStatic);
            this.Controls.Add(this.textCalcResult);
            this.Controls.Add(this.label89);
            this.Controls.Add(this.label90);
            this.Controls.Add(this.textCalcC);
            this.Controls.Add(this.label88);
            this.Controls.Add(this.label87);
            this.Controls.Add(this.textCalcU);
            this.Controls.Add(this.label86);
            this.Controls.Add(this.label85);
            this.Controls.Add(this.textCalcPercent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DynamicCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dynamic Compression Calculator";
            this.Load += new System.EventHandler(this.DynamicCalc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Every early return leaves the result boxes untouched; after any input edit they are
        /// already blank, so bad input simply shows nothing.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.textCalcPercent.Text))
            {
                return;
            }
            if (String.IsNullOrEmpty(this.textCalcU.Text))
            {
                return;
            }
            if (String.IsNullOrEmpty(this.textCalcC.Text))
            {
                return;
            }

            double percent;
            double uncompressed;
            double compressed;
            // Parsing uses the current culture's number format, and the || chain stops at the
            // first box that fails.
            if (!Double.TryParse(this.textCalcPercent.Text, out percent)
                || !Double.TryParse(this.textCalcU.Text, out uncompressed)
                || !Double.TryParse(this.textCalcC.Text, out compressed))
            {
                return;
            }
            // Rejects zero and negatives, for example 0 or -5; the two Y values get no range
            // check.
            if (percent < 0.0001)
            {
                return;
            }

            // Both calls receive the same three values.
            this.textCalcResult.Text = Convert.ToString(Module1.compute_gear_compression(percent, uncompressed, compressed));
            this.textCalcResultStatic.Text = Convert.ToString(Module1.compute_static_compression(percent, uncompressed, compressed));
        }

        /// <summary>
        /// Clearing here keeps a result from standing next to inputs it was not computed from.
        /// </summary>
        private void textCalcPercent_TextChanged(object sender, EventArgs e)
        {
            this.textCalcResult.Text = "";
            this.textCalcResultStatic.Text = "";
        }

        private void textCalcU_TextChanged(object sender, EventArgs e)
        {
            this.textCalcResult.Text = "";
            this.textCalcResultStatic.Text = "";
        }

        private void textCalcC_TextChanged(object sender, EventArgs e)
        {
            this.textCalcResult.Text = "";
            this.textCalcResultStatic.Text = "";
        }

        private void DynamicCalc_Load(object sender, EventArgs e)
        {
            // Setting this fires textCalcPercent_TextChanged, which harmlessly clears the
            // still-empty result boxes.
            this.textCalcPercent.Text = "80.0";
        }
    }
}
