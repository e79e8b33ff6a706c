/*
 * The two plug-in dialogs driven the way their owner drives them, and the example program run
 * with its dialogs answered from a timer.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using zalneto_plugin;

namespace tests001
{
	/// <summary>
	/// Drives the settings and int_adv dialogs through their public setters and getters, and
	/// reaches their private controls and click handlers by reflection. Dialogs opened modally are
	/// answered from a WinForms timer, whose ticks still fire inside the modal loop on the test
	/// thread. The last test runs the example program's Main in the same way.
	/// </summary>
	[TestFixture]
	public class PluginTests
	{
		/// <summary>
		/// Passes a null sender and EventArgs.Empty, which is what the invoked click handlers take.
		/// </summary>
		static object Call(object o, string method)
		{
			return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
		}

		static Control Field(object o, string name)
		{
			return (Control)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		/// <summary>Closes every open dialog of the given type as soon as it shows.</summary>
		static Timer CloseWhenShown(Action<Form> answer)
		{
			// Each 100 ms tick answers only the first visible open form, so dialogs shown one
			// after another are handled on successive ticks; the caller must stop the timer.
			Timer t = new Timer();
			t.Interval = 100;
			t.Tick += delegate {
				foreach (Form f in Application.OpenForms)
					if (f.Visible) { answer(f); break; }
			};
			t.Start();
			return t;
		}

		[Test]
		public void Settings_ValuesEditedInTheDialogComeBack_AndCleanupTickDrivesFolderControls()
		{
			using (settings s = new settings())
			{
				s.set_textTexted("editor");
				s.set_textCleanup("backups");
				s.set_checkCleanBackups(true);
				s.Show();
				Field(s, "textTexted").Text = "other editor";
				Field(s, "textXtoMdl").Text = "XToMdl.exe";
				Assert.AreEqual("other editor", s.get_textTexted());
				Assert.AreEqual("XToMdl.exe", s.get_textXtoMdl());
				Assert.AreEqual("backups", s.get_textCleanup());

				((CheckBox)Field(s, "checkCleanBackups")).Checked = false;
				// Clearing checkCleanBackups is expected to disable both the cleanup folder box
				// and button25, and checking it again to re-enable them.
				Assert.IsFalse(s.get_textCleanupEnabled());
				Assert.IsFalse(s.get_button25Enabled());
				Assert.IsFalse(s.get_checkCleanBackups());
				((CheckBox)Field(s, "checkCleanBackups")).Checked = true;
				Assert.IsTrue(s.get_textCleanupEnabled());
				Assert.IsTrue(s.get_button25Enabled());
			}
		}

		[Test]
		public void IntAdv_EditButtonsFollowTheirBoxes()
		{
			using (int_adv a = new int_adv())
			{
				a.SetPreBatch("pre.bat");
				a.SetMidBatch("mid.bat");
				// Clearing a box after setting it must disable its button again.
				a.SetMidBatch("");
				Assert.IsTrue(Field(a, "button6").Enabled);
				Assert.IsFalse(Field(a, "button1").Enabled);
				Assert.IsFalse(Field(a, "button24").Enabled);
				Assert.AreEqual("pre.bat", a.PreBatch());
			}
		}

		[Test]
		public void IntAdv_EditWithoutAWorkingEditorShowsAMessage()
		{
			using (int_adv a = new int_adv())
			{
				// A null editor and a path to no file must both end in the "Failed to edit file"
				// dialog; a is never shown, so the timer finds only that dialog.
				a.SetTexted(null);
				a.SetPreBatch("pre.bat");
				string caption = null;
				Timer t = CloseWhenShown(delegate(Form f) { caption = f.Text; f.Close(); });
				Call(a, "button6_Click");
				Assert.AreEqual("Failed to edit file", caption);
				a.SetTexted("/nonexistent/editor");
				caption = null;
				Call(a, "button6_Click");
				t.Stop();
				Assert.AreEqual("Failed to edit file", caption);
			}
		}

		[Test]
		public void IntAdv_EditOpensTheBatchFileInTheEditor()
		{
			string dir = Path.Combine(Path.GetTempPath(), "plugin_edit_test");
			Directory.CreateDirectory(dir);
			string editor = Path.Combine(dir, "my editor.sh");
			string output = Path.Combine(dir, "opened.txt");
			string batch = Path.Combine(dir, "post build.bat");
			File.Delete(output);
			// The editor is a script that writes its first argument to opened.txt; the spaces in
			// both paths check that the batch path arrives as one argument.
			File.WriteAllText(editor, "#!/bin/sh\necho \"$1\" > '" + output + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x \"" + editor + "\"").WaitForExit();
			using (int_adv a = new int_adv())
			{
				a.SetTexted(editor);
				a.SetPostBatch(batch);
				Call(a, "button24_Click");
			}
			// The editor runs in its own process: wait up to 50 × 100 ms = 5 s for the file, then
			// 200 ms more for the write to finish.
			for (int i = 0; i < 50 && !File.Exists(output); i++) System.Threading.Thread.Sleep(100);
			System.Threading.Thread.Sleep(200);
			Assert.AreEqual(batch, File.ReadAllText(output).Trim());
		}

		[Test]
		public void Example_ShowsBothDialogsAndPrintsWhatTheyReturn()
		{
			StringWriter console = new StringWriter();
			TextWriter saved = Console.Out;
			Console.SetOut(console);
			Timer t = CloseWhenShown(delegate(Form f) {
				if (f is int_adv) ((CheckBox)Field(f, "checkXtoMdlSwitchNogui")).Checked = true;
				if (f is settings) Field(f, "textFsds").Text = "edited.exe";
				f.Close();
			});
			try
			{
				// Main blocks while each dialog is open; the finally restores the console even if
				// it throws.
				typeof(zalneto_plugin_example.example).GetMethod("Main").Invoke(null, null);
			}
			finally
			{
				t.Stop();
				Console.SetOut(saved);
			}
			string text = console.ToString();
			StringAssert.Contains("FSDS: edited.exe", text);
			StringAssert.Contains("Switches KEEP NOGUI BATCH NOCRASH BMP2DDS XMLSAMPLE: True True True", text);
			StringAssert.Contains("Pre/mid/post batch: pre.bat |  | post.bat", text);
		}
	}
}
