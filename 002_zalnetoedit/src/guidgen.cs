/*
 * Shows a small fixed-size tool window in which each button press creates a new random GUID and
 * writes it into the text box, replacing the earlier value; the setup method builds both controls
 * and wires the click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalneto_edit
{
    public class guidgen : Form
    {
        private TextBox textGUIDresult;
        private Button button1;
        private Container components;

        public guidgen()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base form is still disposed even if releasing
                // the components throws.
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void InitializeComponent()
        {
            this.textGUIDresult = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // textGUIDresult
            // 
            this.textGUIDresult.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textGUIDresult.Location = new Point(22, 20);
            this.textGUIDresult.Name = "textGUIDresult";
            this.textGUIDresult.Size = new Size(368, 26);
            this.textGUIDresult.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(138, 62);
            this.button1.Name = "button1";
            this.button1.Size = new Size(125, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "Generate GUID";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // guidgen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(412, 110);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textGUIDresult);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "guidgen";
            this.Text = "GUID generator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private String build_guid()
        {
            // The default format gives 36 characters: 32 hex digits in 8-4-4-4-12 groups joined by
            // hyphens.
            return Guid.NewGuid().ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            textGUIDresult.Text = build_guid();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            textGUIDresult.Copy();
        }
    }
}
