/*
 * Keeps the aircraft's contact points in a native cache of fixed 168-byte records
 * (Module1.contact_cache) and edits them through a list and an edit panel that take turns being
 * enabled. While a contact is under edit, contact_under_edit stays at 1 until the commit or cancel
 * handler resets it, and tab switching is refused whenever verify_under_edit reports an open edit.
 * Two importers read a model file as plain text: one pulls part names from lines that contain
 * known names, and the other pulls texture file names. Colour buttons treat Color.Transparent as
 * "no colour set", menu items forward to the same do_ routines as the buttons, and Dispose
 * releases the owned dialogs.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace zalneto_edit
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region TOPLEVEL_VIEW
		/// <summary>
		/// Marks the file as loaded and recomputes whether the global contact section is used. The
		/// flag is set only if at least one field leaves its unset state: gear system index other
		/// than 4, emergency extension index other than 0, tail wheel lock checked, or either text
		/// field non-blank.
		/// </summary>
		void textGlobalStaticCGHeight_TextChanged(object sender, System.EventArgs e)
		{
			file_loaded = 1;
			Module1.uses_globalcontact = 0;
			if((comboGearSystem.SelectedIndex != 4)||
				(comboEmegencyExtension.SelectedIndex != 0)||
				(checkTailwheellock.Checked == true)||
				(!string.IsNullOrEmpty(textGlobalStaticPitch.Text))||
				(!string.IsNullOrEmpty(textGlobalStaticCGHeight.Text))
			  ) {
				Module1.uses_globalcontact = 1;
			}
		}
		void button74_Click(object sender, System.EventArgs e)
		{
			do_add_contact();
		}

		/// <summary>
		/// Does nothing when the cache is empty, the list is empty or nothing is selected. The
		/// prompt shows the text at the start of the selected record, the record is cleared, and
		/// the cache is packed. The list is then rebuilt and its first entry selected.
		/// </summary>
		unsafe void do_remove_contact()
		{
			string message = null;
			string name = null;
			
			if (Module1.num_active_contacts < 1) {return; }
			if(listContact.Items.Count < 1) { return; }
			if(listContact.SelectedIndex == - 1) { return; }

			// Records are 168 bytes apart, so selecting list index 2 reads the string starting at
			// byte offset 336 of the cache.
			name = Module1.c_to_string((sbyte*)((byte*)Module1.contact_cache + (listContact.SelectedIndex * 168)));
			message = "Are you sure you want to delete ";
			message = message + name;
			message = message + " ?";
			
			if (MessageBox.Show(message,"Delete the current contact point?",MessageBoxButtons.OKCancel) == DialogResult.OK) {
				mem_clear_contact(Module1.contact_cache, Module1.num_active_contacts, listContact.SelectedIndex);
				// Packing compacts the cache after the clear and returns the new count, which must
				// be stored before the list is rebuilt from it.
				Module1.num_active_contacts = Module1.pack_contacts(Module1.contact_cache);
				clear_contact_list();
				set_contact_list();
				if(listContact.Items.Count > 0) {
					listContact.SelectedIndex = 0;
				}
			}
		}
		void button75_Click(object sender, System.EventArgs e)
		{
			do_remove_contact();
		}
		/// <summary>
		/// Loads the selected contact's fields into the edit controls and remembers the index in
		/// Module1.selected_contact; a value of -1 is passed through unchanged when the selection
		/// is cleared.
		/// </summary>
		void listContact_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			gui_set_contact(listContact.SelectedIndex);
			Module1.selected_contact = listContact.SelectedIndex;
		}
		/// <summary>
		/// Enters edit mode: the file menu and list are locked so the cache cannot be reloaded or
		/// reselected mid-edit. last_contact_edited keeps the index so the selection can be
		/// restored after the list is rebuilt.
		/// </summary>
		void do_edit_contact()
		{
			if(listContact.SelectedIndex == -1) { return; }
			if(	listContact.Items.Count < 1) { return; }
			last_contact_edited = listContact.SelectedIndex;
			fileToolStripMenuItem.Enabled = false;
			panelContactEdit.Enabled = true;
			panelContactList.Enabled = false;
			contact_under_edit = 1;
		}
		
		void button76_Click(object sender, System.EventArgs e)
		{
			do_edit_contact();
		}
		
		
		
		/// <summary>
		/// Cancels the edit: the panel fields are reloaded from the stored record, which discards
		/// typed changes, and the list is rebuilt with the earlier selection restored.
		/// </summary>
		void button78_Click(object sender, System.EventArgs e)
		{
			panelContactEdit.Enabled = false;
			panelContactList.Enabled = true;
			fileToolStripMenuItem.Enabled = true;
			gui_clear_contact();
			gui_set_contact(listContact.SelectedIndex);
			clear_contact_list();
			set_contact_list();
			if(last_contact_edited != - 1) {
				listContact.SelectedIndex = last_contact_edited;
			}
			contact_under_edit = 0;
		}
		

		
		/// <summary>
		/// Commits the edit. The number must be non-blank and must not match another contact; the
		/// selected index is passed so the record being edited is not counted against itself.
		/// </summary>
		void button77_Click(object sender, System.EventArgs e)
		{
			int number;
			
			if(!boxes_hold_numbers("Could not set this contact point",textContactX,textContactY,textContactZ,textContactDamage)) {
				return;
			}
			if(string.IsNullOrEmpty(textContactNumber.Text)) {
				MessageBox.Show("The number field is blank - please set it","Could not set this contact point",MessageBoxButtons.OK);
				return;
			}

			// Only a whole number within the Int32 range reaches the uniqueness check.
			if(!box_holds_whole_number("Could not set this contact point", textContactNumber, out number)) {
				return;
			}
			
			if(Module1.check_contact_exists(number,listContact.SelectedIndex) != 0) {
				MessageBox.Show("A contact point with this number already exists. Please select a unique number.","Could not set this contact point",MessageBoxButtons.OK);
				return;
			}
			
			
			panelContactList.Enabled = true;
			panelContactEdit.Enabled = false;
			fileToolStripMenuItem.Enabled = true;
			// The record is written while SelectedIndex still points at the edited entry, before
			// clear_contact_list empties the list.
			mem_set_contact(listContact.SelectedIndex);
			clear_contact_list();
			set_contact_list();
			if(last_contact_edited != - 1) {
				listContact.SelectedIndex = last_contact_edited;
			}
			contact_under_edit = 0;
			// Runs only after a successful commit, so a rejected number leaves nothing new
			// recorded.
			disaster_recovery_set();
		}
		#endregion

		#region MISC_MENU_CONTROLS
		void tabControl1_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{	
		}
		void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{	
			if(verify_under_edit() != 0) {
				//do not switch tabs if you have not finished editing here first
				e.Cancel = true;
			}
		}
		void tabControl1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}
		void associateKFGFilesWithZalneToEditToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}
		void gUIDGeneratorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			guid_gen.ShowDialog();
		}
		#endregion
		
		#region MERGE_FROM_X
		
		/// <summary>
		/// Scans the file line by line. A line containing any name from allnames yields the text
		/// between its first underscore and "(root", less the character just before "(root". Lines
		/// missing either marker, or with "(root" before or just after the first underscore, are
		/// skipped, and a line matching several names is added once per match. The results are
		/// sorted and passed one by one to assign_to_category.
		/// </summary>
		void import_from_x(string infile)
		{
			string line;
			ArrayList items;
			string mess = null;
			int underscore_at, j,k;
			StreamReader sr = null;
			int root_at;

			if(!(File.Exists(infile))) {
				mess = "Could not open ";
				mess = mess + infile;
				mess = mess + " for import.";
				MessageBox.Show(mess,"Error importing .x file");
				return;
			}
			
			sr = new StreamReader(infile);
			items = new ArrayList();
			while(sr.Peek() >= 0) {
				line = sr.ReadLine();
				
				for(k=0;k<allnames.Count;k++) {
					if(line.Contains(Convert.ToString(allnames[k]))) {
						underscore_at = line.IndexOf("_");
						//isolate the root-name
						root_at = line.IndexOf("(root");
							
						if((underscore_at == -1)||(root_at == -1)||(root_at - underscore_at < 2))  {continue; }
						
						
						if(line.Contains("gear")) {
							// For "x_gearc_L (root" the underscore is at 1 and "(root" at 10, so
							// Substring(2, 7) gives "gearc_L", which the replace turns into
							// "gear_L".
							items.Add(line.Substring((underscore_at + 1), ((root_at - underscore_at) - 2)).Replace("gearc","gear"));
						}else{
							items.Add(line.Substring((underscore_at + 1), ((root_at - underscore_at) - 2)));
						}
					}
				}
			}
			sr.Close();
			items.Sort();
			
			for(j = 0; j < items.Count;j++) {
				assign_to_category(Convert.ToString(items[j]));
			}
		}
		/// <summary>
		/// Takes the line after each tab-prefixed TextureFilename line as the file name. Tabs,
		/// spaces, quotes and semicolons are trimmed from both ends, so a line like \t"wing.bmp";
		/// gives wing.bmp. Each name is kept once, sorted, and passed to assign_material.
		/// </summary>
		void material_import_from_x(string infile)
		{
			ArrayList items;
			string mess = null;
			StreamReader sr = null;
			int i;

			if(!(File.Exists(infile))) {
				mess = "Could not open ";
				mess = mess + infile;
				mess = mess + " for import.";
				MessageBox.Show(mess,"Error importing .x file");
				return;
			}
			
			sr = new StreamReader(infile);
			items = new ArrayList();
			string line;
			string texture;
			string trimChars;
			
			trimChars = "\t \";";
			
			while(sr.Peek() >= 0) {
				line = sr.ReadLine();
				if(line.Contains("\tTextureFilename") && sr.Peek() >= 0){
					texture = sr.ReadLine().Trim(trimChars.ToCharArray());
					if(items.Contains(texture) == false)
						items.Add(texture);
				}
			}
			sr.Close();
			items.Sort();
			for(i = 0; i < items.Count;i++) {
				assign_material(Convert.ToString(items[i]));
			}
		}
		
		void importPartsFromXFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// The dialog opens at the open file's path; the chosen file is imported and open_path, where
		/// File > Save writes, is left as it is. The project summary is shown only when the user confirms a file.
		/// </summary>
		void referencePartsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.AddExtension = false;
			openFileDialog1.Filter = "X files|*.x|All files|*.*";
			openFileDialog1.ReadOnlyChecked = false;
			openFileDialog1.CheckFileExists = true;
			openFileDialog1.Title = "Select an X file to import/merge parts from";
			openFileDialog1.FileName = open_path;
			if(DialogResult.OK == openFileDialog1.ShowDialog()) {
				import_from_x(openFileDialog1.FileName);
				project_summary.ShowDialog();
			}
			
		}
		void materialsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.AddExtension = false;
			openFileDialog1.Filter = "X files|*.x|All files|*.*";
			openFileDialog1.ReadOnlyChecked = false;
			openFileDialog1.CheckFileExists = true;
			openFileDialog1.Title = "Select an X file to import/merge materials from";
			openFileDialog1.FileName = open_path;
			if(DialogResult.OK == openFileDialog1.ShowDialog()) {
				material_import_from_x(openFileDialog1.FileName);
				project_summary.ShowDialog();
			}
		}
		#endregion
		#region MATERIAL_CONTROLS
		void editToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			do_edit_material();
		}

		void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			do_remove_material();
		}
		
		void newMaterialToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			do_add_material();
		}
		#endregion
		#region CAMERA_CONTROLS
		void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			do_edit_camera();
		}
		void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			do_remove_camera();
		}
		void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			do_add_camera();
		}
		#endregion
		#region VC_CAMERA_CONTROLS
		void toolStripMenuItem4_Click(object sender, System.EventArgs e)
		{
			do_edit_vccamera();
		}
		void toolStripMenuItem5_Click(object sender, System.EventArgs e)
		{
			do_remove_vccamera();
		}
		void toolStripMenuItem6_Click(object sender, System.EventArgs e)
		{
			do_add_vccamera();
		}
		#endregion
		#region GEAR_CONTROLS
		void toolStripMenuItem7_Click(object sender, System.EventArgs e)
		{
			do_edit_gear();
		}
		void toolStripMenuItem8_Click(object sender, System.EventArgs e)
		{
			do_remove_gear();
		}
		void toolStripMenuItem9_Click(object sender, System.EventArgs e)
		{
			do_add_gear();
		}
		#endregion
		#region CONTACT_CONTROLS
		/// <summary>
		/// The contact menu items run the same routines as the contact buttons, so both paths keep
		/// the same guards and edit-mode rules.
		/// </summary>
		void toolStripMenuItem10_Click(object sender, System.EventArgs e)
		{
			do_edit_contact();
		}
		void toolStripMenuItem11_Click(object sender, System.EventArgs e)
		{
			do_remove_contact();
		}
		void toolStripMenuItem12_Click(object sender, System.EventArgs e)
		{
			do_add_contact();
		}
		#endregion
		#region TANK_CONTROLS
		void toolStripMenuItem13_Click(object sender, System.EventArgs e)
		{
			do_edit_tank();
		}
		void toolStripMenuItem14_Click(object sender, System.EventArgs e)
		{
			do_remove_tank();
		}
		void toolStripMenuItem15_Click(object sender, System.EventArgs e)
		{
			do_add_tank();
		}
		#endregion
		#region STATION_CONTROLS
		void toolStripMenuItem16_Click(object sender, System.EventArgs e)
		{
			do_edit_station();
		}
		void toolStripMenuItem17_Click(object sender, System.EventArgs e)
		{
			do_remove_station();
		}
		void toolStripMenuItem18_Click(object sender, System.EventArgs e)
		{
			do_add_station();
		}
		#endregion
		#region EXIT_CONTROLS
		void toolStripMenuItem19_Click(object sender, System.EventArgs e)
		{
			do_edit_exit();
		}
		void toolStripMenuItem20_Click(object sender, System.EventArgs e)
		{
			do_remove_exit();
		}
		void toolStripMenuItem21_Click(object sender, System.EventArgs e)
		{
			do_add_exit();
		}
		#endregion
		#region SMOKE_CONTROLS
		void toolStripMenuItem22_Click(object sender, System.EventArgs e)
		{
			do_edit_smoke();
		}
		void toolStripMenuItem23_Click(object sender, System.EventArgs e)
		{
			do_remove_smoke();
		}
		void toolStripMenuItem24_Click(object sender, System.EventArgs e)
		{
			do_add_smoke();
		}
		#endregion
		#region BALLAST_CONTROLS
		void toolStripMenuItem25_Click(object sender, System.EventArgs e)
		{
			do_edit_ballast();
		}
		void toolStripMenuItem26_Click(object sender, System.EventArgs e)
		{
			do_remove_ballast();
		}
		void toolStripMenuItem27_Click(object sender, System.EventArgs e)
		{
			do_add_ballast();
		}
		#endregion
		
		#region MATERIAL_COLOR
		
		/// <summary>
		/// A transparent button means no diffuse colour is set, so the dialog starts at Silver;
		/// otherwise it starts at the current colour. On OK the colour is stored as the button's
		/// BackColor, the "(none)" label is cleared, and a blank alpha becomes "1.0".
		/// </summary>
		void buttonSetDiffuse_Click(object sender, System.EventArgs e)
		{
			if(buttonSetDiffuse.BackColor == Color.Transparent)
			{
				colorDialog1.Color = Color.Silver;
			}
			else
			{
				colorDialog1.Color = buttonSetDiffuse.BackColor;
			}
	
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				buttonSetDiffuse.BackColor = colorDialog1.Color;
				buttonSetDiffuse.Text = "";
				if(string.IsNullOrEmpty(textDiffuseAlpha.Text)) {
					textDiffuseAlpha.Text = "1.0";
				}
			}
		}
		

		/// <summary>
		/// Same scheme as the diffuse button, starting at LightGray when unset, but there is no
		/// alpha field to fill.
		/// </summary>
		void button79_Click(object sender, System.EventArgs e)
		{
			if(buttonSetSpecular.BackColor == Color.Transparent)
			{
				colorDialog1.Color = Color.LightGray;
			}
			else
			{
				colorDialog1.Color = buttonSetSpecular.BackColor;
			}
	
	
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				buttonSetSpecular.BackColor = colorDialog1.Color;
				buttonSetSpecular.Text = "";
			}
			
		}
		
		
		/// <summary>
		/// Does nothing when no colour is set. After confirmation it puts back the transparent
		/// marker and the "(none)" label and blanks the alpha, so a later set fills alpha with
		/// "1.0" again.
		/// </summary>
		void buttonKillDiffuse_Click(object sender, System.EventArgs e)
		{
			if(buttonSetDiffuse.BackColor == Color.Transparent) { return; }
			
			if (MessageBox.Show("Are you sure you want to delete\nthe diffuse fallback color?","Delete the color?",MessageBoxButtons.OKCancel) == DialogResult.OK) {
				buttonSetDiffuse.BackColor = Color.Transparent;
				buttonSetDiffuse.Text = "(none)";
				textDiffuseAlpha.Text = "";
			}
		}
		/// <summary>
		/// Returns early when already unset. After confirmation it puts back the transparent marker
		/// and the "(none)" label for the specular colour.
		/// </summary>
		void buttonKillSpecular_Click(object sender, System.EventArgs e)
		{
			if(buttonSetSpecular.BackColor == Color.Transparent) { return; }
			
			if (MessageBox.Show("Are you sure you want to delete\nthe specular color?","Delete the color?",MessageBoxButtons.OKCancel) == DialogResult.OK) {
				buttonSetSpecular.BackColor = Color.Transparent;
				buttonSetSpecular.Text = "(none)";
			}
			
		}
		#endregion
		
		/// <summary>
		/// Each disposal sits in the finally of the one before it, so every owned dialog is
		/// disposed even if Cleanup or an earlier Dispose throws. The dialogs are released only on
		/// the disposing path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					Cleanup();
				} finally {
					try {
						base.Dispose(true);
					} finally {
						try {
							guid_gen.Dispose();
						} finally {
							try {
								help_about.Dispose();
							} finally {
								try {
									project_summary.Dispose();
								} finally {
									try {
										unit_convert.Dispose();
									} finally {
										dynamic_calc.Dispose();
									}
								}
							}
						}
					}
				}
			} else {
				base.Dispose(false);
			}
		}
	}
}
