/*
 * Holds the editor form's own state (the loaded-file flag, the open path, the remembered edit
 * indices and under-edit flags, the owned dialogs) and the members that complete the list, edit
 * and add cycle of every tab. The gui_set_* methods copy one cache record into the edit boxes,
 * leaving a box blank for an unset value, and the mem_set_* methods copy the boxes back into the
 * record, storing the unset value for a blank box. The do_add_* methods append a record with a
 * unique default name and number, and the two import helpers add records named after the parts
 * and textures of a model file. cleanall empties every cache, list and edit box.
 */
#pragma warning disable 1591

namespace zalneto_edit
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nonzero once anything was opened, added or changed, so discarding asks first; a save
        /// sets it back to 0.
        /// </summary>
        private int file_loaded = 0;
        private string open_path = "";
        private string titlebase = "ZalneTo_Edit";
        /// <summary>
        /// The part markers import_from_x looks for, filled by init_partname_list.
        /// </summary>
        private System.Collections.ArrayList allnames;

        // The row (or, for tanks and ballast, the slot) of the record under edit; -1 when none.
        private int last_material_edited = -1;
        private int last_camera_edited = -1;
        private int last_vccamera_edited = -1;
        private int last_gear_edited = -1;
        private int last_contact_edited = -1;
        private int last_station_edited = -1;
        private int last_exit_edited = -1;
        private int last_tank_edited = -1;
        private int last_smoke_edited = -1;
        private int last_ballast_edited = -1;

        // Set to 1 by the do_edit_* routines and back to 0 by Set/OK or Cancel; verify_under_edit
        // refuses a tab change while any is set.
        private int material_under_edit = 0;
        private int camera_under_edit = 0;
        private int gear_under_edit = 0;
        private int contact_under_edit = 0;
        private int station_under_edit = 0;
        private int exit_under_edit = 0;
        private int tank_under_edit = 0;
        private int smoke_under_edit = 0;
        private int ballast_under_edit = 0;

        // The tool dialogs, created once by the constructor and disposed by Dispose.
        private guidgen guid_gen;
        private DynamicCalc dynamic_calc;
        private unitconvert unit_convert;
        private helpabout help_about;
        private projectsummary project_summary;

        /// <summary>
        /// Shows value in box unless it equals the unset marker, which leaves the box as the clear
        /// routine left it (blank).
        /// </summary>
        private void gui_set_value(TextBox box, float value, float unset)
        {
            if (value != unset)
            {
                box.Text = Convert.ToString(value);
            }
        }

        private void gui_set_value(TextBox box, double value, double unset)
        {
            if (value != unset)
            {
                box.Text = Convert.ToString(value);
            }
        }

        /// <summary>
        /// True when every box is blank or holds a number. Otherwise says which text is not a
        /// number, under caption, and gives false, so a Set handler returns before it writes
        /// anything and the panel stays in edit mode.
        /// </summary>
        private bool boxes_hold_numbers(string caption, params TextBox[] boxes)
        {
            double d;
            foreach (TextBox box in boxes)
            {
                if (!string.IsNullOrEmpty(box.Text) && !double.TryParse(box.Text, out d))
                {
                    MessageBox.Show("\"" + box.Text + "\" is not a number - please correct it", caption, MessageBoxButtons.OK);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True with the box's number in number when it holds a whole number within the Int32
        /// range; otherwise says so under caption and gives false, as boxes_hold_numbers does.
        /// </summary>
        private bool box_holds_whole_number(string caption, TextBox box, out int number)
        {
            if (Int32.TryParse(box.Text, out number))
                return true;
            MessageBox.Show("The number field must hold a whole number - please set it", caption, MessageBoxButtons.OK);
            return false;
        }

        /// <summary>
        /// The value typed in box, or the unset marker when the box is blank.
        /// </summary>
        private float mem_get_value(TextBox box, float unset)
        {
            if (string.IsNullOrEmpty(box.Text))
                return unset;
            return Convert.ToSingle(Convert.ToDouble(box.Text));
        }

        private double mem_get_value(TextBox box, double unset)
        {
            if (string.IsNullOrEmpty(box.Text))
                return unset;
            return Convert.ToDouble(box.Text);
        }

        /// <summary>
        /// Shows camera record 'offset' of the given cache (camera_cache or vccamera_cache) in the
        /// shared camera editor; an index outside 0..num_active-1 does nothing. Zero values leave
        /// their boxes blank, combo settings are combo indices and check settings 0 or 1.
        /// </summary>
        private unsafe void gui_set_camera(camera* cache, int offset, int num_active)
        {
            if (offset < 0)
                return;
            if (offset >= num_active)
                return;
            this.gui_clear_camera();
            camera* pc = cache + offset;
            // As for stations, the number is shown only when the record has a name.
            if (pc->name != 0)
            {
                this.textCamNumber.Text = Convert.ToString(pc->number);
            }
            this.textCamTitle.Text = Module1.c_to_string(pc->title);
            gui_set_value(this.textChasedistance, pc->chase_distance, 0f);
            gui_set_value(this.textChaseheading, pc->chase_heading, 0f);
            gui_set_value(this.textChasealtitude, pc->chase_altitude, 0f);
            gui_set_value(this.textChasetime, pc->chase_time, 0f);
            gui_set_value(this.textCycleradius, pc->cycle_radius, 0f);
            gui_set_value(this.textCamposX, pc->position.x, 0f);
            gui_set_value(this.textCamposY, pc->position.y, 0f);
            gui_set_value(this.textCamposZ, pc->position.z, 0f);
            gui_set_value(this.textCamrotP, pc->rot_p, 0f);
            gui_set_value(this.textCamrotB, pc->rot_b, 0f);
            gui_set_value(this.textCamrotH, pc->rot_h, 0f);
            gui_set_value(this.textFixedlatitude, pc->fixed_latitude, 0.0);
            gui_set_value(this.textFixedlongitude, pc->fixed_longitude, 0.0);
            gui_set_value(this.textFixedaltitude, pc->fixed_altitude, 0.0);
            gui_set_value(this.textInitialzoom, pc->initial_zoom, 0f);
            gui_set_value(this.textSmoothzoomtime, pc->smooth_zoom_time, 0f);
            gui_set_value(this.textZoompanscalar, pc->zoom_pan_scalar, 0f);
            gui_set_value(this.textAdjustrate, pc->adjust_rate, 0f);
            gui_set_value(this.textXyzAccel, pc->xyz_accel, 0f);
            gui_set_value(this.textPitchpanrate, pc->pitch_pan_rate, 0f);
            gui_set_value(this.textHeadingpanrate, pc->heading_pan_rate, 0f);
            gui_set_value(this.textPanaccel, pc->pan_accel, 0f);
            this.comboCategory.SelectedIndex = pc->category;
            this.comboCamOrigin.SelectedIndex = pc->origin;
            this.comboSnapPbhAdjust.SelectedIndex = pc->snap_pbh_adjust;
            this.comboPanPbhAdjust.SelectedIndex = pc->pan_pbh_adjust;
            this.comboTrack.SelectedIndex = pc->track;
            this.comboTargetcategory.SelectedIndex = pc->target_category;
            this.comboHotkey.SelectedIndex = pc->hotkey;
            this.comboShowaxis.SelectedIndex = pc->show_axis;
            this.comboClipmode.SelectedIndex = pc->clip_mode;
            this.checkAllowzoom.Checked = pc->allow_zoom != 0;
            this.checkXyzadjust.Checked = pc->xyz_adjust != 0;
            this.checkAllowpbhadjust.Checked = pc->allow_pbh_adjust != 0;
            this.checkSnapPbhReturn.Checked = pc->snap_pbh_return != 0;
            this.checkPanPbhReturn.Checked = pc->pan_pbh_return != 0;
            this.checkInstancebased.Checked = pc->instance_based != 0;
            this.checkShow2dPanel.Checked = pc->show_2d_panel != 0;
            this.checkShowweather.Checked = pc->show_weather != 0;
            this.checkShowlensflare.Checked = pc->show_lensflare != 0;
            this.checkTransition.Checked = pc->transition != 0;
            this.checkMomentumeffect.Checked = pc->momentum_effect != 0;
            this.checkCyclehidden.Checked = pc->cycle_hidden != 0;
        }

        /// <summary>
        /// Writes the camera editor into record 'offset' of the given cache. The name is not an
        /// editor field and is kept; every other field is written, a blank box storing 0.
        /// </summary>
        private unsafe void mem_set_camera(camera* cache, int num_active, int offset)
        {
            if (offset < 0)
                return;
            if (offset >= num_active)
                return;
            camera* pc = cache + offset;
            if (!string.IsNullOrEmpty(this.textCamNumber.Text))
            {
                pc->number = Convert.ToInt32(this.textCamNumber.Text);
            }
            Module1.string_to_c(this.textCamTitle.Text, pc->title);
            pc->chase_distance = mem_get_value(this.textChasedistance, 0f);
            pc->chase_heading = mem_get_value(this.textChaseheading, 0f);
            pc->chase_altitude = mem_get_value(this.textChasealtitude, 0f);
            pc->chase_time = mem_get_value(this.textChasetime, 0f);
            pc->cycle_radius = mem_get_value(this.textCycleradius, 0f);
            pc->position.x = mem_get_value(this.textCamposX, 0f);
            pc->position.y = mem_get_value(this.textCamposY, 0f);
            pc->position.z = mem_get_value(this.textCamposZ, 0f);
            pc->rot_p = mem_get_value(this.textCamrotP, 0f);
            pc->rot_b = mem_get_value(this.textCamrotB, 0f);
            pc->rot_h = mem_get_value(this.textCamrotH, 0f);
            pc->fixed_latitude = mem_get_value(this.textFixedlatitude, 0.0);
            pc->fixed_longitude = mem_get_value(this.textFixedlongitude, 0.0);
            pc->fixed_altitude = mem_get_value(this.textFixedaltitude, 0.0);
            pc->initial_zoom = mem_get_value(this.textInitialzoom, 0f);
            pc->smooth_zoom_time = mem_get_value(this.textSmoothzoomtime, 0f);
            pc->zoom_pan_scalar = mem_get_value(this.textZoompanscalar, 0f);
            pc->adjust_rate = mem_get_value(this.textAdjustrate, 0f);
            pc->xyz_accel = mem_get_value(this.textXyzAccel, 0f);
            pc->pitch_pan_rate = mem_get_value(this.textPitchpanrate, 0f);
            pc->heading_pan_rate = mem_get_value(this.textHeadingpanrate, 0f);
            pc->pan_accel = mem_get_value(this.textPanaccel, 0f);
            pc->category = this.comboCategory.SelectedIndex;
            pc->origin = this.comboCamOrigin.SelectedIndex;
            pc->snap_pbh_adjust = this.comboSnapPbhAdjust.SelectedIndex;
            pc->pan_pbh_adjust = this.comboPanPbhAdjust.SelectedIndex;
            pc->track = this.comboTrack.SelectedIndex;
            pc->target_category = this.comboTargetcategory.SelectedIndex;
            pc->hotkey = this.comboHotkey.SelectedIndex;
            pc->show_axis = this.comboShowaxis.SelectedIndex;
            pc->clip_mode = this.comboClipmode.SelectedIndex;
            pc->allow_zoom = this.checkAllowzoom.Checked ? 1 : 0;
            pc->xyz_adjust = this.checkXyzadjust.Checked ? 1 : 0;
            pc->allow_pbh_adjust = this.checkAllowpbhadjust.Checked ? 1 : 0;
            pc->snap_pbh_return = this.checkSnapPbhReturn.Checked ? 1 : 0;
            pc->pan_pbh_return = this.checkPanPbhReturn.Checked ? 1 : 0;
            pc->instance_based = this.checkInstancebased.Checked ? 1 : 0;
            pc->show_2d_panel = this.checkShow2dPanel.Checked ? 1 : 0;
            pc->show_weather = this.checkShowweather.Checked ? 1 : 0;
            pc->show_lensflare = this.checkShowlensflare.Checked ? 1 : 0;
            pc->transition = this.checkTransition.Checked ? 1 : 0;
            pc->momentum_effect = this.checkMomentumeffect.Checked ? 1 : 0;
            pc->cycle_hidden = this.checkCyclehidden.Checked ? 1 : 0;
        }

        /// <summary>
        /// Loads the selected row of listCameras into the camera editor and marks camera_cache as
        /// the cache the editor's Set writes to.
        /// </summary>
        private unsafe void set_camera_from_list()
        {
            Module1.using_vc_cam = 0;
            this.gui_clear_camera();
            this.gui_set_camera(Module1.camera_cache, this.listCameras.SelectedIndex, Module1.num_active_cameras);
        }

        private unsafe void set_vccamera_from_list()
        {
            Module1.using_vc_cam = 1;
            this.gui_clear_camera();
            this.gui_set_camera(Module1.vccamera_cache, this.listVCCameras.SelectedIndex, Module1.num_active_vccameras);
        }

        /// <summary>
        /// Shows material record 'offset', the reverse of mem_set_material: a value of -1 leaves
        /// its box blank and a colour of -1 leaves its button at "(none)". A channel stored as
        /// R/256 comes back as R.
        /// </summary>
        private unsafe void gui_set_material(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_materials)
                return;
            this.gui_clear_material();
            Module1.material* pm = Module1.material_cache;
            this.textIdentifier.Text = Module1.c_to_string(pm[offset].identifier);
            this.textDiffuseMap.Text = Module1.c_to_string(pm[offset].diffuse_map);
            this.textSpecularMap.Text = Module1.c_to_string(pm[offset].specular_map);
            this.textAmbientMap.Text = Module1.c_to_string(pm[offset].ambient_map);
            this.textEmissiveMap.Text = Module1.c_to_string(pm[offset].emissive_map);
            this.textReflectionMap.Text = Module1.c_to_string(pm[offset].environment_map);
            this.textShininessMap.Text = Module1.c_to_string(pm[offset].shininess_map);
            this.textBumpMap.Text = Module1.c_to_string(pm[offset].bump_map);
            this.textDisplacementMap.Text = Module1.c_to_string(pm[offset].displacement_map);
            this.textDetailMap.Text = Module1.c_to_string(pm[offset].detail_map);
            this.textFresnelMap.Text = Module1.c_to_string(pm[offset].frensel_ramp);
            gui_set_value(this.textEnvironmentLevelScale, pm[offset].environment_level_scale, -1f);
            gui_set_value(this.textDetailScale, pm[offset].detail_scale, -1f);
            gui_set_value(this.textBumpScale, pm[offset].bump_scale, -1f);
            this.checkAssumeVerticalNormal.Checked = pm[offset].assume_vertical_normal != 0;
            this.checkZWriteAlpha.Checked = pm[offset].zwrite_alpha != 0;
            this.checkNoZWrite.Checked = pm[offset].no_zwrite != 0;
            this.checkVolumeShadow.Checked = pm[offset].volume_shadow != 0;
            this.checkNoShadow.Checked = pm[offset].no_shadow != 0;
            this.checkPrelitVertices.Checked = pm[offset].prelit_vertices != 0;
            this.checkUseGlobalEnv.Checked = pm[offset].use_global_env != 0;
            this.checkBlendEnvByInvDiffuseAlpha.Checked = pm[offset].blend_env_by_inv_diffuse_alpha != 0;
            this.checkBlendEnvSpecAlpha.Checked = pm[offset].blend_env_spec_alpha != 0;
            this.checkFresnelAffectsDiffuse.Checked = pm[offset].fresnel_affects_diffuse != 0;
            this.checkFresnelAffectsSpecular.Checked = pm[offset].fresnel_affects_specular != 0;
            this.checkFresnelAffectsEnv.Checked = pm[offset].fresnel_affects_env != 0;
            this.checkPrecipitationUse.Checked = pm[offset].precipitation_use != 0;
            this.checkPrecipitationUseOffset.Checked = pm[offset].precipitation_use_offset != 0;
            gui_set_value(this.textPrecipitationUseOffset, pm[offset].precipitation_use_offset_value, -1f);
            gui_set_value(this.textSpecularMapPowerScale, pm[offset].specular_map_power_scale, -1f);
            this.comboSourceBlend.SelectedIndex = pm[offset].source_blend_factor;
            this.comboDestinationBlend.SelectedIndex = pm[offset].destination_blend_factor;
            this.comboEmissiveMode.SelectedIndex = pm[offset].emissive_mode;
            this.checkNNumber.Checked = pm[offset].n_no_alpha != 0;
            this.checkDoubleSided.Checked = pm[offset].no_cull != 0;
            this.comboAllowbloom.SelectedIndex = pm[offset].enable_bloom;
            this.checkAllowEmissiveBloom.Checked = pm[offset].emissive_bloom_allowed != 0;
            this.checkNoSpecularBloom.Checked = pm[offset].no_specular_bloom != 0;
            this.checkBloomByCopy.Checked = pm[offset].bloom_by_copy != 0;
            this.checkBloomModulatingByAlpha.Checked = pm[offset].bloom_modulating_by_alpha != 0;
            gui_set_value(this.textAmbientLightScale, pm[offset].ambient_light_scale, -1f);
            gui_set_value(this.textSpecularBloomFloor, pm[offset].specular_bloom_floor, -1f);
            gui_set_value(this.textDiffuseAlpha, pm[offset].diffuse_alpha_val, -1f);
            gui_set_value(this.textSpecularPower, pm[offset].specular_power, -1f);
            if (pm[offset].diffuse_color.x != -1f)
            {
                this.buttonSetDiffuse.BackColor = Color.FromArgb(colour_byte(pm[offset].diffuse_color.x),
                    colour_byte(pm[offset].diffuse_color.y), colour_byte(pm[offset].diffuse_color.z));
                this.buttonSetDiffuse.Text = "";
            }
            if (pm[offset].specular_color.x != -1f)
            {
                this.buttonSetSpecular.BackColor = Color.FromArgb(colour_byte(pm[offset].specular_color.x),
                    colour_byte(pm[offset].specular_color.y), colour_byte(pm[offset].specular_color.z));
                this.buttonSetSpecular.Text = "";
            }
        }

        /// <summary>
        /// A colour channel stored as byte/256 back to its byte, kept within 0..255.
        /// </summary>
        private int colour_byte(float channel)
        {
            return Math.Max(0, Math.Min(255, (int)(channel * 256f)));
        }

        /// <summary>
        /// Shows gear record 'offset' (gear_cache), an index outside 0..num_active_gears-1 doing
        /// nothing. Zero values leave their boxes blank; the class, sound and brake map are combo
        /// indices.
        /// </summary>
        private unsafe void gui_set_gear(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_gears)
                return;
            this.gui_clear_gear();
            contact* pg = Module1.gear_cache + offset;
            if (pg->name != 0)
            {
                this.textGearNumber.Text = Convert.ToString(pg->number);
            }
            gui_set_value(this.textGearPosX, pg->position.x, 0f);
            gui_set_value(this.textGearPosY, pg->position.y, 0f);
            gui_set_value(this.textGearPosZ, pg->position.z, 0f);
            this.comboGearClass.SelectedIndex = pg->contact_class;
            this.comboGearSoundType.SelectedIndex = pg->sound_type;
            this.comboBrakeMap.SelectedIndex = pg->brake_map;
            gui_set_value(this.textGearAirspeedDamage, pg->airspeed_damage, 0f);
            gui_set_value(this.textGearAirspeedLimit, pg->airspeed_limit, 0f);
            gui_set_value(this.textGearCompressionRatio, pg->compression_ratio, 0f);
            gui_set_value(this.textGearDampingRatio, pg->damping_ratio, 0f);
            gui_set_value(this.textGearExtensionTime, pg->extension_time, 0f);
            gui_set_value(this.textGearImpact, pg->impact_damage, 0f);
            gui_set_value(this.textGearRetractionTime, pg->retraction_time, 0f);
            gui_set_value(this.textGearStaticCompression, pg->static_compression, 0f);
            gui_set_value(this.textGearSteerAngle, pg->steer_angle, 0f);
            gui_set_value(this.textGearWheelRadius, pg->wheel_radius, 0f);
        }

        /// <summary>
        /// Writes the gear boxes into gear record 'offset'; the name is kept, a blank box stores 0.
        /// </summary>
        private unsafe void mem_set_gear(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_gears)
                return;
            contact* pg = Module1.gear_cache + offset;
            if (!string.IsNullOrEmpty(this.textGearNumber.Text))
            {
                pg->number = Convert.ToInt32(this.textGearNumber.Text);
            }
            pg->position.x = mem_get_value(this.textGearPosX, 0f);
            pg->position.y = mem_get_value(this.textGearPosY, 0f);
            pg->position.z = mem_get_value(this.textGearPosZ, 0f);
            pg->contact_class = this.comboGearClass.SelectedIndex;
            pg->sound_type = this.comboGearSoundType.SelectedIndex;
            pg->brake_map = this.comboBrakeMap.SelectedIndex;
            pg->airspeed_damage = mem_get_value(this.textGearAirspeedDamage, 0f);
            pg->airspeed_limit = mem_get_value(this.textGearAirspeedLimit, 0f);
            pg->compression_ratio = mem_get_value(this.textGearCompressionRatio, 0f);
            pg->damping_ratio = mem_get_value(this.textGearDampingRatio, 0f);
            pg->extension_time = mem_get_value(this.textGearExtensionTime, 0f);
            pg->impact_damage = mem_get_value(this.textGearImpact, 0f);
            pg->retraction_time = mem_get_value(this.textGearRetractionTime, 0f);
            pg->static_compression = mem_get_value(this.textGearStaticCompression, 0f);
            pg->steer_angle = mem_get_value(this.textGearSteerAngle, 0f);
            pg->wheel_radius = mem_get_value(this.textGearWheelRadius, 0f);
        }

        /// <summary>
        /// Shows contact record 'offset' (contact_cache). Setting comboContactClass to 1 raises its
        /// wheel advice message, as choosing it by hand does.
        /// </summary>
        private unsafe void gui_set_contact(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_contacts)
                return;
            this.gui_clear_contact();
            contact* pc = Module1.contact_cache + offset;
            if (pc->name != 0)
            {
                this.textContactNumber.Text = Convert.ToString(pc->number);
            }
            gui_set_value(this.textContactX, pc->position.x, 0f);
            gui_set_value(this.textContactY, pc->position.y, 0f);
            gui_set_value(this.textContactZ, pc->position.z, 0f);
            gui_set_value(this.textContactDamage, pc->damage, 0f);
            this.comboContactClass.SelectedIndex = pc->contact_class;
            this.comboContactSoundType.SelectedIndex = pc->sound_type;
        }

        private unsafe void mem_set_contact(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_contacts)
                return;
            contact* pc = Module1.contact_cache + offset;
            if (!string.IsNullOrEmpty(this.textContactNumber.Text))
            {
                pc->number = Convert.ToInt32(this.textContactNumber.Text);
            }
            pc->position.x = mem_get_value(this.textContactX, 0f);
            pc->position.y = mem_get_value(this.textContactY, 0f);
            pc->position.z = mem_get_value(this.textContactZ, 0f);
            pc->damage = mem_get_value(this.textContactDamage, 0f);
            pc->contact_class = this.comboContactClass.SelectedIndex;
            pc->sound_type = this.comboContactSoundType.SelectedIndex;
        }

        /// <summary>
        /// Writes the weight boxes into station record 'offset'. A blank weight stores -1, which
        /// gui_set_station leaves blank; blank coordinates store 0.
        /// </summary>
        private unsafe void mem_set_station(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_stations)
                return;
            weight_station* ps = Module1.station_cache + offset;
            if (!string.IsNullOrEmpty(this.textWeightNumber.Text))
            {
                ps->number = Convert.ToInt32(this.textWeightNumber.Text);
            }
            Module1.string_to_c(this.textWeightTitle.Text, ps->title);
            ps->weight = mem_get_value(this.textWeightWeight, -1f);
            ps->position.x = mem_get_value(this.textWeightX, 0f);
            ps->position.y = mem_get_value(this.textWeightY, 0f);
            ps->position.z = mem_get_value(this.textWeightZ, 0f);
        }

        /// <summary>
        /// Writes the exit boxes into exit record 'offset'. A blank speed stores -1, which
        /// gui_set_exit leaves blank, and the type is comboExitType's index.
        /// </summary>
        private unsafe void mem_set_exit(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_exits)
                return;
            fs_exit* px = Module1.exit_cache + offset;
            if (!string.IsNullOrEmpty(this.textExitNumber.Text))
            {
                px->number = Convert.ToInt32(this.textExitNumber.Text);
            }
            px->speed = mem_get_value(this.textExitSpeed, -1f);
            px->type = this.comboExitType.SelectedIndex;
            px->position.x = mem_get_value(this.textExitX, 0f);
            px->position.y = mem_get_value(this.textExitY, 0f);
            px->position.z = mem_get_value(this.textExitZ, 0f);
        }

        private unsafe void mem_set_smoke(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_smoke)
                return;
            smoke* pk = Module1.smoke_cache + offset;
            if (!string.IsNullOrEmpty(this.textSmokeNumber.Text))
            {
                pk->number = Convert.ToInt32(this.textSmokeNumber.Text);
            }
            Module1.string_to_c(this.textSmokeEffect.Text, pk->effect);
            pk->position.x = mem_get_value(this.textSmokeX, 0f);
            pk->position.y = mem_get_value(this.textSmokeY, 0f);
            pk->position.z = mem_get_value(this.textSmokeZ, 0f);
        }

        /// <summary>
        /// Shows the global contact values. The five controls' change handlers then recompute
        /// uses_globalcontact from what is shown.
        /// </summary>
        private void gui_set_globalcontact()
        {
            this.gui_clear_globalcontact();
            this.comboGearSystem.SelectedIndex = Module1.global_gear_system;
            this.comboEmegencyExtension.SelectedIndex = Module1.global_emergency_extension;
            this.checkTailwheellock.Checked = Module1.global_tailwheel_lock != 0;
            gui_set_value(this.textGlobalStaticPitch, Module1.global_static_pitch, 0f);
            gui_set_value(this.textGlobalStaticCGHeight, Module1.global_static_cg_height, 0f);
        }

        /// <summary>
        /// Copies the global contact controls into Module1 before a save; blank boxes store 0.
        /// </summary>
        private void mem_set_globalcontact()
        {
            Module1.global_gear_system = this.comboGearSystem.SelectedIndex;
            Module1.global_emergency_extension = this.comboEmegencyExtension.SelectedIndex;
            Module1.global_tailwheel_lock = this.checkTailwheellock.Checked ? 1 : 0;
            Module1.global_static_pitch = mem_get_value(this.textGlobalStaticPitch, 0f);
            Module1.global_static_cg_height = mem_get_value(this.textGlobalStaticCGHeight, 0f);
        }

        /// <summary>
        /// One row per enabled tank slot, showing the comboTankType item of its type, so a gap in
        /// the slots makes row positions differ from slots; tank_name_decode maps a row back.
        /// </summary>
        private unsafe void set_tank_list()
        {
            for (var i = 0; i < Module1.num_fueltank_strings; i++)
            {
                if (Module1.tank_cache[i].enabled != 0)
                {
                    this.listFuel.Items.Add(this.comboTankType.Items[Module1.tank_cache[i].type].ToString());
                }
            }
        }

        private unsafe void set_ballast_list()
        {
            for (var i = 0; i < Module1.num_ballast_strings; i++)
            {
                if (Module1.ballast_cache[i].enabled != 0)
                {
                    this.listBallast.Items.Add(this.comboBallastType.Items[Module1.ballast_cache[i].type].ToString());
                }
            }
        }

        /// <summary>
        /// The slot (= type) of a fuel list row's text, or -1 when no type has that name.
        /// </summary>
        private int tank_name_decode(string name)
        {
            return this.comboTankType.Items.IndexOf(name);
        }

        private int ballast_name_decode(string name)
        {
            return this.comboBallastType.Items.IndexOf(name);
        }

        /// <summary>
        /// Enters fuel tank edit mode. last_tank_edited holds the selected row's slot, which
        /// button62_Click compares with the type chosen and clears before storing the edit.
        /// </summary>
        private void do_edit_tank()
        {
            int myindex;

            if (listFuel.SelectedIndex == -1)
                return;

            if (listFuel.Items.Count < 1)
                return;

            myindex = tank_name_decode(listFuel.SelectedItem.ToString());

            if (myindex == -1)
                return; // error code

            last_tank_edited = myindex;

            fileToolStripMenuItem.Enabled = false;
            panelFuelEdit.Enabled = true;
            panelFuelList.Enabled = false;

            tank_under_edit = 1;
        }

        /// <summary>
        /// OK for material editing: stores the editor into the edited slot, leaves edit mode,
        /// rebuilds the list, reselects the slot and records a checkpoint, as button34_Click does
        /// for cameras.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (!boxes_hold_numbers("Could not set this material",
                textEnvironmentLevelScale, textDetailScale, textBumpScale,
                textPrecipitationUseOffset, textSpecularMapPowerScale, textAmbientLightScale,
                textSpecularBloomFloor, textDiffuseAlpha, textSpecularPower))
                return;
            this.panelMaterialEdit.Enabled = false;
            this.panelMaterialList.Enabled = true;
            this.fileToolStripMenuItem.Enabled = true;
            this.button9.Hide();
            this.button8.Hide();

            mem_set_material(last_material_edited);

            clear_material_list();
            set_material_list();

            if (last_material_edited != -1)
                this.listMaterials.SelectedIndex = last_material_edited;
            material_under_edit = 0;

            disaster_recovery_set();
        }

        /// <summary>
        /// Index of the record of 'count' in a cache whose name, at byte 'name_offset' of each
        /// 'size'-byte record, equals name; -1 when there is none.
        /// </summary>
        private unsafe int find_name(void* cache, int count, int size, int name_offset, string name)
        {
            for (var i = 0; i < count; i++)
            {
                if (Module1.c_to_string((sbyte*)((byte*)cache + i * size + name_offset)) == name)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// A default name, prefix followed by the lowest number from count + 1 up that no record
        /// uses yet; for example "camera3" when two cameras exist.
        /// </summary>
        private unsafe string unique_name(void* cache, int count, int size, int name_offset, string prefix)
        {
            var n = count + 1;
            while (find_name(cache, count, size, name_offset, prefix + n) != -1)
                n++;
            return prefix + n;
        }

        /// <summary>
        /// Appends a camera named name (a default name when null) to the given cache with the
        /// lowest unused number from 0, and returns the new count; a full cache keeps its count.
        /// </summary>
        private unsafe int append_camera(camera* cache, int count, string name)
        {
            int n = 0;
            if (count >= (cache == Module1.vccamera_cache ? Module1.max_vccameras : Module1.max_cameras))
                return count;
            if (name == null)
                name = unique_name(cache, count, 6588, 4, cache == Module1.vccamera_cache ? "vccamera" : "camera");
            while (Module1.check_camera_exists(cache, n, -1) != 0)
                n++;
            Module1.clear_camera(cache + count);
            Module1.string_to_c(name, cache[count].identifier);
            cache[count].number = n;
            // The category and origin presets tabControl1_SelectedIndexChanged gives each tab.
            if (cache == Module1.vccamera_cache)
            {
                cache[count].category = 2;
                cache[count].origin = 1;
            }
            else
            {
                cache[count].category = 0;
                cache[count].origin = 2;
            }
            return count + 1;
        }

        /// <summary>
        /// Appends a gear point (gear_cache) or contact point (contact_cache) named name, or a
        /// default name when null, with the lowest unused number from 0; returns the new count. A
        /// gear point starts in gear class 1, the entry gui_clear_gear selects. Names are cut to
        /// fit the 64-byte name field.
        /// </summary>
        private unsafe int append_contact(contact* cache, int count, string name)
        {
            int n = 0;
            var gear = cache == Module1.gear_cache;
            if (count >= (gear ? Module1.max_gears : Module1.max_contacts))
                return count;
            if (name == null)
                name = unique_name(cache, count, 168, 0, gear ? "gear" : "contact");
            if (name.Length > 63)
                name = name.Substring(0, 63);
            while ((gear ? Module1.check_gear_exists(n, -1) : Module1.check_contact_exists(n, -1)) != 0)
                n++;
            Module1.clear_contact(cache + count);
            Module1.string_to_c(name, cache[count].identifier);
            cache[count].number = n;
            if (gear)
                cache[count].contact_class = 1;
            return count + 1;
        }

        private unsafe void append_station(string name)
        {
            int n = 0;
            var i = Module1.num_active_stations;
            if (i >= Module1.max_stations)
                return;
            if (name == null)
                name = unique_name(Module1.station_cache, i, 2068, 4, "station");
            while (Module1.check_weight_exists(n, -1) != 0)
                n++;
            Module1.clear_station(Module1.station_cache + i);
            Module1.string_to_c(name, Module1.station_cache[i].identifier);
            Module1.station_cache[i].number = n;
            Module1.num_active_stations = i + 1;
        }

        private unsafe void append_exit(string name)
        {
            int n = 0;
            var i = Module1.num_active_exits;
            if (i >= Module1.max_exits)
                return;
            if (name == null)
                name = unique_name(Module1.exit_cache, i, 1048, 4, "exit");
            while (Module1.check_exit_exists(n, -1) != 0)
                n++;
            Module1.clear_exit(Module1.exit_cache + i);
            Module1.string_to_c(name, Module1.exit_cache[i].identifier);
            Module1.exit_cache[i].number = n;
            Module1.num_active_exits = i + 1;
        }

        /// <summary>
        /// As append_station for smoke emitters; the name field holds 80 bytes.
        /// </summary>
        private unsafe void append_smoke(string name)
        {
            int n = 0;
            var i = Module1.num_active_smoke;
            if (i >= Module1.max_smoke)
                return;
            if (name == null)
                name = unique_name(Module1.smoke_cache, i, 1120, 1036, "smoke");
            if (name.Length > 79)
                name = name.Substring(0, 79);
            while (Module1.check_smoke_exists(n, -1) != 0)
                n++;
            Module1.clear_smoke(Module1.smoke_cache + i);
            Module1.string_to_c(name, Module1.smoke_cache[i].identifier);
            Module1.smoke_cache[i].number = n;
            Module1.num_active_smoke = i + 1;
        }

        /// <summary>
        /// Appends a material named name (a default name when null), all its values unset, with
        /// diffuse as its diffuse map when not null.
        /// </summary>
        private unsafe void append_material(string name, string diffuse)
        {
            var i = Module1.num_active_materials;
            if (i >= Module1.max_materials)
                return;
            if (name == null)
                name = unique_name(Module1.material_cache, i, 11664, 4, "material");
            Module1.clear_material(Module1.material_cache + i);
            Module1.string_to_c(name, Module1.material_cache[i].identifier);
            if (diffuse != null)
                Module1.string_to_c(diffuse, Module1.material_cache[i].diffuse_map);
            Module1.num_active_materials = i + 1;
        }

        /// <summary>
        /// The do_add_* routines append one record with a default name and number, rebuild the
        /// list and select the new row (which shows it), mark the data changed and record a
        /// checkpoint, as do_add_tank does. A full cache changes nothing.
        /// </summary>
        private void do_add_material()
        {
            var count = Module1.num_active_materials;
            append_material(null, null);
            if (Module1.num_active_materials == count)
                return;
            clear_material_list();
            set_material_list();
            this.listMaterials.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        private unsafe void do_add_camera()
        {
            var count = Module1.num_active_cameras;
            Module1.num_active_cameras = append_camera(Module1.camera_cache, count, null);
            if (Module1.num_active_cameras == count)
                return;
            clear_camera_list();
            set_camera_list();
            this.listCameras.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        private unsafe void do_add_vccamera()
        {
            var count = Module1.num_active_vccameras;
            Module1.num_active_vccameras = append_camera(Module1.vccamera_cache, count, null);
            if (Module1.num_active_vccameras == count)
                return;
            clear_vccamera_list();
            set_vccamera_list();
            this.listVCCameras.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        private unsafe void do_add_gear()
        {
            var count = Module1.num_active_gears;
            Module1.num_active_gears = append_contact(Module1.gear_cache, count, null);
            if (Module1.num_active_gears == count)
                return;
            clear_gear_list();
            set_gear_list();
            this.listGears.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        private unsafe void do_add_contact()
        {
            var count = Module1.num_active_contacts;
            Module1.num_active_contacts = append_contact(Module1.contact_cache, count, null);
            if (Module1.num_active_contacts == count)
                return;
            clear_contact_list();
            set_contact_list();
            this.listContact.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        private void do_add_station()
        {
            var count = Module1.num_active_stations;
            append_station(null);
            if (Module1.num_active_stations == count)
                return;
            clear_station_list();
            set_station_list();
            this.listWeights.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        private void do_add_exit()
        {
            var count = Module1.num_active_exits;
            append_exit(null);
            if (Module1.num_active_exits == count)
                return;
            clear_exit_list();
            set_exit_list();
            this.listExits.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        private void do_add_smoke()
        {
            var count = Module1.num_active_smoke;
            append_smoke(null);
            if (Module1.num_active_smoke == count)
                return;
            clear_smoke_list();
            set_smoke_list();
            this.listSmoke.SelectedIndex = count;
            file_loaded = 1;
            disaster_recovery_set();
        }

        /// <summary>
        /// Empties every cache and count (Module1.init_caches), every list and every edit box, and
        /// shows the unset global values. file_loaded is left as the caller set it, although the
        /// change handlers of the global and model boxes set it while those are reset. The title
        /// shows that no file is loaded; open_path is kept so the file dialogs start there.
        /// </summary>
        private void cleanall()
        {
            var loaded = file_loaded;

            Module1.init_caches();

            clear_material_list();
            clear_camera_list();
            clear_vccamera_list();
            clear_gear_list();
            clear_contact_list();
            clear_station_list();
            clear_exit_list();
            clear_tank_list();
            clear_smoke_list();
            clear_ballast_list();

            gui_clear_material();
            gui_clear_camera();
            gui_clear_gear();
            gui_clear_contact();
            gui_clear_station();
            gui_clear_exit();
            gui_clear_tank();
            gui_clear_smoke();
            gui_clear_ballast();
            gui_clear_model();
            gui_set_globalcontact();

            set_window_title(string.Empty);
            file_loaded = loaded;
        }

        /// <summary>
        /// Adds one part found by import_from_x. The text before the first underscore names the
        /// kind: camera_01, vccamera_x, gear_L, contact_nose, exit_main, smoke_left and
        /// stationload_pilot each add a record of that kind named after the whole part, unless one
        /// of that name exists. fueltank_LEFT_MAIN and ballast_CENTER1 enable the slot of the type
        /// named after the prefix. Other kinds, such as engine_, are skipped.
        /// </summary>
        private unsafe void assign_to_category(string part)
        {
            int i;
            string kind;
            string rest;

            i = part.IndexOf("_");
            if (i == -1)
                return;
            kind = part.Substring(0, i);
            rest = part.Substring(i + 1);

            if (kind == "camera")
            {
                if (find_name(Module1.camera_cache, Module1.num_active_cameras, 6588, 4, part) == -1)
                    Module1.num_active_cameras = append_camera(Module1.camera_cache, Module1.num_active_cameras, part);
                clear_camera_list();
                set_camera_list();
            }
            else if (kind == "vccamera")
            {
                if (find_name(Module1.vccamera_cache, Module1.num_active_vccameras, 6588, 4, part) == -1)
                    Module1.num_active_vccameras = append_camera(Module1.vccamera_cache, Module1.num_active_vccameras, part);
                clear_vccamera_list();
                set_vccamera_list();
            }
            else if (kind == "gear")
            {
                if (find_name(Module1.gear_cache, Module1.num_active_gears, 168, 0, part) == -1)
                    Module1.num_active_gears = append_contact(Module1.gear_cache, Module1.num_active_gears, part);
                clear_gear_list();
                set_gear_list();
            }
            else if (kind == "contact")
            {
                if (find_name(Module1.contact_cache, Module1.num_active_contacts, 168, 0, part) == -1)
                    Module1.num_active_contacts = append_contact(Module1.contact_cache, Module1.num_active_contacts, part);
                clear_contact_list();
                set_contact_list();
            }
            else if (kind == "stationload")
            {
                if (find_name(Module1.station_cache, Module1.num_active_stations, 2068, 4, part) == -1)
                    append_station(part);
                clear_station_list();
                set_station_list();
            }
            else if (kind == "exit")
            {
                if (find_name(Module1.exit_cache, Module1.num_active_exits, 1048, 4, part) == -1)
                    append_exit(part);
                clear_exit_list();
                set_exit_list();
            }
            else if (kind == "smoke")
            {
                if (find_name(Module1.smoke_cache, Module1.num_active_smoke, 1120, 1036, part) == -1)
                    append_smoke(part);
                clear_smoke_list();
                set_smoke_list();
            }
            else if (kind == "fueltank")
            {
                // The slot of a tank type is its index in comboTankType, as in do_add_tank.
                i = tank_name_decode(rest);
                if (i == -1)
                    return;
                Module1.tank_cache[i].enabled = 1;
                Module1.tank_cache[i].type = i;
                Module1.pack_tanks();
                clear_tank_list();
                set_tank_list();
            }
            else if (kind == "ballast")
            {
                i = ballast_name_decode(rest);
                if (i == -1)
                    return;
                Module1.ballast_cache[i].enabled = 1;
                Module1.ballast_cache[i].type = i;
                Module1.pack_ballast();
                clear_ballast_list();
                set_ballast_list();
            }
            else
            {
                return;
            }
            file_loaded = 1;
        }

        /// <summary>
        /// Adds a material for one texture found by material_import_from_x, named after the file
        /// without its extension (wing.bmp gives wing) and with the texture as its diffuse map,
        /// unless a material of that name exists.
        /// </summary>
        private unsafe void assign_material(string texture)
        {
            string name = Path.GetFileNameWithoutExtension(texture);

            if (find_name(Module1.material_cache, Module1.num_active_materials, 11664, 4, name) == -1)
                append_material(name, texture);
            clear_material_list();
            set_material_list();
            file_loaded = 1;
        }
    }
}
