/*
 * Holds the paths of several companion programs, a text editor and a backup-cleanup folder for the
 * user to edit, along with a flag that turns cleanup on or off. Callers load stored values through
 * the set_ methods and read the edited values back through the get_ methods; the text boxes and
 * the checkbox are the only state. Each Browse button sets up the one shared OpenFileDialog from
 * its own text box, and writes the chosen file back only when the user confirms. The cleanup
 * checkbox enables or disables the folder box and its Browse button together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace zalneto_plugin
{
	public class settings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button25;
		/// <summary>
		/// Target folder for backup cleanup; it is only usable while checkCleanBackups is ticked,
		/// through checkCleanBackups_CheckedChanged or the explicit enable setters.
		/// </summary>
		private System.Windows.Forms.TextBox textCleanup;
		private System.Windows.Forms.CheckBox checkCleanBackups;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button button24;
		private System.Windows.Forms.TextBox textFsdsxedit;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.TextBox textTexted;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.TextBox textFsds;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.TextBox textZalneto;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.TextBox textXtoMdl;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// All file Browse handlers share this single dialog, so each handler must set every
		/// property it relies on, or a value left by the previous handler carries over.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textModelDefEdit;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox textDrawCallMonitor;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The initialized flag lets the finally block tell a failed InitializeComponent from a
		/// successful one. On failure the form's handles and controls are released before the
		/// exception leaves the constructor.
		/// </summary>
		public settings()
		{
			//
			// Required for Windows Form Designer support
			//
			bool initialized = false;
			try
			{
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			// The components container is disposed only when one was created.
			if(components != null)
			{
				components.Dispose();
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settings));
			this.button25 = new System.Windows.Forms.Button();
			this.textCleanup = new System.Windows.Forms.TextBox();
			this.checkCleanBackups = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.button24 = new System.Windows.Forms.Button();
			this.textFsdsxedit = new System.Windows.Forms.TextBox();
			this.button15 = new System.Windows.Forms.Button();
			this.textTexted = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.Button();
			this.textFsds = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.button13 = new System.Windows.Forms.Button();
			this.textZalneto = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.button6 = new System.Windows.Forms.Button();
			this.textXtoMdl = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.textModelDefEdit = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.textDrawCallMonitor = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// button25
			// 
			this.button25.Location = new System.Drawing.Point(541, 191);
			this.button25.Name = "button25";
			this.button25.Size = new System.Drawing.Size(59, 25);
			this.button25.TabIndex = 45;
			this.button25.Text = "Browse...";
			this.button25.UseVisualStyleBackColor = true;
			this.button25.Click += new System.EventHandler(this.button25_Click);
			// 
			// textCleanup
			// 
			this.textCleanup.Location = new System.Drawing.Point(195, 194);
			this.textCleanup.Name = "textCleanup";
			this.textCleanup.Size = new System.Drawing.Size(340, 20);
			this.textCleanup.TabIndex = 46;
			// 
			// checkCleanBackups
			// 
			this.checkCleanBackups.AutoSize = true;
			this.checkCleanBackups.Location = new System.Drawing.Point(46, 194);
			this.checkCleanBackups.Name = "checkCleanBackups";
			this.checkCleanBackups.Size = new System.Drawing.Size(143, 17);
			this.checkCleanBackups.TabIndex = 44;
			this.checkCleanBackups.Text = "Clean up backup files to:";
			this.checkCleanBackups.UseVisualStyleBackColor = true;
			this.checkCleanBackups.CheckedChanged += new System.EventHandler(this.checkCleanBackups_CheckedChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(11, 119);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(178, 13);
			this.label12.TabIndex = 43;
			this.label12.Text = "Location of ZalneTo_Edit.exe:";
			// 
			// button24
			// 
			this.button24.Location = new System.Drawing.Point(541, 113);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(59, 25);
			this.button24.TabIndex = 41;
			this.button24.Text = "Browse...";
			this.button24.UseVisualStyleBackColor = true;
			this.button24.Click += new System.EventHandler(this.button24_Click);
			// 
			// textFsdsxedit
			// 
			this.textFsdsxedit.Location = new System.Drawing.Point(195, 116);
			this.textFsdsxedit.Name = "textFsdsxedit";
			this.textFsdsxedit.Size = new System.Drawing.Size(340, 20);
			this.textFsdsxedit.TabIndex = 42;
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(541, 87);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(59, 25);
			this.button15.TabIndex = 38;
			this.button15.Text = "Browse...";
			this.button15.UseVisualStyleBackColor = true;
			this.button15.Click += new System.EventHandler(this.button15_Click);
			// 
			// textTexted
			// 
			this.textTexted.Location = new System.Drawing.Point(195, 90);
			this.textTexted.Name = "textTexted";
			this.textTexted.Size = new System.Drawing.Size(340, 20);
			this.textTexted.TabIndex = 40;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(97, 93);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(92, 13);
			this.label10.TabIndex = 39;
			this.label10.Text = "Text editor to use:";
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(541, 61);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(59, 25);
			this.button14.TabIndex = 35;
			this.button14.Text = "Browse...";
			this.button14.UseVisualStyleBackColor = true;
			this.button14.Click += new System.EventHandler(this.button14_Click);
			// 
			// textFsds
			// 
			this.textFsds.Location = new System.Drawing.Point(195, 64);
			this.textFsds.Name = "textFsds";
			this.textFsds.Size = new System.Drawing.Size(340, 20);
			this.textFsds.TabIndex = 37;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(95, 67);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(94, 13);
			this.label9.TabIndex = 36;
			this.label9.Text = "Location of FSDS:";
			// 
			// button13
			// 
			this.button13.Location = new System.Drawing.Point(541, 35);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(59, 25);
			this.button13.TabIndex = 32;
			this.button13.Text = "Browse...";
			this.button13.UseVisualStyleBackColor = true;
			this.button13.Click += new System.EventHandler(this.button13_Click);
			// 
			// textZalneto
			// 
			this.textZalneto.Location = new System.Drawing.Point(195, 38);
			this.textZalneto.Name = "textZalneto";
			this.textZalneto.Size = new System.Drawing.Size(340, 20);
			this.textZalneto.TabIndex = 34;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(32, 41);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(157, 13);
			this.label8.TabIndex = 33;
			this.label8.Text = "Location of ZalneTo.exe: ";
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(541, 9);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(59, 25);
			this.button6.TabIndex = 29;
			this.button6.Text = "Browse...";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// textXtoMdl
			// 
			this.textXtoMdl.Location = new System.Drawing.Point(195, 12);
			this.textXtoMdl.Name = "textXtoMdl";
			this.textXtoMdl.Size = new System.Drawing.Size(340, 20);
			this.textXtoMdl.TabIndex = 31;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(66, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 13);
			this.label1.TabIndex = 30;
			this.label1.Text = "Location of XToMdl.exe:";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(35, 145);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(154, 13);
			this.label2.TabIndex = 49;
			this.label2.Text = "Location of Modeldef_Edit.exe:";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(541, 139);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(59, 25);
			this.button1.TabIndex = 47;
			this.button1.Text = "Browse...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// textModelDefEdit
			// 
			this.textModelDefEdit.Location = new System.Drawing.Point(195, 142);
			this.textModelDefEdit.Name = "textModelDefEdit";
			this.textModelDefEdit.Size = new System.Drawing.Size(340, 20);
			this.textModelDefEdit.TabIndex = 48;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(26, 171);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(163, 13);
			this.label3.TabIndex = 52;
			this.label3.Text = "Location of DrawCallMonitor.exe:";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(541, 165);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(59, 25);
			this.button2.TabIndex = 50;
			this.button2.Text = "Browse...";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// textDrawCallMonitor
			// 
			this.textDrawCallMonitor.Location = new System.Drawing.Point(195, 168);
			this.textDrawCallMonitor.Name = "textDrawCallMonitor";
			this.textDrawCallMonitor.Size = new System.Drawing.Size(340, 20);
			this.textDrawCallMonitor.TabIndex = 51;
			// 
			// settings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(614, 227);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.textDrawCallMonitor);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textModelDefEdit);
			this.Controls.Add(this.button25);
			this.Controls.Add(this.textCleanup);
			this.Controls.Add(this.checkCleanBackups);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.button24);
			this.Controls.Add(this.textFsdsxedit);
			this.Controls.Add(this.button15);
			this.Controls.Add(this.textTexted);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.button14);
			this.Controls.Add(this.textFsds);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.button13);
			this.Controls.Add(this.textZalneto);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.textXtoMdl);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "settings";
			this.Text = "General settings";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Returns the same text box as get_textModeldefedit, so either getter gives the
		/// Modeldef_Edit path.
		/// </summary>
		public string get_modeldefedit()
		{
			return textModelDefEdit.Text;
		}
		public string get_textCleanup()
		{
			return textCleanup.Text;
		}
		
		public bool get_checkCleanBackups()
		{
			return checkCleanBackups.Checked;
		}

		public string get_textFsdsxedit()
		{
			return textFsdsxedit.Text;
		}
		
		public string get_textTexted()
		{
			return textTexted.Text;
		}
		
		public string get_textFsds()
		{
			return textFsds.Text;
		}
		
		public string get_textZalneto()
		{
			return textZalneto.Text;
		}

		public string get_textXtoMdl()
		{
			return textXtoMdl.Text;
		}
		
		public void set_textCleanup(string s)
		{
			textCleanup.Text = s;
		}
		
		/// <summary>
		/// CheckedChanged is raised only when the value actually changes. Setting the value the box
		/// already holds therefore leaves the cleanup controls' enabled state as it was.
		/// </summary>
		public void set_checkCleanBackups(bool s)
		{
			checkCleanBackups.Checked = s;
		}

		public void set_textFsdsxedit(string s)
		{
			textFsdsxedit.Text = s;
		}

		public void set_textTexted(string s)
		{
			textTexted.Text = s;
		}
		
		public void set_textFsds(string s)
		{
			textFsds.Text = s;
		}
		
		public void set_textZalneto(string s)
		{
			textZalneto.Text = s;
		}
		
		public void set_textXtoMdl(string s)
		{
			textXtoMdl.Text = s;
		}
		
		/// <summary>
		/// Sets the folder box's enabled state directly, without going through
		/// checkCleanBackups_CheckedChanged. This covers the case where set_checkCleanBackups
		/// raised no event.
		/// </summary>
		public void set_textCleanupEnabled(bool s)
		{
			textCleanup.Enabled = s;	
		}
		
		public bool get_textCleanupEnabled()
		{
			return textCleanup.Enabled;	
		}
		
		public bool get_button25Enabled()
		{
			return button25.Enabled;
		}
		
		/// <summary>
		/// Used alongside set_textCleanupEnabled so that the folder box and its Browse button stay
		/// in the same state.
		/// </summary>
		public void set_button25Enabled(bool s)
		{
			button25.Enabled = s;
		}
		
		public void set_textModeldefedit(string s)
		{
			textModelDefEdit.Text = s;
		}
		
		public void set_textDrawcallmonitor(string s)
		{
			textDrawCallMonitor.Text = s;
		}
		
		public string get_textModeldefedit()
		{
			return textModelDefEdit.Text;
		}
		public string get_textDrawcallmonitor()
		{
			return textDrawCallMonitor.Text;
		}
		
		/// <summary>
		/// The folder a Browse dialog starts in: the directory of the box's path, or "" (the
		/// dialog's default folder) when the text holds characters no path may, such as a pasted
		/// quoted path. int_adv's Browse buttons use it too.
		/// </summary>
		internal static string browse_folder(string path)
		{
			try
			{
				return Path.GetDirectoryName(path);
			}
			catch (ArgumentException)
			{
				return "";
			}
		}

		/// <summary>
		/// Suggests XToMdl.exe as the file name and keeps only an existing file, because
		/// CheckFileExists is set.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e) // XToMdl location
		{
			this.openFileDialog1.DefaultExt = "exe";
			this.openFileDialog1.Filter = "executables|*.exe|All files|*.*";
			this.openFileDialog1.FileName = "XToMdl.exe";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.CheckFileExists = true;
			// For a stored path such as C:\tools\XToMdl.exe, GetDirectoryName gives C:\tools, so
			// browsing starts beside the current program. An empty box resets InitialDirectory to
			// "" so that a folder left by another handler is not reused.
			if (!String.IsNullOrEmpty(this.textXtoMdl.Text))
			{
				this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textXtoMdl.Text);
			}
			else
			{
				this.openFileDialog1.InitialDirectory = "";
			}
			this.openFileDialog1.Title = "XToMdl location";

			// Cancelling the dialog leaves the stored path untouched.
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.textXtoMdl.Text = this.openFileDialog1.FileName;
			}
		}

		private void button13_Click(object sender, System.EventArgs e) // ZalneTo location
		{
			this.openFileDialog1.DefaultExt = "exe";
			this.openFileDialog1.Filter = "executables|*.exe|All files|*.*";
			this.openFileDialog1.FileName = "ZalneTo.exe";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.Title = "ZalneTo location";
			if (!String.IsNullOrEmpty(this.textZalneto.Text))
			{
				this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textZalneto.Text);
			}
			else
			{
				this.openFileDialog1.InitialDirectory = "";
			}
				
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.textZalneto.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Same pattern as button6_Click, with FSdesign35.exe as the suggested file and the FSDS
		/// text box as both source and target.
		/// </summary>
		private void button14_Click(object sender, System.EventArgs e) // FSDS location
		{
			this.openFileDialog1.DefaultExt = "exe";
			this.openFileDialog1.Filter = "executables|*.exe|All files|*.*";
			this.openFileDialog1.FileName = "FSdesign35.exe";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.Title = "FSDS location";
			if (!String.IsNullOrEmpty(this.textFsds.Text))
			{
				this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textFsds.Text);
			}
			else
			{
				this.openFileDialog1.InitialDirectory = "";
			}
				
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.textFsds.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// No suggested file name is set here, since any editor executable may be chosen.
		/// </summary>
		private void button15_Click(object sender, System.EventArgs e) // text editor location
		{
			this.openFileDialog1.DefaultExt = "exe";
			this.openFileDialog1.Filter = "executables|*.exe|All files|*.*";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.Title = "Text editor to use";
			this.openFileDialog1.FileName = "";
			if (!String.IsNullOrEmpty(this.textTexted.Text))
			{
				this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textTexted.Text);
			}
			else
			{
				this.openFileDialog1.InitialDirectory = "";
			}
				
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.textTexted.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Same pattern as the other file pickers, reading from and writing to the ZalneTo_Edit
		/// text box.
		/// </summary>
		private void button24_Click(object sender, System.EventArgs e) // ZalneTo_Edit location
		{
			this.openFileDialog1.DefaultExt = "exe";
			this.openFileDialog1.Filter = "executables|*.exe|All files|*.*";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.Title = "Location of ZalneTo.exe";
			if (!String.IsNullOrEmpty(this.textFsdsxedit.Text))
			{
				this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textFsdsxedit.Text);
			}
			else
			{
				this.openFileDialog1.InitialDirectory = "";
			}
				
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.textFsdsxedit.Text = this.openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Chooses a folder instead of a file. The selected path replaces the text only on OK.
		/// </summary>
		private void button25_Click(object sender, System.EventArgs e) // cleanup location
		{
			if( this.folderBrowserDialog1.ShowDialog() == DialogResult.OK )
			{
				this.textCleanup.Text = this.folderBrowserDialog1.SelectedPath;
			}
		}

		private void checkCleanBackups_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both cleanup controls follow the checkbox together, so the folder can only be typed
			// or browsed while cleanup is on.
			if ( this.checkCleanBackups.Checked == true )
			{
				this.textCleanup.Enabled = true;
				this.button25.Enabled = true;
			}
			else
			{
				this.textCleanup.Enabled = false;
				this.button25.Enabled = false;
			}
		}

		/// <summary>
		/// Same shared-dialog pattern, filling the Modeldef_Edit path box.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) // Modeldef Edit
		{
			this.openFileDialog1.DefaultExt = "exe";
			this.openFileDialog1.Filter = "executables|*.exe|All files|*.*";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.Title = "Modeldef_Edit location";
			if (!String.IsNullOrEmpty(this.textModelDefEdit.Text))
			{
				this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textModelDefEdit.Text);
			}
			else
			{
				this.openFileDialog1.InitialDirectory = "";
			}
				
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.textModelDefEdit.Text = this.openFileDialog1.FileName;
			}
		}
		/// <summary>
		/// Same shared-dialog pattern, filling the DrawCallMonitor path box.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e) // Drawcallmonitor
		{
			this.openFileDialog1.DefaultExt = "exe";
			this.openFileDialog1.Filter = "executables|*.exe|All files|*.*";
			this.openFileDialog1.ReadOnlyChecked = true;
			this.openFileDialog1.CheckFileExists = true;
			this.openFileDialog1.Title = "DrawCallMonitor location";
			if (!String.IsNullOrEmpty(this.textDrawCallMonitor.Text))
			{
				this.openFileDialog1.InitialDirectory = settings.browse_folder(this.textDrawCallMonitor.Text);
			}
			else
			{
				this.openFileDialog1.InitialDirectory = "";
			}
				
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				this.textDrawCallMonitor.Text = this.openFileDialog1.FileName;
			}
		}
		/// <summary>
		/// When disposing is true, owned components are released first, and the finally block still
		/// runs the base cleanup if that step throws. On the finalizer path (false), only the base
		/// cleanup runs, because other managed objects may already have been finalized.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}



	}
}
