/*
 * Holds the part of the editor form that moves item records between unmanaged memory arrays on
 * Module1 and the list boxes and edit controls. Each array is a block of fixed-size records
 * addressed by raw byte offsets, with a matching num_active_* count. The set_*_list methods read a
 * name string from each record into a list box, and the gui_set_* methods copy one record's fields
 * into the edit boxes. The mem_set_* methods write the boxes back into a record, and the
 * mem_clear_* methods pass one bounds-checked record address to a Module1 routine.
 * verify_under_edit reports whether any *_under_edit flag is still set, so a mode change can be
 * refused.
 */
#pragma warning disable 1591

namespace zalneto_edit
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns 1 and shows one message box if any *_under_edit flag is nonzero, otherwise
        /// returns 0 silently.
        /// </summary>
        private int verify_under_edit()
        {
            // Flags are tested in a fixed order: material, camera, gear, contact, station, exit,
            // tank, smoke, ballast. Only the first set flag is reported, so with both a camera and
            // a tank under edit the user sees only the camera message.
            if (this.material_under_edit != 0)
            {
                MessageBox.Show("This material is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.camera_under_edit != 0)
            {
                MessageBox.Show("This camera is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.gear_under_edit != 0)
            {
                MessageBox.Show("This gear point is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.contact_under_edit != 0)
            {
                MessageBox.Show("This contact point is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.station_under_edit != 0)
            {
                MessageBox.Show("This weight station is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.exit_under_edit != 0)
            {
                MessageBox.Show("This exit is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.tank_under_edit != 0)
            {
                MessageBox.Show("This fuel tank is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.smoke_under_edit != 0)
            {
                MessageBox.Show("This smoke emitter is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else if (this.ballast_under_edit != 0)
            {
                MessageBox.Show("This ballast tank is still being edited. Click OK or Cancel.", "Failed to change mode");
                return 1;
            }
            else
            {
                // Reached only when all nine flags are zero.
                return 0;
            }
        }

        /// <summary>
        /// The set_*_list methods only ever append, so these clears are what stop a repeated fill
        /// from listing every name twice.
        /// </summary>
        private void clear_exit_list()
        {
            this.listExits.Items.Clear();
        }

        private void clear_ballast_list()
        {
            this.listBallast.Items.Clear();
        }

        private void clear_material_list()
        {
            this.listMaterials.Items.Clear();
        }

        private void clear_station_list()
        {
            this.listWeights.Items.Clear();
        }

        private void clear_tank_list()
        {
            this.listFuel.Items.Clear();
        }

        private void clear_smoke_list()
        {
            this.listSmoke.Items.Clear();
        }

        private void clear_camera_list()
        {
            this.listCameras.Items.Clear();
        }

        private void clear_gear_list()
        {
            this.listGears.Items.Clear();
        }

        private void clear_contact_list()
        {
            this.listContact.Items.Clear();
        }

        private void clear_vccamera_list()
        {
            this.listVCCameras.Items.Clear();
        }

        /// <summary>
        /// Material records are 11664 bytes apart, with a zero-terminated name at byte 4 of each.
        /// For example, index 2 reads its name from material_cache + 23332.
        /// </summary>
        private unsafe void set_material_list()
        {
            for (var i = 0; i < Module1.num_active_materials; i++)
            {
                this.listMaterials.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.material_cache + i * 11664 + 4)));
            }
        }

        /// <summary>
        /// Station records are 2068 bytes apart, and the list shows the string at byte 4 of each
        /// record.
        /// </summary>
        private unsafe void set_station_list()
        {
            for (var i = 0; i < Module1.num_active_stations; i++)
            {
                this.listWeights.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.station_cache + i * 2068 + 4)));
            }
        }

        /// <summary>
        /// Smoke records are 1120 bytes apart, and the list label comes from byte 1036 rather than
        /// byte 4. Index 1 reads from smoke_cache + 2156.
        /// </summary>
        private unsafe void set_smoke_list()
        {
            for (var i = 0; i < Module1.num_active_smoke; i++)
            {
                this.listSmoke.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.smoke_cache + i * 1120 + 1036)));
            }
        }

        /// <summary>
        /// Camera records are 6588 bytes apart, with the listed string at byte 4.
        /// </summary>
        private unsafe void set_camera_list()
        {
            for (var i = 0; i < Module1.num_active_cameras; i++)
            {
                this.listCameras.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.camera_cache + i * 6588 + 4)));
            }
        }

        /// <summary>
        /// Gear records are 168 bytes apart, and the listed string starts at byte 0 of each record.
        /// Index 3 reads from gear_cache + 504.
        /// </summary>
        private unsafe void set_gear_list()
        {
            for (var i = 0; i < Module1.num_active_gears; i++)
            {
                this.listGears.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.gear_cache + i * 168)));
            }
        }

        /// <summary>
        /// Contact records also use a 168-byte stride, with the string at byte 0.
        /// </summary>
        private unsafe void set_contact_list()
        {
            for (var i = 0; i < Module1.num_active_contacts; i++)
            {
                this.listContact.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.contact_cache + i * 168)));
            }
        }

        /// <summary>
        /// Virtual-cockpit camera records use the same 6588-byte stride and name position as
        /// ordinary camera records.
        /// </summary>
        private unsafe void set_vccamera_list()
        {
            for (var i = 0; i < Module1.num_active_vccameras; i++)
            {
                this.listVCCameras.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.vccamera_cache + i * 6588 + 4)));
            }
        }

        /// <summary>
        /// Exit records are 1048 bytes apart, with the listed string at byte 4.
        /// </summary>
        private unsafe void set_exit_list()
        {
            for (var i = 0; i < Module1.num_active_exits; i++)
            {
                this.listExits.Items.Add(Module1.c_to_string((sbyte*)((byte*)Module1.exit_cache + i * 1048 + 4)));
            }
        }

        /// <summary>
        /// Setting SelectedIndex to 0 needs each combo box to hold at least one item, or Windows
        /// Forms throws ArgumentOutOfRangeException.
        /// </summary>
        private void gui_clear_globalcontact()
        {
            this.comboGearSystem.SelectedIndex = 0;
            this.comboEmegencyExtension.SelectedIndex = 0;
            this.checkTailwheellock.Checked = false;
            this.textGlobalStaticCGHeight.Text = "";
            this.textGlobalStaticPitch.Text = "";
        }

        private void gui_clear_exit()
        {
            this.textExitNumber.Text = "";
            this.textExitSpeed.Text = "";
            this.textExitX.Text = "";
            this.textExitY.Text = "";
            this.textExitZ.Text = "";
            this.comboExitType.SelectedIndex = 0;
        }

        private void gui_clear_ballast()
        {
            this.textBallastCapacity.Text = "";
            this.textBallastValve.Text = "";
            this.textBallastX.Text = "";
            this.textBallastY.Text = "";
            this.textBallastZ.Text = "";
            this.comboBallastType.SelectedIndex = 0;
        }

        private void gui_clear_smoke()
        {
            this.textSmokeNumber.Text = "";
            this.textSmokeEffect.Text = "";
            this.textSmokeX.Text = "";
            this.textSmokeY.Text = "";
            this.textSmokeZ.Text = "";
        }

        private void gui_clear_station()
        {
            this.textWeightNumber.Text = "";
            this.textWeightTitle.Text = "";
            this.textWeightWeight.Text = "";
            this.textWeightX.Text = "";
            this.textWeightY.Text = "";
            this.textWeightZ.Text = "";
        }

        private void gui_clear_tank()
        {
            this.comboTankType.SelectedIndex = 0;
            this.textTankUnusable.Text = "";
            this.textTankUsable.Text = "";
            this.textFuelX.Text = "";
            this.textFuelY.Text = "";
            this.textFuelZ.Text = "";
        }

        /// <summary>
        /// A Transparent back colour with the caption "(none)" marks a colour button that has no
        /// colour chosen.
        /// </summary>
        private void gui_clear_material()
        {
            this.buttonSetSpecular.BackColor = Color.Transparent;
            this.buttonSetSpecular.Text = "(none)";
            this.buttonSetDiffuse.BackColor = Color.Transparent;
            this.buttonSetDiffuse.Text = "(none)";
            this.textDiffuseAlpha.Text = "";
            this.textSpecularPower.Text = "";
            this.textIdentifier.Text = "";
            this.textDiffuseMap.Text = "";
            this.textSpecularMap.Text = "";
            this.textAmbientMap.Text = "";
            this.textEmissiveMap.Text = "";
            this.textReflectionMap.Text = "";
            this.textShininessMap.Text = "";
            this.textBumpMap.Text = "";
            this.textDisplacementMap.Text = "";
            this.textDetailMap.Text = "";
            this.textFresnelMap.Text = "";
            this.textEnvironmentLevelScale.Text = "";
            this.textDetailScale.Text = "";
            this.textBumpScale.Text = "";
            this.checkAssumeVerticalNormal.Checked = false;
            this.checkZWriteAlpha.Checked = false;
            this.checkNoZWrite.Checked = false;
            this.checkVolumeShadow.Checked = false;
            this.checkNoShadow.Checked = false;
            this.checkPrelitVertices.Checked = false;
            this.checkUseGlobalEnv.Checked = false;
            this.checkBlendEnvByInvDiffuseAlpha.Checked = false;
            this.checkBlendEnvSpecAlpha.Checked = false;
            this.checkFresnelAffectsDiffuse.Checked = false;
            this.checkFresnelAffectsSpecular.Checked = false;
            this.checkFresnelAffectsEnv.Checked = false;
            this.checkPrecipitationUse.Checked = false;
            this.checkPrecipitationUseOffset.Checked = false;
            this.textPrecipitationUseOffset.Text = "";
            this.textSpecularMapPowerScale.Text = "";
            this.comboSourceBlend.SelectedIndex = 0;
            this.comboDestinationBlend.SelectedIndex = 0;
            this.comboEmissiveMode.SelectedIndex = 0;
            this.comboAllowbloom.SelectedIndex = 0;
            this.checkAllowEmissiveBloom.Checked = false;
            this.checkBloomByCopy.Checked = false;
            this.checkBloomModulatingByAlpha.Checked = false;
            this.checkNoSpecularBloom.Checked = false;
            this.checkDoubleSided.Checked = false;
            this.checkNNumber.Checked = false;
            this.textSpecularBloomFloor.Text = "";
            this.textAmbientLightScale.Text = "";
        }

        private void gui_clear_model()
        {
            this.checkUseModelShadow.Checked = false;
            this.checkUseMetric.Checked = false;
        }

        /// <summary>
        /// Besides emptying every field, this disables the zoom, adjust, pan, target-category and
        /// cycle-radius inputs. They come back only when other code enables them.
        /// </summary>
        private void gui_clear_camera()
        {
            this.textCamNumber.Text = "";
            this.textCamTitle.Text = "";
            this.textChasedistance.Text = "";
            this.textChaseheading.Text = "";
            this.textChasealtitude.Text = "";
            this.textChasetime.Text = "";
            this.textCycleradius.Text = "";
            this.textCamposX.Text = "";
            this.textCamposY.Text = "";
            this.textCamposZ.Text = "";
            this.textCamrotP.Text = "";
            this.textCamrotB.Text = "";
            this.textCamrotH.Text = "";
            this.textFixedlatitude.Text = "";
            this.textFixedlongitude.Text = "";
            this.textFixedaltitude.Text = "";
            this.textInitialzoom.Text = "";
            this.textSmoothzoomtime.Text = "";
            this.textZoompanscalar.Text = "";
            this.textAdjustrate.Text = "";
            this.textXyzAccel.Text = "";
            this.textPitchpanrate.Text = "";
            this.textHeadingpanrate.Text = "";
            this.textPanaccel.Text = "";
            this.comboCategory.SelectedIndex = 0;
            this.comboCamOrigin.SelectedIndex = 0;
            this.comboSnapPbhAdjust.SelectedIndex = 0;
            this.comboPanPbhAdjust.SelectedIndex = 0;
            this.comboTrack.SelectedIndex = 0;
            this.comboTargetcategory.SelectedIndex = 0;
            this.comboHotkey.SelectedIndex = 0;
            this.comboShowaxis.SelectedIndex = 0;
            this.comboClipmode.SelectedIndex = 0;
            this.checkAllowzoom.Checked = false;
            this.checkXyzadjust.Checked = false;
            this.checkAllowpbhadjust.Checked = false;
            this.checkSnapPbhReturn.Checked = false;
            this.checkPanPbhReturn.Checked = false;
            this.checkInstancebased.Checked = false;
            this.checkShow2dPanel.Checked = false;
            this.checkShowweather.Checked = false;
            this.checkShowlensflare.Checked = false;
            this.checkTransition.Checked = false;
            this.checkMomentumeffect.Checked = false;
            this.checkCyclehidden.Checked = false;
            // The disabling runs after the text is cleared, so the reset leaves these inputs both
            // blank and locked.
            this.textSmoothzoomtime.Enabled = false;
            this.textInitialzoom.Enabled = false;
            this.textZoompanscalar.Enabled = false;
            this.textXyzAccel.Enabled = false;
            this.textAdjustrate.Enabled = false;
            this.textPitchpanrate.Enabled = false;
            this.textHeadingpanrate.Enabled = false;
            this.textPanaccel.Enabled = false;
            this.comboTargetcategory.Enabled = false;
            this.textCycleradius.Enabled = false;
        }

        /// <summary>
        /// Shows station record 'offset' in the weight boxes, and does nothing for an index outside
        /// 0..num_active_stations-1. For index 3 the record starts 6204 bytes in: name at 6208,
        /// title at 7232, weight at 8256, X/Y/Z at 8260/8264/8268.
        /// </summary>
        private unsafe void gui_set_station(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_stations)
                return;
            // Boxes are emptied first, so every field skipped below stays blank rather than
            // keeping the previous record's text.
            this.gui_clear_station();
            // The int at byte 0 is shown as the number only when the name at byte 4 is non-empty,
            // that is, when its first byte is nonzero.
            if (*(sbyte*)((byte*)Module1.station_cache + offset * 2068 + 4) != 0)
            {
                this.textWeightNumber.Text = Convert.ToString(*(int*)((byte*)Module1.station_cache + offset * 2068));
            }
            if (*(sbyte*)((byte*)Module1.station_cache + offset * 2068 + 1028) != 0)
            {
                this.textWeightTitle.Text = Module1.c_to_string((sbyte*)((byte*)Module1.station_cache + offset * 2068 + 1028));
            }
            // The test is greater than -1, so a weight of 0 is shown as "0" and -1 or lower leaves
            // the box empty.
            if (*(float*)((byte*)Module1.station_cache + offset * 2068 + 2052) > -1f)
            {
                this.textWeightWeight.Text = Convert.ToString(*(float*)((byte*)Module1.station_cache + offset * 2068 + 2052));
            }
            // A coordinate equal to 0 leaves its box blank, so a blank box and a stored 0 look the
            // same to the user.
            if (*(float*)((byte*)Module1.station_cache + offset * 2068 + 2056) != 0f)
            {
                this.textWeightX.Text = Convert.ToString(*(float*)((byte*)Module1.station_cache + offset * 2068 + 2056));
            }
            if (*(float*)((byte*)Module1.station_cache + offset * 2068 + 2060) != 0f)
            {
                this.textWeightY.Text = Convert.ToString(*(float*)((byte*)Module1.station_cache + offset * 2068 + 2060));
            }
            if (*(float*)((byte*)Module1.station_cache + offset * 2068 + 2064) == 0f)
                return;
            this.textWeightZ.Text = Convert.ToString(*(float*)((byte*)Module1.station_cache + offset * 2068 + 2064));
        }

        /// <summary>
        /// Only -1 is rejected here; no upper bound against a tank count is checked. Tank records
        /// are 112 bytes apart.
        /// </summary>
        private unsafe void gui_set_tank(int offset)
        {
            if (offset == -1)
                return;
            this.gui_clear_tank();
            // The int at byte 84 gates the whole display. When it is 0 the boxes stay as cleared,
            // and mem_set_tank sets it to 1.
            if (*(int*)((byte*)Module1.tank_cache + offset * 112 + 84) == 0)
                return;
            // The int at byte 96 becomes the combo index directly, so it must fall within
            // comboTankType's item range or Windows Forms throws ArgumentOutOfRangeException.
            this.comboTankType.SelectedIndex = *(int*)((byte*)Module1.tank_cache + offset * 112 + 96);
            // Capacity and position fields follow the same rule as elsewhere: nonzero values are
            // shown and zero leaves the box blank.
            if (*(float*)((byte*)Module1.tank_cache + offset * 112 + 88) != 0f)
            {
                this.textTankUsable.Text = Convert.ToString(*(float*)((byte*)Module1.tank_cache + offset * 112 + 88));
            }
            if (*(float*)((byte*)Module1.tank_cache + offset * 112 + 92) != 0f)
            {
                this.textTankUnusable.Text = Convert.ToString(*(float*)((byte*)Module1.tank_cache + offset * 112 + 92));
            }
            if (*(float*)((byte*)Module1.tank_cache + offset * 112 + 100) != 0f)
            {
                this.textFuelX.Text = Convert.ToString(*(float*)((byte*)Module1.tank_cache + offset * 112 + 100));
            }
            if (*(float*)((byte*)Module1.tank_cache + offset * 112 + 104) != 0f)
            {
                this.textFuelY.Text = Convert.ToString(*(float*)((byte*)Module1.tank_cache + offset * 112 + 104));
            }
            if (*(float*)((byte*)Module1.tank_cache + offset * 112 + 108) == 0f)
                return;
            this.textFuelZ.Text = Convert.ToString(*(float*)((byte*)Module1.tank_cache + offset * 112 + 108));
        }

        /// <summary>
        /// Shows exit record 'offset'. Records are 1048 bytes apart, and an index outside
        /// 0..num_active_exits-1 does nothing.
        /// </summary>
        private unsafe void gui_set_exit(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_exits)
                return;
            this.gui_clear_exit();
            if (*(sbyte*)((byte*)Module1.exit_cache + offset * 1048 + 4) != 0)
            {
                this.textExitNumber.Text = Convert.ToString(*(int*)((byte*)Module1.exit_cache + offset * 1048));
            }
            // The float at byte 1040 is shown when it is above -1, so a stored 0 appears as "0".
            if (*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1040) > -1f)
            {
                this.textExitSpeed.Text = Convert.ToString(*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1040));
            }
            // The type at byte 1044 is applied unconditionally, so it must be a valid index for
            // comboExitType.
            this.comboExitType.SelectedIndex = *(int*)((byte*)Module1.exit_cache + offset * 1048 + 1044);
            if (*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1028) != 0f)
            {
                this.textExitX.Text = Convert.ToString(*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1028));
            }
            if (*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1032) != 0f)
            {
                this.textExitY.Text = Convert.ToString(*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1032));
            }
            if (*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1036) == 0f)
                return;
            this.textExitZ.Text = Convert.ToString(*(float*)((byte*)Module1.exit_cache + offset * 1048 + 1036));
        }

        /// <summary>
        /// Only a negative index is rejected. Ballast records are 32 bytes apart, so index 2 starts
        /// at ballast_cache + 64.
        /// </summary>
        private unsafe void gui_set_ballast(int offset)
        {
            if (offset < 0)
                return;
            this.gui_clear_ballast();
            // The int at byte 4 selects the ballast type. mem_set_ballast stores the record index
            // itself there.
            this.comboBallastType.SelectedIndex = *(int*)((byte*)Module1.ballast_cache + offset * 32 + 4);
            if (*(float*)((byte*)Module1.ballast_cache + offset * 32 + 20) != 0f)
            {
                this.textBallastX.Text = Convert.ToString(*(float*)((byte*)Module1.ballast_cache + offset * 32 + 20));
            }
            if (*(float*)((byte*)Module1.ballast_cache + offset * 32 + 24) != 0f)
            {
                this.textBallastY.Text = Convert.ToString(*(float*)((byte*)Module1.ballast_cache + offset * 32 + 24));
            }
            if (*(float*)((byte*)Module1.ballast_cache + offset * 32 + 28) != 0f)
            {
                this.textBallastZ.Text = Convert.ToString(*(float*)((byte*)Module1.ballast_cache + offset * 32 + 28));
            }
            if (*(float*)((byte*)Module1.ballast_cache + offset * 32 + 8) != 0f)
            {
                this.textBallastCapacity.Text = Convert.ToString(*(float*)((byte*)Module1.ballast_cache + offset * 32 + 8));
            }
            // The int at byte 12 is shown without decimals, and 0 leaves the box blank.
            if (*(int*)((byte*)Module1.ballast_cache + offset * 32 + 12) == 0)
                return;
            this.textBallastValve.Text = Convert.ToString(*(int*)((byte*)Module1.ballast_cache + offset * 32 + 12));
        }

        /// <summary>
        /// Shows smoke record 'offset'. The X/Y/Z floats sit at bytes 0, 4 and 8, the effect string
        /// at byte 12 and the number at byte 1116.
        /// </summary>
        private unsafe void gui_set_smoke(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_smoke)
                return;
            this.gui_clear_smoke();
            // The number at byte 1116 is shown only when the label string at byte 1036 is
            // non-empty, the same string set_smoke_list shows.
            if (*(sbyte*)((byte*)Module1.smoke_cache + offset * 1120 + 1036) != 0)
            {
                this.textSmokeNumber.Text = Convert.ToString(*(int*)((byte*)Module1.smoke_cache + offset * 1120 + 1116));
            }
            if (*(sbyte*)((byte*)Module1.smoke_cache + offset * 1120 + 12) != 0)
            {
                this.textSmokeEffect.Text = Module1.c_to_string((sbyte*)((byte*)Module1.smoke_cache + offset * 1120 + 12));
            }
            if (*(float*)((byte*)Module1.smoke_cache + offset * 1120) != 0f)
            {
                this.textSmokeX.Text = Convert.ToString(*(float*)((byte*)Module1.smoke_cache + offset * 1120));
            }
            if (*(float*)((byte*)Module1.smoke_cache + offset * 1120 + 4) != 0f)
            {
                this.textSmokeY.Text = Convert.ToString(*(float*)((byte*)Module1.smoke_cache + offset * 1120 + 4));
            }
            if (*(float*)((byte*)Module1.smoke_cache + offset * 1120 + 8) == 0f)
                return;
            this.textSmokeZ.Text = Convert.ToString(*(float*)((byte*)Module1.smoke_cache + offset * 1120 + 8));
        }

        /// <summary>
        /// Takes the array and its count as arguments, so the same bounds check serves any array of
        /// 6588-byte camera records. In range, the record address goes to Module1.clear_camera.
        /// </summary>
        private unsafe void mem_clear_camera(camera* cache, int num_active, int offset)
        {
            if (offset < 0)
                return;
            if (offset >= num_active)
                return;
            Module1.clear_camera((camera*)((byte*)cache + offset * 6588));
        }

        /// <summary>
        /// Contact reset: the number, position and damage boxes are blanked, and both combos go to
        /// their first entry.
        /// </summary>
        private void gui_clear_contact()
        {
            this.textContactX.Text = "";
            this.textContactY.Text = "";
            this.textContactZ.Text = "";
            this.textContactNumber.Text = "";
            this.textContactDamage.Text = "";
            this.comboContactClass.SelectedIndex = 0;
            this.comboContactSoundType.SelectedIndex = 0;
        }

        private void gui_clear_gear()
        {
            this.textGearAirspeedDamage.Text = "";
            this.textGearAirspeedLimit.Text = "";
            this.textGearCompressionRatio.Text = "";
            this.textGearDampingRatio.Text = "";
            this.textGearExtensionTime.Text = "";
            this.textGearImpact.Text = "";
            this.textGearNumber.Text = "";
            this.textGearPosX.Text = "";
            this.textGearPosY.Text = "";
            this.textGearPosZ.Text = "";
            this.textGearRetractionTime.Text = "";
            this.textGearStaticCompression.Text = "";
            this.textGearSteerAngle.Text = "";
            this.textGearWheelRadius.Text = "";
            // The gear class combo resets to its second entry, index 1, so it needs at least two
            // items.
            this.comboGearClass.SelectedIndex = 1;
            this.comboGearSoundType.SelectedIndex = 0;
            this.comboBrakeMap.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the tank boxes into record n and sets the byte-84 flag to 1, which makes
        /// gui_set_tank display the record. The int at byte 96 is set to n, so tank slot 2 is later
        /// shown with combo entry 2.
        /// </summary>
        private unsafe void mem_set_tank(int n)
        {
            *(int*)((byte*)Module1.tank_cache + n * 112 + 96) = n;
            *(int*)((byte*)Module1.tank_cache + n * 112 + 84) = 1;
            if (!string.IsNullOrEmpty(this.textTankUnusable.Text))
            {
                *(float*)((byte*)Module1.tank_cache + n * 112 + 92) = Convert.ToSingle(Convert.ToDouble(this.textTankUnusable.Text));
            }
            if (!string.IsNullOrEmpty(this.textTankUsable.Text))
            {
                *(float*)((byte*)Module1.tank_cache + n * 112 + 88) = Convert.ToSingle(Convert.ToDouble(this.textTankUsable.Text));
            }
            if (!string.IsNullOrEmpty(this.textFuelX.Text))
            {
                *(float*)((byte*)Module1.tank_cache + n * 112 + 100) = Convert.ToSingle(Convert.ToDouble(this.textFuelX.Text));
            }
            if (!string.IsNullOrEmpty(this.textFuelY.Text))
            {
                *(float*)((byte*)Module1.tank_cache + n * 112 + 104) = Convert.ToSingle(Convert.ToDouble(this.textFuelY.Text));
            }
            if (string.IsNullOrEmpty(this.textFuelZ.Text))
                return;
            *(float*)((byte*)Module1.tank_cache + n * 112 + 108) = Convert.ToSingle(Convert.ToDouble(this.textFuelZ.Text));
        }

        /// <summary>
        /// Sets the int at byte 0 to 1 and stores n at byte 4, the value gui_set_ballast uses as
        /// comboBallastType's index. Empty boxes leave their fields unchanged.
        /// </summary>
        private unsafe void mem_set_ballast(int n)
        {
            *(int*)((byte*)Module1.ballast_cache + n * 32 + 4) = n;
            *(int*)((byte*)Module1.ballast_cache + n * 32) = 1;
            if (!string.IsNullOrEmpty(this.textBallastCapacity.Text))
            {
                *(float*)((byte*)Module1.ballast_cache + n * 32 + 8) = Convert.ToSingle(Convert.ToDouble(this.textBallastCapacity.Text));
            }
            // The valve text is parsed as double and cast to int, which truncates toward zero:
            // "2.7" becomes 2 and "-2.7" becomes -2.
            if (!string.IsNullOrEmpty(this.textBallastValve.Text))
            {
                *(int*)((byte*)Module1.ballast_cache + n * 32 + 12) = (int)Convert.ToDouble(this.textBallastValve.Text);
            }
            if (!string.IsNullOrEmpty(this.textBallastX.Text))
            {
                *(float*)((byte*)Module1.ballast_cache + n * 32 + 20) = Convert.ToSingle(Convert.ToDouble(this.textBallastX.Text));
            }
            if (!string.IsNullOrEmpty(this.textBallastY.Text))
            {
                *(float*)((byte*)Module1.ballast_cache + n * 32 + 24) = Convert.ToSingle(Convert.ToDouble(this.textBallastY.Text));
            }
            if (string.IsNullOrEmpty(this.textBallastZ.Text))
                return;
            *(float*)((byte*)Module1.ballast_cache + n * 32 + 28) = Convert.ToSingle(Convert.ToDouble(this.textBallastZ.Text));
        }

        /// <summary>
        /// Bounds-checks 'offset' against the given count, then hands the address of the 168-byte
        /// record at that index to Module1.clear_contact.
        /// </summary>
        private unsafe void mem_clear_contact(
          contact* cache,
          int num_active,
          int offset)
        {
            if (offset < 0)
                return;
            if (offset >= num_active)
                return;
            Module1.clear_contact((contact*)((byte*)cache + offset * 168));
        }

        /// <summary>
        /// Passes smoke record 'offset', at smoke_cache + offset*1120, to Module1.clear_smoke when the
        /// index is below num_active_smoke.
        /// </summary>
        private unsafe void mem_clear_smoke(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_smoke)
                return;
            Module1.clear_smoke((smoke*)((byte*)Module1.smoke_cache + offset * 1120));
        }

        /// <summary>
        /// Passes ballast record 'offset', at ballast_cache + offset*32, to Module1.clear_ballast. Unlike
        /// gui_set_ballast, this checks the upper bound against num_active_ballast.
        /// </summary>
        private unsafe void mem_clear_ballast(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_ballast)
                return;
            Module1.clear_ballast((ballast*)((byte*)Module1.ballast_cache + offset * 32));
        }

        /// <summary>
        /// Passes material record 'offset', at material_cache + offset*11664, to Module1.clear_material. Index
        /// 1 gives a pointer 11664 bytes in.
        /// </summary>
        private unsafe void mem_clear_material(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_materials)
                return;
            Module1.clear_material((Module1.material*)((byte*)Module1.material_cache + offset * 11664));
        }

        /// <summary>
        /// Passes exit record 'offset', at exit_cache + offset*1048, to Module1.clear_exit when it lies
        /// within num_active_exits.
        /// </summary>
        private unsafe void mem_clear_exit(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_exits)
                return;
            Module1.clear_exit((fs_exit*)((byte*)Module1.exit_cache + offset * 1048));
        }

        /// <summary>
        /// Passes station record 'offset', at station_cache + offset*2068, to Module1.clear_station. Negative
        /// or too-large indexes return without any call.
        /// </summary>
        private unsafe void mem_clear_station(int offset)
        {
            if (offset < 0)
                return;
            if (offset >= Module1.num_active_stations)
                return;
            Module1.clear_station((weight_station*)((byte*)Module1.station_cache + offset * 2068));
        }
    }
}
