/*
 * The editor's jobs driven through Form1 as the program builds it: the file menu and its
 * unsaved-changes prompts, every item tab (add, select, edit, Set/OK, Cancel, remove, with the
 * refusals), the global settings saved with the file, the .x imports and the recovery snapshot.
 * Private handlers are reached by reflection; modal dialogs are answered from a timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using zalneto_edit;

namespace tests002
{
    /// <summary>
    /// Builds the editor window afresh for each test in an empty temporary folder and drives it as
    /// a user would: typing into its private controls, running its handlers by name and answering
    /// each modal dialog it opens. Assertions check the controls, the static caches and counters in
    /// Module1, or the files written. M runs an action, fails the test unless every given answer
    /// met its dialog and nothing unexpected was recorded, and returns the recorded captions, which
    /// the tests use to tell one prompt or refusal from another.
    /// </summary>
    [TestFixture, RequiresSTA]
    public unsafe class Form1Tests
    {
        /// <summary>
        /// The form under test, built by Start and shut by Finish for every test.
        /// </summary>
        Form1 f;

        /// <summary>
        /// The test files live in a folder of their own, where the file dialogs start; with no
        /// image beside them, the dialogs make no thumbnails while they are answered.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "zalneto_form1test");

        static string Tmp(string name)
        {
            return Path.Combine(Dir, name);
        }

        [SetUp]
        public void Start()
        {
            // Invariant culture makes "12.5" parse and print with a dot, whatever the machine's
            // settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Deleting first leaves no file from an earlier run for a test to trip over.
            if (Directory.Exists(Dir))
                Directory.Delete(Dir, true);
            Directory.CreateDirectory(Dir);
            f = U.Open();
            // Otherwise the file dialogs start in the folder they last used, which may be gone.
            G<OpenFileDialog>("openFileDialog1").InitialDirectory = Dir;
            G<SaveFileDialog>("saveFileDialog1").InitialDirectory = Dir;
        }

        [TearDown]
        public void Finish()
        {
            U.Shut(f);
            Directory.Delete(Dir, true);
        }

        /// <summary>Runs an event handler; a bare buttonN means buttonN_Click.</summary>
        void H(string handler)
        {
            U.Click(f, handler.Contains("_") ? handler : handler + "_Click");
        }

        /// <summary>
        /// Reads any private field of the form by name, whether a control, an int flag or a string.
        /// </summary>
        T G<T>(string field) { return U.C<T>(f, field); }
        /// <summary>
        /// Writes a private field directly, as the tests do to mark the file as changed or to set
        /// where it lives.
        /// </summary>
        void S(string field, object value) { U.Set(f, field, value); }
        TextBox Tb(string n) { return G<TextBox>(n); }
        ListBox Lb(string n) { return G<ListBox>(n); }
        ComboBox Co(string n) { return G<ComboBox>(n); }
        CheckBox Ck(string n) { return G<CheckBox>(n); }
        Button Bt(string n) { return G<Button>(n); }

        static string[] Items(ListBox l)
        {
            return l.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Walks the whole control tree depth first, each control before its own children, so
        /// controls nested inside panels of a dialog are found too.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in All(k))
                    yield return x;
            }
        }

        /// <summary>
        /// "OK" or "Cancel" closes a dialog with that result; "path|Open" or "path|Save" types the
        /// path into a file dialog and clicks that button.
        /// </summary>
        static Action<Form> Answer(string a)
        {
            if (a == "OK")
                return U.Ok;
            if (a == "Cancel")
                return U.Cancel;
            // For "path|Open", p[0] is the text to type and p[1] the caption of the button to
            // press.
            string[] p = a.Split('|');
            return delegate(Form d)
            {
                // The file-name box is taken to be the first editable drop-down combo of the
                // dialog.
                All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = p[0];
                // The ampersand is removed because button captions may carry a mnemonic marker, as
                // in "&Open".
                All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == p[1]).PerformClick();
            };
        }

        /// <summary>Runs act, answering its dialogs in turn (each must appear); their captions.</summary>
        List<string> M(Action act, params string[] answers)
        {
            // Fails if U.Modal reports any answer that found no dialog to act on.
            Assert.AreEqual(0, U.Modal(act, answers.Select(Answer).ToArray()), "dialogs not shown");
            CollectionAssert.DoesNotContain(U.Said, "unexpected");
            return new List<string>(U.Said);
        }

        /// <summary>
        /// Shorthand for running one handler by name under M.
        /// </summary>
        List<string> M(string handler, params string[] answers)
        {
            return M(() => H(handler), answers);
        }

        // --- the jobs

        [Test]
        public void FileNewOpenSaveAndExitPrompts()
        {
            // Two cameras and one material are added before saving, so the reopened file can be
            // checked against them.
            string p = Tmp("a.kfg");
            StringAssert.Contains("No file loaded", f.Text);
            H("button11"); H("button11"); H("button7");

            M("saveAsToolStripMenuItem_Click", p + "|Save");
            Assert.IsTrue(File.Exists(p));
            StringAssert.Contains(p, f.Text);
            // file_loaded drops back to 0 once the file has been saved.
            Assert.AreEqual(0, G<int>("file_loaded"));

            // New: Cancel keeps everything, OK empties every list and cache.
            M("newToolStripMenuItem_Click", "Cancel");
            Assert.AreEqual(2, Lb("listCameras").Items.Count);
            M("newToolStripMenuItem_Click", "OK");
            Assert.AreEqual(0, Lb("listCameras").Items.Count + Lb("listMaterials").Items.Count);
            Assert.AreEqual(0, Module1.num_active_cameras + Module1.num_active_materials);
            StringAssert.Contains("No file loaded", f.Text);

            // Open with unsaved changes asks first.
            S("file_loaded", 1);
            Assert.AreEqual("Open file warning", M("openToolStripMenuItem_Click", "Cancel")[0]);
            // Three dialogs in turn: the unsaved-changes prompt, the file dialog and a final
            // confirmation after loading.
            M("openToolStripMenuItem_Click", "OK", p + "|Open", "OK");
            Assert.AreEqual(new[] { "camera1", "camera2" }, Items(Lb("listCameras")));
            Assert.AreEqual(new[] { "material1" }, Items(Lb("listMaterials")));
            StringAssert.Contains(p, f.Text);

            // Save writes to the open file.
            H("button7");
            // The material added just before, makes two once the saved file is read back by
            // Module1.read_cfg_file.
            H("saveToolStripMenuItem_Click");
            Assert.AreEqual(0, G<int>("file_loaded"));
            Module1.read_cfg_file(p);
            Assert.AreEqual(2, Module1.num_active_materials);

            // Exit with unsaved changes: Cancel keeps the window, OK closes it.
            S("file_loaded", 1);
            // Closing with file_loaded at 1 must ask first, so the window stays open on Cancel.
            Assert.AreEqual("Exit ZalneTo_Edit?", M(f.Close, "Cancel")[0]);
            Assert.IsTrue(f.Visible);
            M(f.Close, "OK");
            Assert.IsFalse(f.Visible);
        }

        [Test]
        public void Materials()
        {
            ListBox list = Lb("listMaterials");
            // Each add selects the newest entry, here index 1.
            H("button7"); H("button7");
            Assert.AreEqual(new[] { "material1", "material2" }, Items(list));
            Assert.AreEqual(1, list.SelectedIndex);

            // button5 opens the selected material for editing; button2 applies a blend preset,
            // later seen as source 2 and destination 1.
            H("button5");
            Tb("textIdentifier").Text = "hull";
            Tb("textDiffuseMap").Text = "hull.dds";
            Tb("textSpecularPower").Text = "12.5";
            Ck("checkNoShadow").Checked = true;
            H("button2");
            // The colour dialogs are answered with OK and their current colour; the buttons then
            // show it, and the diffuse alpha fills in as "1.0".
            M("buttonSetDiffuse_Click", "OK");
            M("button79", "OK");
            Color diffuse = Bt("buttonSetDiffuse").BackColor;
            Assert.AreNotEqual(Color.Transparent, diffuse);
            Assert.AreNotEqual(Color.Transparent, Bt("buttonSetSpecular").BackColor);
            Assert.AreEqual("1.0", Tb("textDiffuseAlpha").Text);
            // A non-numeric bump scale is refused, while a blank one is accepted below.
            Tb("textBumpScale").Text = "high";
            Assert.AreEqual("Could not set this material", M("button9", "OK")[0]);
            Tb("textBumpScale").Text = "";
            H("button9");
            // material_under_edit returns to 0 once the edit has been set.
            Assert.AreEqual(0, G<int>("material_under_edit"));
            Assert.AreEqual(new[] { "material1", "hull" }, Items(list));
            Assert.AreEqual(12.5f, Module1.material_cache[1].specular_power);
            // The cache holds each colour channel as the byte over 256, so an R of 128 is stored
            // as 0.5.
            Assert.AreEqual(diffuse.R / 256f, Module1.material_cache[1].diffuse_color.x);
            Assert.AreNotEqual(-1f, Module1.material_cache[1].specular_color.x);

            // Selecting another material reloads every field from its cache entry, including the
            // colour buttons' "(none)" text.
            list.SelectedIndex = 0;
            Assert.AreEqual("", Tb("textDiffuseMap").Text);
            Assert.AreEqual("(none)", Bt("buttonSetDiffuse").Text);
            list.SelectedIndex = 1;
            Assert.AreEqual("hull.dds", Tb("textDiffuseMap").Text);
            Assert.AreEqual("12.5", Tb("textSpecularPower").Text);
            Assert.IsTrue(Ck("checkNoShadow").Checked);
            Assert.AreEqual(2, Co("comboSourceBlend").SelectedIndex);
            Assert.AreEqual(1, Co("comboDestinationBlend").SelectedIndex);
            Assert.AreEqual(diffuse.ToArgb(), Bt("buttonSetDiffuse").BackColor.ToArgb());

            // Cancel drops the second preset, the colour deletion and the new name.
            H("button5");
            Tb("textIdentifier").Text = "x";
            H("button1_Click_1");
            // The second preset gives source 5 and destination 6, and button8 then restores the
            // saved values.
            Assert.AreEqual(5, Co("comboSourceBlend").SelectedIndex);
            Assert.AreEqual(6, Co("comboDestinationBlend").SelectedIndex);
            M("buttonKillDiffuse_Click", "Cancel");
            Assert.AreEqual(diffuse.ToArgb(), Bt("buttonSetDiffuse").BackColor.ToArgb());
            M("buttonKillDiffuse_Click", "OK");
            M("buttonKillSpecular_Click", "OK");
            Assert.AreEqual("(none)", Bt("buttonSetDiffuse").Text);
            Assert.AreEqual("(none)", Bt("buttonSetSpecular").Text);
            Assert.AreEqual("", Tb("textDiffuseAlpha").Text);
            H("button8");
            Assert.AreEqual("hull", Tb("textIdentifier").Text);
            Assert.AreEqual(2, Co("comboSourceBlend").SelectedIndex);
            Assert.AreEqual(diffuse.ToArgb(), Bt("buttonSetDiffuse").BackColor.ToArgb());

            // Browse keeps the file name only.
            string tex = Tmp("wing.dds");
            File.WriteAllText(tex, "");
            M("buttonDiffuse_Click", tex + "|Open");
            Assert.AreEqual(Path.GetFileName(tex), Tb("textDiffuseMap").Text);

            // Removal asks first; only OK removes.
            M("button6", "Cancel");
            Assert.AreEqual(2, list.Items.Count);
            M("button6", "OK");
            Assert.AreEqual(new[] { "material1" }, Items(list));
        }

        [Test]
        public void CamerasAndVcCameras()
        {
            TabControl tabs = G<TabControl>("tabControl1");
            ListBox list = Lb("listCameras");
            // Index 2 is the cameras tab; cameras and VC cameras share the same edit controls.
            tabs.SelectedIndex = 2;
            H("button11"); H("button11");
            Assert.AreEqual(new[] { "camera1", "camera2" }, Items(list));
            Assert.AreEqual(1, list.SelectedIndex);

            H("button13");
            // Three refusals: a blank number, one too large for an int, and the number camera1
            // already holds.
            Tb("textCamNumber").Text = "";
            Assert.AreEqual("Could not set this camera", M("button34", "OK")[0]);
            Tb("textCamNumber").Text = "99999999999";
            Assert.AreEqual("Could not set this camera", M("button34", "OK")[0]);
            Tb("textCamNumber").Text = Module1.camera_cache[0].number.ToString();
            Assert.AreEqual("Could not set this camera", M("button34", "OK")[0]);
            // camera_under_edit stays 1 after each refusal, so the edit remains open.
            Assert.AreEqual(1, G<int>("camera_under_edit"));
            Tb("textCamNumber").Text = "7";
            Tb("textChasedistance").Text = "far";
            Assert.AreEqual("Could not set this camera", M("button34", "OK")[0]);
            Tb("textCamTitle").Text = "Tower";
            Tb("textChasedistance").Text = "12.5";
            Ck("checkAllowzoom").Checked = true;
            Tb("textInitialzoom").Text = "1.5";
            H("button34");
            Assert.AreEqual(0, G<int>("camera_under_edit"));
            Assert.AreEqual(7, Module1.camera_cache[1].number);
            Assert.AreEqual(1, Module1.camera_cache[1].allow_zoom);
            Assert.AreEqual(1.5f, Module1.camera_cache[1].initial_zoom);

            // The zoom inputs follow the loaded camera's allow-zoom setting.
            list.SelectedIndex = 0;
            // camera1 never allowed zoom, so its initial zoom box is disabled while it is edited.
            H("button13");
            Assert.IsFalse(Tb("textInitialzoom").Enabled);
            H("button36");
            list.SelectedIndex = 1;
            Assert.AreEqual("7", Tb("textCamNumber").Text);
            Assert.AreEqual("Tower", Tb("textCamTitle").Text);
            Assert.AreEqual("12.5", Tb("textChasedistance").Text);
            Assert.AreEqual("1.5", Tb("textInitialzoom").Text);

            H("button13");
            Assert.IsTrue(Tb("textInitialzoom").Enabled);
            Tb("textCamNumber").Text = "8";
            // button36 cancels the edit and reloads the number from the cache.
            H("button36");
            Assert.AreEqual("7", Tb("textCamNumber").Text);
            Assert.AreEqual(7, Module1.camera_cache[1].number);

            // The VC tab shares the editor but keeps its own cache and numbers.
            tabs.SelectedIndex = 3;
            ListBox vc = Lb("listVCCameras");
            H("button17"); H("button17");
            Assert.AreEqual(new[] { "vccamera1", "vccamera2" }, Items(vc));
            H("button19");
            Tb("textCamNumber").Text = Module1.vccamera_cache[0].number.ToString();
            // A VC camera may not reuse another VC camera's number, though the cameras tab is left
            // untouched.
            Assert.AreEqual("Could not set this vccamera", M("button34", "OK")[0]);
            Tb("textCamNumber").Text = "3";
            H("button34");
            Assert.AreEqual(3, Module1.vccamera_cache[1].number);
            Assert.AreEqual(7, Module1.camera_cache[1].number);
            Assert.AreEqual(2, Module1.num_active_cameras);
            H("button19");
            Tb("textCamNumber").Text = "9";
            H("button36");
            Assert.AreEqual("3", Tb("textCamNumber").Text);

            // Removal confirms first; Cancel keeps both VC cameras.
            M("button18", "Cancel");
            Assert.AreEqual(2, vc.Items.Count);
            M("button18", "OK");
            Assert.AreEqual(1, Module1.num_active_vccameras);
            tabs.SelectedIndex = 2;
            list.SelectedIndex = 1;
            M("button12", "OK");
            Assert.AreEqual(new[] { "camera1" }, Items(list));
        }

        /// <summary>
        /// Each case names the add, edit, set, cancel and remove handlers, the list, the number
        /// box, one value box and the prefix of new items' names.
        /// </summary>
        [TestCase("button39", "button41", "button48", "button49", "button40", "listGears", "textGearNumber", "textGearWheelRadius", "gear")]
        [TestCase("button74", "button76", "button77", "button78", "button75", "listContact", "textContactNumber", "textContactDamage", "contact")]
        [TestCase("button44", "button46", "button47_Click_1", "button50_Click_1", "button45", "listWeights", "textWeightNumber", "textWeightWeight", "station")]
        [TestCase("button54", "button56", "button57", "button58", "button55", "listExits", "textExitNumber", "textExitSpeed", "exit")]
        [TestCase("button64", "button66", "button67", "button68", "button65", "listSmoke", "textSmokeNumber", "textSmokeX", "smoke")]
        public void NumberedItems(string add, string edit, string set, string cancel, string remove,
            string listName, string number, string value, string kind)
        {
            ListBox list = Lb(listName);
            // The material editor shows material1 throughout: no Cancel here may refill it.
            H("button7"); H("button7");
            Lb("listMaterials").SelectedIndex = 0;
            // New items are named kind1, kind2 and so on, and receive distinct numbers.
            H(add); H(add);
            Assert.AreEqual(new[] { kind + "1", kind + "2" }, Items(list));
            Assert.AreEqual(1, list.SelectedIndex);
            list.SelectedIndex = 0;
            string first = Tb(number).Text;
            list.SelectedIndex = 1;
            Assert.AreNotEqual(first, Tb(number).Text);

            // A blank, non-numeric or taken number is refused and the edit stays open.
            H(edit);
            Tb(number).Text = "";
            StringAssert.StartsWith("Could not set this", M(set, "OK")[0]);
            Tb(number).Text = "1a";
            StringAssert.StartsWith("Could not set this", M(set, "OK")[0]);
            Tb(number).Text = first;
            StringAssert.StartsWith("Could not set this", M(set, "OK")[0]);
            // The File menu stays disabled while an edit is open and returns once it is set.
            Assert.IsFalse(G<ToolStripMenuItem>("fileToolStripMenuItem").Enabled);
            Tb(number).Text = "9";
            // A valid number with a non-numeric value is still refused.
            Tb(value).Text = "2.5x";
            StringAssert.StartsWith("Could not set this", M(set, "OK")[0]);
            Tb(value).Text = "2.5";
            H(set);
            Assert.IsTrue(G<ToolStripMenuItem>("fileToolStripMenuItem").Enabled);
            Assert.AreEqual(1, list.SelectedIndex);
            // Selecting away and back reloads the saved values from the cache.
            list.SelectedIndex = 0;
            list.SelectedIndex = 1;
            Assert.AreEqual("9", Tb(number).Text);
            Assert.AreEqual("2.5", Tb(value).Text);

            H(edit);
            Tb(value).Text = "7";
            // Cancel restores the value and must leave the material editor showing material1.
            H(cancel);
            Assert.AreEqual("2.5", Tb(value).Text);
            Assert.AreEqual("material1", Tb("textIdentifier").Text);

            M(remove, "Cancel");
            Assert.AreEqual(2, list.Items.Count);
            M(remove, "OK");
            Assert.AreEqual(new[] { kind + "1" }, Items(list));
        }

        [TestCase("button59", "button61", "button62", "button63", "button60", "listFuel", "comboTankType", "textTankUsable")]
        [TestCase("button69", "button71", "button72", "button73", "button70", "listBallast", "comboBallastType", "textBallastCapacity")]
        public void TanksByType(string add, string edit, string set, string cancel, string remove,
            string listName, string typeCombo, string value)
        {
            ListBox list = Lb(listName);
            // New tanks take type names in turn: CENTER1, CENTER2, CENTER3.
            H(add); H(add); H(add);
            Assert.AreEqual(new[] { "CENTER1", "CENTER2", "CENTER3" }, Items(list));
            list.SelectedIndex = 2;
            H(edit);
            // "3O" ends in the letter O, so it is not a number.
            Tb(value).Text = "3O";
            StringAssert.StartsWith("Could not set this", M(set, "OK")[0]);
            Tb(value).Text = "30";
            H(set);

            // With CENTER2 removed, row 1 is slot 2.
            list.SelectedIndex = 1;
            M(remove, "OK");
            Assert.AreEqual(new[] { "CENTER1", "CENTER3" }, Items(list));
            list.SelectedIndex = 0;
            list.SelectedIndex = 1;
            Assert.AreEqual("30", Tb(value).Text);
            // The type combo shows slot 2 for CENTER3, the row that moved up.
            Assert.AreEqual(2, Co(typeCombo).SelectedIndex);
            H(edit);
            Tb(value).Text = "99";
            H(cancel);
            Assert.AreEqual("30", Tb(value).Text);

            // A type already used is refused; a free one moves the tank.
            list.SelectedIndex = 1;
            H(edit);
            // Index 0 is CENTER1, already used by row 0, so it is refused.
            Co(typeCombo).SelectedIndex = 0;
            StringAssert.StartsWith("Could not set this", M(set, "OK")[0]);
            Co(typeCombo).SelectedIndex = 5;
            H(set);
            // The list keeps type order: the moved tank, now LEFT_TIP, stays after CENTER1.
            Assert.AreEqual(new[] { "CENTER1", "LEFT_TIP" }, Items(list));
            list.SelectedIndex = 1;
            Assert.AreEqual("30", Tb(value).Text);
            // A new tank takes the lowest free type, the freed CENTER2, and lands between them.
            H(add);
            Assert.AreEqual(new[] { "CENTER1", "CENTER2", "LEFT_TIP" }, Items(list));

            list.SelectedIndex = 0;
            // Cancel on the remove prompt keeps all three tanks.
            M(remove, "Cancel");
            Assert.AreEqual(3, list.Items.Count);
        }

        [Test]
        public void GlobalSettingsSavedWithFile()
        {
            string p = Tmp("g.kfg");
            Co("comboGearSystem").SelectedIndex = 1;
            Co("comboEmegencyExtension").SelectedIndex = 2;
            Ck("checkTailwheellock").Checked = true;
            Tb("textGlobalStaticPitch").Text = "2.5";
            Tb("textGlobalStaticCGHeight").Text = "1.25";
            Ck("checkUseModelShadow").Checked = true;
            Ck("checkUseMetric").Checked = true;
            // Changing the gear settings turns uses_globalcontact on.
            Assert.AreEqual(1, Module1.uses_globalcontact);
            Tb("textGlobalStaticPitch").Text = "steep";
            // A non-numeric static pitch makes Save As fail with its own message.
            Assert.AreEqual("Could not save the file", M("saveAsToolStripMenuItem_Click", "OK")[0]);
            Tb("textGlobalStaticPitch").Text = "2.5";
            Assert.AreEqual(1, Module1.uses_global_tweaks);
            M("saveAsToolStripMenuItem_Click", p + "|Save");

            // New resets the global settings: the gear system combo returns to 4, boxes blank and
            // checks clear.
            M("newToolStripMenuItem_Click", "OK");
            Assert.AreEqual(4, Co("comboGearSystem").SelectedIndex);
            Assert.AreEqual("", Tb("textGlobalStaticPitch").Text);
            Assert.IsFalse(Ck("checkUseModelShadow").Checked);
            Assert.AreEqual(0, Module1.uses_globalcontact);

            // With file_loaded at 0, Open asks nothing before its file dialog.
            S("file_loaded", 0);
            M("openToolStripMenuItem_Click", p + "|Open", "OK");
            Assert.AreEqual(1, Co("comboGearSystem").SelectedIndex);
            Assert.AreEqual(2, Co("comboEmegencyExtension").SelectedIndex);
            Assert.IsTrue(Ck("checkTailwheellock").Checked);
            Assert.AreEqual("2.5", Tb("textGlobalStaticPitch").Text);
            Assert.AreEqual("1.25", Tb("textGlobalStaticCGHeight").Text);
            Assert.IsTrue(Ck("checkUseModelShadow").Checked);
            Assert.IsTrue(Ck("checkUseMetric").Checked);
        }

        [Test]
        public void ImportPartsAndMaterialsFromX()
        {
            string x = Tmp("m.x");
            // Parts are read from "// part:" comments and materials from TextureFilename blocks;
            // each part type fills its own list.
            File.WriteAllLines(x, new[] {
                "Frame f {", "// part: _camera_01 (root", "// part: _vccamera_x (root", "// part: _gearc_L (root",
                "// part: _contact_nose (root", "// part: _engine_1 (root", "// part: _exit_main (root",
                "// part: _smoke_left (root", "// part: _stationload_pilot (root", "// part: _fueltank_LEFT_MAIN (root",
                "// part: _ballast_CENTER2 (root", "\tTextureFilename {", "\t\"wing.bmp\";", "}",
                "\tTextureFilename {", "\t\"body.dds\";", "}" });
            // Saving first makes the .kfg the open file; the .x text is kept to prove that
            // importing never writes it.
            string kfg = Tmp("plane1.kfg"), xtext = File.ReadAllText(x);
            M("saveAsToolStripMenuItem_Click", kfg + "|Save");
            // A second import adds nothing already there.
            for (int i = 0; i < 2; i++)
            {
                M("referencePartsToolStripMenuItem_Click", x + "|Open", "OK");
                M("materialsToolStripMenuItem_Click", x + "|Open", "OK");
            }
            // Leading underscores are dropped, _gearc_ becomes gear_, and tanks keep only their
            // type name.
            Assert.AreEqual(new[] { "camera_01" }, Items(Lb("listCameras")));
            Assert.AreEqual(new[] { "vccamera_x" }, Items(Lb("listVCCameras")));
            Assert.AreEqual(new[] { "gear_L" }, Items(Lb("listGears")));
            Assert.AreEqual(new[] { "contact_nose" }, Items(Lb("listContact")));
            Assert.AreEqual(new[] { "exit_main" }, Items(Lb("listExits")));
            Assert.AreEqual(new[] { "smoke_left" }, Items(Lb("listSmoke")));
            Assert.AreEqual(new[] { "stationload_pilot" }, Items(Lb("listWeights")));
            Assert.AreEqual(new[] { "LEFT_MAIN" }, Items(Lb("listFuel")));
            Assert.AreEqual(new[] { "CENTER2" }, Items(Lb("listBallast")));
            Assert.AreEqual(new[] { "body", "wing" }, Items(Lb("listMaterials")));
            Lb("listMaterials").SelectedIndex = 1;
            Assert.AreEqual("wing.bmp", Tb("textDiffuseMap").Text);
            // An import marks the file as changed.
            Assert.AreEqual(1, G<int>("file_loaded"));
            // File > Save writes the open .kfg, not the imported .x.
            Assert.AreEqual(kfg, G<string>("open_path"));
            H("saveToolStripMenuItem_Click");
            Assert.AreEqual(xtext, File.ReadAllText(x));
            StringAssert.Contains("wing.bmp", File.ReadAllText(kfg));
        }

        [Test]
        public void RecoverySnapshotAfterEachSet()
        {
            string target = Tmp("where.kfg");
            S("open_path", target);
            // Add, edit and set one gear with number 4; the set alone is expected to write the
            // snapshot.
            H("button39");
            H("button41");
            Tb("textGearNumber").Text = "4";
            H("button48");
            // The first line of U.Target records where the file lives, and U.Snapshot reads back
            // as a config with that gear.
            Assert.AreEqual(target, File.ReadAllLines(U.Target)[0]);
            Module1.read_cfg_file(U.Snapshot);
            Assert.AreEqual(1, Module1.num_active_gears);
            Assert.AreEqual(4, Module1.gear_cache[0].number);

            // A clean close removes the snapshot.
            S("file_loaded", 0);
            f.Close();
            // Closing with no unsaved changes must leave no snapshot behind.
            Assert.IsFalse(File.Exists(U.Snapshot));
        }
    }
}
