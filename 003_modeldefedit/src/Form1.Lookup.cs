/*
 * Opens the keyword lookup for the PartInfo text. button2_Click calls spawn_lookup once it has
 * found all four word-list files beside the executable.
 */
using System;
using System.Windows.Forms;

namespace modeldef_edit
{
    public partial class Form1
    {
        /// <summary>
        /// Shows lookup_form modally with a zeroed buffer owned here; Insert writes the chosen
        /// keyword into it, and the keyword is then inserted at the caret of the PartInfo text.
        /// Closing the lookup without Insert leaves the buffer empty, so nothing is inserted.
        /// </summary>
        private unsafe void spawn_lookup()
        {
            string s = null;
            // Room for the longest keyword plus its terminating zero.
            sbyte[] retbox = new sbyte[1024];

            fixed (sbyte* b = retbox)
            {
                lookup_form.MyShowDialog(b);
                s = c_to_string(b);
            }

            if (String.IsNullOrEmpty(s)) return;

            richTextBox1.SelectedText = s;
        }
    }
}
