/*
 * What Modeldef_Edit does, each driven through Form1 as Program.Main builds it, then the rules
 * that rests on: OK's checks, the filter, the keyword files and the save refusals.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using NUnit.Framework;
using modeldef_edit;

namespace tests003
{
	/// <summary>
	/// Each test gets a new form opened on a fresh copy of the sample. TearDown closes it,
	/// confirming the exit prompt, and deletes every temporary folder.
	/// </summary>
	[TestFixture]
	public class ModeldefEditTests
	{
		Form1 f;
		string path;

		[SetUp]
		public void Start() { f = H.Open(out path); }

		[TearDown]
		public void Stop() { H.Shut(f); H.RemoveDirs(); }

		T Ctl<T>(string name) { return H.C<T>(f, name); }
		RichTextBox Rtb { get { return Ctl<RichTextBox>("richTextBox1"); } }
		/// <summary>
		/// This queries the form's in-memory document, not the file on disk, so it shows edits
		/// before any save.
		/// </summary>
		XmlElement Node(string xpath) { return (XmlElement)Ctl<XmlDocument>("modeldef").SelectSingleNode(xpath); }
		/// <summary>
		/// Selecting the part, then pressing the animation Edit button, puts the form into edit
		/// mode for that part.
		/// </summary>
		void Edit(string part) { H.Select(f, part); H.Click(f, "buttonAnimEdit_Click"); }
		void Menu(string item) { Ctl<ToolStripMenuItem>(item).PerformClick(); }
		object Settings { get { return H.Get(f, "mysettings"); } }

		[Test]
		public void OpenFromArgsAndFileMenu_ListsSortedNames_ReportsLoadError()
		{
			// The list merges Animation names and PartInfo names and sorts them. c_gear appears in
			// both blocks but is listed once, and needle_airspeed has only a PartInfo.
			CollectionAssert.AreEqual(new[] { "c_gear", "l_aileron", "needle_airspeed" }, H.Items(f));
			StringAssert.EndsWith("(" + path + ")", f.Text);

			string other = Path.Combine(Path.GetDirectoryName(path), "other.xml");
			// Here b exists only as an Animation and a only as a PartInfo. Both are listed,
			// sorted.
			File.WriteAllText(other, "<ModelInfo><Animation name=\"b\" /><PartInfo><Name>a</Name></PartInfo></ModelInfo>");
			Assert.AreEqual(0, H.Modal(() => Menu("openToolStripMenuItem"), H.FileName(other)));
			CollectionAssert.AreEqual(new[] { "a", "b" }, H.Items(f));

			// The open dialog is Said[0] and the load error is Said[1]. After the failed load, the
			// title and the document still belong to other.xml.
			File.WriteAllText(path, "<ModelInfo><Animation>");
			Assert.AreEqual(0, H.Modal(() => Menu("openToolStripMenuItem"), H.FileName(path), H.Ok));
			StringAssert.StartsWith("Could not load XML document|XML load error in " + path, H.Said[1]);
			StringAssert.EndsWith("(" + other + ")", f.Text);
			Assert.IsNotNull(Node("/ModelInfo/Animation[@name='b']"));
		}

		[Test]
		public void Select_FillsAnimationFields_AndShowsPartInfoHighlighted()
		{
			H.Select(f, "l_aileron");
			Assert.AreEqual("100", Ctl<TextBox>("textAnimLength").Text);
			Assert.AreEqual("AAAAAAAA-2222-3333-4444-555555555555", Ctl<TextBox>("textAnimGuid").Text);
			// Index 1 is the Sim type of the sample; the Standard test below uses index 0.
			Assert.AreEqual(1, Ctl<ComboBox>("comboAnimType").SelectedIndex);
			// typeParam "AutoPlay,Random" ticks both boxes, while c_gear's "AutoPlay" leaves
			// Random unticked.
			Assert.IsTrue(Ctl<CheckBox>("checkAnimAutoPlay").Checked && Ctl<CheckBox>("checkAnimRandom").Checked);
			Assert.IsFalse(Ctl<CheckBox>("checkHasPartinfo").Checked);
			// No PartInfo is named l_aileron, so the box is unticked and the text box is empty.
			Assert.AreEqual("", Rtb.Text);

			H.Select(f, "c_gear");
			Assert.IsFalse(Ctl<CheckBox>("checkAnimRandom").Checked);
			Assert.IsTrue(Ctl<CheckBox>("checkHasPartinfo").Checked);
			StringAssert.StartsWith("<PartInfo>\n    <Name>c_gear</Name>", Rtb.Text);
			// With highlighting on (H.Open sets it), the tag text is coloured 34,139,34 and the
			// element text stays black.
			Rtb.Select(0, 1);
			Assert.AreEqual(Color.FromArgb(34, 139, 34).ToArgb(), Rtb.SelectionColor.ToArgb());
			Rtb.Select(Rtb.Text.IndexOf("c_gear"), 1);
			Assert.AreEqual(Color.Black.ToArgb(), Rtb.SelectionColor.ToArgb());
		}

		[Test]
		public void EditOk_WritesThePart_Cancel_DropsTheEdit()
		{
			Edit("c_gear");
			// Edit mode enables only the editor. The list and the menu are locked until OK or
			// Cancel.
			Assert.IsTrue(Ctl<Panel>("panelEditor").Enabled);
			Assert.IsFalse(Ctl<Panel>("panelList").Enabled || Ctl<MenuStrip>("menuStrip1").Enabled);
			Ctl<TextBox>("textAnimLength").Text = "300";
			Ctl<CheckBox>("checkAnimRandom").Checked = true;
			Rtb.Text = Rtb.Text.Replace("200", "300");
			// No answers are given, so an empty Said shows that OK opened no dialog at all.
			H.Modal(() => H.Click(f, "button5_Click"));
			Assert.IsEmpty(H.Said);
			Assert.AreEqual("300", Node("/ModelInfo/Animation[@name='c_gear']").GetAttribute("length"));
			Assert.AreEqual("AutoPlay,Random", Node("/ModelInfo/Animation[@name='c_gear']").GetAttribute("typeParam"));
			Assert.AreEqual("300", Node("/ModelInfo/PartInfo[Name='c_gear']/AnimLength").InnerText);
			Assert.IsTrue(Ctl<Panel>("panelList").Enabled && Ctl<MenuStrip>("menuStrip1").Enabled);
			Assert.IsFalse(Ctl<Button>("button5").Visible);

			Edit("l_aileron");
			Ctl<TextBox>("textAnimLength").Text = "999";
			// Cancel discards the typed length, so the document keeps 100.
			H.Click(f, "button4_Click");
			Assert.AreEqual("100", Node("/ModelInfo/Animation[@name='l_aileron']").GetAttribute("length"));
			Assert.IsTrue(Ctl<Panel>("panelList").Enabled);

			// A rename replaces both blocks: one of each under the new name, none under the old.
			Edit("c_gear");
			Ctl<TextBox>("textAnimName").Text = "gear_c";
			Rtb.Text = Rtb.Text.Replace("<Name>c_gear</Name>", "<Name>gear_c</Name>");
			H.Modal(() => H.Click(f, "button5_Click"));
			Assert.IsEmpty(H.Said);
			XmlDocument doc = Ctl<XmlDocument>("modeldef");
			Assert.AreEqual(0, doc.SelectNodes("/ModelInfo/*[@name='c_gear' or Name='c_gear']").Count);
			Assert.AreEqual(1, doc.SelectNodes("/ModelInfo/Animation[@name='gear_c']").Count);
			Assert.AreEqual(1, doc.SelectNodes("/ModelInfo/PartInfo[Name='gear_c']").Count);
		}

		[Test]
		public void OkChecks_RefuseTheEditWithTheirMessage()
		{
			var cases = new Dictionary<string, Action>();
			// Each case spoils one entry of a fresh c_gear edit. OK must show a message containing
			// the key and stay in edit mode, and Cancel then ends the edit.
			cases["illegal charaters"] = () => Ctl<TextBox>("textAnimName").Text = "c@gear";
			cases["name entry is empty"] = () => Ctl<TextBox>("textAnimName").Text = "";
			// The name check is case-insensitive: L_AILERON clashes with l_aileron.
			cases["already exists"] = () => Ctl<TextBox>("textAnimName").Text = "L_AILERON";
			cases["length entry is empty"] = () => Ctl<TextBox>("textAnimLength").Text = "";
			cases["GUID entry is empty"] = () => Ctl<TextBox>("textAnimGuid").Text = "";
			cases["no XML has been entered"] = () => Rtb.Text = "";
			cases["No <name> XML element"] = () => Rtb.Text = "<PartInfo></PartInfo>";
			// The text box name differs from the <Name> in the PartInfo text, so the two do not
			// match.
			cases["do not match"] = () => Ctl<TextBox>("textAnimName").Text = "C_gear2";
			cases["XML creation error"] = () => Rtb.Text = "<PartInfo><Name>c_gear</Name><Bad></PartInfo>";
			foreach (var c in cases)
			{
				Edit("c_gear");
				c.Value();
				H.Modal(() => H.Click(f, "button5_Click"), H.Ok);
				StringAssert.Contains(c.Key, H.Said[0], c.Key);
				Assert.IsTrue(Ctl<Button>("button5").Visible, c.Key);
				H.Click(f, "button4_Click");
			}

			// Standard needs no length and gets none written.
			Edit("c_gear");
			Ctl<ComboBox>("comboAnimType").SelectedIndex = 0;
			Ctl<TextBox>("textAnimLength").Text = "";
			// A return of 1 means no error dialog opened.
			Assert.AreEqual(1, H.Modal(() => H.Click(f, "button5_Click"), H.Ok));
			Assert.AreEqual("Standard", Node("/ModelInfo/Animation[@name='c_gear']").GetAttribute("type"));
			Assert.IsFalse(Node("/ModelInfo/Animation[@name='c_gear']").HasAttribute("length"));

			// A form started with no arguments has no document, so both New and OK report that.
			Form1 empty = new Form1(new string[0]);
			empty.Show();
			H.Modal(() => H.Click(empty, "button1_Click_1"), H.Ok);
			StringAssert.StartsWith("No modeldef.xml exists to edit!|", H.Said[0]);
			H.Modal(() => H.Click(empty, "button5_Click"), H.Ok);
			StringAssert.StartsWith("No modeldef.xml exists to edit!|", H.Said[0]);
			H.Shut(empty);
		}

		[Test]
		public void NewPart_Copy_Duplicate_ByButtonAndContextMenu()
		{
			// New picks the name NewPart_000, lists and selects it, and enters edit mode.
			// Cancelling removes it from the list again.
			H.Click(f, "button1_Click_1");
			Assert.AreEqual("NewPart_000", Ctl<TextBox>("textAnimName").Text);
			Assert.AreEqual("NewPart_000", Ctl<ListBox>("listBox1").SelectedItem);
			Assert.IsTrue(Ctl<Button>("button5").Visible);
			H.Click(f, "button4_Click");
			CollectionAssert.DoesNotContain(H.Items(f), "NewPart_000");

			// The button and the context menu item both ask before copying. The copy gets the
			// Copy_of_ prefix and a _000 suffix, a <Copy> element naming the source, and no GUID.
			foreach (Action copy in new Action[] { () => H.Click(f, "button8_Click"), () => Menu("toolStripMenuItem2") })
			{
				H.Select(f, "l_aileron");
				Assert.AreEqual(0, H.Modal(copy, H.Ok));
				Assert.AreEqual("Copy the current part?|Create a part copy of 'l_aileron'?", H.Said[0]);
				Assert.AreEqual("Copy_of_l_aileron_000", Ctl<TextBox>("textAnimName").Text);
				StringAssert.Contains("<Copy>l_aileron</Copy>", Rtb.Text);
				Assert.AreEqual("", Ctl<TextBox>("textAnimGuid").Text);
				H.Click(f, "button4_Click");
			}

			H.Select(f, "c_gear");
			Assert.AreEqual(0, H.Modal(() => H.Click(f, "button9_Click"), H.Ok));
			Assert.AreEqual("Duplicate_of_c_gear_000", Ctl<TextBox>("textAnimName").Text);
			StringAssert.Contains("<Name>Duplicate_of_c_gear_000</Name>", Rtb.Text);
			Assert.AreEqual("200", Ctl<TextBox>("textAnimLength").Text);
			// This gives the duplicate a GUID before OK.
			H.Click(f, "button6_Click");
			H.Modal(() => H.Click(f, "button5_Click"));
			Assert.IsEmpty(H.Said);
			Assert.IsNotNull(Node("/ModelInfo/PartInfo[Name='Duplicate_of_c_gear_000']"));
			Assert.IsNotNull(Node("/ModelInfo/Animation[@name='Duplicate_of_c_gear_000']"));

			// Duplicate_of_c_gear_000 now exists, so the next duplicate gets the suffix _001.
			H.Select(f, "c_gear");
			Assert.AreEqual(0, H.Modal(() => Menu("toolStripMenuItem3"), H.Ok));
			Assert.AreEqual("Duplicate_of_c_gear_001", Ctl<TextBox>("textAnimName").Text);
		}

		[Test]
		public void Remove_AsksThenDropsBothBlocks()
		{
			H.Select(f, "c_gear");
			// Cancel keeps the part. OK then removes both its Animation and its PartInfo.
			H.Modal(() => H.Click(f, "button10_Click"), H.Cancel);
			CollectionAssert.Contains(H.Items(f), "c_gear");
			H.Modal(() => H.Click(f, "button10_Click"), H.Ok);
			CollectionAssert.AreEqual(new[] { "l_aileron", "needle_airspeed" }, H.Items(f));
			Assert.IsNull(Node("/ModelInfo/Animation[@name='c_gear']"));
			Assert.IsNull(Node("/ModelInfo/PartInfo[Name='c_gear']"));

			H.Select(f, "needle_airspeed");
			H.Modal(() => Menu("removeToolStripMenuItem"), H.Ok);
			CollectionAssert.AreEqual(new[] { "l_aileron" }, H.Items(f));
		}

		[Test]
		public void Filter_ByEnterOrButton_ShowAllRestores()
		{
			Ctl<TextBox>("textFilterTerm").Text = "AIL";
			// Pressing Return in the filter box applies the term. The match ignores case, since
			// AIL finds l_aileron.
			H.Call(f, "textFilterTerm_KeyDown", null, new KeyEventArgs(Keys.Return));
			CollectionAssert.AreEqual(new[] { "l_aileron" }, H.Items(f));
			Assert.AreEqual("Filter: AIL", Ctl<Label>("labelFilter").Text);
			Assert.IsTrue(Ctl<Button>("buttonShowAll").Enabled);

			H.Click(f, "buttonShowAll_Click");
			Assert.AreEqual(3, H.Items(f).Length);
			Assert.AreEqual("Filter: <Showing all>", Ctl<Label>("labelFilter").Text);
			Assert.IsFalse(Ctl<Button>("buttonShowAll").Enabled);

			Ctl<TextBox>("textFilterTerm").Text = "Speed";
			H.Click(f, "buttonFilterList_Click");
			CollectionAssert.AreEqual(new[] { "needle_airspeed" }, H.Items(f));
		}

		[Test]
		public void Filter_EmptyTermKeepsTheList_OtherKeysDoNothing()
		{
			// Every sample name contains "_", so the list keeps all three.
			Ctl<TextBox>("textFilterTerm").Text = "_";
			H.Click(f, "buttonFilterList_Click");
			Assert.AreEqual(3, H.Items(f).Length);
			Ctl<TextBox>("textFilterTerm").Text = "gear";
			// Keys other than Return do not apply the filter.
			H.Call(f, "textFilterTerm_KeyDown", null, new KeyEventArgs(Keys.A));
			Assert.AreEqual(3, H.Items(f).Length);
			H.Click(f, "buttonFilterList_Click");
			// An empty term leaves the last applied filter, "gear", in place.
			Ctl<TextBox>("textFilterTerm").Text = "";
			H.Click(f, "buttonFilterList_Click");
			CollectionAssert.AreEqual(new[] { "c_gear" }, H.Items(f));
			Assert.AreEqual("Filter: gear", Ctl<Label>("labelFilter").Text);
		}

		[Test]
		public void Save_SaveAs_AndPartsFileWithAutoUpdate()
		{
			// Removing a part and filtering the list before saving shows that the whole document
			// is written, not only the filtered names.
			H.Select(f, "l_aileron");
			H.Modal(() => H.Click(f, "button10_Click"), H.Ok);
			Ctl<TextBox>("textFilterTerm").Text = "needle";
			H.Click(f, "buttonFilterList_Click");
			Menu("saveToolStripMenuItem");
			string saved = File.ReadAllText(path);
			StringAssert.Contains("<Animation name=\"c_gear\"", saved);
			StringAssert.DoesNotContain("l_aileron", saved);
			// After the save, both remaining parts are listed again, not only the filtered
			// needle_airspeed.
			Assert.AreEqual(2, H.Items(f).Length);

			string dir = H.NewDir(), other = Path.Combine(dir, "saved as.xml");
			((CheckBox)H.Get(Settings, "checkModifyFSDS")).Checked = true;
			H.C<TextBox>(Settings, "textFSDSLocation").Text = dir;
			// With parts-file updating on, Save As writes the same XML to the new path and also
			// writes partdefsdata.txt in the chosen folder. That file holds a line per Animation
			// only, so needle_airspeed has no entry, and typeParam appears in lower case.
			Assert.AreEqual(0, H.Modal(() => Menu("saveasToolStripMenuItem"), H.FileName(other)));
			Assert.AreEqual(saved, File.ReadAllText(other));
			StringAssert.EndsWith("(" + other + ")", f.Text);
			Assert.AreEqual("\nc_gear <?xml version=\"1.0\" encoding=\"utf-8\" ?><ModelInfo><Animation name=\"c_gear\" guid=\"11111111-2222-3333-4444-555555555555\" length=\"200\" type=\"Sim\" typeParam2=\"c_gear\" typeParam=\"autoplay\" /></ModelInfo>\n",
				File.ReadAllText(Path.Combine(dir, "partdefsdata.txt")));
		}

		[Test]
		public void SaveRefusals_NoPartsFolderOrEmptyDocument()
		{
			((CheckBox)H.Get(Settings, "checkModifyFSDS")).Checked = true;
			// The parts-file option is on but no folder is set, so saving is refused and the file
			// on disk stays the sample.
			H.Select(f, "l_aileron");
			H.Modal(() => H.Click(f, "button10_Click"), H.Ok);
			H.Modal(() => Menu("saveToolStripMenuItem"), H.Ok);
			StringAssert.StartsWith("Could not save XML document|You have not defined the location of FSDS", H.Said[0]);
			Assert.AreEqual(H.Sample, File.ReadAllText(path));

			// Removing every listed part leaves an empty document, which save also refuses.
			foreach (string part in H.Items(f))
			{
				H.Select(f, part);
				H.Modal(() => H.Click(f, "button10_Click"), H.Ok);
			}
			H.Modal(() => Menu("saveToolStripMenuItem"), H.Ok);
			StringAssert.StartsWith("Could not save XML document|Cannot save an empty XML file.", H.Said[0]);
			Assert.AreEqual(H.Sample, File.ReadAllText(path));
		}

		[Test]
		public void Settings_KeptInTheUserRegistryForTheNextRun()
		{
			const string key = "Software\\ZalneTo\\modeldef_edit";
			// The first missing key on the path is removed afterwards; an existing key gets its values back.
			string made = null;
			foreach (string k in new[] { "Software\\ZalneTo", key })
				if (made == null && Registry.CurrentUser.OpenSubKey(k) == null) made = k;
			var saved = new Dictionary<string, object>();
			RegistryKey rk = Registry.CurrentUser.OpenSubKey(key);
			if (rk != null) { foreach (string n in rk.GetValueNames()) saved[n] = rk.GetValue(n); rk.Close(); }
			try
			{
				// The dialog is closed rather than OK'd. A new Form1 must still read the four
				// values, so they are stored in the user's registry.
				H.Modal(() => Menu("settingsToolStripMenuItem"), d =>
				{
					H.C<TextBox>(d, "textTextEd").Text = "/opt/editor";
					H.C<TextBox>(d, "textFSDSLocation").Text = "/srv/fsds";
					H.C<CheckBox>(d, "checkModifyFSDS").Checked = true;
					H.C<CheckBox>(d, "checkApplyXMLHighlight").Checked = false;
					d.Close();
				});
				Form1 next = new Form1(new string[0]);
				next.Show();
				settings s = H.C<settings>(next, "mysettings");
				Assert.AreEqual("/opt/editor", s.get_textTexted());
				Assert.AreEqual("/srv/fsds", s.textFSDSLocation_Text());
				Assert.IsTrue(s.checkModifyFSDS_Checked());
				Assert.IsFalse(s.checkApplyXMLHighlight_Checked());
				H.Shut(next);
			}
			finally
			{
				// Passing false means a missing key does not throw.
				Registry.CurrentUser.DeleteSubKeyTree(made ?? key, false);
				if (made == null)
				{
					rk = Registry.CurrentUser.CreateSubKey(key);
					foreach (var v in saved) rk.SetValue(v.Key, v.Value);
					rk.Close();
				}
			}
		}

		/// <summary>Under the test runner the word lists are not beside the runner, so the lookup
		/// reports each one and the test loads the shipped lists into it before picking.</summary>
		static Action<Form> Pick(int type, string category, string keyword)
		{
			return d =>
			{
				// The shipped word lists sit beside the application assembly.
				string data = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
				foreach (string n in new[] { "variables", "eventids", "helpids", "units" })
					H.Call(d, "lookup_load", H.Get(d, n), Path.Combine(data, n + ".txt"));
				// This picks the list type, the category and the keyword by their indexes and
				// text, then presses the insert button.
				H.C<ComboBox>(d, "comboListTypes").SelectedIndex = type;
				ListBox cats = H.C<ListBox>(d, "listCategories"), keys = H.C<ListBox>(d, "listBox1");
				cats.SelectedIndex = cats.FindStringExact(category);
				keys.SelectedIndex = keys.FindStringExact(keyword);
				H.Click(d, "button1_Click");
			};
		}

		[Test]
		public void KeywordLookup_InsertsAtTheCaret_ClosingInsertsNothing()
		{
			string missing = Path.Combine(Application.StartupPath, "variables.txt");
			// The test only applies if the list is absent from the runner's folder. Otherwise it
			// ends inconclusive.
			Assume.That(!File.Exists(missing));
			H.Modal(() => H.Click(f, "button2_Click"), H.Ok);
			Assert.AreEqual("Error inserting keyword|Failed to load the SDK word list - the file '" + missing + "' is missing.", H.Said[0]);

			Edit("c_gear");
			Rtb.Text = "<Units></Units>";
			// Position 7 puts the caret between <Units> and </Units>.
			Rtb.Select(7, 0);
			// The four Oks answer one load error for each of the four word lists, then Pick
			// chooses the keyword. A return of 0 means all five answers were used.
			Assert.AreEqual(0, H.Modal(() => H.Call(f, "spawn_lookup"), H.Ok, H.Ok, H.Ok, H.Ok, Pick(3, "Ratio and Position", "percent over 100")));
			StringAssert.StartsWith("Name Lookup Tool Error|Could not load the file", H.Said[0]);
			Assert.AreEqual("<Units>percent over 100</Units>", Rtb.Text);

			int types = 0;
			// Closing the lookup without picking leaves the text as it was.
			H.Modal(() => H.Call(f, "spawn_lookup"), H.Ok, H.Ok, H.Ok, H.Ok, d => { types = H.C<ComboBox>(d, "comboListTypes").Items.Count; d.Close(); });
			Assert.AreEqual("<Units>percent over 100</Units>", Rtb.Text);
			Assert.AreEqual(4, types);
		}

		[Test]
		public void KeywordFiles_SectionsUpToTheFirstBlankLine_ShippedListsParseWhole()
		{
			string file = Path.Combine(H.NewDir(), "words.txt");
			// A header's trailing space is trimmed from its name, but word lines keep their
			// spaces. The blank line ends the read, so [After] and LOST are never loaded.
			File.WriteAllText(file, "[Gear] \nGEAR LEFT POSITION\n[Lights]\nLIGHT NAV\n  LIGHT TAXI \n\n[After]\nLOST\n");
			var list = new List<category>();
			lookup l = new lookup();
			H.Call(l, "lookup_load", list, file);
			Assert.AreEqual(2, list.Count);
			Assert.AreEqual("Gear", list[0].name);
			CollectionAssert.AreEqual(new[] { "LIGHT NAV", "  LIGHT TAXI " }, list[1].namelist);

			// A missing file is reported with the path as given.
			H.Modal(() => H.Call(l, "lookup_load", list, file + ".none"), H.Ok);
			Assert.AreEqual("Name Lookup Tool Error|Could not load the file " + file + ".none", H.Said[0]);

			string data = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
			foreach (string n in new[] { "variables", "eventids", "helpids", "units" })
			{
				var words = new List<category>();
				H.Call(l, "lookup_load", words, Path.Combine(data, n + ".txt"));
				int lines = 0;
				foreach (category c in words) { Assert.IsNotEmpty(c.namelist, n + " " + c.name); lines += 1 + c.namelist.Count; }
				Assert.GreaterOrEqual(words.Count, 4, n);
				// Each non-blank line is either a header or a word. So the number of lines in the
				// trimmed file must equal the categories plus their words.
				Assert.AreEqual(File.ReadAllText(Path.Combine(data, n + ".txt")).Trim().Split('\n').Length, lines, n);
			}
			l.Dispose();
		}

		[Test]
		public void Extract_OpensATempFileInTheEditor()
		{
			string dir = H.NewDir(), got = Path.Combine(dir, "got.txt"), ed = Path.Combine(dir, "my editor.sh");
			// The editor is a script that copies the file it is given to got.txt. The space in its
			// path checks that the path is quoted when the editor is started.
			File.WriteAllText(ed, "#!/bin/sh\ncp \"$1\" \"" + got + "\"\n");
			Process.Start("chmod", "+x \"" + ed + "\"").WaitForExit();
			H.C<TextBox>(Settings, "textTextEd").Text = ed;

			foreach (Action extract in new Action[] { () => H.Click(f, "button14_Click"), () => Menu("extractToTextEditorToolStripMenuItem") })
			{
				File.Delete(got);
				H.Select(f, "c_gear");
				extract();
				// The editor runs in its own process, so the test polls for up to ten seconds,
				// then waits a little longer for the copy to finish.
				for (int n = 0; n < 100 && !File.Exists(got); n++) Thread.Sleep(100);
				Thread.Sleep(100);
				string text = File.ReadAllText(got);
				// The extracted file holds the Animation element followed by its PartInfo.
				StringAssert.StartsWith("<Animation name=\"c_gear\"", text);
				StringAssert.Contains("<PartInfo>\n    <Name>c_gear</Name>", text);
			}

			// An empty editor setting and a missing editor are each reported, with their own
			// messages.
			H.C<TextBox>(Settings, "textTextEd").Text = "";
			H.Modal(() => H.Click(f, "button14_Click"), H.Ok);
			Assert.AreEqual("Failed to edit file|You have not defined a text editor to use!", H.Said[0]);
			H.C<TextBox>(Settings, "textTextEd").Text = Path.Combine(dir, "missing");
			H.Modal(() => H.Click(f, "button14_Click"), H.Ok);
			Assert.AreEqual("Failed to edit file|Could not start the text editor " + Path.Combine(dir, "missing"), H.Said[0]);
		}

		[Test]
		public void PartInfoHelpers_Template_NameAndLength_SaveLoad_Guid()
		{
			Edit("l_aileron");
			Ctl<CheckBox>("checkHasPartinfo").Checked = true;
			// With the box ticked, the template takes the part name, tab-indented, and an empty
			// AnimLength. Pressing the button again over existing text asks first; the return of 1
			// shows only that one dialog opened.
			H.Click(f, "button7_Click");
			StringAssert.StartsWith("<PartInfo>\n\t<Name>l_aileron</Name>\n\t<AnimLength></AnimLength>\n", Rtb.Text);
			Assert.AreEqual(1, H.Modal(() => H.Click(f, "button7_Click"), H.Cancel, H.Ok));

			// These copy the length and the name into the XML. Further on, the two button presses
			// read the name and length back out of the XML into the text boxes.
			H.Click(f, "button13_Click");
			StringAssert.Contains("<AnimLength>100</AnimLength>", Rtb.Text);
			Ctl<TextBox>("textAnimName").Text = "r_aileron";
			H.Click(f, "button3_Click_1");
			StringAssert.Contains("<Name>r_aileron</Name>", Rtb.Text);
			Rtb.Text = Rtb.Text.Replace("r_aileron", "x_aileron").Replace(">100<", ">75<");
			H.Click(f, "button11_Click");
			H.Click(f, "button12_Click");
			Assert.AreEqual("x_aileron", Ctl<TextBox>("textAnimName").Text);
			Assert.AreEqual("75", Ctl<TextBox>("textAnimLength").Text);

			string dir = H.NewDir(), file = Path.Combine(dir, "partinfo.txt"), text = Rtb.Text;
			// The dialogs start where the file is, as Mono's start folder may not exist.
			Ctl<FileDialog>("saveFileDialog2").InitialDirectory = Ctl<FileDialog>("openFileDialog2").InitialDirectory = dir;
			// The PartInfo text is saved to a file, then loaded back into the emptied box.
			Assert.AreEqual(0, H.Modal(() => H.Click(f, "button15_Click"), H.FileName(file)));
			StringAssert.StartsWith("<PartInfo>\n\t<Name>x_aileron</Name>", File.ReadAllText(file));
			Rtb.Text = "";
			Assert.AreEqual(0, H.Modal(() => H.Click(f, "button16_Click"), H.FileName(file)));
			Assert.AreEqual(text.Trim(), Rtb.Text.Trim());

			string guid = Ctl<TextBox>("textAnimGuid").Text;
			// A new GUID is asked for first. Cancel keeps the old one, and OK replaces it with an
			// upper-case hex GUID.
			H.Modal(() => H.Click(f, "button6_Click"), H.Cancel);
			Assert.AreEqual(guid, Ctl<TextBox>("textAnimGuid").Text);
			H.Modal(() => H.Click(f, "button6_Click"), H.Ok);
			Assert.AreNotEqual(guid, Ctl<TextBox>("textAnimGuid").Text);
			StringAssert.IsMatch("^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$", Ctl<TextBox>("textAnimGuid").Text);
		}

		[Test]
		public void HelpMenu_RunsItsPaths_ExitAsksAndRemovesTheTempFile()
		{
			string cwd = Environment.CurrentDirectory;
			// In an empty current folder, the manual lookup finds no PDF.
			Environment.CurrentDirectory = H.NewDir();
			try { H.Modal(() => Menu("manualToolStripMenuItem"), H.Ok); }
			finally { Environment.CurrentDirectory = cwd; }
			Assert.AreEqual("File loading error|Could not find Modeldef_Edit.pdf", H.Said[0]);
			// With no browser installed the failure is reported; with one, nothing is shown.
			H.Modal(() => Menu("developmentBlogToolStripMenuItem"), H.Ok);
			Assert.That(H.Said.Count == 0 || H.Said[0] == "Browser spawn error|Could not open the development blog");
			H.Modal(() => Menu("forumToolStripMenuItem"), H.Ok);
			Assert.That(H.Said.Count == 0 || H.Said[0] == "Browser spawn error|Could not open the Forum page.");

			// Exit asks first. Cancel keeps the form and the temp file in the Personal folder,
			// while OK closes the form and deletes that file.
			string tmp = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "modeldef_edit_temp.tmp");
			File.WriteAllText(tmp, "x");
			H.Modal(() => Menu("exitToolStripMenuItem"), H.Cancel);
			Assert.AreEqual("Exit Modeldef_Edit?|Unsaved changes will be lost. Exit?", H.Said[0]);
			Assert.IsTrue(f.Visible && File.Exists(tmp));
			H.Modal(() => Menu("exitToolStripMenuItem"), H.Ok);
			Assert.IsTrue(f.IsDisposed);
			Assert.IsFalse(File.Exists(tmp));
		}
	}
}
