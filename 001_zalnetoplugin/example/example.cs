/*
 * The owner's part, as short as it goes: loads values into the two dialogs through their set_
 * methods, shows each one, and prints what every get_ method gives back after the user closed it.
 */
using System;
using zalneto_plugin;

namespace zalneto_plugin_example
{
	public class example
	{
		/// <summary>
		/// Windows Forms dialogs expect a single-threaded apartment on the thread that shows them,
		/// which this attribute sets for Main.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			settings s = new settings();
			s.set_textXtoMdl("XToMdl.exe");
			s.set_textZalneto("ZalneTo.exe");
			s.set_textFsds("FSdesign35.exe");
			s.set_textTexted("gedit");
			s.set_textFsdsxedit("ZalneTo_Edit.exe");
			s.set_textModeldefedit("Modeldef_Edit.exe");
			s.set_textDrawcallmonitor("DrawCallMonitor.exe");
			s.set_textCleanup("backups");
			s.set_checkCleanBackups(true);
			// The cleanup text box and its Browse button copy the checkbox state just set, so they
			// open in step with it rather than at the dialog's own defaults.
			s.set_textCleanupEnabled(s.get_checkCleanBackups());
			s.set_button25Enabled(s.get_checkCleanBackups());
			s.ShowDialog();
			Console.WriteLine("XToMdl: " + s.get_textXtoMdl());
			Console.WriteLine("ZalneTo: " + s.get_textZalneto());
			Console.WriteLine("FSDS: " + s.get_textFsds());
			Console.WriteLine("Text editor: " + s.get_textTexted());
			Console.WriteLine("ZalneTo_Edit: " + s.get_textFsdsxedit());
			// Two separate values are printed for Modeldef_Edit: the text box content and what
			// get_modeldefedit returns.
			Console.WriteLine("Modeldef_Edit: " + s.get_textModeldefedit() + " / " + s.get_modeldefedit());
			Console.WriteLine("DrawCallMonitor: " + s.get_textDrawcallmonitor());
			Console.WriteLine("Cleanup: " + s.get_checkCleanBackups() + " " + s.get_textCleanup());
			Console.WriteLine("Cleanup box and Browse enabled: " + s.get_textCleanupEnabled() + " " + s.get_button25Enabled());

			// This dialog is created only after the settings dialog has closed, because ShowDialog
			// blocks until then.
			int_adv a = new int_adv();
			// The editor value is read back from the settings dialog after it closed, so an edit
			// made there is what this dialog receives.
			a.SetTexted(s.get_textTexted());
			a.set_XtoMdlSwitchKeep(true);
			a.set_XtoMdlSwitchNogui(false);
			a.set_XtoMdlSwitchBatch(true);
			a.set_XtoMdlSwitchNocrash(false);
			a.set_XtoMdlSwitchBmp2dds(true);
			a.set_XtoMdlSwitchXmlsample(false);
			a.SetAutoAudit(true);
			a.SetAutoDrawCallMonitor(false);
			a.SetPreBatch("pre.bat");
			a.SetMidBatch("");
			a.SetPostBatch("post.bat");
			a.set_textZalneToLog("zalneto_log.txt");
			a.set_textXtoMDLLog("xtomdl_log.txt");
			a.ShowDialog();
			// The six values are printed in the same order as the names in the label.
			Console.WriteLine("Switches KEEP NOGUI BATCH NOCRASH BMP2DDS XMLSAMPLE: " + a.get_XtoMdlSwitchKeep() + " " +
				a.get_XtoMdlSwitchNogui() + " " + a.get_XtoMdlSwitchBatch() + " " + a.get_XtoMdlSwitchNocrash() + " " +
				a.get_XtoMdlSwitchBmp2dds() + " " + a.get_XtoMdlSwitchXmlsample());
			Console.WriteLine("Auto audit: " + a.AutoAudit() + ", auto DrawCallMonitor: " + a.AutoDrawCallMonitor());
			Console.WriteLine("Pre/mid/post batch: " + a.PreBatch() + " | " + a.MidBatch() + " | " + a.PostBatch());
			Console.WriteLine("Logs: " + a.get_textZalneToLog() + " | " + a.get_textXtoMDLLog());
		}
	}
}
