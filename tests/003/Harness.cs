/*
 * Shared helpers for the Modeldef_Edit tests: a sample modeldef.xml in a fresh temporary folder,
 * Form1 built and shown the way Program.Main builds it, private members reached by reflection, and
 * modal dialogs answered in turn from a WinForms timer while a handler runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using modeldef_edit;

namespace tests003
{
	static class H
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public const string Sample =
			"<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<ModelInfo>\n" +
			"  <Animation name=\"c_gear\" guid=\"11111111-2222-3333-4444-555555555555\" length=\"200\" type=\"Sim\" typeParam2=\"c_gear\" typeParam=\"AutoPlay\" />\n" +
			"  <PartInfo>\n    <Name>c_gear</Name>\n    <AnimLength>200</AnimLength>\n  </PartInfo>\n" +
			"  <Animation name=\"l_aileron\" guid=\"AAAAAAAA-2222-3333-4444-555555555555\" length=\"100\" type=\"Sim\" typeParam2=\"l_aileron\" typeParam=\"AutoPlay,Random\" />\n" +
			"  <PartInfo>\n    <Name>needle_airspeed</Name>\n  </PartInfo>\n</ModelInfo>\n";

		/// <summary>Message boxes seen by Modal, as "caption|text"; other dialogs by caption.</summary>
		public static List<string> Said = new List<string>();

		static List<string> dirs = new List<string>();

		public static string NewDir()
		{
			string d = Path.Combine(Path.GetTempPath(), "mdtest_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			dirs.Add(d);
			return d;
		}

		/// <summary>Deletes every folder NewDir made.</summary>
		public static void RemoveDirs()
		{
			foreach (string d in dirs) if (Directory.Exists(d)) Directory.Delete(d, true);
			dirs.Clear();
		}

		/// <summary>Writes the sample into a new folder and opens it through /filename:, with the
		/// settings controls put back to their defaults so the user's saved options play no part.</summary>
		public static Form1 Open(out string path)
		{
			path = Path.Combine(NewDir(), "modeldef.xml");
			File.WriteAllText(path, Sample);
			Form1 f = new Form1(new string[] { "/other", "/filename:" + path });
			f.Show();
			object s = Get(f, "mysettings");
			((CheckBox)Get(s, "checkModifyFSDS")).Checked = false;
			((CheckBox)Get(s, "checkApplyXMLHighlight")).Checked = true;
			((TextBox)Get(s, "textFSDSLocation")).Text = "";
			((TextBox)Get(s, "textTextEd")).Text = "";
			return f;
		}

		/// <summary>Closes the form, confirming the exit prompt.</summary>
		public static void Shut(Form1 f)
		{
			if (!f.IsDisposed) Modal(delegate { f.Close(); }, Ok);
		}

		public static object Get(object o, string name)
		{
			return o.GetType().GetField(name, All).GetValue(o);
		}

		public static T C<T>(object o, string name)
		{
			return (T)Get(o, name);
		}

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, All).Invoke(o, args);
		}

		/// <summary>Runs a Click-style handler.</summary>
		public static void Click(object o, string handler)
		{
			Call(o, handler, null, EventArgs.Empty);
		}

		public static string[] Items(Form1 f)
		{
			ListBox l = C<ListBox>(f, "listBox1");
			string[] r = new string[l.Items.Count];
			for (int n = 0; n < r.Length; n++) r[n] = l.Items[n].ToString();
			return r;
		}

		public static void Select(Form1 f, string name)
		{
			ListBox l = C<ListBox>(f, "listBox1");
			l.SelectedIndex = l.FindStringExact(name);
		}

		public static readonly Action<Form> Ok = delegate(Form d) { d.DialogResult = DialogResult.OK; };
		public static readonly Action<Form> Cancel = delegate(Form d) { d.DialogResult = DialogResult.Cancel; };

		/// <summary>Answers a file dialog by typing path into its file name box and pressing its
		/// Open or Save button.</summary>
		public static Action<Form> FileName(string path)
		{
			return delegate(Form d)
			{
				Find<ComboBox>(d, c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Find<Button>(d, b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
			};
		}

		public static T Find<T>(Control root, Predicate<T> match) where T : Control
		{
			foreach (Control c in root.Controls)
			{
				T t = c as T;
				if (t != null && match(t)) return t;
				t = Find<T>(c, match);
				if (t != null) return t;
			}
			return null;
		}

		/// <summary>Runs act; every modal dialog it opens goes to the next answer in turn, and one
		/// beyond the answers given is cancelled and logged as unexpected. Clears Said first and
		/// returns how many answers were left unused.</summary>
		public static int Modal(Action act, params Action<Form>[] answers)
		{
			Queue<Action<Form>> q = new Queue<Action<Form>>(answers);
			List<Form> before = new List<Form>();
			foreach (Form f in Application.OpenForms) if (f.Visible) before.Add(f);
			Said.Clear();
			bool busy = false;
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				if (busy) return;
				Form top = null;
				foreach (Form f in Application.OpenForms)
					if (f.Visible && !before.Contains(f)) top = f;
				if (top == null) return;
				FieldInfo text = top.GetType().GetField("msgbox_text", All);
				Said.Add(text != null ? top.Text + "|" + text.GetValue(top) : top.Text);
				if (q.Count == 0) { Said.Add("unexpected"); top.DialogResult = DialogResult.Cancel; return; }
				// Answered after this tick returns, so that a dialog the answer opens gets its turn.
				Action<Form> a = q.Dequeue();
				busy = true;
				top.BeginInvoke((MethodInvoker)delegate { busy = false; a(top); });
			};
			t.Start();
			try { act(); }
			finally { t.Stop(); t.Dispose(); }
			return q.Count;
		}
	}
}
