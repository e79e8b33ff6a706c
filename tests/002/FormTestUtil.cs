/*
 * Shared helpers for the ZalneTo_Edit tests: Form1 built and shown as Program.Main runs it, with no
 * recovery snapshot left in the temp folder; private members reached by reflection; and modal
 * dialogs (message boxes, the owned dialogs) answered in turn from a WinForms timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using zalneto_edit;

namespace tests002
{
	static class U
	{
		const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static readonly string Snapshot = Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery.ktm");
		public static readonly string Target = Path.Combine(Path.GetTempPath(), "zalneto_edit_disaster_recovery_target.ktm");

		/// <summary>Captions of the dialogs Modal answered, in order.</summary>
		public static List<string> Said = new List<string>();

		public static Form1 Open()
		{
			File.Delete(Snapshot);
			File.Delete(Target);
			Form1 f = new Form1();
			f.Show();
			return f;
		}

		/// <summary>Closes the form without the unsaved-changes prompt; cleanup frees the caches.</summary>
		public static void Shut(Form1 f)
		{
			if (f.IsDisposed) return;
			Set(f, "file_loaded", 0);
			f.Close();
			f.Dispose();
		}

		public static object Get(object o, string name) { return o.GetType().GetField(name, All).GetValue(o); }
		public static void Set(object o, string name, object v) { o.GetType().GetField(name, All).SetValue(o, v); }
		public static T C<T>(object o, string name) { return (T)Get(o, name); }

		public static object Call(object o, string name, params object[] args)
		{
			return o.GetType().GetMethod(name, All).Invoke(o, args);
		}

		/// <summary>Runs a Click-style handler.</summary>
		public static void Click(object o, string handler) { Call(o, handler, null, EventArgs.Empty); }

		public static readonly Action<Form> Ok = delegate(Form d) { d.DialogResult = DialogResult.OK; };
		public static readonly Action<Form> Cancel = delegate(Form d) { d.DialogResult = DialogResult.Cancel; };

		/// <summary>Runs act; each modal dialog it opens goes to the next answer in turn (one beyond
		/// them is cancelled and logged as "unexpected"). Returns how many answers were left.</summary>
		public static int Modal(Action act, params Action<Form>[] answers)
		{
			Queue<Action<Form>> q = new Queue<Action<Form>>(answers);
			List<Form> before = new List<Form>();
			foreach (Form f in Application.OpenForms) if (f.Visible) before.Add(f);
			Said.Clear();
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += delegate
			{
				Form top = null;
				foreach (Form f in Application.OpenForms)
					if (f.Visible && !before.Contains(f)) top = f;
				if (top == null) return;
				Said.Add(top.Text);
				if (q.Count == 0) { Said.Add("unexpected"); top.DialogResult = DialogResult.Cancel; return; }
				q.Dequeue()(top);
			};
			t.Start();
			try { act(); }
			finally { t.Stop(); t.Dispose(); }
			return q.Count;
		}
	}
}
