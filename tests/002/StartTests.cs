/*
 * ZalneTo_Edit's start, window and dialogs: the empty editor a start leaves, the menu items opening
 * the owned dialogs, the tab switch refused during an edit, the converter, the summary after a load
 * and the recovery offered at start.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using zalneto_edit;

namespace tests002
{
	[TestFixture]
	public class StartTests
	{
		/// <summary>
		/// This puts two named materials in the cache with the count set to 2. The tests write them
		/// out as a file's content.
		/// </summary>
		static unsafe void TwoMaterials()
		{
			Module1.string_to_c("mat_a", Module1.material_cache[0].identifier);
			Module1.string_to_c("mat_b", Module1.material_cache[1].identifier);
			Module1.num_active_materials = 2;
		}

		[Test]
		public void Start_MenusOpenTheirDialogs_EmptyEditorClosesWithoutPrompt()
		{
			// U.Open deletes both recovery files first, so no recovery prompt appears during Show.
			Form1 f = U.Open();
			StringAssert.EndsWith("(No file loaded)", f.Text);
			Assert.IsFalse(U.C<ToolStripMenuItem>(f, "saveToolStripMenuItem").Enabled);
			Assert.AreEqual("None", U.C<ComboBox>(f, "comboGearSystem").Text);
			Assert.AreEqual(0, Module1.uses_globalcontact);
			// Each menu item is paired with the caption of the dialog it is expected to open.
			foreach (string[] m in new[] {
				new[] { "gUIDGeneratorToolStripMenuItem", "GUID generator" },
				new[] { "dynamicCompressionCalculatorToolStripMenuItem", "Dynamic Compression Calculator" },
				new[] { "metricImperialConverterToolStripMenuItem", "Metric/Imperial Converter" },
				new[] { "projectsummaryToolStripMenuItem", "Project summary" },
				new[] { "aboutZalneToEditToolStripMenuItem", "About ZalneTo_Edit" } })
			{
				// A return of 0 means the single Cancel was used, so exactly one dialog opened,
				// and its caption is checked next.
				Assert.AreEqual(0, U.Modal(U.C<ToolStripMenuItem>(f, m[0]).PerformClick, U.Cancel));
				Assert.AreEqual(m[1], U.Said[0]);
			}
			// The start's combo and check settings do not count as changes: no prompt on close.
			Assert.AreEqual(1, U.Modal(f.Close, U.Cancel));
			Assert.IsTrue(f.IsDisposed || !f.Visible);
			f.Dispose();
		}

		[Test]
		public void TabSwitch_RefusedWhileUnderEdit_CameraPanelFollowsCameraTabs()
		{
			Form1 f = U.Open();
			try
			{
				TabControl tc = U.C<TabControl>(f, "tabControl1");
				Panel pe = U.C<Panel>(f, "panelCameraEdit");
				// One edit panel serves both camera tabs. It is reparented onto tab 3 or tab 4,
				// and using_vc_cam is 1 only on tab 3, the VC camera tab.
				tc.SelectedIndex = 3;
				Assert.AreSame(U.Get(f, "tabPage4"), pe.Parent);
				Assert.AreEqual(1, Module1.using_vc_cam);
				tc.SelectedIndex = 2;
				Assert.AreSame(U.Get(f, "tabPage3"), pe.Parent);
				Assert.AreEqual(0, Module1.using_vc_cam);

				// While a gear edit is marked open, the switch to tab 4 shows "Failed to change
				// mode" and the selection goes back to tab 2.
				U.Set(f, "gear_under_edit", 1);
				Assert.AreEqual(0, U.Modal(() => tc.SelectedIndex = 4, U.Ok));
				Assert.AreEqual("Failed to change mode", U.Said[0]);
				Assert.AreEqual(2, tc.SelectedIndex);

				U.Set(f, "gear_under_edit", 0);
				// With the edit flag cleared, no dialog opens (one answer is left over) and the
				// switch goes through.
				Assert.AreEqual(1, U.Modal(() => tc.SelectedIndex = 4, U.Ok));
				Assert.AreEqual(4, tc.SelectedIndex);
			}
			finally { U.Shut(f); }
		}

		[Test]
		public void Converter_ConvertsEachWay_ShowsNothingForBadValue()
		{
			using (unitconvert u = new unitconvert())
			{
				TextBox v = U.C<TextBox>(u, "textValue"), r = U.C<TextBox>(u, "textResult");
				ComboBox c = U.C<ComboBox>(u, "comboConversion");
				// These are the expected results for the input 10 under each of the six
				// conversions, in combo order, checked to within 1e-6.
				double[] expect = { 3.048, 32.80839895, 4.5359237, 22.04622622, 37.85411784, 2.641720524 };
				v.Text = "10";
				for (int i = 0; i < expect.Length; i++)
				{
					c.SelectedIndex = i;
					// Changing the conversion empties the old result before the button is pressed.
					Assert.AreEqual("", r.Text);
					U.Click(u, "button1_Click");
					Assert.AreEqual(expect[i], double.Parse(r.Text), 1e-6, c.Text);
				}
				// Editing the value also empties the result. Pressing the button with non-numeric
				// or empty text leaves the result empty.
				v.Text = "ten";
				Assert.AreEqual("", r.Text);
				U.Click(u, "button1_Click");
				Assert.AreEqual("", r.Text);
				v.Text = "";
				U.Click(u, "button1_Click");
				Assert.AreEqual("", r.Text);
			}
		}

		[Test]
		public unsafe void Summary_AfterLoad_CountsEachKind()
		{
			Form1 f = U.Open();
			string path = Path.Combine(Path.GetTempPath(), "zalneto_summary_test.kfg");
			try
			{
				TwoMaterials();
				// Three gears numbered 1 to 3, one camera and one enabled tank in slot 3, added to
				// the two materials.
				for (int i = 0; i < 3; i++)
				{
					Module1.string_to_c("gear_" + i, Module1.gear_cache[i].identifier);
					Module1.gear_cache[i].number = i + 1;
				}
				Module1.num_active_gears = 3;
				Module1.string_to_c("cam", Module1.camera_cache[0].identifier);
				Module1.camera_cache[0].number = 1;
				Module1.num_active_cameras = 1;
				Module1.tank_cache[3].enabled = 1;
				Module1.tank_cache[3].type = 3;
				Module1.write_cfg_file(path);
				// The caches are reset after writing, so the counts in the summary can only come
				// from load_cfg_file reading the file.
				Module1.init_caches();

				string counts = null;
				// Loading opens the Project summary dialog. The answer reads its ten count labels
				// before pressing OK.
				Assert.AreEqual(0, U.Modal(() => U.Call(f, "load_cfg_file", path, 0), delegate(Form d)
				{
					foreach (string n in new[] { "labelMaterials", "labelCameras", "labelVCCameras", "labelGears", "labelContacts",
						"labelStations", "labelExits", "labelTanks", "labelSmoke", "labelBallast" })
						counts += U.C<Label>(d, n).Text;
					d.DialogResult = DialogResult.OK;
				}));
				Assert.AreEqual("Project summary", U.Said[0]);
				// These are the label texts in order: materials 2, cameras 1, VC cameras 0, gears
				// 3, contacts 0, stations 0, exits 0, tanks 1, smoke 0, ballast 0.
				Assert.AreEqual("2103000100", counts);
			}
			finally { U.Shut(f); File.Delete(path); }
		}

		[Test]
		public void Recovery_AtStart_LoadsSnapshotAndOriginalPath_OnlyWhenAccepted()
		{
			string orig = Path.Combine(Path.GetTempPath(), "zalneto_original.kfg");
			// The prompt is declined on the first pass and accepted on the second. Each pass
			// writes a fresh snapshot, because the form deletes it either way.
			foreach (bool accept in new[] { false, true })
			{
				Module1.init_caches();
				TwoMaterials();
				Module1.write_cfg_file(U.Snapshot);
				// The target file holds the path of the file being edited, on its first line.
				File.WriteAllText(U.Target, orig + Environment.NewLine);
				Form1 f = new Form1();
				try
				{
					// Show raises the Disaster recovery prompt. When it is accepted, the snapshot
					// is loaded and the path from the target file becomes open_path and appears in
					// the title.
					Assert.AreEqual(0, U.Modal(f.Show, accept ? U.Ok : U.Cancel));
					Assert.AreEqual("Disaster recovery", U.Said[0]);
					Assert.AreEqual(accept ? 2 : 0, U.C<ListBox>(f, "listMaterials").Items.Count);
					Assert.AreEqual(accept ? orig : "", U.Get(f, "open_path"));
					StringAssert.EndsWith(accept ? "(" + orig + ")" : "(No file loaded)", f.Text);
					Assert.AreEqual(accept ? 1 : 0, U.Get(f, "file_loaded"));
				}
				finally { U.Shut(f); }
				Assert.IsFalse(File.Exists(U.Snapshot));
			}
		}
	}
}
