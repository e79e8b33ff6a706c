/*
 * Handles the main window's file, material and camera commands for an editor whose data lives in
 * unmanaged caches owned by Module1. load_cfg_file fills those caches from disk, rebuilds every
 * list and selects the first entry of each, and mem_set_material copies the material controls back
 * into a slot. Editing follows one pattern: an edit routine locks the list panel and File menu,
 * and an apply or leave handler unlocks them, rebuilds the list and reselects the remembered
 * index. The file_loaded flag controls the lose-changes prompts. Camera applies also write a
 * recovery snapshot to the temp folder, which cleanup deletes when the form closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace zalneto_edit
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Copies the material editor controls into slot offset of Module1.material_cache. The slot
        /// is cleared first, and the early fields are written only when their control is filled, so
        /// an empty text box or an unchecked flag box leaves whatever mem_clear_material put there.
        /// Later fields follow a different rule: they are always written, and an empty box stores
        /// -1.0 as the unset marker.
        /// </summary>
        private unsafe void mem_set_material(int offset)
        {
            // Out-of-range offsets return before anything is cleared, so -1 (no list selection) or
            // an index at or past num_active_materials leaves memory untouched. These two tests
            // are the only bounds check before pm is indexed through a raw pointer.
            if(offset < 0)
                return;

            if (offset >= Module1.num_active_materials)
                return;

            mem_clear_material(offset);

            // pm points directly at the unmanaged material array, so every write below changes the
            // cached data in place.
            Module1.material* pm = Module1.material_cache;

            // Each texture map name is copied as a C string into the matching buffer of the slot;
            // blank boxes are skipped.
            if (!String.IsNullOrEmpty(textIdentifier.Text))
                Module1.string_to_c(textIdentifier.Text, pm[offset].identifier);
            if (!String.IsNullOrEmpty(textDiffuseMap.Text))
                Module1.string_to_c(textDiffuseMap.Text, pm[offset].diffuse_map);
            if (!String.IsNullOrEmpty(textSpecularMap.Text))
                Module1.string_to_c(textSpecularMap.Text, pm[offset].specular_map);
            if (!String.IsNullOrEmpty(textAmbientMap.Text))
                Module1.string_to_c(textAmbientMap.Text, pm[offset].ambient_map);
            if (!String.IsNullOrEmpty(textEmissiveMap.Text))
                Module1.string_to_c(textEmissiveMap.Text, pm[offset].emissive_map);
            if (!String.IsNullOrEmpty(textReflectionMap.Text))
                Module1.string_to_c(textReflectionMap.Text, pm[offset].environment_map);
            if (!String.IsNullOrEmpty(textShininessMap.Text))
                Module1.string_to_c(textShininessMap.Text, pm[offset].shininess_map);
            if (!String.IsNullOrEmpty(textBumpMap.Text))
                Module1.string_to_c(textBumpMap.Text, pm[offset].bump_map);
            if (!String.IsNullOrEmpty(textDisplacementMap.Text))
                Module1.string_to_c(textDisplacementMap.Text, pm[offset].displacement_map);
            if (!String.IsNullOrEmpty(textDetailMap.Text))
                Module1.string_to_c(textDetailMap.Text, pm[offset].detail_map);
            if (!String.IsNullOrEmpty(textFresnelMap.Text))
                Module1.string_to_c(textFresnelMap.Text, pm[offset].frensel_ramp);
            if (!String.IsNullOrEmpty(textEnvironmentLevelScale.Text))
            {
                pm[offset].environment_level_scale = (float)Convert.ToDouble(textEnvironmentLevelScale.Text);
            }
            if (!String.IsNullOrEmpty(textDetailScale.Text))
            {
                pm[offset].detail_scale = (float)Convert.ToDouble(textDetailScale.Text);
            }
            if (!String.IsNullOrEmpty(textBumpScale.Text))
            {
                pm[offset].bump_scale = (float)Convert.ToDouble(textBumpScale.Text);
            }
            // These flags are only ever set to 1 here; an unchecked box writes nothing and keeps
            // the value from the clear above.
            if (checkAssumeVerticalNormal.Checked)
                pm[offset].assume_vertical_normal = 1;
            if (checkZWriteAlpha.Checked)
                pm[offset].zwrite_alpha = 1;
            if (checkNoZWrite.Checked)
                pm[offset].no_zwrite = 1;
            if (checkVolumeShadow.Checked)
                pm[offset].volume_shadow = 1;
            if (checkNoShadow.Checked)
                pm[offset].no_shadow = 1;
            if (checkPrelitVertices.Checked)
                pm[offset].prelit_vertices = 1;
            if (checkUseGlobalEnv.Checked)
                pm[offset].use_global_env = 1;
            if (checkBlendEnvByInvDiffuseAlpha.Checked)
                pm[offset].blend_env_by_inv_diffuse_alpha = 1;
            if (checkBlendEnvSpecAlpha.Checked)
                pm[offset].blend_env_spec_alpha = 1;
            if (checkFresnelAffectsDiffuse.Checked)
                pm[offset].fresnel_affects_diffuse = 1;
            if (checkFresnelAffectsSpecular.Checked)
                pm[offset].fresnel_affects_specular = 1;
            if (checkFresnelAffectsEnv.Checked)
                pm[offset].fresnel_affects_env = 1;
            if (checkPrecipitationUse.Checked)
                pm[offset].precipitation_use = 1;
            if (checkPrecipitationUseOffset.Checked)
                pm[offset].precipitation_use_offset = 1;
            // The offset value is stored whenever its box has text, whether or not
            // checkPrecipitationUseOffset is checked.
            if (!String.IsNullOrEmpty(textPrecipitationUseOffset.Text))
            {
                pm[offset].precipitation_use_offset_value = (float)Convert.ToDouble(textPrecipitationUseOffset.Text);
            }
            if (!String.IsNullOrEmpty(textSpecularMapPowerScale.Text))
            {
                pm[offset].specular_map_power_scale = (float)Convert.ToDouble(textSpecularMapPowerScale.Text);
            }
            // Blend factors and emissive mode are stored as raw combo indices, so the combo item
            // order must match the numbering the file expects; a combo with no selection stores
            // -1.
            pm[offset].source_blend_factor = comboSourceBlend.SelectedIndex;
            pm[offset].destination_blend_factor = comboDestinationBlend.SelectedIndex;
            pm[offset].emissive_mode = comboEmissiveMode.SelectedIndex;
            // From here on the boolean fields are written both ways, 1 or 0, so they do not depend
            // on the clear.
            if (checkNNumber.Checked)
                pm[offset].n_no_alpha = 1;
            else
                pm[offset].n_no_alpha = 0;
            if (checkDoubleSided.Checked)
                pm[offset].no_cull = 1;
            else
                pm[offset].no_cull = 0;
            // The bloom combo's index is stored directly, not reduced to a 0/1 flag.
            pm[offset].enable_bloom = comboAllowbloom.SelectedIndex;
            if (checkAllowEmissiveBloom.Checked)
                pm[offset].emissive_bloom_allowed = 1;
            else
                pm[offset].emissive_bloom_allowed = 0;
            if (checkNoSpecularBloom.Checked)
                pm[offset].no_specular_bloom = 1;
            else
                pm[offset].no_specular_bloom = 0;
            if (checkBloomByCopy.Checked)
                pm[offset].bloom_by_copy = 1;
            else
                pm[offset].bloom_by_copy = 0;
            if (checkBloomModulatingByAlpha.Checked)
                pm[offset].bloom_modulating_by_alpha = 1;
            else
                pm[offset].bloom_modulating_by_alpha = 0;
            // An empty box stores -1.0 as the unset marker; for example a blank box gives
            // ambient_light_scale = -1.0, while "0.8" gives 0.8.
            if (String.IsNullOrEmpty(textAmbientLightScale.Text))
                pm[offset].ambient_light_scale = -1.0f;
            else
            {
                pm[offset].ambient_light_scale = (float)Convert.ToDouble(textAmbientLightScale.Text);
            }
            if (String.IsNullOrEmpty(textSpecularBloomFloor.Text))
                pm[offset].specular_bloom_floor = -1.0f;
            else
            {
                pm[offset].specular_bloom_floor = (float)Convert.ToDouble(textSpecularBloomFloor.Text);
            }
            if (String.IsNullOrEmpty(textDiffuseAlpha.Text))
                pm[offset].diffuse_alpha_val = -1.0f;
            else
            {
                pm[offset].diffuse_alpha_val = (float)Convert.ToDouble(textDiffuseAlpha.Text);
            }

            if (String.IsNullOrEmpty(textSpecularPower.Text))
                pm[offset].specular_power = -1.0f;
            else
            {
                pm[offset].specular_power = (float)Convert.ToDouble(textSpecularPower.Text);
            }
            // A Transparent button colour means no colour was picked and becomes -1 in all three
            // channels. Otherwise each byte channel is divided by 256, so 128 becomes exactly 0.5
            // and 255 becomes about 0.996.
            if(buttonSetDiffuse.BackColor == Color.Transparent)
            {
                pm[offset].diffuse_color.x = -1.0f;
                pm[offset].diffuse_color.y = -1.0f;
                pm[offset].diffuse_color.z = -1.0f;
            }
            else
            {
                pm[offset].diffuse_color.x = buttonSetDiffuse.BackColor.R / 256.0f;
                pm[offset].diffuse_color.y = buttonSetDiffuse.BackColor.G / 256.0f;
                pm[offset].diffuse_color.z = buttonSetDiffuse.BackColor.B / 256.0f;

            }
            if (buttonSetSpecular.BackColor == Color.Transparent)
            {
                pm[offset].specular_color.x = -1.0f;
                pm[offset].specular_color.y = -1.0f;
                pm[offset].specular_color.z = -1.0f;
            }
            else
            {
                pm[offset].specular_color.x = buttonSetSpecular.BackColor.R / 256.0f;
                pm[offset].specular_color.y = buttonSetSpecular.BackColor.G / 256.0f;
                pm[offset].specular_color.z = buttonSetSpecular.BackColor.B / 256.0f;
            }
        }
        /// <summary>
        /// Shows the shared open dialog for a texture and puts only the chosen file's name, without
        /// its folder, into dest; for example, picking textures\wing.dds stores wing.dds. Cancel
        /// leaves dest unchanged. The filter and title are reset on every call because
        /// openToolStripMenuItem_Click reuses the same dialog with other settings.
        /// </summary>
        private void set_filename_from_browse(TextBox dest, string caption)
        {
            this.openFileDialog1.AddExtension = false;
            this.openFileDialog1.Filter = "BMP files|*.bmp|DDS files|*.dds|All files|*.*";
            this.openFileDialog1.ReadOnlyChecked = true;
            this.openFileDialog1.CheckFileExists = true;
            this.openFileDialog1.Title = caption;
            this.openFileDialog1.FileName = "";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                dest.Text = Path.GetFileName(this.openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Builds the caption as titlebase followed by the suffix in parentheses. For a.kfg the
        /// caption reads "titlebase (a.kfg)", and a null or empty argument shows "No file loaded"
        /// instead.
        /// </summary>
        private void set_window_title(string path)
        {
            string windowtitle;
            string suffix;

            if (String.IsNullOrEmpty(path))
                suffix = "No file loaded";
            else
                suffix = path;

            windowtitle = titlebase;
            windowtitle += " (";
            windowtitle += suffix;
            windowtitle += ")";
            this.Text = windowtitle;
        }

        /// <summary>
        /// Writes a recovery snapshot as two fixed files in the user's temp folder: the whole
        /// current data set through Module1.write_cfg_file, and a one-line file holding open_path
        /// that set_disaster_target reads back. No I/O exception is caught here, so a write failure
        /// reaches the caller. cleanup deletes both files.
        /// </summary>
        private void disaster_recovery_set()
        {
            string fname = Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery.ktm");
            Module1.write_cfg_file(fname);

            StreamWriter sw = new StreamWriter(Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery_target.ktm"));
            sw.WriteLine(open_path);
            sw.Close();
        }

        /// <summary>
        /// Reads the first line of the target file written by disaster_recovery_set and makes it
        /// the current open_path and title. An empty file makes ReadLine return null, which
        /// set_window_title shows as "No file loaded". A missing or unreadable file raises an
        /// IOException (FileNotFoundException is one); the handler then clears open_path and the
        /// title and shows the message.
        /// </summary>
        private void set_disaster_target(string fname)
        {
            string target;
            StreamReader sr;

            try
            {
                sr = new StreamReader(fname);
                target = sr.ReadLine();
                sr.Close();
                open_path = target;
                set_window_title(target);
            }
            catch (IOException exc)
            {
                open_path = string.Empty;
                set_window_title(string.Empty);
                System.Windows.Forms.MessageBox.Show(exc.Message, "Disaster recovery error");
            }
        }

        /// <summary>
        /// Replaces allnames with a new list of ten fixed part marker strings in a set order,
        /// dropping any earlier list.
        /// </summary>
        private void init_partname_list()
        {
            allnames = new System.Collections.ArrayList();
            allnames.Add("// part: _ballast_");
            allnames.Add("// part: _camera_");
            allnames.Add("// part: _vccamera_");
            allnames.Add("// part: _contact_");
            allnames.Add("// part: _engine_");
            allnames.Add("// part: _exit_");
            allnames.Add("// part: _gearc_");
            allnames.Add("// part: _smoke_");
            allnames.Add("// part: _stationload_");
            allnames.Add("// part: _fueltank_");
        }

        /// <summary>
        /// Loads fname into the Module1 caches and brings every tab in line with the result.
        /// open_path is set before the read. Each list is rebuilt and its first entry selected,
        /// which raises that list's SelectedIndexChanged handler; for materials, this puts the
        /// first material into the editor controls before the checks below run. A zero
        /// inhibit_summary shows the project summary modally before returning.
        /// </summary>
        private void load_cfg_file(string fname, int inhibit_summary)
        {
            open_path = fname;
            Module1.read_cfg_file(fname);
            set_window_title(fname);
            this.saveToolStripMenuItem.Enabled = true;
            set_material_list();
            if (listMaterials.Items.Count > 0)
                this.listMaterials.SelectedIndex = 0;
            set_camera_list();
            if (listCameras.Items.Count > 0)
                this.listCameras.SelectedIndex = 0;

            set_vccamera_list();
            if (listVCCameras.Items.Count > 0)
                this.listVCCameras.SelectedIndex = 0;

            set_gear_list();
            if (listGears.Items.Count > 0)
                this.listGears.SelectedIndex = 0;

            set_contact_list();
            if (listContact.Items.Count > 0)
                this.listContact.SelectedIndex = 0;

            set_station_list();
            if (listWeights.Items.Count > 0)
                this.listWeights.SelectedIndex = 0;

            set_exit_list();
            if (listExits.Items.Count > 0)
                this.listExits.SelectedIndex = 0;

            set_tank_list();
            if (listFuel.Items.Count > 0)
                this.listFuel.SelectedIndex = 0;

            set_smoke_list();
            if (listSmoke.Items.Count > 0)
                this.listSmoke.SelectedIndex = 0;

            set_ballast_list();
            if (listBallast.Items.Count > 0)
                this.listBallast.SelectedIndex = 0;
            // Only the exact value 1 ticks the shadow box, while any nonzero UnitsMetric counts as
            // metric.
            if (Module1.ShadowMapReady == 1)
                this.checkUseModelShadow.Checked = true;
            else
                this.checkUseModelShadow.Checked = false;

            if (Module1.UnitsMetric != 0)
                this.checkUseMetric.Checked = true;
            else
                this.checkUseMetric.Checked = false;

            // Repeats the enable rule of checkUseGlobalEnv_CheckedChanged, because that handler
            // runs only when the check state actually changes.
            if (this.checkUseGlobalEnv.Checked)
            {
                this.textReflectionMap.Enabled = false;
                this.buttonReflection.Enabled = false;
            }
            else
            {
                this.textReflectionMap.Enabled = true;
                this.buttonReflection.Enabled = true;
            }

            gui_set_globalcontact();

            if (inhibit_summary == 0)
                project_summary.ShowDialog();
        }
        
        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves to a path the user picks, and the dialog opens at open_path. mem_set_globalcontact
        /// runs first so the global contact controls reach memory before the write. Only on OK does
        /// the path become the new open_path, Save become enabled and file_loaded drop to 0, which
        /// silences the lose-changes prompts; Cancel writes nothing.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!boxes_hold_numbers("Could not save the file",
                textGlobalStaticPitch, textGlobalStaticCGHeight))
                return;
            mem_set_globalcontact();

            this.saveFileDialog1.AddExtension = true;
            this.saveFileDialog1.DefaultExt = "kfg";
            this.saveFileDialog1.Filter = "KFG files|*.kfg|All files|*.*";
            this.saveFileDialog1.Title = "Select save path";
            this.saveFileDialog1.FileName = open_path;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                open_path = this.saveFileDialog1.FileName;
                Module1.write_cfg_file(open_path);
                set_window_title(open_path);
                this.saveToolStripMenuItem.Enabled = true;
                file_loaded = 0;
            }


        }

 

        private void buttonAmbient_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textAmbientMap, "Select Ambient map");

        }

        private void buttonDiffuse_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textDiffuseMap, "Select Diffuse map");

        }

        private void buttonSpecular_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textSpecularMap, "Select Specular map");

        }

        private void buttonEmissive_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textEmissiveMap, "Select Emissive map");

        }

        private void buttonReflection_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textReflectionMap, "Select Reflection (environment) map");

        }

        private void buttonShininess_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textShininessMap, "Select Shininess map");

        }

        private void buttonBump_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textBumpMap, "Select Bump map");

        }

        private void buttonDisplacement_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textDisplacementMap, "Select Displacement map");

        }

        private void buttonDetail_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textDetailMap, "Select Detail map");

        }

        private void buttonFresnel_Click(object sender, EventArgs e)
        {
            set_filename_from_browse(this.textFresnelMap, "Select Fresnel ramp");

        }

        /// <summary>
        /// Preset that sets the source and destination blend combos to indices 2 and 1; what each
        /// index means comes from the combo's item order.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.comboSourceBlend.SelectedIndex = 2;
            this.comboDestinationBlend.SelectedIndex = 1;
        }

        /// <summary>
        /// Second preset: source index 5 and destination index 6, selected by combo position as
        /// above.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.comboSourceBlend.SelectedIndex = 5;
            this.comboDestinationBlend.SelectedIndex = 6;
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts the material tab into edit mode for the selected entry. last_material_edited
        /// remembers the index so button8_Click can reselect it after the list is rebuilt. The File
        /// menu and list panel are disabled while editing, so neither a file load nor a new
        /// selection can change which slot is under edit. button8 and button9 appear only in this
        /// mode.
        /// </summary>
        private void do_edit_material()
        {
            if (this.listMaterials.SelectedIndex == -1)
                return;

            if (this.listMaterials.Items.Count < 1)
                return;

            last_material_edited = this.listMaterials.SelectedIndex;

            this.fileToolStripMenuItem.Enabled = false;
            this.panelMaterialEdit.Enabled = true;
            this.panelMaterialList.Enabled = false;
            this.button9.Show();
            this.button8.Show();
            material_under_edit = 1;

        }
        private void button5_Click(object sender, EventArgs e)
        {
            do_edit_material();
        }

        private void listMaterials_DoubleClick(object sender, EventArgs e)
        {

        }

        private void textIdentifier_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves material edit mode without calling mem_set_material, so this handler does not
        /// store edits still in the controls; the controls are cleared and reloaded from memory for
        /// the selected slot. The list is then rebuilt, and restoring last_material_edited raises
        /// SelectedIndexChanged, which loads that material into the controls again.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            this.panelMaterialEdit.Enabled = false;
            this.panelMaterialList.Enabled = true;
            this.fileToolStripMenuItem.Enabled = true;
            this.button9.Hide();
            this.button8.Hide();

            gui_clear_material();
            gui_set_material(this.listMaterials.SelectedIndex);

            clear_material_list();
            set_material_list();

            if (last_material_edited != -1)
                this.listMaterials.SelectedIndex = last_material_edited;
            material_under_edit = 0;
        }

        private void listMaterials_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change reloads the editor controls from memory; a cleared selection
            // passes -1 to gui_set_material.
            gui_set_material(this.listMaterials.SelectedIndex);
        }

        private void button7_Click(object sender, EventArgs e)
        {
            do_add_material();

        }

        /// <summary>
        /// Deletes the selected material after the user confirms. The name in the prompt is read
        /// from material_cache at the list's SelectedIndex, which relies on list position matching
        /// cache slot. After the slot is cleared, pack_materials runs and the list is rebuilt from
        /// the result, with the first entry selected if any remain; Cancel changes nothing.
        /// </summary>
        private unsafe void do_remove_material()
        {
            string confirm;
            string matname;

            if (this.listMaterials.SelectedIndex == -1)
                return;

            if (Module1.num_active_materials < 1)
                return;

            if (this.listMaterials.Items.Count < 1)
                return;

            if (this.listMaterials.SelectedIndex == -1)
                return;

            matname = Module1.c_to_string(Module1.material_cache[this.listMaterials.SelectedIndex].identifier);

            confirm = "Are you sure you want to delete the material \"";
            confirm += matname;
            confirm += "\"?";

            if (System.Windows.Forms.MessageBox.Show(confirm, "Delete the current material?",
                System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                mem_clear_material(this.listMaterials.SelectedIndex);
                Module1.pack_materials();
                clear_material_list();
                set_material_list();
                if (this.listMaterials.Items.Count > 0)
                {
                    this.listMaterials.SelectedIndex = 0;
                }
                
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            do_remove_material();
        }

        /// <summary>
        /// Asks before discarding only when file_loaded is set. It then sets file_loaded and runs
        /// cleanall before the file dialog opens, so cancelling the dialog still leaves the editor
        /// emptied with file_loaded at 1. On OK the chosen file is loaded and the summary dialog is
        /// shown.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult r;

            if (file_loaded != 0)
            {
                r = System.Windows.Forms.MessageBox.Show(
                    "Unsaved changes will be lost. Open new file?",
                    "Open file warning", System.Windows.Forms.MessageBoxButtons.OKCancel);

                if (r == DialogResult.Cancel)
                    return;
            }
            file_loaded = 1;
            cleanall();
            openFileDialog1.AddExtension = false;
            openFileDialog1.Filter = "KFG files|*.kfg|CFG files|*.cfg|All files|*.*";
            openFileDialog1.ReadOnlyChecked = false;
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.Title = "Select a KFG file to open";
            openFileDialog1.FileName = open_path;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.saveToolStripMenuItem.Enabled = true;
                open_path = openFileDialog1.FileName;
               
                load_cfg_file(open_path, 0);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes to open_path without asking. The global contact controls and the shadow check are
        /// copied into Module1 first so the file includes them. The menu item is enabled only once
        /// a path exists, through open or Save As, and file_loaded returns to 0 afterwards.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!boxes_hold_numbers("Could not save the file",
                textGlobalStaticPitch, textGlobalStaticCGHeight))
                return;
            mem_set_globalcontact();
            if (this.checkUseModelShadow.Checked)
                Module1.ShadowMapReady = 1;
            else
                Module1.ShadowMapReady = 0;
            Module1.write_cfg_file(open_path);
            file_loaded = 0;
            
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void checkPrecipitationUseOffset_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkPrecipitationUseOffset.Checked)
                this.textPrecipitationUseOffset.Enabled = true;
            else
                this.textPrecipitationUseOffset.Enabled = false;
        }


        //--- cleanup
        private unsafe void cleanup()
        {
            // Removes both recovery files; File.Delete does not throw when a file is already
            // absent. Every Module1 cache is then released, so nothing may touch the caches after
            // this runs, and it must run only when the form is really closing.
            System.IO.File.Delete(Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery_target.ktm"));
            System.IO.File.Delete(Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery.ktm"));

            Module1.delete(Module1.camera_cache);
            Module1.delete(Module1.vccamera_cache);
            Module1.delete(Module1.material_cache);
            Module1.delete(Module1.gear_cache);
            Module1.delete(Module1.contact_cache);
            Module1.delete(Module1.station_cache);
            Module1.delete(Module1.exit_cache);
            Module1.delete(Module1.tank_cache);
            Module1.delete(Module1.smoke_cache);
            Module1.delete(Module1.ballast_cache);
        }

        /// <summary>
        /// With file_loaded set, closing asks first. Cancel sets e.Cancel to keep the form open and
        /// skips cleanup, so the caches stay allocated. Every path that lets the form close runs
        /// cleanup exactly once.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (file_loaded != 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Unsaved changes will be lost. Exit?",
                    "Exit ZalneTo_Edit?", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    cleanup();
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                cleanup();
            }                    

        }

        private void panelMaterialEdit_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panelMaterialEdit_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save is disabled only once the user confirms, so Cancel leaves it as it was.
            // The prompt appears whether or not file_loaded is set, and file_loaded is not changed
            // here.
            DialogResult r;
            r = System.Windows.Forms.MessageBox.Show("Unsaved changes will be lost. Are you sure?",
                "Start a new file", System.Windows.Forms.MessageBoxButtons.OKCancel);
            if (r == DialogResult.OK)
            {
                this.saveToolStripMenuItem.Enabled = false;
                cleanall();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// While the global environment is used, the reflection map box and its browse button are
        /// disabled. mem_set_material still copies any text left in that box.
        /// </summary>
        private void checkUseGlobalEnv_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkUseGlobalEnv.Checked)
            {
                this.textReflectionMap.Enabled = false;
                this.buttonReflection.Enabled = false;
            }
            else
            {
                this.textReflectionMap.Enabled = true;
                this.buttonReflection.Enabled = true;
            }
        }

        private void label55_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disabling the zoom inputs does not clear their text; it only stops editing until zoom is
        /// allowed again.
        /// </summary>
        private void checkAllowzoom_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkAllowzoom.Checked)
            {
                this.textSmoothzoomtime.Enabled = true;
                this.textInitialzoom.Enabled = true;
                this.textZoompanscalar.Enabled = true;
            }
            else
            {
                this.textSmoothzoomtime.Enabled = false;
                this.textInitialzoom.Enabled = false;
                this.textZoompanscalar.Enabled = false;
            }
        }

        private void checkXyzadjust_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkXyzadjust.Checked)
            {
                this.textXyzAccel.Enabled = true;
                this.textAdjustrate.Enabled = true;
            }
            else
            {
                this.textXyzAccel.Enabled = false;
                this.textAdjustrate.Enabled = false;
            }
        }

        private void checkAllowpbhadjust_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkAllowpbhadjust.Checked)
            {
                this.textPitchpanrate.Enabled = true;
                this.textHeadingpanrate.Enabled = true;
                this.textPanaccel.Enabled = true;
            }
            else
            {
                this.textPitchpanrate.Enabled = false;
                this.textHeadingpanrate.Enabled = false;
                this.textPanaccel.Enabled = false;
            }
        }

        private void label63_Click(object sender, EventArgs e)
        {

        }

        private void checkInstancebased_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkInstancebased.Checked)
            {
                this.comboTargetcategory.Enabled = true;
                this.textCycleradius.Enabled = true;
            }
            else
            {
                this.comboTargetcategory.Enabled = false;
                this.textCycleradius.Enabled = false;
            }
        }

        private void comboClipmode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label62_Click(object sender, EventArgs e)
        {

        }

        private void button11_Click(object sender, EventArgs e)
        {
            do_add_camera();
        }

        /// <summary>
        /// Enters camera edit mode. The selected index goes into last_camera_edited so it can be
        /// reselected after the list is rebuilt. The File menu and list panel are then locked, the
        /// apply (button34) and leave (button36) buttons appear, and set_camera_from_list fills the
        /// editor. An empty list or no selection returns before any state changes.
        /// </summary>
        private void do_edit_camera()
        {
            if (this.listCameras.Items.Count < 1)
                return;

            if (this.listCameras.SelectedIndex == -1)
                return;

            last_camera_edited = this.listCameras.SelectedIndex;

            this.fileToolStripMenuItem.Enabled = false;
            this.panelCameraEdit.Enabled = true;
            this.panelCameraList.Enabled = false;
            this.button34.Show();
            this.button36.Show();
            set_camera_from_list();
            camera_under_edit = 1;
        }
        private void button13_Click(object sender, EventArgs e)
        {
            do_edit_camera();
        }

        /// <summary>
        /// Leaves camera edit mode without storing the editor values. The list panel that is
        /// re-enabled, and the cache, count and list that the editor is reloaded from and rebuilt,
        /// depend on using_vc_cam, as in button34_Click.
        /// </summary>
        private unsafe void button36_Click(object sender, EventArgs e)
        {
            if (Module1.using_vc_cam != 0)
                this.panelVCCameraList.Enabled = true;
            else
                this.panelCameraList.Enabled = true;
            this.panelCameraEdit.Enabled = false;
            this.fileToolStripMenuItem.Enabled = true;
            this.button34.Hide();
            this.button36.Hide();

            gui_clear_camera();
            if (Module1.using_vc_cam != 0)
            {
                gui_set_camera(Module1.vccamera_cache, this.listVCCameras.SelectedIndex, Module1.num_active_vccameras);
                clear_vccamera_list();
                set_vccamera_list();
                if (last_vccamera_edited != -1)
                    this.listVCCameras.SelectedIndex = last_vccamera_edited;
            }
            else
            {
                gui_set_camera(Module1.camera_cache, this.listCameras.SelectedIndex, Module1.num_active_cameras);
                clear_camera_list();
                set_camera_list();
                if (last_camera_edited != -1)
                    this.listCameras.SelectedIndex = last_camera_edited;
            }
            camera_under_edit = 0;
        }

        /// <summary>
        /// Deletes the selected camera after confirmation. The name shown comes from camera_cache
        /// at the list's SelectedIndex, so list order must match cache order. The slot is cleared,
        /// and num_active_cameras is reassigned from pack_cameras' return value before the list is
        /// rebuilt, so the list reflects the new count; the first remaining camera is then
        /// selected.
        /// </summary>
        private unsafe void do_remove_camera()
        {
            string confirm;
            string cam_name;

            if (Module1.num_active_cameras < 1)
                return;

            if (this.listCameras.Items.Count < 1)
                return;

            if (this.listCameras.SelectedIndex == -1)
                return;

            cam_name = Module1.c_to_string(Module1.camera_cache[this.listCameras.SelectedIndex].identifier);
            confirm = "Are you sure you want to delete ";
            confirm += cam_name;
            confirm += " ?";

            if (System.Windows.Forms.MessageBox.Show(confirm, "Delete the current camera?",
                System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                mem_clear_camera(Module1.camera_cache, Module1.num_active_cameras, this.listCameras.SelectedIndex);
                Module1.num_active_cameras = Module1.pack_cameras(Module1.camera_cache);
                clear_camera_list();
                set_camera_list();
                if (this.listCameras.Items.Count > 0)
                {
                    this.listCameras.SelectedIndex = 0;
                }
                
            }

        }

        private void button12_Click(object sender, EventArgs e)
        {
            do_remove_camera();
        }

        /// <summary>
        /// Applies the camera editor to memory. Validation runs first and returns while still in
        /// edit mode, so the user can correct the number. A blank number is refused. A number for
        /// which check_camera_exists returns nonzero on the active cache is also refused with a
        /// message; using_vc_cam chooses between the VC cache and the normal one.
        /// </summary>
        private unsafe void button34_Click(object sender, EventArgs e)
        {

            if (!boxes_hold_numbers("Could not set this camera",
                textChasedistance, textChaseheading, textChasealtitude, textChasetime,
                textCycleradius, textCamposX, textCamposY, textCamposZ, textCamrotP, textCamrotB,
                textCamrotH, textFixedlatitude, textFixedlongitude, textFixedaltitude,
                textInitialzoom, textSmoothzoomtime, textZoompanscalar, textAdjustrate,
                textXyzAccel, textPitchpanrate, textHeadingpanrate, textPanaccel))
                return;

            int chk_cam_number;
            string confirm;

            if (String.IsNullOrEmpty(textCamNumber.Text))
            {
                System.Windows.Forms.MessageBox.Show("The number field is blank - please set it",
                    "Could not set this camera",
                    System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            // Text such as "1a", or a number past the Int32 range, is refused as a blank box is.
            if (!box_holds_whole_number("Could not set this camera", textCamNumber, out chk_cam_number))
                return;
            if (Module1.using_vc_cam != 0)
            {
                // The VC list's selected index is passed along with the number when using_vc_cam
                // is nonzero; otherwise the normal list's index is passed.
                if (Module1.check_camera_exists(Module1.vccamera_cache, chk_cam_number, this.listVCCameras.SelectedIndex) != 0)
                {
                    confirm = "A vccamera with this number already exists. Please select a unique number.";
                    System.Windows.Forms.MessageBox.Show(confirm,
                        "Could not set this vccamera",
                        System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }

                this.panelVCCameraList.Enabled = true;
            }
            else
            {
                if (Module1.check_camera_exists(Module1.camera_cache, chk_cam_number, this.listCameras.SelectedIndex) != 0)
                {
                    confirm = "A camera with this number already exists. Please select a unique number.";
                    System.Windows.Forms.MessageBox.Show(confirm,
                        "Could not set this camera",
                        System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
                this.panelCameraList.Enabled = true;
            }

            // Edit mode ends and the panels unlock only after validation has passed.
            this.panelCameraEdit.Enabled = false;
            this.fileToolStripMenuItem.Enabled = true;
            this.button34.Hide();
            this.button36.Hide();

            // The editor values go into the cache that using_vc_cam selects. That list is rebuilt
            // and the remembered index reselected; the VC branch uses last_vccamera_edited, which
            // do_edit_camera does not set.
            if (Module1.using_vc_cam != 0)
            {
                mem_set_camera(Module1.vccamera_cache, Module1.num_active_vccameras, this.listVCCameras.SelectedIndex);
                clear_vccamera_list();
                set_vccamera_list();
                if (last_vccamera_edited != -1)
                    this.listVCCameras.SelectedIndex = last_vccamera_edited;
            }
            else
            {
                mem_set_camera(Module1.camera_cache, Module1.num_active_cameras, this.listCameras.SelectedIndex);
                clear_camera_list();
                set_camera_list();
                if (last_camera_edited != -1)
                    this.listCameras.SelectedIndex = last_camera_edited;
            }
            camera_under_edit = 0;
            // The recovery snapshot is taken last, so the temp copy already holds the camera just
            // applied.
            disaster_recovery_set();
        }
    }
}
