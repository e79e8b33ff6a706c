namespace modeldef_edit {
    using System;
    
    
    /// <summary>
    ///Represents the main Form
    ///</summary>
    public partial class Form1 : System.Windows.Forms.Form {
        private global::System.Windows.Forms.MenuStrip menuStrip1;
        private global::System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private global::System.Windows.Forms.ListBox listBox1;
        private global::System.Windows.Forms.RichTextBox richTextBox1;
        private global::System.Windows.Forms.Button buttonAnimEdit;
        private global::System.Windows.Forms.Button button2;
        private global::System.Windows.Forms.Button button4;
        private global::System.Windows.Forms.Panel panelEditor;
        private global::System.Windows.Forms.Button button5;
        private global::System.Windows.Forms.GroupBox groupAnimationBlock;
        private global::System.Windows.Forms.TextBox textAnimName;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox textAnimGuid;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.ComboBox comboAnimType;
        private global::System.Windows.Forms.TextBox textAnimLength;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.CheckBox checkAnimAutoPlay;
        private global::System.Windows.Forms.CheckBox checkAnimRandom;
        private global::System.Windows.Forms.Button button6;
        private global::System.Windows.Forms.GroupBox groupPartinfo;
        private global::System.Windows.Forms.GroupBox groupBox3;
        private global::System.Windows.Forms.CheckBox checkHasPartinfo;
        private global::System.Windows.Forms.CheckBox checkHasAnimation;
        private global::System.Windows.Forms.Button button7;
        private global::System.Windows.Forms.ToolTip toolFullNameHint;
        private global::System.Windows.Forms.Panel panelList;
        private global::System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private global::System.Windows.Forms.OpenFileDialog openFileDialog1;
        private global::System.Windows.Forms.Button button1;
        private global::System.Windows.Forms.Button button9;
        private global::System.Windows.Forms.Button button8;
        private global::System.Windows.Forms.ContextMenuStrip contextList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.Button buttonShowAll;
        private System.Windows.Forms.Button buttonFilterList;
        private System.Windows.Forms.TextBox textFilterTerm;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveasToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripMenuItem extractToTextEditorToolStripMenuItem;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label labelFilter;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem developmentBlogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forumToolStripMenuItem;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.ComponentModel.IContainer components;
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try {
                    this.dispose_components();
                }
                finally {
                    try {
                        base.Dispose(true);
                    }
                    finally {
                        ((global::System.IDisposable)(this.mysettings)).Dispose();
                    }
                }
            }
            else {
                base.Dispose(false);
            }
        }
        
        private void dispose_components() {
            if ((this.components != null)) {
                this.components.Dispose();
            }
        }
        
        #region Windows Forms Designer generated code
        
        /// <summary>
        ///Required method for Windows Forms Designer support.
        ///</summary>
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::modeldef_edit.Form1));
            this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.saveasToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.developmentBlogToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.forumToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.listBox1 = new global::System.Windows.Forms.ListBox();
            this.contextList = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new global::System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.extractToTextEditorToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox1 = new global::System.Windows.Forms.RichTextBox();
            this.buttonAnimEdit = new global::System.Windows.Forms.Button();
            this.button2 = new global::System.Windows.Forms.Button();
            this.button4 = new global::System.Windows.Forms.Button();
            this.panelEditor = new global::System.Windows.Forms.Panel();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.checkHasPartinfo = new global::System.Windows.Forms.CheckBox();
            this.checkHasAnimation = new global::System.Windows.Forms.CheckBox();
            this.groupPartinfo = new global::System.Windows.Forms.GroupBox();
            this.button16 = new global::System.Windows.Forms.Button();
            this.button15 = new global::System.Windows.Forms.Button();
            this.button7 = new global::System.Windows.Forms.Button();
            this.groupAnimationBlock = new global::System.Windows.Forms.GroupBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.button12 = new global::System.Windows.Forms.Button();
            this.button13 = new global::System.Windows.Forms.Button();
            this.button11 = new global::System.Windows.Forms.Button();
            this.button3 = new global::System.Windows.Forms.Button();
            this.button6 = new global::System.Windows.Forms.Button();
            this.checkAnimRandom = new global::System.Windows.Forms.CheckBox();
            this.checkAnimAutoPlay = new global::System.Windows.Forms.CheckBox();
            this.textAnimLength = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.comboAnimType = new global::System.Windows.Forms.ComboBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.textAnimGuid = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.textAnimName = new global::System.Windows.Forms.TextBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.button5 = new global::System.Windows.Forms.Button();
            this.toolFullNameHint = new global::System.Windows.Forms.ToolTip(this.components);
            this.panelList = new global::System.Windows.Forms.Panel();
            this.labelFilter = new global::System.Windows.Forms.Label();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.button14 = new global::System.Windows.Forms.Button();
            this.button10 = new global::System.Windows.Forms.Button();
            this.button8 = new global::System.Windows.Forms.Button();
            this.button9 = new global::System.Windows.Forms.Button();
            this.button1 = new global::System.Windows.Forms.Button();
            this.textFilterTerm = new global::System.Windows.Forms.TextBox();
            this.buttonFilterList = new global::System.Windows.Forms.Button();
            this.buttonShowAll = new global::System.Windows.Forms.Button();
            this.openFileDialog1 = new global::System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new global::System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new global::System.Windows.Forms.SaveFileDialog();
            this.openFileDialog2 = new global::System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.contextList.SuspendLayout();
            this.panelEditor.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupPartinfo.SuspendLayout();
            this.groupAnimationBlock.SuspendLayout();
            this.panelList.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new global::System.Drawing.Size(890, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveasToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new global::System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new global::System.Drawing.Size(112, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new global::System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new global::System.Drawing.Size(112, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new global::System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveasToolStripMenuItem
            // 
            this.saveasToolStripMenuItem.Name = "saveasToolStripMenuItem";
            this.saveasToolStripMenuItem.Size = new global::System.Drawing.Size(112, 22);
            this.saveasToolStripMenuItem.Text = "Save &as";
            this.saveasToolStripMenuItem.Click += new global::System.EventHandler(this.saveasToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new global::System.Drawing.Size(112, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new global::System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new global::System.Drawing.Size(56, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new global::System.Drawing.Size(125, 22);
            this.settingsToolStripMenuItem.Text = "&Settings...";
            this.settingsToolStripMenuItem.Click += new global::System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.developmentBlogToolStripMenuItem,
            this.forumToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new global::System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new global::System.Drawing.Size(160, 22);
            this.manualToolStripMenuItem.Text = "&Manual";
            this.manualToolStripMenuItem.Click += new global::System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // developmentBlogToolStripMenuItem
            // 
            this.developmentBlogToolStripMenuItem.Name = "developmentBlogToolStripMenuItem";
            this.developmentBlogToolStripMenuItem.Size = new global::System.Drawing.Size(160, 22);
            this.developmentBlogToolStripMenuItem.Text = "Development &Blog";
            this.developmentBlogToolStripMenuItem.Click += new global::System.EventHandler(this.developmentBlogToolStripMenuItem_Click);
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            this.forumToolStripMenuItem.Size = new global::System.Drawing.Size(160, 22);
            this.forumToolStripMenuItem.Text = "&Forum";
            this.forumToolStripMenuItem.Click += new global::System.EventHandler(this.forumToolStripMenuItem_Click);
            // 
            // listBox1
            // 
            this.listBox1.ContextMenuStrip = this.contextList;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new global::System.Drawing.Point(8, 23);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new global::System.Drawing.Size(195, 394);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new global::System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.listBox1_MouseMove);
            // 
            // contextList
            // 
            this.contextList.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.removeToolStripMenuItem,
            this.extractToTextEditorToolStripMenuItem});
            this.contextList.Name = "contextList";
            this.contextList.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextList.Size = new global::System.Drawing.Size(177, 114);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new global::System.Drawing.Size(176, 22);
            this.toolStripMenuItem1.Text = "&Edit";
            this.toolStripMenuItem1.Click += new global::System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new global::System.Drawing.Size(176, 22);
            this.toolStripMenuItem2.Text = "&Copy";
            this.toolStripMenuItem2.Click += new global::System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new global::System.Drawing.Size(176, 22);
            this.toolStripMenuItem3.Text = "&Duplicate";
            this.toolStripMenuItem3.Click += new global::System.EventHandler(this.button9_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new global::System.Drawing.Size(176, 22);
            this.removeToolStripMenuItem.Text = "&Remove";
            this.removeToolStripMenuItem.Click += new global::System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // extractToTextEditorToolStripMenuItem
            // 
            this.extractToTextEditorToolStripMenuItem.Name = "extractToTextEditorToolStripMenuItem";
            this.extractToTextEditorToolStripMenuItem.Size = new global::System.Drawing.Size(176, 22);
            this.extractToTextEditorToolStripMenuItem.Text = "E&xtract to text editor";
            this.extractToTextEditorToolStripMenuItem.Click += new global::System.EventHandler(this.extractToTextEditorToolStripMenuItem_Click);
            // 
            // richTextBox1
            // 
            this.richTextBox1.AcceptsTab = true;
            this.richTextBox1.AutoWordSelection = true;
            this.richTextBox1.DetectUrls = false;
            this.richTextBox1.Font = new global::System.Drawing.Font("Courier New", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new global::System.Drawing.Point(11, 20);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = global::System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.richTextBox1.Size = new global::System.Drawing.Size(639, 361);
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new global::System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // buttonAnimEdit
            // 
            this.buttonAnimEdit.Location = new global::System.Drawing.Point(6, 19);
            this.buttonAnimEdit.Name = "buttonAnimEdit";
            this.buttonAnimEdit.Size = new global::System.Drawing.Size(88, 25);
            this.buttonAnimEdit.TabIndex = 4;
            this.buttonAnimEdit.Text = "Edit current";
            this.buttonAnimEdit.UseVisualStyleBackColor = true;
            this.buttonAnimEdit.Click += new global::System.EventHandler(this.buttonAnimEdit_Click);
            // 
            // button2
            // 
            this.button2.Location = new global::System.Drawing.Point(11, 387);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(140, 25);
            this.button2.TabIndex = 5;
            this.button2.Text = "Insert SDK keyword...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new global::System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.Location = new global::System.Drawing.Point(571, 614);
            this.button4.Name = "button4";
            this.button4.Size = new global::System.Drawing.Size(96, 30);
            this.button4.TabIndex = 8;
            this.button4.Text = "Cancel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new global::System.EventHandler(this.button4_Click);
            // 
            // panelEditor
            // 
            this.panelEditor.Controls.Add(this.groupBox3);
            this.panelEditor.Controls.Add(this.groupPartinfo);
            this.panelEditor.Controls.Add(this.groupAnimationBlock);
            this.panelEditor.Controls.Add(this.button5);
            this.panelEditor.Controls.Add(this.button4);
            this.panelEditor.Location = new global::System.Drawing.Point(213, 27);
            this.panelEditor.Name = "panelEditor";
            this.panelEditor.Size = new global::System.Drawing.Size(679, 647);
            this.panelEditor.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkHasPartinfo);
            this.groupBox3.Controls.Add(this.checkHasAnimation);
            this.groupBox3.Location = new global::System.Drawing.Point(4, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(663, 61);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "General Part Settings";
            // 
            // checkHasPartinfo
            // 
            this.checkHasPartinfo.AutoSize = true;
            this.checkHasPartinfo.Location = new global::System.Drawing.Point(149, 27);
            this.checkHasPartinfo.Name = "checkHasPartinfo";
            this.checkHasPartinfo.Size = new global::System.Drawing.Size(115, 17);
            this.checkHasPartinfo.TabIndex = 14;
            this.checkHasPartinfo.Text = "Has PartInfo Block";
            this.checkHasPartinfo.TextAlign = global::System.Drawing.ContentAlignment.TopRight;
            this.checkHasPartinfo.UseVisualStyleBackColor = true;
            this.checkHasPartinfo.CheckedChanged += new global::System.EventHandler(this.checkHasPartinfo_CheckedChanged);
            // 
            // checkHasAnimation
            // 
            this.checkHasAnimation.AutoSize = true;
            this.checkHasAnimation.Location = new global::System.Drawing.Point(19, 27);
            this.checkHasAnimation.Name = "checkHasAnimation";
            this.checkHasAnimation.Size = new global::System.Drawing.Size(124, 17);
            this.checkHasAnimation.TabIndex = 12;
            this.checkHasAnimation.Text = "Has Animation Block";
            this.checkHasAnimation.UseVisualStyleBackColor = true;
            this.checkHasAnimation.CheckedChanged += new global::System.EventHandler(this.checkHasAnimation_CheckedChanged);
            // 
            // groupPartinfo
            // 
            this.groupPartinfo.Controls.Add(this.button16);
            this.groupPartinfo.Controls.Add(this.button15);
            this.groupPartinfo.Controls.Add(this.button7);
            this.groupPartinfo.Controls.Add(this.richTextBox1);
            this.groupPartinfo.Controls.Add(this.button2);
            this.groupPartinfo.Location = new global::System.Drawing.Point(4, 176);
            this.groupPartinfo.Name = "groupPartinfo";
            this.groupPartinfo.Size = new global::System.Drawing.Size(663, 432);
            this.groupPartinfo.TabIndex = 11;
            this.groupPartinfo.TabStop = false;
            this.groupPartinfo.Text = "PartInfo";
            // 
            // button16
            // 
            this.button16.Location = new global::System.Drawing.Point(454, 387);
            this.button16.Name = "button16";
            this.button16.Size = new global::System.Drawing.Size(95, 25);
            this.button16.TabIndex = 15;
            this.button16.Text = "Import XML";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new global::System.EventHandler(this.button16_Click);
            // 
            // button15
            // 
            this.button15.Location = new global::System.Drawing.Point(555, 387);
            this.button15.Name = "button15";
            this.button15.Size = new global::System.Drawing.Size(95, 25);
            this.button15.TabIndex = 14;
            this.button15.Text = "Export XML";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new global::System.EventHandler(this.button15_Click);
            // 
            // button7
            // 
            this.button7.Location = new global::System.Drawing.Point(157, 387);
            this.button7.Name = "button7";
            this.button7.Size = new global::System.Drawing.Size(140, 25);
            this.button7.TabIndex = 13;
            this.button7.Text = "Insert blank XML code";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new global::System.EventHandler(this.button7_Click);
            // 
            // groupAnimationBlock
            // 
            this.groupAnimationBlock.Controls.Add(this.label5);
            this.groupAnimationBlock.Controls.Add(this.button12);
            this.groupAnimationBlock.Controls.Add(this.button13);
            this.groupAnimationBlock.Controls.Add(this.button11);
            this.groupAnimationBlock.Controls.Add(this.button3);
            this.groupAnimationBlock.Controls.Add(this.button6);
            this.groupAnimationBlock.Controls.Add(this.checkAnimRandom);
            this.groupAnimationBlock.Controls.Add(this.checkAnimAutoPlay);
            this.groupAnimationBlock.Controls.Add(this.textAnimLength);
            this.groupAnimationBlock.Controls.Add(this.label4);
            this.groupAnimationBlock.Controls.Add(this.comboAnimType);
            this.groupAnimationBlock.Controls.Add(this.label3);
            this.groupAnimationBlock.Controls.Add(this.textAnimGuid);
            this.groupAnimationBlock.Controls.Add(this.label2);
            this.groupAnimationBlock.Controls.Add(this.textAnimName);
            this.groupAnimationBlock.Controls.Add(this.label1);
            this.groupAnimationBlock.Location = new global::System.Drawing.Point(4, 73);
            this.groupAnimationBlock.Name = "groupAnimationBlock";
            this.groupAnimationBlock.Size = new global::System.Drawing.Size(663, 95);
            this.groupAnimationBlock.TabIndex = 10;
            this.groupAnimationBlock.TabStop = false;
            this.groupAnimationBlock.Text = "Animation";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(347, 65);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(65, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "typeParams:";
            // 
            // button12
            // 
            this.button12.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("button12.BackgroundImage")));
            this.button12.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.button12.Location = new global::System.Drawing.Point(623, 24);
            this.button12.Name = "button12";
            this.button12.Size = new global::System.Drawing.Size(25, 22);
            this.button12.TabIndex = 15;
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new global::System.EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("button13.BackgroundImage")));
            this.button13.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.button13.Location = new global::System.Drawing.Point(597, 24);
            this.button13.Name = "button13";
            this.button13.Size = new global::System.Drawing.Size(25, 22);
            this.button13.TabIndex = 14;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new global::System.EventHandler(this.button13_Click);
            // 
            // button11
            // 
            this.button11.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("button11.BackgroundImage")));
            this.button11.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.button11.Location = new global::System.Drawing.Point(294, 24);
            this.button11.Name = "button11";
            this.button11.Size = new global::System.Drawing.Size(25, 22);
            this.button11.TabIndex = 13;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new global::System.EventHandler(this.button11_Click);
            // 
            // button3
            // 
            this.button3.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("button3.BackgroundImage")));
            this.button3.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.button3.Location = new global::System.Drawing.Point(268, 24);
            this.button3.Name = "button3";
            this.button3.Size = new global::System.Drawing.Size(25, 22);
            this.button3.TabIndex = 12;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new global::System.EventHandler(this.button3_Click_1);
            // 
            // button6
            // 
            this.button6.Location = new global::System.Drawing.Point(270, 60);
            this.button6.Name = "button6";
            this.button6.Size = new global::System.Drawing.Size(49, 22);
            this.button6.TabIndex = 11;
            this.button6.Text = "New";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new global::System.EventHandler(this.button6_Click);
            // 
            // checkAnimRandom
            // 
            this.checkAnimRandom.AutoSize = true;
            this.checkAnimRandom.Location = new global::System.Drawing.Point(493, 64);
            this.checkAnimRandom.Name = "checkAnimRandom";
            this.checkAnimRandom.Size = new global::System.Drawing.Size(66, 17);
            this.checkAnimRandom.TabIndex = 10;
            this.checkAnimRandom.Text = "Random";
            this.checkAnimRandom.UseVisualStyleBackColor = true;
            // 
            // checkAnimAutoPlay
            // 
            this.checkAnimAutoPlay.AutoSize = true;
            this.checkAnimAutoPlay.Location = new global::System.Drawing.Point(421, 64);
            this.checkAnimAutoPlay.Name = "checkAnimAutoPlay";
            this.checkAnimAutoPlay.Size = new global::System.Drawing.Size(68, 17);
            this.checkAnimAutoPlay.TabIndex = 9;
            this.checkAnimAutoPlay.Text = "AutoPlay";
            this.checkAnimAutoPlay.UseVisualStyleBackColor = true;
            // 
            // textAnimLength
            // 
            this.textAnimLength.Location = new global::System.Drawing.Point(554, 26);
            this.textAnimLength.Name = "textAnimLength";
            this.textAnimLength.Size = new global::System.Drawing.Size(39, 20);
            this.textAnimLength.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(509, 29);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(43, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Length:";
            // 
            // comboAnimType
            // 
            this.comboAnimType.FormattingEnabled = true;
            this.comboAnimType.Location = new global::System.Drawing.Point(383, 26);
            this.comboAnimType.Name = "comboAnimType";
            this.comboAnimType.Size = new global::System.Drawing.Size(99, 21);
            this.comboAnimType.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(347, 29);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(34, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Type:";
            // 
            // textAnimGuid
            // 
            this.textAnimGuid.Location = new global::System.Drawing.Point(51, 62);
            this.textAnimGuid.Name = "textAnimGuid";
            this.textAnimGuid.Size = new global::System.Drawing.Size(213, 20);
            this.textAnimGuid.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(12, 65);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(37, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "GUID:";
            // 
            // textAnimName
            // 
            this.textAnimName.Location = new global::System.Drawing.Point(51, 26);
            this.textAnimName.Name = "textAnimName";
            this.textAnimName.Size = new global::System.Drawing.Size(213, 20);
            this.textAnimName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(11, 29);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // button5
            // 
            this.button5.Location = new global::System.Drawing.Point(469, 614);
            this.button5.Name = "button5";
            this.button5.Size = new global::System.Drawing.Size(96, 30);
            this.button5.TabIndex = 9;
            this.button5.Text = "OK";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new global::System.EventHandler(this.button5_Click);
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.labelFilter);
            this.panelList.Controls.Add(this.groupBox1);
            this.panelList.Controls.Add(this.textFilterTerm);
            this.panelList.Controls.Add(this.buttonFilterList);
            this.panelList.Controls.Add(this.buttonShowAll);
            this.panelList.Controls.Add(this.listBox1);
            this.panelList.Location = new global::System.Drawing.Point(3, 30);
            this.panelList.Name = "panelList";
            this.panelList.Size = new global::System.Drawing.Size(203, 644);
            this.panelList.TabIndex = 10;
            // 
            // labelFilter
            // 
            this.labelFilter.AutoSize = true;
            this.labelFilter.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilter.Location = new global::System.Drawing.Point(8, 5);
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.Size = new global::System.Drawing.Size(43, 13);
            this.labelFilter.TabIndex = 17;
            this.labelFilter.Text = "Filter: ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button14);
            this.groupBox1.Controls.Add(this.button10);
            this.groupBox1.Controls.Add(this.buttonAnimEdit);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new global::System.Drawing.Point(5, 509);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(195, 123);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Actions";
            // 
            // button14
            // 
            this.button14.Location = new global::System.Drawing.Point(6, 86);
            this.button14.Name = "button14";
            this.button14.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.button14.Size = new global::System.Drawing.Size(88, 25);
            this.button14.TabIndex = 13;
            this.button14.Text = "Extract";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new global::System.EventHandler(this.button14_Click);
            // 
            // button10
            // 
            this.button10.Location = new global::System.Drawing.Point(100, 86);
            this.button10.Name = "button10";
            this.button10.Size = new global::System.Drawing.Size(88, 25);
            this.button10.TabIndex = 12;
            this.button10.Text = "Remove";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new global::System.EventHandler(this.button10_Click);
            // 
            // button8
            // 
            this.button8.Location = new global::System.Drawing.Point(6, 53);
            this.button8.Name = "button8";
            this.button8.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.button8.Size = new global::System.Drawing.Size(88, 25);
            this.button8.TabIndex = 10;
            this.button8.Text = "Copy";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new global::System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new global::System.Drawing.Point(101, 53);
            this.button9.Name = "button9";
            this.button9.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.button9.Size = new global::System.Drawing.Size(88, 25);
            this.button9.TabIndex = 11;
            this.button9.Text = "Duplicate";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new global::System.EventHandler(this.button9_Click);
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(101, 19);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(88, 25);
            this.button1.TabIndex = 9;
            this.button1.Text = "New part";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click_1);
            // 
            // textFilterTerm
            // 
            this.textFilterTerm.AcceptsReturn = true;
            this.textFilterTerm.Location = new global::System.Drawing.Point(8, 423);
            this.textFilterTerm.Name = "textFilterTerm";
            this.textFilterTerm.Size = new global::System.Drawing.Size(147, 20);
            this.textFilterTerm.TabIndex = 14;
            this.textFilterTerm.TextChanged += new global::System.EventHandler(this.textFilterTerm_TextChanged);
            this.textFilterTerm.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.textFilterTerm_KeyDown);
            // 
            // buttonFilterList
            // 
            this.buttonFilterList.Location = new global::System.Drawing.Point(159, 420);
            this.buttonFilterList.Name = "buttonFilterList";
            this.buttonFilterList.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.buttonFilterList.Size = new global::System.Drawing.Size(39, 25);
            this.buttonFilterList.TabIndex = 13;
            this.buttonFilterList.Text = "Find";
            this.buttonFilterList.UseVisualStyleBackColor = true;
            this.buttonFilterList.Click += new global::System.EventHandler(this.buttonFilterList_Click);
            // 
            // buttonShowAll
            // 
            this.buttonShowAll.Location = new global::System.Drawing.Point(8, 451);
            this.buttonShowAll.Name = "buttonShowAll";
            this.buttonShowAll.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.buttonShowAll.Size = new global::System.Drawing.Size(195, 25);
            this.buttonShowAll.TabIndex = 12;
            this.buttonShowAll.Text = "Show all";
            this.buttonShowAll.UseVisualStyleBackColor = true;
            this.buttonShowAll.Click += new global::System.EventHandler(this.buttonShowAll_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "xml";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Title = "Save XML dictionary";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.DefaultExt = "txt";
            this.saveFileDialog2.Filter = "Text files|*.txt|All files|*.*";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.DefaultExt = "txt";
            this.openFileDialog2.Filter = "Text files|*.txt|All files|*.*";
            // 
            // Form1
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new global::System.Drawing.Size(890, 679);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelEditor);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new global::System.Drawing.Size(900, 715);
            this.MinimumSize = new global::System.Drawing.Size(900, 715);
            this.Name = "Form1";
            this.Load += new global::System.EventHandler(this.Form1_Load);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextList.ResumeLayout(false);
            this.panelEditor.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupPartinfo.ResumeLayout(false);
            this.groupAnimationBlock.ResumeLayout(false);
            this.groupAnimationBlock.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.panelList.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
    }
}
