/*
 * Metric/imperial converter: the Convert click reads the value box, converts it by the factor of
 * the chosen pair of units and shows the result. An empty or unparsable value leaves the result
 * blank, and any edit of the value or change of the units blanks it too, as in DynamicCalc.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalneto_edit
{
    public class unitconvert : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboConversion;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textResult;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public unitconvert()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.comboConversion.SelectedIndex = 0;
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
            this.label1 = new System.Windows.Forms.Label();
            this.textValue = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboConversion = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Value:";
            // 
            // textValue
            // 
            this.textValue.Location = new System.Drawing.Point(90, 14);
            this.textValue.Name = "textValue";
            this.textValue.Size = new System.Drawing.Size(101, 20);
            this.textValue.TabIndex = 1;
            this.textValue.TextChanged += new System.EventHandler(this.textValue_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Conversion:";
            // 
            // comboConversion
            // 
            this.comboConversion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConversion.FormattingEnabled = true;
            this.comboConversion.Items.AddRange(new object[] {
            "feet to metres",
            "metres to feet",
            "pounds to kilograms",
            "kilograms to pounds",
            "US gallons to litres",
            "litres to US gallons"});
            this.comboConversion.Location = new System.Drawing.Point(90, 43);
            this.comboConversion.Name = "comboConversion";
            this.comboConversion.Size = new System.Drawing.Size(150, 21);
            this.comboConversion.TabIndex = 3;
            this.comboConversion.SelectedIndexChanged += new System.EventHandler(this.comboConversion_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 76);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 27);
            this.button1.TabIndex = 4;
            this.button1.Text = "Convert";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Result:";
            // 
            // textResult
            // 
            this.textResult.Location = new System.Drawing.Point(90, 112);
            this.textResult.Name = "textResult";
            this.textResult.ReadOnly = true;
            this.textResult.Size = new System.Drawing.Size(150, 20);
            this.textResult.TabIndex = 6;
            // 
            // unitconvert
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 146);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboConversion);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "unitconvert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Metric/Imperial Converter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The factor for each entry of comboConversion, in item order: exact definitions of the
        /// foot (0.3048 m), the pound (0.45359237 kg) and the US gallon (3.785411784 l), and their
        /// inverses.
        /// </summary>
        private static readonly double[] factors = {
            0.3048, 1.0 / 0.3048,
            0.45359237, 1.0 / 0.45359237,
            3.785411784, 1.0 / 3.785411784 };

        /// <summary>
        /// Leaves the result blank for an empty value or text that does not parse in the current
        /// culture.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double value;

            this.textResult.Text = "";
            if (!Double.TryParse(this.textValue.Text, out value))
            {
                return;
            }
            this.textResult.Text = Convert.ToString(value * factors[this.comboConversion.SelectedIndex]);
        }

        private void textValue_TextChanged(object sender, EventArgs e)
        {
            this.textResult.Text = "";
        }

        private void comboConversion_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.textResult.Text = "";
        }
    }
}
