/*
 * Runs the list-and-panel editing cycle for cameras, virtual cockpit cameras, gear points, weight
 * stations, exits, fuel and ballast tanks and smoke emitters, all held in the shared Module1
 * caches. Selecting a list row fills the edit boxes. An edit button stores the row in a
 * last_*_edited field, locks the list panel and File menu and sets a *_under_edit flag. Set or
 * Cancel then unlocks them, rebuilds the list and reselects the remembered row. Deletes ask for
 * confirmation, clear or disable the cache slot, pack the cache and rebuild the list, and
 * successful sets call disaster_recovery_set to record a checkpoint.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace zalneto_edit
{
	public unsafe partial class Form1 : System.Windows.Forms.Form

	{


		/// <summary>
		/// Fills the camera edit boxes from camera_cache at the newly selected row and stores that
		/// row in Module1.selected_camera so the tab handler can restore it later. When the
		/// selection is cleared, the index passed here is -1.
		/// </summary>
		private unsafe void listCameras_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			gui_set_camera(Module1.camera_cache,listCameras.SelectedIndex,Module1.num_active_cameras);
			Module1.selected_camera = listCameras.SelectedIndex;

		}

        /// <summary>
        /// Both camera tabs share one panelCameraEdit. Switching to tab index 2 or 3 moves the
        /// panel into that tab page and presets the category and origin combos. It also sets
        /// Module1.using_vc_cam to 0 or 1 to mark which cache is active. Any other tab index leaves
        /// all of this untouched.
        /// </summary>
        private unsafe void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            if (tabControl1.SelectedIndex == 2)
            {

                // Adding a control to another container's Controls collection moves it there, so
                // the panel leaves the virtual cockpit tab if it was last shown on that tab.
                tabPage3.Controls.Add(panelCameraEdit);
                comboCategory.SelectedIndex = 0;
                
                comboCamOrigin.SelectedIndex = 2;

                Module1.using_vc_cam = 0;

                // The list is cleared before it is rebuilt so entries are not appended twice. The
                // boxes are then blanked so nothing from the other tab stays visible if this list
                // turns out empty.
                clear_camera_list();
                set_camera_list();

                gui_clear_camera();

                /* select the remembered camera, and send it to gui_set_camera to fill in the boxes */

                if (listCameras.Items.Count != 0)
                {

                    // Setting SelectedIndex raises the change event only when the index actually
                    // differs, so the explicit gui_set_camera call makes sure the boxes are filled
                    // even when the remembered row was already selected. selected_camera must be
                    // below Items.Count, or the assignment throws ArgumentOutOfRangeException.
                    listCameras.SelectedIndex = Module1.selected_camera;
                    gui_set_camera(Module1.camera_cache, Module1.selected_camera, Module1.num_active_cameras);

                }

            }


            // Virtual cockpit tab: mirrors the branch above, but uses listVCCameras,
            // vccamera_cache and selected_vccamera, and sets using_vc_cam to 1.
            if (tabControl1.SelectedIndex == 3)
            {
                comboCategory.SelectedIndex = 2;

                comboCamOrigin.SelectedIndex = 1;

                tabPage4.Controls.Add(this.panelCameraEdit);

                Module1.using_vc_cam = 1;

                clear_vccamera_list();
                set_vccamera_list();

                gui_clear_camera();

                if (listVCCameras.Items.Count != 0)
                {

                    listVCCameras.SelectedIndex = Module1.selected_vccamera;
                    gui_set_camera(Module1.vccamera_cache, Module1.selected_vccamera, Module1.num_active_vccameras);

                }

            }

        }

        /// <summary>
        /// Same as listCameras_SelectedIndexChanged, but reads vccamera_cache and records the row
        /// in Module1.selected_vccamera for the tab handler.
        /// </summary>
        private unsafe void listVCCameras_SelectedIndexChanged(object sender,
            System.EventArgs e)
        {

            gui_set_camera(Module1.vccamera_cache, listVCCameras.SelectedIndex,
                Module1.num_active_vccameras);
            Module1.selected_vccamera = listVCCameras.SelectedIndex;

        }

        private void button17_Click(object sender, System.EventArgs e)
        {

            do_add_vccamera();

        }

        /// <summary>
        /// Deletes the selected virtual cockpit camera after confirmation. It returns silently when
        /// the active count is zero, the list is empty or nothing is selected, so the index into
        /// vccamera_cache below is never -1.
        /// </summary>
        private unsafe void do_remove_vccamera()
        {

            string s;
            string strcamera = null;


            if (Module1.num_active_vccameras < 1)
                return;

            if (listVCCameras.Items.Count < 1)
                return;

            if (listVCCameras.SelectedIndex == -1)
                return;

            // The name is read through a pointer to the name field of the cache entry and
            // converted by Module1.c_to_string, which is why the method is unsafe.
            strcamera = Module1.c_to_string(&(Module1.vccamera_cache[listVCCameras.SelectedIndex].name));
            
            s = "Are you sure you want to delete "; 
            s = s + strcamera;
            s = s + " ?";

            if (MessageBox.Show(s, "Delete the current vccamera?", MessageBoxButtons.OKCancel)
                == DialogResult.OK)
            {
                // mem_clear_camera gets the cache, the current active count and the row to clear.
                // pack_cameras then compacts the cache and returns the new count, which must be
                // stored back or num_active_vccameras would still count the removed camera.
                mem_clear_camera (Module1.vccamera_cache,Module1.num_active_vccameras,listVCCameras.SelectedIndex);
                Module1.num_active_vccameras = Module1.pack_cameras(Module1.vccamera_cache);
               
                clear_vccamera_list();

                set_vccamera_list();

                // After a delete the first row is selected, whatever row was removed. With an
                // empty list, nothing is selected.
                if (listVCCameras.Items.Count > 0)
                    listVCCameras.SelectedIndex = 0;

            }

        }

        private void button18_Click(object sender, System.EventArgs e)
        {

            do_remove_vccamera();

        }

        /*
         * do_edit_vccamera
         *
         * switch to edit mode and get ready
         * with the current vccamera parameters
         *
         */

        private void do_edit_vccamera()
        {

            // No camera is loaded and edit mode stays off when the list is empty or has no
            // selection.
            if (listVCCameras.Items.Count < 1)
                return;

            if (listVCCameras.SelectedIndex == -1)
                return;

            // Remembered so a later set or cancel can reselect this row after the list is rebuilt.
            last_vccamera_edited = listVCCameras.SelectedIndex;

            // While editing, the File menu and the list panel are disabled, so neither a file
            // operation nor a new selection can change the row under edit.
            fileToolStripMenuItem.Enabled = false;
            panelCameraEdit.Enabled = true;
            panelVCCameraList.Enabled = false;

            button34.Show();
            button36.Show();

            // Loads the selected virtual cockpit camera into the boxes before camera_under_edit
            // marks edit mode as active.
            set_vccamera_from_list();

            camera_under_edit = 1;

        }

        /*
         * VC Camera edit button
         *
         */


        private void button19_Click(object sender, System.EventArgs e)
        {

            do_edit_vccamera();

        }

        /// <summary>
        /// Sets file_loaded on every toggle. uses_global_tweaks is recomputed from both check
        /// boxes, not just this one, so it stays 1 while either is checked. For example, unchecking
        /// the shadow box while metric is still checked leaves uses_global_tweaks at 1 and drops
        /// ShadowMapReady to 0.
        /// </summary>
        private void checkUseModelShadow_CheckedChanged(object sender, System.EventArgs e)
        {

            file_loaded = 1;

            Module1.uses_global_tweaks = 0;

            if (checkUseModelShadow.Checked || checkUseMetric.Checked)
                Module1.uses_global_tweaks = 1;

            if (checkUseModelShadow.Checked)
                Module1.ShadowMapReady = 1;
            else
                Module1.ShadowMapReady = 0;
        }


        /// <summary>
        /// Same recomputation as the shadow handler, triggered here by checkUseMetric. UnitsMetric
        /// follows this box alone.
        /// </summary>
        private void checkUseMetric_CheckedChanged(object sender, System.EventArgs e)
        {

            file_loaded = 1;

            Module1.uses_global_tweaks = 0;

            if (checkUseModelShadow.Checked || checkUseMetric.Checked)
                Module1.uses_global_tweaks = 1;

            if (checkUseMetric.Checked)
                Module1.UnitsMetric = 1;

            else
                Module1.UnitsMetric = 0;

        }


        private void button39_Click(object sender, System.EventArgs e)
        {

            do_add_gear();

        }


        /// <summary>
        /// Rebuilds uses_globalcontact from all five global contact controls. It becomes 1 when any
        /// of them is off its default: gear system not index 4, emergency extension not index 0,
        /// tailwheel lock checked, or text in the static pitch or static CG height box. With system
        /// 4, extension 0, lock off and both boxes empty, it stays 0.
        /// </summary>
        private void comboGearSystem_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            file_loaded = 1;

            Module1.uses_globalcontact= 0;

            if (comboGearSystem.SelectedIndex != 4 ||
                comboEmegencyExtension.SelectedIndex != 0 ||
                checkTailwheellock.Checked ||
                !String.IsNullOrEmpty(this.textGlobalStaticPitch.Text) ||
                !String.IsNullOrEmpty(this.textGlobalStaticCGHeight.Text))
                Module1.uses_globalcontact = 1;

        }

        /// <summary>
        /// Same five-control test as comboGearSystem_SelectedIndexChanged, so the flag does not
        /// depend on which control changed last.
        /// </summary>
        private void comboEmegencyExtension_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            file_loaded = 1;
            Module1.uses_globalcontact = 0;

            if (comboGearSystem.SelectedIndex != 4 ||
                comboEmegencyExtension.SelectedIndex != 0 ||
                checkTailwheellock.Checked ||
                !String.IsNullOrEmpty(this.textGlobalStaticPitch.Text) ||
                !String.IsNullOrEmpty(this.textGlobalStaticCGHeight.Text))
                Module1.uses_globalcontact = 1;
        }

        /// <summary>
        /// Repeats the five-control test, so checking or unchecking checkTailwheellock immediately
        /// sets or clears uses_globalcontact.
        /// </summary>
        private void checkBox15_CheckedChanged(object sender, System.EventArgs e)
        {

            file_loaded = 1;
            Module1.uses_globalcontact = 0;

            if (comboGearSystem.SelectedIndex != 4 ||
                comboEmegencyExtension.SelectedIndex != 0 ||
                checkTailwheellock.Checked ||
                !String.IsNullOrEmpty(this.textGlobalStaticPitch.Text) ||
                !String.IsNullOrEmpty(this.textGlobalStaticCGHeight.Text))
                Module1.uses_globalcontact = 1;
        }


        private void label80_Click(object sender, System.EventArgs e)
        {

        }

        private void button47_Click(object sender, System.EventArgs e)
        {

        }


        private void textCalcPercent_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void textCalcU_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void textCalcC_TextChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected gear point after confirmation, using the same guards as the camera
        /// delete. mem_clear_contact clears the row in gear_cache, and pack_contacts compacts the
        /// cache and returns the count that replaces num_active_gears.
        /// </summary>
        private unsafe void do_remove_gear()
        {

            string s = null;
            string strcontact = null;


            if (Module1.num_active_gears < 1)
                return;

            if (listGears.Items.Count < 1)
                return;

            if (listGears.SelectedIndex == -1)
                return;

            strcontact = Module1.c_to_string(&(Module1.gear_cache[listGears.SelectedIndex].name));

            s = "Are you sure you want to delete "; s = s + strcontact;
            s = s + " ?";

            if (MessageBox.Show(s, "Delete the current gear point?", MessageBoxButtons.OKCancel)
                == DialogResult.OK)
            {
                mem_clear_contact(Module1.gear_cache, Module1.num_active_gears, listGears.SelectedIndex);

                Module1.num_active_gears = Module1.pack_contacts(Module1.gear_cache);
               

                clear_gear_list();

                set_gear_list();

                // As with cameras, the first remaining gear point is selected after a delete.
                if (listGears.Items.Count > 0)
                    listGears.SelectedIndex = 0;

            }

        }

        private void button40_Click(object sender, System.EventArgs e)
        {

            do_remove_gear();

        }

        /// <summary>
        /// Fills the gear boxes from the selected row and stores the row in Module1.selected_gear.
        /// When the selection is cleared, -1 is passed through.
        /// </summary>
        private void listGears_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            gui_set_gear(listGears.SelectedIndex);
            Module1.selected_gear = listGears.SelectedIndex;

        }

        private void button50_Click(object sender, System.EventArgs e)
        {

        }



        private void do_edit_gear()
        {


            // Unlike the virtual cockpit camera edit, nothing is loaded into the boxes here; they
            // keep what listGears_SelectedIndexChanged last displayed.
            if (listGears.SelectedIndex == -1)
                return;

            if (listGears.Items.Count < 1)
                return;

            // Remembered so the set or cancel handler can reselect this row after rebuilding the
            // list.
            last_gear_edited = listGears.SelectedIndex;

            fileToolStripMenuItem.Enabled = false;
            panelGearEdit.Enabled = true;
            panelGearList.Enabled = false;

            gear_under_edit = 1;

        }

        private void button41_Click(object sender, System.EventArgs e)
        {

            do_edit_gear();

        }

        /// <summary>
        /// Cancel for gear editing. It unlocks the list and File menu, blanks the boxes and refills
        /// them from the selected row, which throws away typed changes. Then it rebuilds the list
        /// and reselects last_gear_edited. Nothing is written to gear_cache and no checkpoint is
        /// recorded.
        /// </summary>
        private void button49_Click(object sender, System.EventArgs e)
        {

            panelGearEdit.Enabled = false;
            panelGearList.Enabled = true;
            fileToolStripMenuItem.Enabled = true;

            gui_clear_gear();

            gui_set_gear(listGears.SelectedIndex);

            clear_gear_list();
            set_gear_list();

            // A value of -1 skips the reselect.
            if (last_gear_edited != -1)
                listGears.SelectedIndex = last_gear_edited;

            gear_under_edit = 0;

        }

        /// <summary>
        /// Commits the gear edit only when the number box is not blank and check_gear_exists, given
        /// the number and the selected row, returns 0. Any nonzero result shows the duplicate
        /// message and leaves the panel in edit mode.
        /// </summary>
        private void button48_Click(object sender, System.EventArgs e)
        {

            if (!boxes_hold_numbers("Could not set this gear point",
                textGearPosX, textGearPosY, textGearPosZ, textGearAirspeedDamage,
                textGearAirspeedLimit, textGearCompressionRatio, textGearDampingRatio,
                textGearExtensionTime, textGearImpact, textGearRetractionTime,
                textGearStaticCompression, textGearSteerAngle, textGearWheelRadius))
                return;



            if (String.IsNullOrEmpty(textGearNumber.Text))
            {

                MessageBox.Show("The number field is blank - please set it",
                    "Could not set this gear point", MessageBoxButtons.OK);


            }

            else
            {

                // Text that is not a whole number within the Int32 range is refused as a blank
                // box is, and the panel stays in edit mode.
                Int32 number;

                if (!box_holds_whole_number("Could not set this gear point", textGearNumber, out number))
                    return;

                if (Module1.check_gear_exists(number, listGears.SelectedIndex) != 0)
                {

                    MessageBox.Show("A gear point with this number already exists. Please select a unique number.",
                        "Could not set this gear point", MessageBoxButtons.OK);
                }

                else
                {
                    panelGearList.Enabled = true;
                    panelGearEdit.Enabled = false;
                    fileToolStripMenuItem.Enabled = true;

                    // mem_set_gear writes the boxes into the selected cache row before the list is
                    // rebuilt, so the rebuilt list shows the new values.
                    mem_set_gear(listGears.SelectedIndex);

                    clear_gear_list();

                    set_gear_list();

                    if (last_gear_edited != -1)
                        listGears.SelectedIndex = last_gear_edited;


                    gear_under_edit = 0;

                    // Recorded only after the cache holds the new values, so the checkpoint
                    // includes this edit.
                    disaster_recovery_set();

                }

            }
        }

        private void dynamicCompressionCalculatorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // ShowDialog is modal: this form takes no input until the calculator closes.
            dynamic_calc.ShowDialog();

        }

        private void metricImperialConverterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // Modal, like the calculator dialog.
            unit_convert.ShowDialog();

        }

        private void button44_Click(object sender, System.EventArgs e)
        {

            do_add_station();

        }

        /// <summary>
        /// Deletes the selected weight station after confirmation. mem_clear_station and
        /// pack_stations take only the row, or nothing at all, and return nothing, so no count is
        /// stored back here as it is for cameras and gears.
        /// </summary>
        private unsafe void do_remove_station()
        {

            string s;
            string strweight = null;



            if (listWeights.SelectedIndex == -1)
                return;

            if (Module1.num_active_stations < 1)
                return;

            if (listWeights.Items.Count < 1)
                return;

            if (listWeights.SelectedIndex == -1)
                return;

            strweight = Module1.c_to_string(&(Module1.station_cache[listWeights.SelectedIndex].name));

            // An empty converted name falls back to a generic phrase; otherwise the name is
            // quoted. For example, a station named Pilot gives: Are you sure you want to delete
            // "Pilot"?
            if (String.IsNullOrEmpty(strweight))
                strweight = "the current weight station";
            else
                strweight = "\"" + strweight + "\"";

            s = "Are you sure you want to delete "; s = s + strweight;
            s = s + "?";

            if (MessageBox.Show(s, "Delete the current weight station?", MessageBoxButtons.OKCancel)
                == DialogResult.OK)
            {
                mem_clear_station(listWeights.SelectedIndex);
                
                Module1.pack_stations();


                clear_station_list();

                set_station_list();

                if (listWeights.Items.Count > 0)
                    listWeights.SelectedIndex = 0;

            }

        }


        private void button45_Click(object sender, System.EventArgs e)
        {

            do_remove_station();

        }

        /// <summary>
        /// Set button for weight stations: the same blank and whole-number checks and
        /// uniqueness test as the gear set, here using check_weight_exists.
        /// </summary>
        private void button47_Click_1(object sender, System.EventArgs e)
        {

            if (!boxes_hold_numbers("Could not set this weight station",
                textWeightWeight, textWeightX, textWeightY, textWeightZ))
                return;


            if (String.IsNullOrEmpty(textWeightNumber.Text))
            {

                MessageBox.Show("The number field is blank - please set it",
                    "Could not set this weight station", MessageBoxButtons.OK);


            }

            else
            {

                Int32 number;

                if (!box_holds_whole_number("Could not set this weight station", textWeightNumber, out number))
                    return;

                if (Module1.check_weight_exists(number, listWeights.SelectedIndex) != 0)
                {

                    MessageBox.Show("An weight station with this number already exists. Please select a unique number.",
                        "Could not set this weight station", MessageBoxButtons.OK);

                }

                else
                {
                    panelWeightEdit.Enabled = false;
                    panelWeightList.Enabled = true;
                    fileToolStripMenuItem.Enabled = true;

                    // Writes the boxes into station_cache at the selected row, then rebuilds and
                    // reselects the list and records a checkpoint.
                    mem_set_station(listWeights.SelectedIndex);

                    clear_station_list();

                    set_station_list();
                    if (last_station_edited != -1)
                        listWeights.SelectedIndex = last_station_edited;

                    station_under_edit = 0;

                    disaster_recovery_set();

                }
            }
        }

        /// <summary>
        /// Cancel for weight stations: unlocks the list and File menu, blanks the boxes, calls
        /// gui_set_station with the selected row, then rebuilds the list and reselects
        /// last_station_edited. Nothing is written to station_cache.
        /// </summary>
        private void button50_Click_1(object sender, System.EventArgs e)
        {

            panelWeightEdit.Enabled = false;
            panelWeightList.Enabled = true;
            fileToolStripMenuItem.Enabled = true;

            gui_clear_station();

            gui_set_station(listWeights.SelectedIndex);

            clear_station_list();

            set_station_list();

            if (last_station_edited != -1)
                listWeights.SelectedIndex = last_station_edited;


            station_under_edit = 0;

        }


        private void do_edit_station()
        {


            // With no selection or an empty list, edit mode is not entered.
            if (listWeights.SelectedIndex == -1)
                return;

            if (listWeights.Items.Count < 1)
                return;

            last_station_edited = listWeights.SelectedIndex;

            fileToolStripMenuItem.Enabled = false;
            panelWeightEdit.Enabled = true;
            panelWeightList.Enabled = false;

            station_under_edit = 1;

        }

        private void button46_Click(object sender, System.EventArgs e)
        {

            do_edit_station();

        }

        /// <summary>
        /// Unlike gears and cameras, the selected station row is not saved in a Module1 field.
        /// </summary>
        private void listWeights_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            gui_set_station(listWeights.SelectedIndex);

        }

        private void textBox22_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void button54_Click(object sender, System.EventArgs e)
        {

            do_add_exit();

        }

        private void listExits_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Like stations, the exit row is only displayed, not saved in Module1.
            gui_set_exit(listExits.SelectedIndex);
            
        }

        /*
         * do_remove_exit
         *
         * if items, and one is selected, use that exit
         */

        private unsafe void do_remove_exit()
        {

            string s;
            string strexit = null;


            if (listExits.SelectedIndex == -1)
                return;

            if (Module1.num_active_exits < 1)
                return;

            if (listExits.Items.Count < 1)
                return;

            if (listExits.SelectedIndex == -1)
                return;

            // The prompt uses the ip_name field of the exit entry, wrapped in quotes, so an empty
            // name shows as empty quotes.
            strexit = Module1.c_to_string(&(Module1.exit_cache[listExits.SelectedIndex].ip_name));

            s = "Are you sure you want to delete \"";
            s = s + strexit;
            s = s + "\"?";

            if (MessageBox.Show(s, "Delete the current exit?", MessageBoxButtons.OKCancel)
                == DialogResult.OK)
            {
                // mem_clear_exit clears the row and pack_exits compacts exit_cache before the list
                // is rebuilt from it.
                mem_clear_exit(listExits.SelectedIndex);

                Module1.pack_exits();
               

                clear_exit_list();

                set_exit_list();

                if (listExits.Items.Count > 0)
                    listExits.SelectedIndex = 0;

            }

        }



        private void button55_Click(object sender, System.EventArgs e)
        {

            do_remove_exit();

        }

        private void do_edit_exit()
        {


            if (listExits.SelectedIndex == -1)
                return;

            if (listExits.Items.Count < 1)
                return;

            // Remembered for reselection by the set and cancel handlers.
            last_exit_edited = listExits.SelectedIndex;

            fileToolStripMenuItem.Enabled = false;
            panelExitsEdit.Enabled = true;
            panelExitsList.Enabled = false;

            exit_under_edit = 1;

        }

        private void button56_Click(object sender, System.EventArgs e)
        {

            do_edit_exit();

        }

        /// <summary>
        /// Cancel for exits: unlocks the list and File menu, refills the boxes from the selected
        /// row and reselects last_exit_edited without writing to exit_cache.
        /// </summary>
        private void button58_Click(object sender, System.EventArgs e)
        {

            panelExitsEdit.Enabled = false;
            panelExitsList.Enabled = true;
            fileToolStripMenuItem.Enabled = true;

            gui_clear_exit();

            gui_set_exit(listExits.SelectedIndex);

            clear_exit_list();
            set_exit_list();

            if (last_exit_edited != -1)
                listExits.SelectedIndex = last_exit_edited;

            exit_under_edit = 0;

        }

        /// <summary>
        /// Set button for exits: the same blank and whole-number checks as gears, with
        /// uniqueness tested by check_exit_exists.
        /// </summary>
        private void button57_Click(object sender, System.EventArgs e)
        {

            if (!boxes_hold_numbers("Could not set this exit",
                textExitSpeed, textExitX, textExitY, textExitZ))
                return;



            if (String.IsNullOrEmpty(textExitNumber.Text))
            {

                MessageBox.Show("The number field is blank - please set it",
                    "Could not set this exit", MessageBoxButtons.OK);


            }

            else
            {

                Int32 number;

                if (!box_holds_whole_number("Could not set this exit", textExitNumber, out number))
                    return;

                if (Module1.check_exit_exists(number, listExits.SelectedIndex) != 0)
                {

                    MessageBox.Show("An exit with this number already exists. Please select a unique number.",
                        "Could not set this exit", MessageBoxButtons.OK);

                }

                else
                {

                    panelExitsList.Enabled = true;
                    panelExitsEdit.Enabled = false;
                    fileToolStripMenuItem.Enabled = true;

                    // The write happens before the list rebuild and the checkpoint, so both
                    // reflect the new exit values.
                    mem_set_exit(listExits.SelectedIndex);

                    clear_exit_list();

                    set_exit_list();
                    if (last_exit_edited != -1)
                        listExits.SelectedIndex = last_exit_edited;

                    exit_under_edit = 0;

                    disaster_recovery_set();

                }
            }
        }

        /// <summary>
        /// The relative path resolves against the process's current directory, so the manual opens
        /// only when that directory holds zalneto.pdf. Process.Start passes the file to the
        /// shell, which opens it with the application associated with .pdf.
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            string mypath = "zalneto.pdf";

            if (System.IO.File.Exists(mypath))
                System.Diagnostics.Process.Start(mypath);
            else
                MessageBox.Show("Could not find zalneto.pdf", "Error loading manual");


        }

        /// <summary>
        /// Enables the first disabled slot among the 11 tank_cache entries and sets its type to the
        /// slot index. For example, with slots 0 and 1 enabled and slot 2 free, slot 2 gets
        /// enabled=1 and type=2. When all 11 slots are enabled, the method returns without changing
        /// anything.
        /// </summary>
        private unsafe void do_add_tank()
        {

            int i;

            int myindex = -1;

            for (i = 0; i < Module1.num_fueltank_strings; i++)
            {

                if (Module1.tank_cache[i].enabled == 0)
                {
                    myindex = i;
                    break;
                }

            }

            if (myindex == -1)
                return;

            Module1.pack_tanks();

            Module1.tank_cache[myindex].enabled = 1;
            Module1.tank_cache[myindex].type = myindex;

            clear_tank_list();

            set_tank_list();

            // Marks the data as changed, then records a checkpoint that includes the new tank.
            file_loaded = 1;

            disaster_recovery_set();

        }


        private void button59_Click(object sender, System.EventArgs e)
        {

            do_add_tank();

        }

        /// <summary>
        /// Fuel rows are not matched to the cache by position: tank_name_decode turns the row text
        /// back into a tank_cache index. A result of -1 leaves the boxes unchanged.
        /// </summary>
        private void listFuel_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            int myindex;
            
            if (listFuel.SelectedIndex == -1)
                return;

            myindex = tank_name_decode(listFuel.SelectedItem.ToString());
 
             if (myindex == -1)
                 return; // error code

             gui_set_tank(myindex);


        }

        /// <summary>
        /// Deletes a fuel tank by clearing the enabled flag of the decoded slot rather than
        /// clearing the entry. It then packs the tanks and rebuilds the list. No row is reselected
        /// and no checkpoint is recorded.
        /// </summary>
        private unsafe void do_remove_tank()
        {

            string s;

            int myindex;

            string strtank = null;



            if (listFuel.SelectedIndex == -1)
                return;

            myindex = tank_name_decode(listFuel.SelectedItem.ToString());

            if (myindex == -1)
                return; // error code


            // The row text itself goes into the confirmation prompt, unquoted.
            strtank = listFuel.SelectedItem.ToString();
            
            s = "Are you sure you want to delete "; s = s + strtank;
            s = s + " ?";

            if (MessageBox.Show(s, "Delete the current fuel tank?", MessageBoxButtons.OKCancel)
                == DialogResult.OK)
            {
                Module1.tank_cache[myindex].enabled = 0;

                Module1.pack_tanks();

                clear_tank_list();

                set_tank_list();


            }

            
            
        }

        private void button60_Click(object sender, System.EventArgs e)
        {

            do_remove_tank();

        }

        private void button61_Click(object sender, System.EventArgs e)
        {

            do_edit_tank();
            
        }

        /// <summary>
        /// Cancel for fuel editing: unlocks the list and File menu, blanks the boxes, calls
        /// gui_set_tank with the slot decoded from the selected row, rebuilds the list and clears
        /// tank_under_edit. It writes nothing to tank_cache and reselects no row.
        /// </summary>
        private void button63_Click(object sender, System.EventArgs e)
        {

            panelFuelEdit.Enabled = false;
            panelFuelList.Enabled = true;
            fileToolStripMenuItem.Enabled = true;

            gui_clear_tank();

            if (listFuel.SelectedIndex != -1)
                gui_set_tank(tank_name_decode(listFuel.SelectedItem.ToString()));

            clear_tank_list();
            set_tank_list();

            tank_under_edit = 0;


        }

        /// <summary>
        /// Commits a fuel tank edit. The type chosen in comboTankType must not already be used.
        /// When it differs from last_tank_edited, each cache entry below num_fueltank_strings is
        /// checked, and a match stops the commit. For example, with last_tank_edited 0, choosing
        /// type 3 while an entry already has type 3 shows the message and leaves edit mode on.
        /// </summary>
        private  unsafe void button62_Click(object sender, System.EventArgs e)
        {

            if (!boxes_hold_numbers("Could not set this fuel tank",
                textTankUnusable, textTankUsable, textFuelX, textFuelY, textFuelZ))
                return;

            int i, newindex;


            newindex = comboTankType.SelectedIndex;

            if (newindex != last_tank_edited)
            {

                for (i = 0; i < Module1.num_fueltank_strings; i++)
                    if (Module1.tank_cache[i].type == newindex)
                    {

                        MessageBox.Show("A fuel tank of this type already exists. Please select a unique fuel tank.",
                            "Could not set this fuel tank", MessageBoxButtons.OK);
                        return;
                    }
            }

            /* fall through - meaning we can go ahead and overwrite */

            panelFuelList.Enabled = true;
            panelFuelEdit.Enabled = false;
            fileToolStripMenuItem.Enabled = true;


            // Module1.clear_tank receives a pointer to the entry at last_tank_edited. It runs before
            // mem_set_tank, which is passed the chosen type as its index.
            Module1.clear_tank(&(Module1.tank_cache[last_tank_edited]));

            mem_set_tank(newindex);

            clear_tank_list();

            set_tank_list();



            tank_under_edit = 0;

            // Only reached when the duplicate scan finds no match, so every recorded checkpoint
            // follows a completed write.
            disaster_recovery_set(); // record 'do' checkpoint

        }

        private void textBox25_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void button64_Click(object sender, System.EventArgs e)
        {

            do_add_smoke();

        }

        /// <summary>
        /// Deletes the selected smoke emitter after confirmation, using the same guards and
        /// pack-and-rebuild order as the exit delete.
        /// </summary>
        private unsafe void do_remove_smoke()
        {

            string s;

            string strsmoke = null;



            if (listSmoke.SelectedIndex == -1)
                return;

            if (Module1.num_active_smoke < 1)
                return;

            if (listSmoke.Items.Count < 1)
                return;

            if (listSmoke.SelectedIndex == -1)
                return;

            // The quoted smoke name comes from smoke_cache at the selected row, which the guards
            // keep in range.
            strsmoke = Module1.c_to_string(&(Module1.smoke_cache[listSmoke.SelectedIndex].name));
            
            
            s = "Are you sure you want to delete \"";
            s = s + strsmoke;
            s = s + "\"?";



            if (MessageBox.Show(s, "Delete the current smoke emitter?", MessageBoxButtons.OKCancel)
                == DialogResult.OK)
            {

                mem_clear_smoke(listSmoke.SelectedIndex);

                Module1.pack_smoke();


               

                clear_smoke_list();

                set_smoke_list();

                if (listSmoke.Items.Count > 0)
                    listSmoke.SelectedIndex = 0;

            }

        }

        private void button65_Click(object sender, System.EventArgs e)
        {

            do_remove_smoke();

        }

        private void listSmoke_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Only displays the emitter; no selection is stored in Module1.
            gui_set_smoke(listSmoke.SelectedIndex);

        }

        private void do_edit_smoke()
        {


            if (listSmoke.SelectedIndex == -1)
                return;

            if (listSmoke.Items.Count < 1)
                return;

            last_smoke_edited = listSmoke.SelectedIndex;

            fileToolStripMenuItem.Enabled = false;
            panelSmokeEdit.Enabled = true;
            panelSmokeList.Enabled = false;

            smoke_under_edit = 1;

        }

        private void button66_Click(object sender, System.EventArgs e)
        {

            do_edit_smoke();

        }

        /// <summary>
        /// Cancel for smoke editing: refills the boxes from the selected row, rebuilds the list and
        /// reselects last_smoke_edited without writing to smoke_cache.
        /// </summary>
        private void button68_Click(object sender, System.EventArgs e)
        {

            panelSmokeEdit.Enabled = false;
            panelSmokeList.Enabled = true;
            fileToolStripMenuItem.Enabled = true;

            gui_clear_smoke();

            gui_set_smoke(listSmoke.SelectedIndex);

            clear_smoke_list();
            set_smoke_list();

            if (last_smoke_edited != -1)
                listSmoke.SelectedIndex = last_smoke_edited;

            smoke_under_edit = 0;



        }

        /// <summary>
        /// Set button for smoke emitters: the same blank and whole-number checks as
        /// gears, with uniqueness tested by check_smoke_exists.
        /// </summary>
        private void button67_Click(object sender, System.EventArgs e)
        {

            if (!boxes_hold_numbers("Could not set this smoke emitter",
                textSmokeX, textSmokeY, textSmokeZ))
                return;



            if (String.IsNullOrEmpty(textSmokeNumber.Text))
            {

                MessageBox.Show("The number field is blank - please set it",
                    "Could not set this smoke emitter", MessageBoxButtons.OK);


            }
            else
            {

                Int32 number;

                if (!box_holds_whole_number("Could not set this smoke emitter", textSmokeNumber, out number))
                    return;

                if (Module1.check_smoke_exists(number, listSmoke.SelectedIndex) != 0)
                {

                    MessageBox.Show("A smoke emitter with this number already exists. Please select a unique number.",
                        "Could not set this smoke emitter", MessageBoxButtons.OK);
                }

                else
                {
                    panelSmokeList.Enabled = true;
                    panelSmokeEdit.Enabled = false;
                    fileToolStripMenuItem.Enabled = true;

                    // The write comes before the list rebuild, so the reselected row shows the
                    // saved emitter.
                    mem_set_smoke(listSmoke.SelectedIndex);

                    clear_smoke_list();

                    set_smoke_list();

                    if (last_smoke_edited != -1)
                        listSmoke.SelectedIndex = last_smoke_edited;


                    smoke_under_edit = 0;

                    disaster_recovery_set();

                }
            }
        }

        private void projectsummaryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // Modal, like the calculator dialogs.
            project_summary.ShowDialog();
        }

        

        private void comboBallastType_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Same behaviour as manualToolStripMenuItem_Click: the PDF is looked up in the current
        /// directory.
        /// </summary>
        private void manualToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {

            string mypath = "zalneto.pdf";

            if (System.IO.File.Exists(mypath))
                System.Diagnostics.Process.Start(mypath);
            else
                MessageBox.Show("Could not find zalneto.pdf", "Error loading manual");

        }

        private void aboutZalneToEditToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            help_about.ShowDialog();

        }

        /// <summary>
        /// Same as do_add_tank, applied to the 11 ballast_cache slots: the first disabled slot is
        /// enabled and given its own index as type, and a full cache leaves everything unchanged.
        /// </summary>
        private unsafe void do_add_ballast()
        {

            int i;

            int myindex = -1;

            for (i = 0; i < Module1.num_ballast_strings; i++)
            {

                if (Module1.ballast_cache[i].enabled == 0)
                {
                    myindex = i;
                    break;
                }

            }

            if (myindex == -1)
                return;

            Module1.pack_ballast();

            Module1.ballast_cache[myindex].enabled = 1;
            Module1.ballast_cache[myindex].type = myindex;

            clear_ballast_list();

            set_ballast_list();

            file_loaded = 1;

            disaster_recovery_set();

        }


        private void button69_Click(object sender, System.EventArgs e)
        {

            do_add_ballast();

        }


        /// <summary>
        /// Like the fuel delete, the slot is found through ballast_name_decode from the row text,
        /// and its enabled flag is cleared before pack_ballast runs. No checkpoint is recorded.
        /// </summary>
        private unsafe void do_remove_ballast()
        {


            string s;

            int myindex;

            string strballast = null;



            if (listBallast.SelectedIndex == -1)
                return;

            myindex = ballast_name_decode(listBallast.SelectedItem.ToString());

            if (myindex == -1)
                return; // error code


            strballast = listBallast.SelectedItem.ToString();
            
            s = "Are you sure you want to delete "; s = s + strballast;
            s = s + " ?";

            if (MessageBox.Show(s, "Delete the current ballast tank?", MessageBoxButtons.OKCancel)
                == DialogResult.OK)
            {
                Module1.ballast_cache[myindex].enabled = 0;

                Module1.pack_ballast();


                clear_ballast_list();

                set_ballast_list();


            }

            

        }

        private void button70_Click(object sender, System.EventArgs e)
        {

            do_remove_ballast();

        }


        private void do_edit_ballast()
        {

            if (listBallast.SelectedIndex == -1)
                return;

            if (listBallast.Items.Count < 1)
                return;


            // Remembered as the edited slot, decoded from the row text as for fuel, and later
            // compared with the type chosen in comboBallastType when the edit is committed.
            last_ballast_edited = ballast_name_decode(listBallast.SelectedItem.ToString());

            fileToolStripMenuItem.Enabled = false;
            panelBallastEdit.Enabled = true;
            panelBallastList.Enabled = false;

            ballast_under_edit = 1;

        }

        private void button71_Click(object sender, System.EventArgs e)
        {

            do_edit_ballast();

        }

        private void listBallast_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // As for fuel, the row text is decoded into the ballast_cache slot, because rows list
            // only the enabled slots.
            if (listBallast.SelectedIndex == -1)
                return;

            gui_set_ballast(ballast_name_decode(listBallast.SelectedItem.ToString()));

        }

        /// <summary>
        /// Cancel for ballast editing: blanks the boxes and refills them from the slot decoded from
        /// the selected row, then rebuilds the list. Nothing is written to ballast_cache and no
        /// row is reselected.
        /// </summary>
        private void button73_Click(object sender, System.EventArgs e)
        {
            panelBallastEdit.Enabled = false;
            panelBallastList.Enabled = true;
            fileToolStripMenuItem.Enabled = true;

            gui_clear_ballast();

            if (listBallast.SelectedIndex != -1)
                gui_set_ballast(ballast_name_decode(listBallast.SelectedItem.ToString()));


            clear_ballast_list();

            set_ballast_list();



            ballast_under_edit = 0;

        }


        /// <summary>
        /// Commits a ballast tank edit with the same rule as the fuel set. If the chosen type
        /// differs from last_ballast_edited, any entry below num_ballast_strings that already has
        /// that type stops the commit, and edit mode stays on.
        /// </summary>
        private unsafe void button72_Click(object sender, System.EventArgs e)
        {
            if (!boxes_hold_numbers("Could not set this ballast tank",
                textBallastCapacity, textBallastValve, textBallastX, textBallastY, textBallastZ))
                return;

            int i, newindex; 


            newindex = comboBallastType.SelectedIndex;

            if (newindex != last_ballast_edited)
            {

                for (i = 0; i < Module1.num_ballast_strings; i++)
                    if (Module1.ballast_cache[i].type == newindex)
                    {

                        MessageBox.Show("A ballast tank of this type already exists. Please select a unique ballast tank.",
                            "Could not set this ballast tank", MessageBoxButtons.OK);
                        return;
                    }
            }

            /* fall through - meaning we can go ahead and overwrite */

            panelBallastList.Enabled = true;
            panelBallastEdit.Enabled = false;
            fileToolStripMenuItem.Enabled = true;

            // Module1.clear_ballast receives a pointer to the entry at last_ballast_edited before
            // mem_set_ballast is passed the chosen type as its index.
            Module1.clear_ballast(&(Module1.ballast_cache[last_ballast_edited]));

            mem_set_ballast(newindex);

            clear_ballast_list();

            set_ballast_list();

            ballast_under_edit = 0;

            disaster_recovery_set(); // record 'do' checkpoint


        }

        private void developmentBlogToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // Process.Start with a web address hands it to the shell's default browser. Any
            // exception from the launch is caught and shown as a message so the program keeps
            // running.
            try
            {

                System.Diagnostics.Process.Start("http://devblog.example");

            }
            catch (System.Exception)
            {

                MessageBox.Show("Could not open the development blog",
                    "Browser spawn error");

            }


        }

        private void forumToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // Same launch-and-catch pattern as the development blog item.
            try
            {

                System.Diagnostics.Process.Start("http://forum.example/cgi-bin/yabb/YaBB.cgi?board=FSDSTweak");

            }

            catch (System.Exception)
            {

                MessageBox.Show("Could not open the Forum page.",
                    "Browser spawn error");

            }

        }

        private void panelContactEdit_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void comboContactClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {


            // Only index 1 of comboContactClass shows the advice message, and the selection itself
            // is kept.
            if (this.comboContactClass.SelectedIndex == 1)
                MessageBox.Show("NOTE: Wheels and landing gear are best defined using the 'Gear' tab.", "Gear as Contact point warning",
                    MessageBoxButtons.OK);

            

        }

        /// <summary>
        /// Same five-control test as the gear system handler, so typing in or clearing the static
        /// pitch box updates uses_globalcontact straight away.
        /// </summary>
        private void textGlobalStaticPitch_TextChanged(object sender, System.EventArgs e)
        {
            file_loaded = 1;

            Module1.uses_globalcontact = 0;

            if (comboGearSystem.SelectedIndex != 4 ||
                comboEmegencyExtension.SelectedIndex != 0 ||
                checkTailwheellock.Checked ||
                !String.IsNullOrEmpty(this.textGlobalStaticPitch.Text) ||
                !String.IsNullOrEmpty(this.textGlobalStaticCGHeight.Text))
                Module1.uses_globalcontact = 1;
        }

	
	}

}
