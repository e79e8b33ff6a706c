/*
 * Lets the user pick a keyword in three steps and copies it into a byte buffer owned by the
 * caller. On load, four text files beside the executable are parsed into lists of named
 * categories, one list per keyword type. Choosing a type fills the category list, and choosing a
 * category fills the keyword list. The caller must use MyShowDialog, which stores the buffer
 * pointer that the Insert button later writes a zero-terminated string into before it closes the
 * form. Combo indexes 0 to 3 pick the lists in the order the types are added on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

/// <summary>
/// One section of a keyword file: name is the bracketed header with its brackets removed, and
/// namelist holds the lines that follow it, in file order.
/// </summary>
public class category
{
    public string name;
    public List<string> namelist;

   public category()
   {
       namelist = new List<string>();
   }
}

namespace modeldef_edit
{
	public class lookup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ComboBox comboListTypes;
        private System.Windows.Forms.ListBox listCategories;
        private System.Windows.Forms.ListBox listBox1;
        private Button button1;
        private Label label1;
        private Label label2;
        private Label label3;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// One list per keyword type, each filled once in lookup_Load; their order matches the
        /// combo entries.
        /// </summary>
        List<category> variables;
        List<category> eventids;
        List<category> helpids;
        List<category> units;

        /// <summary>
        /// Target buffer set by MyShowDialog and written only by the Insert click handler.
        /// </summary>
        unsafe sbyte* retbox;

        public lookup()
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
            this.comboListTypes = new System.Windows.Forms.ComboBox();
            this.listCategories = new System.Windows.Forms.ListBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboListTypes
            // 
            this.comboListTypes.FormattingEnabled = true;
            this.comboListTypes.Location = new System.Drawing.Point(12, 32);
            this.comboListTypes.Name = "comboListTypes";
            this.comboListTypes.Size = new System.Drawing.Size(197, 21);
            this.comboListTypes.TabIndex = 0;
            this.comboListTypes.SelectedIndexChanged += new System.EventHandler(this.comboListTypes_SelectedIndexChanged);
            // 
            // listCategories
            // 
            this.listCategories.FormattingEnabled = true;
            this.listCategories.Location = new System.Drawing.Point(12, 77);
            this.listCategories.Name = "listCategories";
            this.listCategories.Size = new System.Drawing.Size(197, 264);
            this.listCategories.Sorted = true;
            this.listCategories.TabIndex = 1;
            this.listCategories.SelectedIndexChanged += new System.EventHandler(this.listCategories_SelectedIndexChanged);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(215, 38);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(345, 303);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(448, 347);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(112, 24);
            this.button1.TabIndex = 3;
            this.button1.Text = "Insert";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "1. Select type of keyword:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "2. Select category in this type:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "3. Select keyword to insert:";
            // 
            // lookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 381);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.listCategories);
            this.Controls.Add(this.comboListTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "lookup";
            this.Text = "Keyword lookup";
            this.Load += new System.EventHandler(this.lookup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        void alert(string s)
        {
            MessageBox.Show(s, s);
        }

        /// <summary>
        /// Parses one file from the application folder into list; if the file is missing, a message
        /// is shown and list stays empty, so that type shows no categories.
        /// </summary>
        void lookup_load(List<category> list, string _filename)
        {
            string s;
            string filename = null;
            category c;
            int a;

            System.IO.TextReader tr = null;

            char[] trimChars = new char[2] { '[', ']' };


            c = null;
            s = null;
            

            filename = Path.Combine(Application.StartupPath, _filename);
            if (!File.Exists(filename))
                MessageBox.Show("Could not load the file " + filename, "Name Lookup Tool Error");
            else
            {
                tr = new StreamReader(filename);

                // a indexes the category added most recently, so each keyword line is attached to
                // the section header above it.
                a = -1;
                while (true)
                {
                    s = tr.ReadLine();
                    // Reading stops at the end of the file or at the first empty line, so anything
                    // after a blank line is ignored.
                    if (string.IsNullOrEmpty(s))
                        break;

                    // A header such as "[Engine] " is trimmed to "[Engine]" and then stripped of
                    // its brackets, giving "Engine".
                    if (s.StartsWith("["))
                    {
                        a += 1;
                        c = new category();
                        c.name = s.Trim();
                        c.name = c.name.Trim(trimChars);
                        list.Add(c);
                    }
                    else
                    {
                        s.Trim();
                        list[a].namelist.Add(s);
                    }
                }
                tr.Close();
            }
        }

        /// <summary>
        /// Appends the keywords of the category named sublist to listBox1, which sorts them
        /// alphabetically. An unknown name adds nothing, and if two sections share a name the last
        /// one wins because pos keeps being overwritten.
        /// </summary>
        void set_list(List<category> list, string sublist)
        {
            int pos;
            int i;
            pos = -1;
            for (i = 0; i < list.Count; i+=1)
            {
                if (list[i].name == sublist)
                    pos = i;
            }

            if (pos == -1)
                return;

            for (i = 0; i < list[pos].namelist.Count; i += 1)
            {
                listBox1.Items.Add(list[pos].namelist[i]);
            }
        }

        /// <summary>
        /// Rebuilds the sorted category list for the selected type and selects the alphabetically
        /// first entry, so the keyword list always shows words of the chosen type.
        /// </summary>
        void update_choice_var()
        {
            listCategories.Items.Clear();
            int i;

            switch (comboListTypes.SelectedIndex)
            {
                case 0:
                    for (i = 0; i < variables.Count; i += 1)
                        listCategories.Items.Add(variables[i].name);

                    if (listCategories.Items.Count > 0)
                    {
                        // update_choice_cat clears listBox1 before filling it, so running it both
                        // from the selection event and from this explicit call adds no duplicates.
                        listCategories.SelectedIndex = 0;
                        update_choice_cat();
                    }

                    break;
                case 1:
                    for (i = 0; i < eventids.Count; i += 1)
                        listCategories.Items.Add(eventids[i].name);

                    if (listCategories.Items.Count > 0)
                    {
                        listCategories.SelectedIndex = 0;
                        update_choice_cat();
                    }
                    break;
                case 2:
                    for (i = 0; i < helpids.Count; i += 1)
                        listCategories.Items.Add(helpids[i].name);

                    if (listCategories.Items.Count > 0)
                    {
                        listCategories.SelectedIndex = 0;
                        update_choice_cat();
                    }
                    break;
                case 3:
                    for (i = 0; i < units.Count; i += 1)
                        listCategories.Items.Add(units[i].name);

                    if (listCategories.Items.Count > 0)
                    {
                        listCategories.SelectedIndex = 0;
                        update_choice_cat();
                    }
                    break;
            }
        }

        /// <summary>
        /// Refills the keyword list from the category selected in listCategories, looked up by name
        /// because the sorted list box order differs from file order.
        /// </summary>
        void update_choice_cat()
        {
            listBox1.Items.Clear();
            // With no category selected, as while listCategories is cleared, the list stays empty.
            if (listCategories.SelectedItem == null) return;

            switch (comboListTypes.SelectedIndex)
            {
                case 0:
                    set_list(variables, listCategories.SelectedItem.ToString());
                    break;
                case 1:
                    set_list(eventids, listCategories.SelectedItem.ToString());
                    break;
                case 2:
                    set_list(helpids, listCategories.SelectedItem.ToString());
                    break;
                case 3:
                    set_list(units, listCategories.SelectedItem.ToString());
                    break;
            }
        }

        /// <summary>
        /// The files are loaded before the combo is filled because setting SelectedIndex to 0
        /// raises the change event, which reads these lists at once.
        /// </summary>
        private void lookup_Load(object sender, EventArgs e)
        {
            variables = new List<category>();
            eventids = new List<category>();
            helpids = new List<category>();
            units = new List<category>();

            lookup_load(variables, "variables.txt");
            lookup_load(eventids, "eventids.txt");
            lookup_load(helpids, "helpids.txt");
            lookup_load(units, "units.txt");

            comboListTypes.Items.Clear();
            comboListTypes.Items.Add("Variables");
            comboListTypes.Items.Add("Event IDs");
            comboListTypes.Items.Add("Help IDs");
            comboListTypes.Items.Add("Units");
            comboListTypes.SelectedIndex = 0;

        }

        private void comboListTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_choice_var();
        }

        private void listCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_choice_cat();
        }

        /// <summary>
        /// Shows the form modally. _retbox must stay valid until this returns and must have room
        /// for the longest keyword plus one zero byte, because Insert writes through it while the
        /// dialog is open.
        /// </summary>
        public unsafe DialogResult MyShowDialog(sbyte* _retbox)
        {
            retbox = _retbox;
            return ShowDialog();
        }

        /// <summary>
        /// Copies s one char per byte, keeping only the low eight bits, and then adds a terminating
        /// zero; for example, "ab" becomes 97, 98, 0.
        /// </summary>
        unsafe void string_to_c(string s, sbyte* b)
        {
            int i;
            for (i = 0; i < s.Length; i += 1)
                b[i] = (sbyte)s[i];
            b[i] = 0;
        }

        private unsafe void button1_Click(object sender, EventArgs e)
        {
            string s = null;
            // With no keyword selected, Insert does nothing and the dialog stays open.
            if (listBox1.SelectedIndex == -1)
                return;
            // Surrounding spaces are trimmed here because keyword lines are stored as read from
            // the file.
            s = listBox1.SelectedItem.ToString().Trim();
            string_to_c(s, retbox);
            this.Close();
        }
    }
}
