/*
 * Keeps one model definition as an in-memory XmlDocument and lists, in a sorted list box, the name
 * of each Animation element under the root plus each PartInfo Name text. Selecting a name loads
 * that part's Animation attributes into the editor fields and its PartInfo XML into a highlighted
 * rich text box. Edit, New part, Copy and Duplicate all go through begin_edit, which locks the
 * list and menu until OK (button5_Click) writes elements back into the document or Cancel
 * (button4_Click) drops the edit. editing_name, using_temp_object and temp_object_name carry state
 * between those steps. Nothing reaches disk until save, which can also write a parts data file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace modeldef_edit
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Settings dialog held for the form's lifetime; save and highlight_xml read its checkbox
        /// and text values on every call, so changes take effect at once.
        /// </summary>
        private readonly settings mysettings = new settings();
        lookup lookup_form = null;
        /// <summary>
        /// The single document every list, edit, removal and save works on; edits stay in memory
        /// until save writes it out.
        /// </summary>
        XmlDocument modeldef;
        /// <summary>
        /// Set to 1 when the selected or duplicated part's PartInfo element was found and loaded
        /// into the text box, and 0 when it was not.
        /// </summary>
        int anim_has_partinfo;

        /// <summary>
        /// Empty until a file loads or Save As picks one; while empty the title shows "(New File)"
        /// and New part and OK refuse to run. process_args can set it before Form1_Load, which then
        /// opens it.
        /// </summary>
        private string modeldef_filename;

        /// <summary>
        /// True while New part has put a placeholder name in the list box that is not in the
        /// document yet; Cancel removes that entry and OK clears the flag.
        /// </summary>
        bool using_temp_object;

        string temp_object_name;

        /// <summary>
        /// Name of the part under edit; exists_in_name_list skips the uniqueness check for exactly
        /// this name, so a part can be saved again under its own name.
        /// </summary>
        string editing_name;

        /// <summary>
        /// Re-entrancy guard for highlight_xml: 0 while it assigns the Rtf property, so the
        /// TextChanged event that assignment raises does not start a second pass; 1 otherwise.
        /// </summary>
        int apply_xml_highlight;

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mysettings.ShowDialog();
        }

        /// <summary>
        /// The same text is used as both message and caption.
        /// </summary>
        private void alert(string s)
        {
            System.Windows.Forms.MessageBox.Show(s, s);
        }

        /// <summary>
        /// Compares case-insensitively against the names the list box holds at the time, but the
        /// editing_name exemption is an exact match. Example: editing "Gear" and typing "GEAR" is
        /// not exempt, matches "Gear" in the list and returns true, so OK rejects it.
        /// </summary>
        private bool exists_in_name_list(string name) {
            if (editing_name == name) return false;
            for (int n = 0; n < listBox1.Items.Count; n++)
            {
                string s = listBox1.Items[n].ToString().ToUpper();
                if (s == name.ToUpper()) return true;
            }

            return false;
        }

        /// <summary>
        /// Writes one parts-file entry for the Animation element whose name attribute equals name,
        /// or nothing when there is none, so parts with only a PartInfo block never appear in the
        /// file.
        /// </summary>
        private void fsds_add(string name, StreamWriter writefile)
        {
            // Fish the Animation block that matches the name.
            string s2path = string.Format("/ModelInfo/Animation[@name=\"{0}\"]", name);
            XmlNode s2node;
            s2node = modeldef.SelectSingleNode(s2path);

            if (s2node == null) return;

            XmlElement anim_element = (XmlElement)s2node;

            // GetAttribute returns an empty string for a missing attribute, so a file that spells
            // the attribute in lowercase still supplies the value.
            string typeparam = anim_element.GetAttribute("typeParam").ToLower();
            if (String.IsNullOrEmpty(typeparam)) typeparam = anim_element.GetAttribute("typeparam").ToLower();

            string length = anim_element.GetAttribute("length");
            string guid = anim_element.GetAttribute("guid");
             string type = anim_element.GetAttribute("type");

            writefile.WriteLine("");
            // Each entry is a blank line, then the name, a space and a one-line XML snippet.
            // typeParam2 repeats the name and typeParam is lowercased. Example: a part "Door" with
            // typeParam "AutoPlay,Random" gives typeParam="autoplay,random".
            string s = String.Format("{0} <?xml version=\"1.0\" encoding=\"utf-8\" ?><ModelInfo><Animation name=\"{1}\" guid=\"{2}\" length=\"{3}\" type=\"{4}\" typeParam2=\"{5}\" typeParam=\"{6}\" /></ModelInfo>", name, name, guid, length, type, name, typeparam);
             writefile.WriteLine(s);
        }

        /// <summary>
        /// Writes partdefsdata.txt in the given folder; a new StreamWriter on a path replaces any
        /// existing file. Entries follow the list box's sorted order, and save rebuilds the full
        /// list first, so a filter never limits the output.
        /// </summary>
        private void write_partsdefdata(string path) {

            set_window_title();

            string partsdefpath = Path.Combine(path, "partdefsdata.txt");

            StreamWriter writefile = new StreamWriter(partsdefpath);

            for (int n = 0; n < listBox1.Items.Count; n++)
            {       
                fsds_add(listBox1.Items[n].ToString(), writefile);
            }
   
            // Closing flushes the buffered lines; the file is complete only after this call.
            writefile.Close();

        }

        /// <summary>
        /// save first rebuilds the full, unfiltered list so the empty check and the parts file see
        /// every part. An empty document is refused. If the parts file is requested but its folder
        /// is unset, save returns before the XML is written.
        /// </summary>
        private void save()
        {
            // populate_animation_list_complete only appends, so the list has to be emptied first
            // or every name would be listed twice.
            listBox1.Items.Clear();
            listBox1.SelectedIndex = -1;
            populate_animation_list_complete();

            if (listBox1.Items.Count < 1)
            {
                MessageBox.Show("Cannot save an empty XML file.\nYou should have at least one part in the dictionary before saving.", "Could not save XML document",
                System.Windows.Forms.MessageBoxButtons.OK);
            }
            else { 
            
            // The parts file is written before the XML; a missing folder setting aborts the whole
            // save, not just this step.
            if (mysettings.checkModifyFSDS_Checked() == true) {
                if (String.IsNullOrEmpty(mysettings.textFSDSLocation_Text()) == true)
                {
                    MessageBox.Show("You have not defined the location of FSDS to modify partdefsdata.txt\nCheck the settings window.", "Could not save XML document",
                              System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
                else write_partsdefdata(mysettings.textFSDSLocation_Text());
            }
            // Because PreserveWhitespace was set at load, the saved file keeps the original layout
            // and whitespace.
            modeldef.Save(modeldef_filename);
            
            }
        }

        /// <summary>
        /// Builds the title from fixed text plus either " (New File)" or the current path in
        /// parentheses.
        /// </summary>
        private void set_window_title()
        {
            string title = "Modeldef_Edit (c)2008 Sam Sample (sam.sample@example.com)- Version " + "1.1";
            if (String.IsNullOrEmpty(modeldef_filename) == true) title += " (New File)";
            else title += " (" + modeldef_filename + ")";
            this.Text = title;
        }

        /// <summary>
        /// On a load error the message box shows the parser's message and modeldef_filename keeps
        /// its old value. On success the list is rebuilt, the editor is disabled and OK/Cancel are
        /// hidden.
        /// </summary>
        private void load_xml(string path)
        {
            // Load the definition into a new document set up like the first: Load empties a
            // document before it parses, and a file that fails must leave the open one as it was.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.PreserveWhitespace = true;
            try
            {
                doc.Load(path);
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("XML load error in {0}:\n\n{1}", path, e.Message), "Could not load XML document",
              System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            modeldef = doc;
            modeldef_filename = path;
            update_anim_list();

            panelEditor.Enabled = false;
            button4.Hide();
            button5.Hide();

            set_window_title();
        }
        /// <summary>
        /// Takes the text after "/filename:" from any argument, and a later match overrides an
        /// earlier one. Example: /filename:C:\a.xml sets C:\a.xml. Form1_Load opens it only if this
        /// has already run.
        /// </summary>
        void process_args(String[] args)
        {
            string s;
            string tag;

            for (int n = 0; n < args.Length; n++)
            {
                s = args[n];
                tag = "/filename:";
                if (s.StartsWith(tag)) modeldef_filename = s.Substring(tag.Length);
            }
        }

        /// <summary>
        /// Does nothing unless the PartInfo block is checked, and asks before replacing existing
        /// text. The template's Name is the current name field, or empty, which
        /// inject_name_into_partinfo can fill in later.
        /// </summary>
        private void insert_blank_xml()
        {
            string updatename;

            if (checkHasPartinfo.Checked == false) return;

            if (String.IsNullOrEmpty(richTextBox1.Text) == false)
            {
                if (System.Windows.Forms.MessageBox.Show("XML text already exists. Overwrite?", "Overwrite the current XML?", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }

            // Pass the current name along
            updatename = "";
            if (String.IsNullOrEmpty(textAnimName.Text) == false) updatename = textAnimName.Text;

            // Assigning Text raises TextChanged, so the template is highlighted straight away.
            richTextBox1.Text = String.Format("<PartInfo>\n\t<Name>{0}</Name>\n\t<AnimLength></AnimLength>\n\t<Animation>\n\t\t<Parameter>\n\t\t\t<Sim>\n\t\t\t\t<Variable></Variable>\n\t\t\t\t<Units></Units>\n\t\t\t</Sim>\n\t\t</Parameter>\n\t</Animation>\n</PartInfo>\n", updatename);
        }

        /// <summary>
        /// Empties and refills the list from the whole document, which also drops any filtered
        /// view; the count is not used.
        /// </summary>
        private void update_anim_list()
        {
            listBox1.Items.Clear();
            populate_animation_list_complete();
        }

        /// <summary>
        /// Copies each char truncated to one signed byte and then writes a terminating 0, so b must
        /// hold at least s.Length + 1 bytes.
        /// </summary>
        private unsafe void string_to_c(string s, sbyte* b)
        {
            int n = 0;
            for (n = 0; n < s.Length; n++) b[n] = (sbyte)s[n];
            b[n] = 0;
        }

        /// <summary>
        /// Reads up to the first zero byte. Each sbyte is sign-extended when cast to char, so a
        /// byte of -1 becomes U+FFFF rather than U+00FF.
        /// </summary>
        private unsafe string c_to_string(sbyte* b)
        {
            int n = 0;

            StringBuilder ret = new StringBuilder();

            while(b[n] != 0)
            {
                ret.Append((char)b[n]);
                n++;
            }

            return ret.ToString();
        }


        /// <summary>
        /// Exact, case-sensitive match, unlike exists_in_name_list; PartInfo "gear" and Animation
        /// "Gear" are both listed.
        /// </summary>
        private bool name_not_in_list(string name)
        {
            for (int n = 0; n < listBox1.Items.Count; n++)
            {
                if (listBox1.Items[n].ToString() == name) return false;
            }
            return true;
        }

        /// <summary>
        /// Lists every Animation name attribute, then each PartInfo Name text not already listed,
        /// so a part with both blocks appears once. It appends without clearing, and the Sorted
        /// list box places each item as it is added. Returns how many were added.
        /// </summary>
        private int populate_animation_list_complete()
        {
            int num_parts;

            XmlNodeList parts = null;

            num_parts = 0;

            // Grab all Animation blocks
            parts = modeldef.SelectNodes("/ModelInfo/Animation");
            XmlElement anim_element = null;

            // Animation names are added without a duplicate check, so two Animation elements
            // sharing a name both show.
            for (int n = 0; n < parts.Count; n++)
            {
                anim_element = (XmlElement)parts[n];
                listBox1.Items.Add(anim_element.GetAttribute("name"));
                num_parts++;
            }

            // Grab all PartInfo blocks
            // Only Name elements that are direct children of root-level PartInfo elements are
            // read; the value is their full InnerText.
            XmlNodeList partinfoparts = modeldef.SelectNodes("/ModelInfo/PartInfo/Name");

            string name = null;

            for (int n = 0; n < partinfoparts.Count; n++)
            {
                name = partinfoparts[n].InnerText;

                if (name_not_in_list(name))
                {
                    listBox1.Items.Add(name);
                    num_parts++;
                }
            }

            return num_parts;
        }

        /// <summary>
        /// Same two passes as the complete list, but a name is kept only when its lowercase form
        /// contains the lowercase filter. Example: filter "Gear" keeps "LeftGear_01".
        /// begin_part_filter never passes an empty filter.
        /// </summary>
        private int populate_animation_list_filtered(string filter)
        {
            int num_parts;

            XmlNodeList parts = null;
            XmlElement anim_element;

            string name_lower, filter_lower;

            num_parts = 0;


            filter_lower = filter.ToLower();

            // Grab all Animation blocks
            parts = modeldef.SelectNodes("/ModelInfo/Animation");
            anim_element = null;

            for (int n = 0; n < parts.Count; n++)
            {
                anim_element = (XmlElement)parts[n];
                name_lower = anim_element.GetAttribute("name").ToLower();

                // string.Contains is ordinal, so lowercasing both sides is what makes the match
                // ignore case.
                if (name_lower.Contains(filter_lower))
                {
                    listBox1.Items.Add(anim_element.GetAttribute("name"));
                    num_parts++;
                }
            }

            // Grab all PartInfo blocks
            XmlNodeList partinfoparts = modeldef.SelectNodes("/ModelInfo/PartInfo/Name");

            string name = null;

            for (int n = 0; n < partinfoparts.Count; n++)
            {
                name = partinfoparts[n].InnerText;
 
                if (name_not_in_list(name) == true)
                {                  
                    name_lower = name.ToLower();
                   if(name_lower.Contains(filter_lower))
                    { 
                        listBox1.Items.Add(name);
                        num_parts++;
                    }
                }
            }

            return num_parts;
        }

        /// <summary>
        /// For each Animation element, runs one document-wide query for an Animation with a child
        /// Type element whose text is Sim, and adds the current name whenever that query finds
        /// anything.
        /// </summary>
        private int populate_animation_list_partinfoonly()
        {
            int num_parts;

            XmlNodeList parts = null;
            XmlNode node;

            string temp, s;

            num_parts = 0;

            parts = modeldef.SelectNodes("/ModelInfo/Animation");
            XmlElement anim_element = null;

            for (int n = 0; n < parts.Count; n++)
            {
                anim_element = (XmlElement)parts[n];
                temp = anim_element.GetAttribute("name");

                // The predicate tests a child element named Type, not the type attribute that the
                // editor writes.
                s = "/ModelInfo/Animation[Type='Sim']";
                node = modeldef.SelectSingleNode(s);

                if (node != null)
                {
                    listBox1.Items.Add(temp);
                    num_parts++;
                }

            }

            return num_parts;
        }

        /// <summary>
        /// Same scheme as the Sim variant, using a child Type element with the text Standard.
        /// </summary>
        private int populate_animation_list_standardonly()
        {
            int num_parts;

            XmlNodeList parts = null;
            XmlNode node;

            string temp, s;

            num_parts = 0;

            parts = modeldef.SelectNodes("/ModelInfo/Animation");
            XmlElement anim_element = null;

            for (int n = 0; n < parts.Count; n++)
            {
                anim_element = (XmlElement)parts[n];
                temp = anim_element.GetAttribute("name");

                s = "/ModelInfo/Animation[Type='Standard']";
                node = modeldef.SelectSingleNode(s);

                if (node != null)
                {
                    listBox1.Items.Add(temp);
                    num_parts++;
                }

            }

            return num_parts;
        }

        /// <summary>
        /// Reads the current Name text, then replaces the exact tag-plus-text string with
        /// &lt;Name&gt;newname&lt;/Name&gt;. With the usual casing, text holding
        /// &lt;Name&gt;&lt;/Name&gt; from the blank template and a root of "Gear" becomes
        /// &lt;Name&gt;Gear&lt;/Name&gt;.
        /// </summary>
        private void inject_name_into_partinfo(string newname_root)
        {
            string s;
            string old, s1, s2, s3;

            old = null;
            s3 = null;
            s2 = null;
            s1 = null;
            s = null;
            
             old = richTextBox1.Text;

            // extract_name_from_partinfo trims its result, so the search string holds the trimmed
            // name.
            s1 = String.Format("<Name>{0}</Name>", extract_name_from_partinfo(old));
            s2 = String.Format("<name>{0}</name>", extract_name_from_partinfo(old));
            s3 = String.Format("<NAME>{0}</NAME>", extract_name_from_partinfo(old));

            s = String.Format("<Name>{0}</Name>", newname_root);

            old = old.Replace(s1, s);
            old = old.Replace(s2, s);
            s = old.Replace(s3, s);

            richTextBox1.Text = s;
         }

        /// <summary>
        /// Same replacement scheme as inject_name_into_partinfo, applied to the AnimLength element.
        /// Example: &lt;AnimLength&gt;&lt;/AnimLength&gt; and root "100" gives
        /// &lt;AnimLength&gt;100&lt;/AnimLength&gt;.
        /// </summary>
        private void inject_animlength_into_partinfo(string root)
        {
            string s;
            string old, s1, s2, s3;

            old = null;
            s3 = null;
            s2 = null;
            s1 = null;
            s = null;
            
             old = richTextBox1.Text;

            s1 = String.Format("<AnimLength>{0}</AnimLength>", extract_animlength_from_partinfo(old));
            s2 = String.Format("<animlength>{0}</animlength>", extract_animlength_from_partinfo(old));
            s3 = String.Format("<ANIMLENGTH>{0}</ANIMLENGTH>", extract_animlength_from_partinfo(old));

            s = String.Format("<AnimLength>{0}</AnimLength>", root);

            old = old.Replace(s1, s);
            old = old.Replace(s2, s);
            s = old.Replace(s3, s);

            richTextBox1.Text = s;
         }

        /// <summary>
        /// Finds the first '&lt;' whose following text starts with "name&gt;" in any case, then
        /// returns the trimmed characters up to the next '&lt;'. Returns "" when no such tag
        /// exists. Example: "&lt;PartInfo&gt;\n\t&lt;Name&gt; Gear &lt;/Name&gt;" gives "Gear".
        /// </summary>
        private string extract_name_from_partinfo(string input)
        {
            int n, index;

            string s = null;

            StringBuilder tempstring = null;


            for (n = 0; n < input.Length; n++)
            {
                if (input[n] != '<') continue;

                s = input.Substring(n + 1);
                s = s.ToLower();

                // Closing tags begin with '/' and "<PartInfo>" begins with "partinfo>", so neither
                // matches.
                if (s.StartsWith("name>") == false) continue;
                break;
            }

            // The loop only reaches input.Length when no Name tag was found; a break leaves n on
            // the '<'.
            if (n == input.Length) return "";

            tempstring = new StringBuilder();

            // Six is the length of "<name>", so index starts on the first character of the value.
            index = n + 6;

            for (; index < input.Length; index++)
            {
                if (input[index] == '<') break;
                tempstring.Append(input[index]);
            }

            s = tempstring.ToString();

            s = s.Trim();

            return s;
        }

        /// <summary>
        /// Same scan as the name version, for an AnimLength tag. Example: "&lt;AnimLength&gt; 100
        /// &lt;/AnimLength&gt;" gives "100".
        /// </summary>
        private string extract_animlength_from_partinfo(string input)
        {
            int n, index;

            string s = null;

            StringBuilder tempstring = null;


            for (n = 0; n < input.Length; n++)
            {
                if (input[n] != '<') continue;

                s = input.Substring(n + 1);
                s = s.ToLower();

                if (s.StartsWith("animlength>") == false) continue;
                break;
            }

            if (n == input.Length) return "";

            tempstring = new StringBuilder();

            // Twelve is the length of "<animlength>".
            index = n + 12;

            for (; index < input.Length; index++)
            {
                if (input[index] == '<') break;
                tempstring.Append(input[index]);
            }

            s = tempstring.ToString();

            s = s.Trim();

            return s;
        }
        

        /// <summary>
        /// Loads a fixed path. On failure it shows an alert and still rebuilds the list from the
        /// document's current contents. modeldef_filename is left unchanged either way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                modeldef.Load("d:\\projects\\test.xml");
            }
            catch (Exception)
            {
                alert("xml error");
            }

            update_anim_list();

            panelEditor.Enabled = false;
            button4.Hide();
            button5.Hide();
        }

        /// <summary>
        /// The order matters here: settings are read and the document is created and configured
        /// before load_xml runs for a /filename: argument. The combo items are added in the order
        /// Standard = 0 and Sim = 1, which the rest of the form relies on.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            modeldef = null;

            set_window_title();

            labelFilter.Text = "Filter: <Showing all>";
            buttonShowAll.Enabled = false;

            mysettings.read_config();

            using_temp_object = false;

            button4.Hide();
            button5.Hide();

            panelEditor.Enabled = false;
            button4.Hide();
            button5.Hide();
            lookup_form = new lookup();

            modeldef = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities while
            // loading.
            modeldef.XmlResolver = null;
            // Keeps whitespace nodes, so OuterXml shown in the editor keeps its line breaks and
            // save keeps the file's layout.
            modeldef.PreserveWhitespace = true;

            // Items are kept in sorted order, so index positions move as names are added; code
            // looks items up with FindStringExact instead of assuming an index.
            listBox1.Sorted = true;

            apply_xml_highlight = 1;

            textAnimName.Text = "";
            // Standard must stay at index 0 and Sim at index 1, because OK and the loaders test
            // SelectedIndex against these positions.
            comboAnimType.Items.Add("Standard");
            comboAnimType.Items.Add("Sim");
            comboAnimType.SelectedIndex = 1;

            if(String.IsNullOrEmpty(modeldef_filename) == false) load_xml(modeldef_filename);
       }


        /// <summary>
        /// Loads the selected part into the editor: the PartInfo element's OuterXml goes into the
        /// text box and the Animation attributes into the fields. Each block's checkbox records
        /// whether that element was found.
        /// </summary>
        private void apply_partinfo_from_list()
        {
            XmlElement anim;
            string s;

            XmlNode node;

            string s2path, s1path;

            s = null;
            anim = null;
            node = null;
            s2path = null;

            if (listBox1.SelectedIndex == -1) return;

            // The selected name is placed inside double quotes in the XPath predicate and matched
            // against the Name child's text.
            s1path = String.Format("/ModelInfo/PartInfo[Name=\"{0}\"]", listBox1.SelectedItem.ToString());
           
            textAnimName.Text = listBox1.SelectedItem.ToString();

            node = modeldef.SelectSingleNode(s1path);

            // Cleared first so AppendText leaves only this part's XML, even when no PartInfo is
            // found.
            richTextBox1.Clear();

            anim_has_partinfo = 0;

            if (node != null)
            {              
                checkHasPartinfo.Checked = true;

                richTextBox1.AppendText(node.OuterXml);

                anim_has_partinfo = 1;
            }
            else
            {
                checkHasPartinfo.Checked = false;
            }

            s2path = String.Format("/ModelInfo/Animation[@name=\"{0}\"]", listBox1.SelectedItem.ToString());
            node = modeldef.SelectSingleNode(s2path);

            if (node != null)
            {
                // name attrib is different, type is different.

                checkHasAnimation.Checked = true;

                anim = (XmlElement)node;

                s = anim.GetAttribute("typeParam").ToLower();
                // Lowercased so "AutoPlay", "autoplay" and "AUTOPLAY" all tick the same box.
                if (String.IsNullOrEmpty(s)) s = anim.GetAttribute("typeparam").ToLower();

                textAnimLength.Text = anim.GetAttribute("length");
                textAnimGuid.Text = anim.GetAttribute("guid");
                  
                // Only the exact text "Standard" selects index 0; any other type, or a missing
                // one, shows as Sim.
                if (anim.GetAttribute("type") == "Standard") comboAnimType.SelectedIndex = 0;
                else comboAnimType.SelectedIndex = 1;


                // Substring tests on the combined value. Example: "AutoPlay,Random" ticks both
                // boxes and "Random" ticks only the second.
                if (s.Contains("autoplay")) checkAnimAutoPlay.Checked = true;
                else checkAnimAutoPlay.Checked = false;

                if (s.Contains("random")) checkAnimRandom.Checked = true;
                else checkAnimRandom.Checked = false;

            }
            else
            {
                checkHasAnimation.Checked = false;
            }
        }

        /// <summary>
        /// Resets every editor field. Unchecking the two block boxes fires their CheckedChanged
        /// handlers, which disable both groups.
        /// </summary>
        private void clear_gui()
        {
            checkHasAnimation.Checked = false;
            checkHasPartinfo.Checked = false;
            textAnimName.Text = "";
            textAnimGuid.Text = "";
            textAnimLength.Text = "";
            // The type resets to Standard here, while Form1_Load and New part choose Sim.
            comboAnimType.SelectedIndex = 0;
            checkAnimAutoPlay.Checked = false;
            checkAnimRandom.Checked = false;
            richTextBox1.Clear();
        }


        /// <summary>
        /// Clearing first means fields from the previous part cannot remain when the new one lacks
        /// a block.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            clear_gui();
            apply_partinfo_from_list();
        }

        /// <summary>
        /// Needs a selection. It locks the menu and list, enables the editor and shows OK/Cancel;
        /// each block group is enabled only if its checkbox is set.
        /// </summary>
        private void begin_edit()
        {
            if (listBox1.SelectedIndex < 0) return;

            menuStrip1.Enabled = false;
            panelList.Enabled = false;
            panelEditor.Enabled = true;
            button4.Show();
            button5.Show();

            // Sets the starting state only; the CheckedChanged handlers keep the groups in step
            // when the boxes change during the edit.
            if (checkHasAnimation.Checked == true) groupAnimationBlock.Enabled = true;
            else groupAnimationBlock.Enabled = false;

            if (checkHasPartinfo.Checked == true) groupPartinfo.Enabled = true;
            else groupPartinfo.Enabled = false;

            panelList.Enabled = false;

        }

        /// <summary>
        /// The name is recorded before begin_edit so the part's own name passes the uniqueness
        /// check in OK.
        /// </summary>
        private void buttonAnimEdit_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1) return;

            editing_name = listBox1.SelectedItem.ToString();

            begin_edit();
        }

        /// <summary>
        /// RTF header using Courier New at \fs18 (half-points, so 9 pt) and a colour table whose
        /// entry 1 is black and entry 2 is RGB 34,139,34. \cf1 and \cf2 select those entries.
        /// </summary>
        private String rtf_head()
        {
            return "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Courier New;}}{\\colortbl ;\\red0\\green0\\blue0;\\red34\\green139\\blue34;}\\viewkind4\\uc1\\pard\\f0\\fs18 ";
        }

        private String rtf_tail()
        {
            return "} ";
        }

        /// <summary>
        /// \par ends an RTF paragraph; raw line breaks in RTF text are ignored.
        /// </summary>
        private String rtf_newline()
        {
            return "\\par ";
        }

        /// <summary>
        /// Selects colour-table entry 1 (black) for the text that follows.
        /// </summary>
        private String rtf_black()
        {
            return "\\cf1 ";
        }
        private String rtf_green()
        {
            return "\\cf2 ";
        }

        /// <summary>
        /// The argument is the full path of the missing word-list file.
        /// </summary>
        private void spawnerror(string path)
        {
            System.Windows.Forms.MessageBox.Show(string.Format("Failed to load the SDK word list - the file '{0}' is missing.", path), "Error inserting keyword",
               System.Windows.Forms.MessageBoxButtons.OK);
        }

        /// <summary>
        /// Checks the four word-list files in the application folder in a fixed order and reports
        /// only the first one missing; the lookup opens only when all four exist.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string varpath, helppath, eventpath, unitspath;

            varpath = Path.Combine(System.Windows.Forms.Application.StartupPath, "variables.txt");
            eventpath = Path.Combine(System.Windows.Forms.Application.StartupPath, "eventids.txt");
            helppath = Path.Combine(System.Windows.Forms.Application.StartupPath, "helpids.txt");
            unitspath = Path.Combine(System.Windows.Forms.Application.StartupPath, "units.txt");

            if (File.Exists(varpath) == false) spawnerror(varpath);
            else if (File.Exists(eventpath) == false) spawnerror(eventpath);
            else if (File.Exists(helppath) == false) spawnerror(helppath);
            else if (File.Exists(unitspath) == false) spawnerror(unitspath);
            else spawn_lookup();
        }

        /// <summary>
        /// Rebuilds the box's content as RTF on every text change: each '&lt;' switches to green
        /// before it, and each '&gt;' is written and then switches back to black. Example:
        /// "&lt;a&gt;x" becomes "\cf2 &lt;a&gt;\cf1 x". Skipped when the setting is off or the
        /// guard is down.
        /// </summary>
        private void highlight_xml()
        {

            if (mysettings.checkApplyXMLHighlight_Checked() == false) return;

            if (apply_xml_highlight == 0) return;
            // An empty box needs no colouring, and skipping it avoids rewriting Rtf on every
            // clear.
            if (String.IsNullOrEmpty(richTextBox1.Rtf)) return;
            if (String.IsNullOrEmpty(richTextBox1.Text)) return;

            StringBuilder temp = null;

            string atxt = null;

            temp = new StringBuilder();

            atxt = richTextBox1.Text;

            // Assigning Rtf moves the caret to the start, so its position is saved here and
            // restored afterwards.
            int startpos = richTextBox1.SelectionStart;

            // xml carraige return support

            for (int index = 0; index < atxt.Length; index++)
            {
                // Emits \par for the line break; the raw newline characters also appended are
                // ignored by RTF.
                if (atxt[index] == '\n') {
                    temp.Append(rtf_newline());
                    temp.Append(atxt[index]);
                }

                // No continue here, so the '<' itself is appended by the final Append after the
                // colour switch.
                if (atxt[index] == '<') temp.Append(rtf_green());

                // The '>' is written before the switch so the whole tag, brackets included, stays
                // green.
                if (atxt[index] == '>') {
                    temp.Append(atxt[index]);
                    temp.Append(rtf_black());
                    continue;
                }

                // Backslash and braces are RTF control characters, so they are escaped to show as
                // literal text.
                if (atxt[index] == '\\') {
                    temp.Append("\\\\");
                    continue;
                }

                if (atxt[index] == '{') {
                    temp.Append("\\{");
                    continue;
                }

                if (atxt[index] == '}') {
                    temp.Append("\\}");
                    continue;
                }

                // Beyond ASCII the code page would change the character, so it goes in as \uN with
                // N a signed 16-bit number, and the ? after it is the fallback that \uc1 skips.
                if (atxt[index] > 127) {
                    temp.Append("\\u" + (short)atxt[index] + "?");
                    continue;
                }

                temp.Append(atxt[index]);
            }

            // The text starts in black, so anything before the first tag is shown uncoloured.
            string final_ouput = String.Format("{0}{1}{2}", rtf_head(), rtf_black(), temp.ToString());

            // Assigning Rtf raises TextChanged again; holding the guard at 0 makes that nested
            // call return at once.
            apply_xml_highlight = 0;

            richTextBox1.Rtf = final_ouput;

            apply_xml_highlight = 1;

            // Restores the caret with no selection, so typing continues where it was.
            richTextBox1.Select(startpos, 0);
    }

        /// <summary>
        /// Every edit to the PartInfo text, including programmatic assignments, runs highlighting.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            highlight_xml();
        }

        /// <summary>
        /// Cancel writes nothing to the document. It removes the New part placeholder if there is
        /// one, resets the editor, unlocks the list and menu, and rebuilds the list from the
        /// document.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (using_temp_object == true)
            {
                // FindStringExact ignores case and returns -1 when the placeholder is already
                // gone.
                int temp_index = listBox1.FindStringExact(temp_object_name);

                if (temp_index != -1) listBox1.Items.RemoveAt(temp_index);

                using_temp_object = false;

            }

            clear_gui();
            panelList.Enabled = true;
            panelEditor.Enabled = false;
            menuStrip1.Enabled = true;
            button4.Hide();
            button5.Hide();

            // Rebuilding also drops any filtered view, so the full list shows after cancelling.
            update_anim_list();
            editing_name = "";
        }

        /// <summary>
        /// Strips the outer PartInfo tags, because OK creates the PartInfo element itself and sets
        /// only its inner XML. Example:
        /// "&lt;PartInfo&gt;&lt;Name&gt;A&lt;/Name&gt;&lt;/PartInfo&gt;" becomes
        /// "&lt;Name&gt;A&lt;/Name&gt;".
        /// </summary>
        private string remove_partinfo_tags(string input)
        {
            int index;
            string output = null;
            string xmltemp;
            string post_string = null;

            output = input;

            post_string = "<partinfo>";

            // lowercase input
            xmltemp = input.ToLower();

            // The position is found in a lowercased copy and removed from the original, so the tag
            // matches in any case while the content keeps its casing.
            index = xmltemp.IndexOf(post_string);
            if (index != -1) output = input.Remove(index, post_string.Length);

            post_string = "</partinfo>";
            xmltemp = output.ToLower();

            // The text is lowercased again because the first removal shifted positions.
            index = xmltemp.IndexOf(post_string);
            if (index != -1) output = output.Remove(index, post_string.Length);

            return output;
        }

        /// <summary>
        /// OK validates the open file, the Animation fields, the PartInfo text and, when both
        /// blocks are on, that both names match. It then writes the Animation element, then the
        /// PartInfo element, replacing a same-named element or appending under the root. A PartInfo
        /// parse error returns after the Animation is already written, and the editor stays open.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            XmlElement new_anim; 
            string s;
            char[] bad;

            XmlNode replace, current;

            string pathname;

            string name;

            bad = null;

            s = null;

            // Characters rejected in an Animation name; the name later goes into an attribute
            // value and into quoted XPath predicates.
            bad = new char[6];

            bad[0] = '@';
            bad[1] = '<';
            bad[2] = '>';
            bad[3] = '&';
            bad[4] = '"';
            bad[5] = '\'';

            current = null;
            replace = null;

            pathname = null;

            name = null;

            // Parts can only be added once a file path exists, so a new document cannot be built
            // from nothing.
            if (String.IsNullOrEmpty(modeldef_filename))
            {
                MessageBox.Show("You have not loaded a modeldel.xml file. New parts cannot be added yet.\nPlease open a modeldef.xml file before you edit.", "No modeldef.xml exists to edit!",
              System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            if (checkHasAnimation.Checked == true)
            {
                // Checked before emptiness; IndexOfAny returns -1 for an empty string, so the
                // empty check still runs.
                if (textAnimName.Text.IndexOfAny(bad) != -1)
                {
                    MessageBox.Show("The Animation block name has illegal charaters.\nYou may not have any of \" ' < > & @ in your animation name.", "Error setting part",
                  System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                if (String.IsNullOrEmpty(textAnimName.Text) == true)
                {
                    MessageBox.Show("The Animation block name entry is empty.", "Error setting part",
              System.Windows.Forms.MessageBoxButtons.OK);
                    return;

                }

                // Check for a unique name.
                if (exists_in_name_list(textAnimName.Text) == true)
                {
                    // Reached when exists_in_name_list finds the typed name on another listed
                    // part; the part's own editing_name is exempt.
                    MessageBox.Show("The name you have selected already exists. Select a unique name.", "Error setting part",
                  System.Windows.Forms.MessageBoxButtons.OK);
                    return;

                }


                // Index 1 is Sim, the only type that requires a length.
                if (comboAnimType.SelectedIndex == 1)
                {
                    if (String.IsNullOrEmpty(textAnimLength.Text) == true)
                    {
                        MessageBox.Show("The Animation block length entry is empty.\n(Sim type animations require a length to be set)", "Error setting part",
                                    System.Windows.Forms.MessageBoxButtons.OK);
                        return;

                    }
                }

                // Both types need a GUID; button6 can generate one.
                if (String.IsNullOrEmpty(textAnimGuid.Text) == true)
                {
                    MessageBox.Show("The Animation block GUID entry is empty.", "Error setting part",
                  System.Windows.Forms.MessageBoxButtons.OK);

                    return;
                }

            }

            if (this.checkHasPartinfo.Checked == true)
            {
                if (String.IsNullOrEmpty(this.richTextBox1.Text))
                {
                    MessageBox.Show("The PartInfo block is active, but no XML has been entered.", "Error setting part",
                  System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }

            // With both blocks on, the PartInfo must have a Name, that name must be unique, and it
            // must equal the Animation name exactly. Example: "Gear" and "gear" are rejected.
            if ((this.checkHasAnimation.Checked == true) && (this.checkHasPartinfo.Checked == true))
            {

                name = extract_name_from_partinfo(richTextBox1.Text);

                if (String.IsNullOrEmpty(name) == true)
                {
                    MessageBox.Show("No <name> XML element exists in the PartInfo block.", "Error setting part",
                               System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }


                // The PartInfo name gets its own uniqueness check, with the same editing_name
                // exemption.
                if (exists_in_name_list(extract_name_from_partinfo(richTextBox1.Text)) == true)
                {
                    MessageBox.Show("The name you have selected already exists. Select a unique name.", "Error setting part",
               System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                s = textAnimName.Text;

                // Ordinary string comparison is case-sensitive, hence the hint about case in the
                // message.
                if (name != s)
                {
                    MessageBox.Show("The names in the Animation block and PartInfo block do not match\n(Ensure case is the same in both blocks)", "Error setting part",
               System.Windows.Forms.MessageBoxButtons.OK);
                    return;

                }


            }

            if (checkHasAnimation.Checked == true)
            {
                // A fresh element is built each time; an existing one is replaced below, not
                // edited in place.
                new_anim = modeldef.CreateElement("Animation");
                new_anim.SetAttribute("name", textAnimName.Text);
                new_anim.SetAttribute("guid", textAnimGuid.Text);
                new_anim.SetAttribute("type", comboAnimType.SelectedItem.ToString());

                // Only Sim gets typeParam2 (the name) and a length; for Standard any typed length
                // is not written.
                if (comboAnimType.SelectedItem.ToString() == "Sim")
                {
                    new_anim.SetAttribute("typeParam2", textAnimName.Text);
                    if (String.IsNullOrEmpty(textAnimLength.Text) == false) new_anim.SetAttribute("length", textAnimLength.Text);
                }


                // Example: both boxes give "AutoPlay,Random", one box gives that word alone, and
                // none gives an empty typeParam attribute, which is still set.
                s = "";
                if (checkAnimAutoPlay.Checked == true) s += "AutoPlay";
                if ((checkAnimAutoPlay.Checked == true) && (checkAnimRandom.Checked == true)) s += ",";
                if (checkAnimRandom.Checked == true) s += "Random";
                new_anim.SetAttribute("typeParam", s);


                // Check for pre-existing nodes
                pathname = String.Format("/ModelInfo/Animation[@name='{0}']", editing_name);
                // Looks up by the name the part had when the edit began, so a renamed part's
                // Animation is replaced; a new part's placeholder name matches none.
                current = modeldef.SelectSingleNode(pathname);

                if (current != null)
                {
                    try
                    {
                        // Replacing in place keeps the element's position among the root's
                        // children.
                        modeldef.DocumentElement.ReplaceChild(new_anim, current);
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(String.Format("XML creation error in {0}:\n\n{1}", pathname, E.Message), "Could not create part",
                                      System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }

                }
                else
                {
                    try
                    {
                        modeldef.DocumentElement.AppendChild(new_anim);
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(String.Format("XML creation error:\n\n{0}", E.Message), "Could not create part",
                                      System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }

                }

                // Once the element is in the document, a later Cancel must not remove a list entry
                // with this name.
                using_temp_object = false;

            }

            if (checkHasPartinfo.Checked == true)
            {
                XmlElement new_partinfo;

                new_partinfo = this.modeldef.CreateElement("PartInfo");

                // The element is created here, so only the inner content of the typed block is
                // parsed.
                s = remove_partinfo_tags(this.richTextBox1.Text);

                try
                {
                    // Setting InnerXml parses the text and throws XmlException when it is not
                    // well-formed, for example when a tag is unclosed.
                    new_partinfo.InnerXml = s;
                }
                catch (XmlException E)
                {
                    MessageBox.Show(String.Format("XML creation error:\n\n{0}", E.Message), "Could not create part",
                                  System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                // An existing PartInfo is matched by its Name child text, using the name the part
                // had when the edit began.
                pathname = String.Format("/ModelInfo/PartInfo[Name='{0}']", editing_name);

                replace = modeldef.SelectSingleNode(pathname);

                // Replace keeps the element's position; otherwise the new block goes at the end of
                // the root.
                if (replace != null) modeldef.DocumentElement.ReplaceChild(new_partinfo, replace);
                else modeldef.DocumentElement.AppendChild(new_partinfo);
            }

            if (checkHasAnimation.Checked == true) s = textAnimName.Text;
            if (checkHasPartinfo.Checked == true) s = extract_name_from_partinfo(richTextBox1.Text);


            // Restores the list-browsing state that begin_edit locked.
            panelList.Enabled = true;
            panelEditor.Enabled = false;
            menuStrip1.Enabled = true;
            button4.Hide();
            button5.Hide();
            
            update_anim_list();
            editing_name = "";
        }

        /// <summary>
        /// Generates a new GUID as uppercase hyphenated hex (8-4-4-4-12 digits) and asks first when
        /// the field already has a value.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(textAnimGuid.Text) == false)
            {
                if (System.Windows.Forms.MessageBox.Show("A GUID already exists. Overwrite?", "Overwrite the current GUID?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Guid g = Guid.NewGuid();
                    textAnimGuid.Text = g.ToString().ToUpper();
                }
            }
            else
            {
                Guid g = Guid.NewGuid();
                textAnimGuid.Text = g.ToString().ToUpper();
            }
        }

        /// <summary>
        /// Rebuilds the full list, but only when the list already holds items.
        /// </summary>
        private void comboAnimTypesShow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.Items.Count < 1) return;
            update_anim_list();
        }

        /// <summary>
        /// Keeps the Animation group usable only while its block is switched on.
        /// </summary>
        private void checkHasAnimation_CheckedChanged(object sender, EventArgs e)
        {
            if (checkHasAnimation.Checked == true) groupAnimationBlock.Enabled = true;
            else groupAnimationBlock.Enabled = false;
        }

        private void checkHasPartinfo_CheckedChanged(object sender, EventArgs e)
        {
            if (checkHasPartinfo.Checked == true) groupPartinfo.Enabled = true;
            else groupPartinfo.Enabled = false;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            insert_blank_xml();
        }

        /// <summary>
        /// Shows the full name of the item under the pointer as a tooltip, since long names can be
        /// cut off in the narrow list.
        /// </summary>
        private void listBox1_MouseMove(object sender, MouseEventArgs e)
        {
  		    int innerIndex = listBox1.IndexFromPoint(e.Location);

            // IndexFromPoint returns -1 when the pointer is below the last item.
            if (innerIndex < 0) return;
            if(innerIndex > listBox1.Items.Count) return;

            toolFullNameHint.SetToolTip(this.listBox1, listBox1.Items[innerIndex].ToString());
 
        }

        private void button3_Click(object sender, EventArgs e)
        {
  
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dialog starts on the current file; load_xml does the actual loading and error
        /// reporting.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = modeldef_filename;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                    load_xml(openFileDialog1.FileName);
            }

        }

        /// <summary>
        /// Tries NewPart_000, NewPart_001 and so on until a name matches no list entry exactly.
        /// Example: with NewPart_000 listed, it returns NewPart_001.
        /// </summary>
        private string get_new_name()
        {
            int found, index;
            string partname = null;
 
            index = -1;

            found = 1;
 
            while (found != 0)
            {
                found = 0;
                index++;

                // D3 pads to at least three digits, so index 1000 gives NewPart_1000.
                partname = String.Format("NewPart_{0:D3}", index);

                for (int n = 0; n < this.listBox1.Items.Count; n++)
                {

                    if (listBox1.Items[n].ToString() == partname)
                    {
                        found = 1;
                    }

                }

            }

            return partname;

        }

        /// <summary>
        /// Same search as get_new_name with the pattern Copy_of_&lt;base&gt;_NNN. Example: base
        /// "Gear" gives Copy_of_Gear_000 first.
        /// </summary>
        private string get_new_copy_name(string namebase)
        {
            int found, index;

            string partname = null;

                index = -1;

            found = 1;

            while (found != 0)
            {
                found = 0;
                index++;

                partname = String.Format("Copy_of_{0}_{1:D3}", namebase, index);

                for (int n = 0; n < this.listBox1.Items.Count; n++)
                {
                    if (listBox1.Items[n].ToString() == partname) found = 1;
                }

            }

            return partname;
        }

        /// <summary>
        /// Same search with the pattern Duplicate_of_&lt;base&gt;_NNN.
        /// </summary>
        private string get_new_duplicate_name(string namebase)
        {
            int found, index;

            string partname = null;

                index = -1;

            found = 1;

            while (found != 0)
            {
                found = 0;
                index++;

                partname = String.Format("Duplicate_of_{0}_{1:D3}", namebase, index);

                for (int n = 0; n < this.listBox1.Items.Count; n++)
                {
                    if (listBox1.Items[n].ToString() == partname) found = 1;
                }

            }

            return partname;
        }

        /// <summary>
        /// New part adds a placeholder name to the list only, not to the document; selecting it
        /// loads an empty editor, and then begin_edit opens it.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string temp = null;

            if (String.IsNullOrEmpty(modeldef_filename))
            {
                MessageBox.Show("You have not loaded a modeldel.xml file. New parts cannot be added yet.\nPlease open a modeldef.xml file before you edit.", "No modeldef.xml exists to edit!",
              System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }

            temp = get_new_name();


            // Marks the entry so Cancel can remove it; OK clears the mark once the Animation is
            // written.
            using_temp_object = true;
            temp_object_name = temp;

            // Must be in the list before selection, because begin_edit needs a selected index.
            this.listBox1.Items.Add(temp);

            // The sorted list may have placed the new item anywhere, so its index is looked up.
            int index = this.listBox1.FindStringExact(temp);

            if (index == -1) return;

            // Selection fires SelectedIndexChanged: the editor is cleared, the name field gets the
            // placeholder name, and both block boxes end up unchecked because the document has no
            // such part.
            this.listBox1.SetSelected(index, true);

            // Defaults are set after the selection handler, which would otherwise reset them.
            checkAnimAutoPlay.Checked = true;
            checkAnimRandom.Checked = false;
            comboAnimType.SelectedIndex = 1;

            editing_name = temp;
            begin_edit();
        }

        private void make_copy_xml(string src, string dest)
        {
            string s;
            s = null;

            s = string.Format("\t<Name>{0}</Name>\n\t<Copy>{1}</Copy>\n", dest, src);


        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1) return;

            editing_name = listBox1.SelectedItem.ToString();

            begin_edit();
        }

        /// <summary>
        /// Clears the editor and rebuilds the full list, then resets the filter label and disables
        /// Show all.
        /// </summary>
        private void buttonShowAll_Click(object sender, EventArgs e)
        {
            clear_gui();
            listBox1.Items.Clear();
            listBox1.SelectedIndex = -1;
            populate_animation_list_complete();

            labelFilter.Text = "Filter: <Showing all>";
            buttonShowAll.Enabled = false;

        }

        /// <summary>
        /// An empty term leaves the current list unchanged; otherwise the list shows only matching
        /// names and Show all is enabled.
        /// </summary>
        private void begin_part_filter()
        {
            if(String.IsNullOrEmpty(textFilterTerm.Text) == true) return;

            buttonShowAll.Enabled = true;
            labelFilter.Text = String.Format("Filter: {0}", textFilterTerm.Text);
            clear_gui();
            listBox1.Items.Clear();
            listBox1.SelectedIndex = -1;

            populate_animation_list_filtered(textFilterTerm.Text);
        }

        private void buttonFilterList_Click(object sender, EventArgs e)
        {
            begin_part_filter();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save();
        }

        private void saveasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = modeldef_filename;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                modeldef_filename = saveFileDialog1.FileName;
                save();
                set_window_title();
            }



        }

        /// <summary>
        /// Enter runs the filter; Handled stops further handling of the key.
        /// </summary>
        private void textFilterTerm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                begin_part_filter();
                e.Handled = true;
            }
        }

        /// <summary>
        /// After confirmation, removes the Animation element with that name attribute and then the
        /// PartInfo element with that Name text. A failed first removal returns before the second
        /// is tried. Changes stay in memory until save.
        /// </summary>
        private void remove_part() {

            XmlNode remove_node;

            string pathname, temp;

            pathname = null;
            remove_node = null;
            temp = null;

            if (listBox1.SelectedIndex == -1) return;

            temp = String.Format("Remove the part '{0}'?", listBox1.SelectedItem.ToString());

            if(System.Windows.Forms.MessageBox.Show(temp, "Remove the current part?", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;


            // Single quotes around the name; the match is exact and case-sensitive.
            pathname = String.Format("/ModelInfo/Animation[@name='{0}']", listBox1.SelectedItem.ToString());
            remove_node = modeldef.SelectSingleNode(pathname);

            if (remove_node != null)
            {
                try
                {
                    modeldef.DocumentElement.RemoveChild(remove_node);
                }
                catch (Exception E)
                {
                    MessageBox.Show(String.Format("XML remove error in {0}:\n\n{1}", pathname, E.Message), "Could not load remove XML element",
                                  System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

            }

            // A part may have either block or both, so each is looked up on its own and a missing
            // one is skipped.
            pathname = String.Format("/ModelInfo/PartInfo[Name='{0}']", listBox1.SelectedItem.ToString());
            remove_node = modeldef.SelectSingleNode(pathname);

            if (remove_node != null)
            {
                try
                {
                    modeldef.DocumentElement.RemoveChild(remove_node);
                }
                catch (Exception E)
                {
                    MessageBox.Show(String.Format("XML remove error in {0}:\n\n{1}", pathname, E.Message), "Could not load remove XML element",
                                  System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

            }

            // Rebuilding drops the removed name and any filtered view; clearing empties the fields
            // of the removed part.
            update_anim_list();
            clear_gui();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            remove_part();

        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            remove_part();
        }

        /// <summary>
        /// Copy builds a new part named Copy_of_&lt;source&gt;_NNN whose PartInfo holds only a Name
        /// and a Copy element naming the source. Animation settings are carried over except the
        /// GUID, which is cleared; the part is then opened for editing.
        /// </summary>
        private void do_part_copy()
        {

    
            XmlElement anim;
            string s;

            XmlNode node;

            string pathname;

            string copy_name;

            string temp;

            copy_name = null;

            anim = null;
            node = null;
            pathname = null;
            temp = null;
            s = null;

            // Cleared so the new name must be unique against every listed name, the source
            // included.
            editing_name = "";

            if (listBox1.SelectedIndex == -1) return;

            // confirm
            temp = String.Format("Create a part copy of '{0}'?", listBox1.SelectedItem.ToString());
            if(System.Windows.Forms.MessageBox.Show(temp, "Copy the current part?", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;


            // The new name is chosen against the list as it stands, before anything is added.
            copy_name = get_new_copy_name(listBox1.SelectedItem.ToString());

            // The PartInfo text is generated rather than copied; only the source's name is
            // referenced.
            temp = string.Format("<PartInfo>\n\t<Name>{0}</Name>\n\t<Copy>{1}</Copy>\n</PartInfo>",  copy_name, listBox1.SelectedItem.ToString());
     
            clear_gui();



            pathname = String.Format("/ModelInfo/Animation[@name=\"{0}\"]", listBox1.SelectedItem.ToString());
            node = modeldef.SelectSingleNode(pathname);

            if (node != null)
            {
                // name attrib is different, type is different.

                checkHasAnimation.Checked = true;

                anim = (XmlElement)node;

                s = anim.GetAttribute("typeParam").ToLower();
                if (String.IsNullOrEmpty(s)) s = anim.GetAttribute("typeparam").ToLower();

                textAnimLength.Text = anim.GetAttribute("length");
 
                // Left empty so OK refuses the part until a new GUID is entered or generated.
                textAnimGuid.Text = "";

                if (anim.GetAttribute("type") == "Standard") comboAnimType.SelectedIndex = 0;
                else comboAnimType.SelectedIndex = 1;


                if (s.Contains("autoplay")) checkAnimAutoPlay.Checked = true;
                else checkAnimAutoPlay.Checked = false;

                if (s.Contains("random")) checkAnimRandom.Checked = true;
                else checkAnimRandom.Checked = false;

            }
            else
            {
                checkHasAnimation.Checked = false;
            }


            textAnimName.Text = copy_name;
            // Set after the Animation fields; the assignment also triggers highlighting.
            richTextBox1.Text = temp;


            checkHasPartinfo.Checked = true;
            begin_edit();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            do_part_copy();

        }

        /// <summary>
        /// Duplicate names the new part Duplicate_of_&lt;base&gt;_NNN, copies the source's full
        /// PartInfo XML with its Name rewritten, and copies the Animation settings except the GUID.
        /// The base comes from the name field, or from the PartInfo Name when that field is empty.
        /// </summary>
        private void do_part_duplicate()
        {
            XmlElement anim;
            string s, animname;

            XmlNode animnode, partinfonode;

            string pathname;

            string src, partinfo_name;

            string temp;

            pathname = null;
            anim = null;

            s = null;
            src = null;
            partinfo_name = null;
            animnode = null;
            partinfonode = null;
            temp = null;

            editing_name = "";


            if (listBox1.SelectedIndex == -1) return;

            // confirm
            temp = String.Format("Create a part duplicate of '{0}'?", listBox1.SelectedItem.ToString());
            if (System.Windows.Forms.MessageBox.Show(temp, "Duplicate the current part?", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

           
            // Do pathname for current partinfo
            pathname = String.Format("/ModelInfo/PartInfo[Name=\"{0}\"]", listBox1.SelectedItem.ToString());
            // The name field was filled from the list selection, so it normally holds the source
            // part's name.
            animname = textAnimName.Text;
            if (String.IsNullOrEmpty(richTextBox1.Text) == false)
            {
                partinfo_name = extract_name_from_partinfo(richTextBox1.Text);
            }

            src = animname;

            if (String.IsNullOrEmpty(animname) == true) src = partinfo_name;


            // Uniqueness is checked against the current list contents.
            src = get_new_duplicate_name(src);

            partinfonode = modeldef.SelectSingleNode(pathname);

            richTextBox1.Clear();

            anim_has_partinfo = 0;

            if (partinfonode != null)
            {
                checkHasPartinfo.Checked = true;

                richTextBox1.AppendText(partinfonode.OuterXml);

                // Runs after the XML is in the box because it edits richTextBox1.Text in place.
                inject_name_into_partinfo(src);

                anim_has_partinfo = 1;
            }
            else
            {
                checkHasPartinfo.Checked = false;
            }

            pathname = String.Format("/ModelInfo/Animation[@name=\"{0}\"]", listBox1.SelectedItem.ToString());
            animnode = modeldef.SelectSingleNode(pathname);

            if (animnode != null)
            {
                // name attrib is different, type is different.
                checkHasAnimation.Checked = true;
                anim = (XmlElement)animnode;
               
                textAnimName.Text = src;
    
                textAnimLength.Text = anim.GetAttribute("length");

                // Cleared so the duplicate cannot be saved until it gets a new GUID.
                textAnimGuid.Text = "";

                if (anim.GetAttribute("type") == "Standard") comboAnimType.SelectedIndex = 0;
                else comboAnimType.SelectedIndex = 1;

                // Here typeParam is tested with exact case, so "autoplay" does not tick AutoPlay,
                // unlike the selection loader, which lowercases first.
                s = anim.GetAttribute("typeParam");

                if (s.Contains("AutoPlay")) checkAnimAutoPlay.Checked = true;
                else checkAnimAutoPlay.Checked = false;

                if (s.Contains("Random")) checkAnimRandom.Checked = true;
                else checkAnimRandom.Checked = false;

            }
            else
            {
                textAnimName.Text = "";
                checkHasAnimation.Checked = false;
            }


            begin_edit();
         }

        private void button9_Click(object sender, EventArgs e)
        {
            do_part_duplicate();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            do_part_copy();

        }

        /// <summary>
        /// Asks on every close, whether or not anything changed. OK deletes the temporary extract
        /// file from the user's Personal folder; Cancel keeps the form open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            string pathname = null;
        
            if(System.Windows.Forms.MessageBox.Show("Unsaved changes will be lost. Exit?", "Exit Modeldef_Edit?", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                // Attempt to remove temp file
                pathname = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "modeldef_edit_temp.tmp");
                // File.Exists guards the delete, so closing works even if nothing was ever
                // extracted.
                if (File.Exists(pathname)) File.Delete(pathname);

            }
            else e.Cancel = true;


        }

        /// <summary>
        /// Copies the name field into the PartInfo Name element; it does nothing without a PartInfo
        /// block or a name.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            if ((checkHasPartinfo.Checked == true) && (String.IsNullOrEmpty(textAnimName.Text) == false)) inject_name_into_partinfo(textAnimName.Text);
        }

        /// <summary>
        /// Copies the PartInfo Name back into the name field, ignoring an empty result.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            string s=null;
            if (checkHasPartinfo.Checked == true)
            {
                s = extract_name_from_partinfo(richTextBox1.Text);
                if (String.IsNullOrEmpty(s) == false) textAnimName.Text = s;
            }
        }

        /// <summary>
        /// Copies the length field into the AnimLength element of the PartInfo text.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            if ((checkHasPartinfo.Checked == true) && (String.IsNullOrEmpty(textAnimLength.Text) == false)) inject_animlength_into_partinfo(textAnimLength.Text);

        }

        /// <summary>
        /// Copies the AnimLength value from the PartInfo text into the length field, ignoring an
        /// empty result.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            string s = null;
            if (checkHasPartinfo.Checked == true)
            {
                s = extract_animlength_from_partinfo(richTextBox1.Text);
                if (String.IsNullOrEmpty(s) == false) textAnimLength.Text = s;
            }

        }

        /// <summary>
        /// Starts the text editor set in settings, with the file as its argument. The file is wrapped
        /// in double quotes so a path with spaces stays in one piece; the editor path is passed as
        /// is, since Process.Start takes it whole as the program to run.
        /// </summary>
        private void edit_textfile(string name)
        {
            string exepath, args;

            exepath = null;
            args = null;

            if (String.IsNullOrEmpty(this.mysettings.get_textTexted()) == true) MessageBox.Show("You have not defined a text editor to use!","Failed to edit file");
            else if(String.IsNullOrEmpty(name) == false) {
                // The executable path is passed unquoted: Process.Start looks for a file named
                // exactly as given, so quotes around it would become part of the name.
                exepath = this.mysettings.get_textTexted();

                args = "\"" + name;
                args += "\"";
                try
                {
                    System.Diagnostics.Process.Start(exepath, args);
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not start the text editor " + exepath, "Failed to edit file");
                }
            }
        }

        /// <summary>
        /// Writes the part's Animation XML, a blank line, then its PartInfo XML to a temporary file
        /// in the Personal folder, replacing any earlier one, and opens it in the text editor. This
        /// form never reads the file back and only deletes it on exit.
        /// </summary>
        private void extract_to_texted(string partname)
        {
            // Write text dump to tmp file, spawn text editor.
            String s;
            StreamWriter file;

            XmlNode partinfonode, animnode;
            partinfonode = null;
            animnode = null;

            string tmppath;

            tmppath = null;

            file = null;

            s = null;

            if (listBox1.SelectedIndex == -1) return;

             tmppath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "modeldef_edit_temp.tmp");
             // A new StreamWriter creates or overwrites the file.
             file = new StreamWriter(tmppath);

            if (file == null)
            {
                MessageBox.Show("Could not create temporary file!", "Failed to edit file");
            }
            else
            {
                   
                // Each block is written only if found, so a part with one block gives a file
                // holding just that block.
                s = String.Format("/ModelInfo/Animation[@name=\"{0}\"]", partname);
                animnode = modeldef.SelectSingleNode(s);
                if (animnode != null)
                {
                    file.WriteLine(animnode.OuterXml);
                    file.WriteLine();
                }

                // The PartInfo element is matched by its Name child text, the same way the list
                // was built.
                s = String.Format("/ModelInfo/PartInfo[Name=\"{0}\"]", partname);
                partinfonode = modeldef.SelectSingleNode(s);
                if (partinfonode != null)
                {
                    file.WriteLine(partinfonode.OuterXml);
                }
   
                file.Close();

                edit_textfile(tmppath);

            }
        }

        private void extractToTextEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1) return;
            extract_to_texted(listBox1.SelectedItem.ToString());
        }

        private void button14_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex == -1) return;
            extract_to_texted(listBox1.SelectedItem.ToString());
        }

        private void textFilterTerm_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both file names are relative, so they resolve against the current working directory. The
        /// first manual opens if it exists, and a failure to open it is ignored; otherwise the
        /// second is tried and a failure there is reported.
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string fsdsman = "zalneto.pdf";
            string def = "modeldef_edit.pdf";

            // Only the first file's existence is checked; the fallback relies on Process.Start
            // throwing when the second is missing.
            if (File.Exists(fsdsman) == true)
            {
                try
                {
                    System.Diagnostics.Process.Start(fsdsman);
                }
                catch (Exception)
                {

                }

            }
            else
            {
                // Fall-back onto local dir.
                try
                {
                    System.Diagnostics.Process.Start(def);
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not find Modeldef_Edit.pdf","File loading error");
                }
            }
        }

        /// <summary>
        /// Opens a fixed web address through the shell's default handler and reports any failure.
        /// </summary>
        private void developmentBlogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://devblog.example");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not open the development blog", "Browser spawn error");
             }
        }

        private void forumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://forum.example/cgi-bin/yabb/YaBB.cgi?board=FSDSTweak");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not open the Forum page.", "Browser spawn error");
             }
        }

        /// <summary>
        /// Does nothing when the box is empty; otherwise saves the box as plain text, so no RTF
        /// codes from highlighting are written.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(richTextBox1.Text))
                return;
            if (saveFileDialog2.ShowDialog() == DialogResult.OK) richTextBox1.SaveFile(saveFileDialog2.FileName, RichTextBoxStreamType.PlainText);
         }

        /// <summary>
        /// Asks before replacing existing text, then loads the chosen file as plain text; the load
        /// raises TextChanged, which highlights it.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(richTextBox1.Text) == false)
            {
                if (System.Windows.Forms.MessageBox.Show("XML text already exists. Overwrite?", "Overwrite the current XML?", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }

            if (openFileDialog2.ShowDialog() == DialogResult.OK) richTextBox1.LoadFile(openFileDialog2.FileName, RichTextBoxStreamType.PlainText);

        }
    }




}
