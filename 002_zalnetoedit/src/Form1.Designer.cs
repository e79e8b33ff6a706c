/*
 * The designer half of the editor window: the menus, the tab pages with a list panel and an edit
 * panel for each kind of item, the context menus on the lists and the file and colour dialogs.
 * Edit panels start disabled and the material and camera apply/cancel buttons start hidden; the
 * do_edit_ routines and their apply and cancel handlers switch them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zalneto_edit
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components; Dispose calls this before disposing the owned dialogs.
        /// </summary>
        private void Cleanup()
        {
            if (components != null)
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.importToolStripMenuItem = new ToolStripMenuItem();
            this.referencePartsToolStripMenuItem = new ToolStripMenuItem();
            this.materialsToolStripMenuItem = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.gUIDGeneratorToolStripMenuItem = new ToolStripMenuItem();
            this.dynamicCompressionCalculatorToolStripMenuItem = new ToolStripMenuItem();
            this.metricImperialConverterToolStripMenuItem = new ToolStripMenuItem();
            this.projectsummaryToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.manualToolStripMenuItem = new ToolStripMenuItem();
            this.developmentBlogToolStripMenuItem = new ToolStripMenuItem();
            this.forumToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.aboutZalneToEditToolStripMenuItem = new ToolStripMenuItem();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panelMaterialList = new Panel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new ToolStripMenuItem();
            this.removeToolStripMenuItem = new ToolStripMenuItem();
            this.newMaterialToolStripMenuItem = new ToolStripMenuItem();
            this.listMaterials = new ListBox();
            this.button7 = new Button();
            this.button6 = new Button();
            this.button5 = new Button();
            this.panelMaterialEdit = new Panel();
            this.label1 = new Label();
            this.textIdentifier = new TextBox();
            this.label2 = new Label();
            this.textDiffuseMap = new TextBox();
            this.buttonDiffuse = new Button();
            this.label3 = new Label();
            this.textSpecularMap = new TextBox();
            this.buttonSpecular = new Button();
            this.label4 = new Label();
            this.textAmbientMap = new TextBox();
            this.buttonAmbient = new Button();
            this.label5 = new Label();
            this.textEmissiveMap = new TextBox();
            this.buttonEmissive = new Button();
            this.label6 = new Label();
            this.textReflectionMap = new TextBox();
            this.buttonReflection = new Button();
            this.label7 = new Label();
            this.textShininessMap = new TextBox();
            this.buttonShininess = new Button();
            this.label8 = new Label();
            this.textBumpMap = new TextBox();
            this.buttonBump = new Button();
            this.label9 = new Label();
            this.textDisplacementMap = new TextBox();
            this.buttonDisplacement = new Button();
            this.label10 = new Label();
            this.textDetailMap = new TextBox();
            this.buttonDetail = new Button();
            this.label11 = new Label();
            this.textFresnelMap = new TextBox();
            this.buttonFresnel = new Button();
            this.label12 = new Label();
            this.textEnvironmentLevelScale = new TextBox();
            this.label13 = new Label();
            this.textDetailScale = new TextBox();
            this.label14 = new Label();
            this.textBumpScale = new TextBox();
            this.label15 = new Label();
            this.textSpecularMapPowerScale = new TextBox();
            this.label16 = new Label();
            this.textAmbientLightScale = new TextBox();
            this.label17 = new Label();
            this.textSpecularBloomFloor = new TextBox();
            this.label18 = new Label();
            this.textPrecipitationUseOffset = new TextBox();
            this.label19 = new Label();
            this.buttonSetDiffuse = new Button();
            this.buttonKillDiffuse = new Button();
            this.label20 = new Label();
            this.textDiffuseAlpha = new TextBox();
            this.label21 = new Label();
            this.buttonSetSpecular = new Button();
            this.buttonKillSpecular = new Button();
            this.label22 = new Label();
            this.textSpecularPower = new TextBox();
            this.label23 = new Label();
            this.comboSourceBlend = new ComboBox();
            this.label24 = new Label();
            this.comboDestinationBlend = new ComboBox();
            this.label25 = new Label();
            this.button2 = new Button();
            this.button1 = new Button();
            this.label26 = new Label();
            this.comboEmissiveMode = new ComboBox();
            this.label27 = new Label();
            this.comboAllowbloom = new ComboBox();
            this.checkAssumeVerticalNormal = new CheckBox();
            this.checkZWriteAlpha = new CheckBox();
            this.checkNoZWrite = new CheckBox();
            this.checkVolumeShadow = new CheckBox();
            this.checkNoShadow = new CheckBox();
            this.checkPrelitVertices = new CheckBox();
            this.checkUseGlobalEnv = new CheckBox();
            this.checkBlendEnvByInvDiffuseAlpha = new CheckBox();
            this.checkBlendEnvSpecAlpha = new CheckBox();
            this.checkDoubleSided = new CheckBox();
            this.checkFresnelAffectsDiffuse = new CheckBox();
            this.checkFresnelAffectsSpecular = new CheckBox();
            this.checkFresnelAffectsEnv = new CheckBox();
            this.checkPrecipitationUse = new CheckBox();
            this.checkPrecipitationUseOffset = new CheckBox();
            this.checkAllowEmissiveBloom = new CheckBox();
            this.checkBloomByCopy = new CheckBox();
            this.checkBloomModulatingByAlpha = new CheckBox();
            this.checkNoSpecularBloom = new CheckBox();
            this.checkNNumber = new CheckBox();
            this.button9 = new Button();
            this.button8 = new Button();
            this.tabPage2 = new TabPage();
            this.groupBox1 = new GroupBox();
            this.checkUseModelShadow = new CheckBox();
            this.checkUseMetric = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.label28 = new Label();
            this.comboGearSystem = new ComboBox();
            this.label29 = new Label();
            this.comboEmegencyExtension = new ComboBox();
            this.checkTailwheellock = new CheckBox();
            this.label30 = new Label();
            this.textGlobalStaticPitch = new TextBox();
            this.label31 = new Label();
            this.textGlobalStaticCGHeight = new TextBox();
            this.tabPage3 = new TabPage();
            this.panelCameraList = new Panel();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.listCameras = new ListBox();
            this.button11 = new Button();
            this.button12 = new Button();
            this.button13 = new Button();
            this.panelCameraEdit = new Panel();
            this.label32 = new Label();
            this.textCamNumber = new TextBox();
            this.label33 = new Label();
            this.textCamTitle = new TextBox();
            this.label34 = new Label();
            this.textChasedistance = new TextBox();
            this.label35 = new Label();
            this.textChaseheading = new TextBox();
            this.label36 = new Label();
            this.textChasealtitude = new TextBox();
            this.label37 = new Label();
            this.textChasetime = new TextBox();
            this.label38 = new Label();
            this.textCycleradius = new TextBox();
            this.label39 = new Label();
            this.textCamposX = new TextBox();
            this.label40 = new Label();
            this.textCamposY = new TextBox();
            this.label41 = new Label();
            this.textCamposZ = new TextBox();
            this.label42 = new Label();
            this.textCamrotP = new TextBox();
            this.label43 = new Label();
            this.textCamrotB = new TextBox();
            this.label44 = new Label();
            this.textCamrotH = new TextBox();
            this.label45 = new Label();
            this.textFixedlatitude = new TextBox();
            this.label46 = new Label();
            this.textFixedlongitude = new TextBox();
            this.label47 = new Label();
            this.textFixedaltitude = new TextBox();
            this.label48 = new Label();
            this.textInitialzoom = new TextBox();
            this.label49 = new Label();
            this.textSmoothzoomtime = new TextBox();
            this.label50 = new Label();
            this.textZoompanscalar = new TextBox();
            this.label51 = new Label();
            this.textAdjustrate = new TextBox();
            this.label52 = new Label();
            this.textXyzAccel = new TextBox();
            this.label53 = new Label();
            this.textPitchpanrate = new TextBox();
            this.label54 = new Label();
            this.textHeadingpanrate = new TextBox();
            this.label55 = new Label();
            this.textPanaccel = new TextBox();
            this.label56 = new Label();
            this.comboCategory = new ComboBox();
            this.label57 = new Label();
            this.comboCamOrigin = new ComboBox();
            this.label58 = new Label();
            this.comboSnapPbhAdjust = new ComboBox();
            this.label59 = new Label();
            this.comboPanPbhAdjust = new ComboBox();
            this.label60 = new Label();
            this.comboTrack = new ComboBox();
            this.label61 = new Label();
            this.comboTargetcategory = new ComboBox();
            this.label62 = new Label();
            this.comboHotkey = new ComboBox();
            this.label63 = new Label();
            this.comboShowaxis = new ComboBox();
            this.label64 = new Label();
            this.comboClipmode = new ComboBox();
            this.checkAllowzoom = new CheckBox();
            this.checkXyzadjust = new CheckBox();
            this.checkAllowpbhadjust = new CheckBox();
            this.checkSnapPbhReturn = new CheckBox();
            this.checkPanPbhReturn = new CheckBox();
            this.checkInstancebased = new CheckBox();
            this.checkShow2dPanel = new CheckBox();
            this.checkShowweather = new CheckBox();
            this.checkShowlensflare = new CheckBox();
            this.checkTransition = new CheckBox();
            this.checkMomentumeffect = new CheckBox();
            this.checkCyclehidden = new CheckBox();
            this.button34 = new Button();
            this.button36 = new Button();
            this.tabPage4 = new TabPage();
            this.panelVCCameraList = new Panel();
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.listVCCameras = new ListBox();
            this.button17 = new Button();
            this.button18 = new Button();
            this.button19 = new Button();
            this.tabPage5 = new TabPage();
            this.panelGearList = new Panel();
            this.contextMenuStrip4 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.listGears = new ListBox();
            this.button39 = new Button();
            this.button40 = new Button();
            this.button41 = new Button();
            this.panelGearEdit = new Panel();
            this.label65 = new Label();
            this.textGearNumber = new TextBox();
            this.label66 = new Label();
            this.textGearPosX = new TextBox();
            this.label67 = new Label();
            this.textGearPosY = new TextBox();
            this.label68 = new Label();
            this.textGearPosZ = new TextBox();
            this.label69 = new Label();
            this.comboGearClass = new ComboBox();
            this.label70 = new Label();
            this.comboGearSoundType = new ComboBox();
            this.label71 = new Label();
            this.comboBrakeMap = new ComboBox();
            this.label72 = new Label();
            this.textGearWheelRadius = new TextBox();
            this.label73 = new Label();
            this.textGearSteerAngle = new TextBox();
            this.label74 = new Label();
            this.textGearStaticCompression = new TextBox();
            this.label75 = new Label();
            this.textGearCompressionRatio = new TextBox();
            this.label76 = new Label();
            this.textGearDampingRatio = new TextBox();
            this.label77 = new Label();
            this.textGearExtensionTime = new TextBox();
            this.label78 = new Label();
            this.textGearRetractionTime = new TextBox();
            this.label79 = new Label();
            this.textGearImpact = new TextBox();
            this.label80 = new Label();
            this.textGearAirspeedLimit = new TextBox();
            this.label81 = new Label();
            this.textGearAirspeedDamage = new TextBox();
            this.button48 = new Button();
            this.button49 = new Button();
            this.tabPage6 = new TabPage();
            this.panelContactList = new Panel();
            this.contextMenuStrip5 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.listContact = new ListBox();
            this.button74 = new Button();
            this.button75 = new Button();
            this.button76 = new Button();
            this.panelContactEdit = new Panel();
            this.label82 = new Label();
            this.textContactNumber = new TextBox();
            this.label83 = new Label();
            this.textContactX = new TextBox();
            this.label84 = new Label();
            this.textContactY = new TextBox();
            this.label85 = new Label();
            this.textContactZ = new TextBox();
            this.label86 = new Label();
            this.comboContactClass = new ComboBox();
            this.label87 = new Label();
            this.comboContactSoundType = new ComboBox();
            this.label88 = new Label();
            this.textContactDamage = new TextBox();
            this.button77 = new Button();
            this.button78 = new Button();
            this.tabPage7 = new TabPage();
            this.panelFuelList = new Panel();
            this.contextMenuStrip6 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem13 = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripMenuItem();
            this.toolStripMenuItem15 = new ToolStripMenuItem();
            this.listFuel = new ListBox();
            this.button59 = new Button();
            this.button60 = new Button();
            this.button61 = new Button();
            this.panelFuelEdit = new Panel();
            this.label89 = new Label();
            this.comboTankType = new ComboBox();
            this.label90 = new Label();
            this.textTankUsable = new TextBox();
            this.label91 = new Label();
            this.textTankUnusable = new TextBox();
            this.label92 = new Label();
            this.textFuelX = new TextBox();
            this.label93 = new Label();
            this.textFuelY = new TextBox();
            this.label94 = new Label();
            this.textFuelZ = new TextBox();
            this.button62 = new Button();
            this.button63 = new Button();
            this.tabPage8 = new TabPage();
            this.panelWeightList = new Panel();
            this.contextMenuStrip7 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem16 = new ToolStripMenuItem();
            this.toolStripMenuItem17 = new ToolStripMenuItem();
            this.toolStripMenuItem18 = new ToolStripMenuItem();
            this.listWeights = new ListBox();
            this.button44 = new Button();
            this.button45 = new Button();
            this.button46 = new Button();
            this.panelWeightEdit = new Panel();
            this.label95 = new Label();
            this.textWeightNumber = new TextBox();
            this.label96 = new Label();
            this.textWeightTitle = new TextBox();
            this.label97 = new Label();
            this.textWeightWeight = new TextBox();
            this.label98 = new Label();
            this.textWeightX = new TextBox();
            this.label99 = new Label();
            this.textWeightY = new TextBox();
            this.label100 = new Label();
            this.textWeightZ = new TextBox();
            this.button47 = new Button();
            this.button50 = new Button();
            this.tabPage9 = new TabPage();
            this.panelExitsList = new Panel();
            this.contextMenuStrip8 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem19 = new ToolStripMenuItem();
            this.toolStripMenuItem20 = new ToolStripMenuItem();
            this.toolStripMenuItem21 = new ToolStripMenuItem();
            this.listExits = new ListBox();
            this.button54 = new Button();
            this.button55 = new Button();
            this.button56 = new Button();
            this.panelExitsEdit = new Panel();
            this.label101 = new Label();
            this.textExitNumber = new TextBox();
            this.label102 = new Label();
            this.comboExitType = new ComboBox();
            this.label103 = new Label();
            this.textExitSpeed = new TextBox();
            this.label104 = new Label();
            this.textExitX = new TextBox();
            this.label105 = new Label();
            this.textExitY = new TextBox();
            this.label106 = new Label();
            this.textExitZ = new TextBox();
            this.button57 = new Button();
            this.button58 = new Button();
            this.tabPage10 = new TabPage();
            this.panelSmokeList = new Panel();
            this.contextMenuStrip9 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem22 = new ToolStripMenuItem();
            this.toolStripMenuItem23 = new ToolStripMenuItem();
            this.toolStripMenuItem24 = new ToolStripMenuItem();
            this.listSmoke = new ListBox();
            this.button64 = new Button();
            this.button65 = new Button();
            this.button66 = new Button();
            this.panelSmokeEdit = new Panel();
            this.label107 = new Label();
            this.textSmokeNumber = new TextBox();
            this.label108 = new Label();
            this.textSmokeEffect = new TextBox();
            this.label109 = new Label();
            this.textSmokeX = new TextBox();
            this.label110 = new Label();
            this.textSmokeY = new TextBox();
            this.label111 = new Label();
            this.textSmokeZ = new TextBox();
            this.button67 = new Button();
            this.button68 = new Button();
            this.tabPage11 = new TabPage();
            this.panelBallastList = new Panel();
            this.contextMenuStrip10 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem25 = new ToolStripMenuItem();
            this.toolStripMenuItem26 = new ToolStripMenuItem();
            this.toolStripMenuItem27 = new ToolStripMenuItem();
            this.listBallast = new ListBox();
            this.button69 = new Button();
            this.button70 = new Button();
            this.button71 = new Button();
            this.panelBallastEdit = new Panel();
            this.label112 = new Label();
            this.comboBallastType = new ComboBox();
            this.label113 = new Label();
            this.textBallastCapacity = new TextBox();
            this.label114 = new Label();
            this.textBallastValve = new TextBox();
            this.label115 = new Label();
            this.textBallastX = new TextBox();
            this.label116 = new Label();
            this.textBallastY = new TextBox();
            this.label117 = new Label();
            this.textBallastZ = new TextBox();
            this.button72 = new Button();
            this.button73 = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.colorDialog1 = new ColorDialog();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelMaterialList.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelMaterialEdit.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelCameraList.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panelCameraEdit.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelVCCameraList.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panelGearList.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.panelGearEdit.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panelContactList.SuspendLayout();
            this.contextMenuStrip5.SuspendLayout();
            this.panelContactEdit.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panelFuelList.SuspendLayout();
            this.contextMenuStrip6.SuspendLayout();
            this.panelFuelEdit.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panelWeightList.SuspendLayout();
            this.contextMenuStrip7.SuspendLayout();
            this.panelWeightEdit.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panelExitsList.SuspendLayout();
            this.contextMenuStrip8.SuspendLayout();
            this.panelExitsEdit.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panelSmokeList.SuspendLayout();
            this.contextMenuStrip9.SuspendLayout();
            this.panelSmokeEdit.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.panelBallastList.SuspendLayout();
            this.contextMenuStrip10.SuspendLayout();
            this.panelBallastEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(60, 22);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new Size(180, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new Size(180, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new Size(180, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new Size(180, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(180, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new Size(180, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.referencePartsToolStripMenuItem,
            this.materialsToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new Size(60, 22);
            this.importToolStripMenuItem.Text = "&Import";
            // 
            // referencePartsToolStripMenuItem
            // 
            this.referencePartsToolStripMenuItem.Name = "referencePartsToolStripMenuItem";
            this.referencePartsToolStripMenuItem.Size = new Size(180, 22);
            this.referencePartsToolStripMenuItem.Text = "Reference parts from X file...";
            this.referencePartsToolStripMenuItem.Click += new EventHandler(this.referencePartsToolStripMenuItem_Click);
            // 
            // materialsToolStripMenuItem
            // 
            this.materialsToolStripMenuItem.Name = "materialsToolStripMenuItem";
            this.materialsToolStripMenuItem.Size = new Size(180, 22);
            this.materialsToolStripMenuItem.Text = "Materials from X file...";
            this.materialsToolStripMenuItem.Click += new EventHandler(this.materialsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.gUIDGeneratorToolStripMenuItem,
            this.dynamicCompressionCalculatorToolStripMenuItem,
            this.metricImperialConverterToolStripMenuItem,
            this.projectsummaryToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(60, 22);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // gUIDGeneratorToolStripMenuItem
            // 
            this.gUIDGeneratorToolStripMenuItem.Name = "gUIDGeneratorToolStripMenuItem";
            this.gUIDGeneratorToolStripMenuItem.Size = new Size(180, 22);
            this.gUIDGeneratorToolStripMenuItem.Text = "GUID generator";
            this.gUIDGeneratorToolStripMenuItem.Click += new EventHandler(this.gUIDGeneratorToolStripMenuItem_Click);
            // 
            // dynamicCompressionCalculatorToolStripMenuItem
            // 
            this.dynamicCompressionCalculatorToolStripMenuItem.Name = "dynamicCompressionCalculatorToolStripMenuItem";
            this.dynamicCompressionCalculatorToolStripMenuItem.Size = new Size(180, 22);
            this.dynamicCompressionCalculatorToolStripMenuItem.Text = "Dynamic compression calculator";
            this.dynamicCompressionCalculatorToolStripMenuItem.Click += new EventHandler(this.dynamicCompressionCalculatorToolStripMenuItem_Click);
            // 
            // metricImperialConverterToolStripMenuItem
            // 
            this.metricImperialConverterToolStripMenuItem.Name = "metricImperialConverterToolStripMenuItem";
            this.metricImperialConverterToolStripMenuItem.Size = new Size(180, 22);
            this.metricImperialConverterToolStripMenuItem.Text = "Metric/imperial converter";
            this.metricImperialConverterToolStripMenuItem.Click += new EventHandler(this.metricImperialConverterToolStripMenuItem_Click);
            // 
            // projectsummaryToolStripMenuItem
            // 
            this.projectsummaryToolStripMenuItem.Name = "projectsummaryToolStripMenuItem";
            this.projectsummaryToolStripMenuItem.Size = new Size(180, 22);
            this.projectsummaryToolStripMenuItem.Text = "Project summary";
            this.projectsummaryToolStripMenuItem.Click += new EventHandler(this.projectsummaryToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.developmentBlogToolStripMenuItem,
            this.forumToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutZalneToEditToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new Size(60, 22);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new Size(180, 22);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // developmentBlogToolStripMenuItem
            // 
            this.developmentBlogToolStripMenuItem.Name = "developmentBlogToolStripMenuItem";
            this.developmentBlogToolStripMenuItem.Size = new Size(180, 22);
            this.developmentBlogToolStripMenuItem.Text = "Development blog";
            this.developmentBlogToolStripMenuItem.Click += new EventHandler(this.developmentBlogToolStripMenuItem_Click);
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            this.forumToolStripMenuItem.Size = new Size(180, 22);
            this.forumToolStripMenuItem.Text = "Forum";
            this.forumToolStripMenuItem.Click += new EventHandler(this.forumToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(180, 6);
            // 
            // aboutZalneToEditToolStripMenuItem
            // 
            this.aboutZalneToEditToolStripMenuItem.Name = "aboutZalneToEditToolStripMenuItem";
            this.aboutZalneToEditToolStripMenuItem.Size = new Size(180, 22);
            this.aboutZalneToEditToolStripMenuItem.Text = "About ZalneTo_Edit";
            this.aboutZalneToEditToolStripMenuItem.Click += new EventHandler(this.aboutZalneToEditToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1000, 650);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Deselecting += new TabControlCancelEventHandler(this.tabControl1_Deselecting);
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelMaterialList);
            this.tabPage1.Controls.Add(this.panelMaterialEdit);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(992, 624);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Materials";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelMaterialList
            // 
            this.panelMaterialList.Controls.Add(this.listMaterials);
            this.panelMaterialList.Controls.Add(this.button7);
            this.panelMaterialList.Controls.Add(this.button6);
            this.panelMaterialList.Controls.Add(this.button5);
            this.panelMaterialList.BorderStyle = BorderStyle.FixedSingle;
            this.panelMaterialList.Location = new Point(6, 6);
            this.panelMaterialList.Name = "panelMaterialList";
            this.panelMaterialList.Size = new Size(220, 612);
            this.panelMaterialList.TabIndex = 0;
            // 
            // listMaterials
            // 
            this.listMaterials.ContextMenuStrip = this.contextMenuStrip1;
            this.listMaterials.FormattingEnabled = true;
            this.listMaterials.Location = new Point(6, 6);
            this.listMaterials.Name = "listMaterials";
            this.listMaterials.Size = new Size(206, 550);
            this.listMaterials.TabIndex = 0;
            this.listMaterials.SelectedIndexChanged += new EventHandler(this.listMaterials_SelectedIndexChanged);
            // 
            // button7
            // 
            this.button7.Location = new Point(6, 572);
            this.button7.Name = "button7";
            this.button7.Size = new Size(64, 28);
            this.button7.TabIndex = 1;
            this.button7.Text = "Add";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new Point(76, 572);
            this.button6.Name = "button6";
            this.button6.Size = new Size(64, 28);
            this.button6.TabIndex = 2;
            this.button6.Text = "Remove";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Location = new Point(146, 572);
            this.button5.Name = "button5";
            this.button5.Size = new Size(64, 28);
            this.button5.TabIndex = 3;
            this.button5.Text = "Edit";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // panelMaterialEdit
            // 
            this.panelMaterialEdit.Controls.Add(this.label1);
            this.panelMaterialEdit.Controls.Add(this.textIdentifier);
            this.panelMaterialEdit.Controls.Add(this.label2);
            this.panelMaterialEdit.Controls.Add(this.textDiffuseMap);
            this.panelMaterialEdit.Controls.Add(this.buttonDiffuse);
            this.panelMaterialEdit.Controls.Add(this.label3);
            this.panelMaterialEdit.Controls.Add(this.textSpecularMap);
            this.panelMaterialEdit.Controls.Add(this.buttonSpecular);
            this.panelMaterialEdit.Controls.Add(this.label4);
            this.panelMaterialEdit.Controls.Add(this.textAmbientMap);
            this.panelMaterialEdit.Controls.Add(this.buttonAmbient);
            this.panelMaterialEdit.Controls.Add(this.label5);
            this.panelMaterialEdit.Controls.Add(this.textEmissiveMap);
            this.panelMaterialEdit.Controls.Add(this.buttonEmissive);
            this.panelMaterialEdit.Controls.Add(this.label6);
            this.panelMaterialEdit.Controls.Add(this.textReflectionMap);
            this.panelMaterialEdit.Controls.Add(this.buttonReflection);
            this.panelMaterialEdit.Controls.Add(this.label7);
            this.panelMaterialEdit.Controls.Add(this.textShininessMap);
            this.panelMaterialEdit.Controls.Add(this.buttonShininess);
            this.panelMaterialEdit.Controls.Add(this.label8);
            this.panelMaterialEdit.Controls.Add(this.textBumpMap);
            this.panelMaterialEdit.Controls.Add(this.buttonBump);
            this.panelMaterialEdit.Controls.Add(this.label9);
            this.panelMaterialEdit.Controls.Add(this.textDisplacementMap);
            this.panelMaterialEdit.Controls.Add(this.buttonDisplacement);
            this.panelMaterialEdit.Controls.Add(this.label10);
            this.panelMaterialEdit.Controls.Add(this.textDetailMap);
            this.panelMaterialEdit.Controls.Add(this.buttonDetail);
            this.panelMaterialEdit.Controls.Add(this.label11);
            this.panelMaterialEdit.Controls.Add(this.textFresnelMap);
            this.panelMaterialEdit.Controls.Add(this.buttonFresnel);
            this.panelMaterialEdit.Controls.Add(this.label12);
            this.panelMaterialEdit.Controls.Add(this.textEnvironmentLevelScale);
            this.panelMaterialEdit.Controls.Add(this.label13);
            this.panelMaterialEdit.Controls.Add(this.textDetailScale);
            this.panelMaterialEdit.Controls.Add(this.label14);
            this.panelMaterialEdit.Controls.Add(this.textBumpScale);
            this.panelMaterialEdit.Controls.Add(this.label15);
            this.panelMaterialEdit.Controls.Add(this.textSpecularMapPowerScale);
            this.panelMaterialEdit.Controls.Add(this.label16);
            this.panelMaterialEdit.Controls.Add(this.textAmbientLightScale);
            this.panelMaterialEdit.Controls.Add(this.label17);
            this.panelMaterialEdit.Controls.Add(this.textSpecularBloomFloor);
            this.panelMaterialEdit.Controls.Add(this.label18);
            this.panelMaterialEdit.Controls.Add(this.textPrecipitationUseOffset);
            this.panelMaterialEdit.Controls.Add(this.label19);
            this.panelMaterialEdit.Controls.Add(this.buttonSetDiffuse);
            this.panelMaterialEdit.Controls.Add(this.buttonKillDiffuse);
            this.panelMaterialEdit.Controls.Add(this.label20);
            this.panelMaterialEdit.Controls.Add(this.textDiffuseAlpha);
            this.panelMaterialEdit.Controls.Add(this.label21);
            this.panelMaterialEdit.Controls.Add(this.buttonSetSpecular);
            this.panelMaterialEdit.Controls.Add(this.buttonKillSpecular);
            this.panelMaterialEdit.Controls.Add(this.label22);
            this.panelMaterialEdit.Controls.Add(this.textSpecularPower);
            this.panelMaterialEdit.Controls.Add(this.label23);
            this.panelMaterialEdit.Controls.Add(this.comboSourceBlend);
            this.panelMaterialEdit.Controls.Add(this.label24);
            this.panelMaterialEdit.Controls.Add(this.comboDestinationBlend);
            this.panelMaterialEdit.Controls.Add(this.label25);
            this.panelMaterialEdit.Controls.Add(this.button2);
            this.panelMaterialEdit.Controls.Add(this.button1);
            this.panelMaterialEdit.Controls.Add(this.label26);
            this.panelMaterialEdit.Controls.Add(this.comboEmissiveMode);
            this.panelMaterialEdit.Controls.Add(this.label27);
            this.panelMaterialEdit.Controls.Add(this.comboAllowbloom);
            this.panelMaterialEdit.Controls.Add(this.checkAssumeVerticalNormal);
            this.panelMaterialEdit.Controls.Add(this.checkZWriteAlpha);
            this.panelMaterialEdit.Controls.Add(this.checkNoZWrite);
            this.panelMaterialEdit.Controls.Add(this.checkVolumeShadow);
            this.panelMaterialEdit.Controls.Add(this.checkNoShadow);
            this.panelMaterialEdit.Controls.Add(this.checkPrelitVertices);
            this.panelMaterialEdit.Controls.Add(this.checkUseGlobalEnv);
            this.panelMaterialEdit.Controls.Add(this.checkBlendEnvByInvDiffuseAlpha);
            this.panelMaterialEdit.Controls.Add(this.checkBlendEnvSpecAlpha);
            this.panelMaterialEdit.Controls.Add(this.checkDoubleSided);
            this.panelMaterialEdit.Controls.Add(this.checkFresnelAffectsDiffuse);
            this.panelMaterialEdit.Controls.Add(this.checkFresnelAffectsSpecular);
            this.panelMaterialEdit.Controls.Add(this.checkFresnelAffectsEnv);
            this.panelMaterialEdit.Controls.Add(this.checkPrecipitationUse);
            this.panelMaterialEdit.Controls.Add(this.checkPrecipitationUseOffset);
            this.panelMaterialEdit.Controls.Add(this.checkAllowEmissiveBloom);
            this.panelMaterialEdit.Controls.Add(this.checkBloomByCopy);
            this.panelMaterialEdit.Controls.Add(this.checkBloomModulatingByAlpha);
            this.panelMaterialEdit.Controls.Add(this.checkNoSpecularBloom);
            this.panelMaterialEdit.Controls.Add(this.checkNNumber);
            this.panelMaterialEdit.Controls.Add(this.button9);
            this.panelMaterialEdit.Controls.Add(this.button8);
            this.panelMaterialEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelMaterialEdit.Enabled = false;
            this.panelMaterialEdit.Location = new Point(232, 6);
            this.panelMaterialEdit.Name = "panelMaterialEdit";
            this.panelMaterialEdit.Size = new Size(752, 612);
            this.panelMaterialEdit.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Identifier";
            // 
            // textIdentifier
            // 
            this.textIdentifier.Location = new Point(148, 10);
            this.textIdentifier.Name = "textIdentifier";
            this.textIdentifier.Size = new Size(209, 20);
            this.textIdentifier.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Diffuse map";
            // 
            // textDiffuseMap
            // 
            this.textDiffuseMap.Location = new Point(148, 36);
            this.textDiffuseMap.Name = "textDiffuseMap";
            this.textDiffuseMap.Size = new Size(150, 20);
            this.textDiffuseMap.TabIndex = 3;
            // 
            // buttonDiffuse
            // 
            this.buttonDiffuse.Location = new Point(302, 35);
            this.buttonDiffuse.Name = "buttonDiffuse";
            this.buttonDiffuse.Size = new Size(55, 22);
            this.buttonDiffuse.TabIndex = 4;
            this.buttonDiffuse.Text = "Browse";
            this.buttonDiffuse.UseVisualStyleBackColor = true;
            this.buttonDiffuse.Click += new EventHandler(this.buttonDiffuse_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 65);
            this.label3.Name = "label3";
            this.label3.Size = new Size(71, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Specular map";
            // 
            // textSpecularMap
            // 
            this.textSpecularMap.Location = new Point(148, 62);
            this.textSpecularMap.Name = "textSpecularMap";
            this.textSpecularMap.Size = new Size(150, 20);
            this.textSpecularMap.TabIndex = 6;
            // 
            // buttonSpecular
            // 
            this.buttonSpecular.Location = new Point(302, 61);
            this.buttonSpecular.Name = "buttonSpecular";
            this.buttonSpecular.Size = new Size(55, 22);
            this.buttonSpecular.TabIndex = 7;
            this.buttonSpecular.Text = "Browse";
            this.buttonSpecular.UseVisualStyleBackColor = true;
            this.buttonSpecular.Click += new EventHandler(this.buttonSpecular_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 91);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Ambient map";
            // 
            // textAmbientMap
            // 
            this.textAmbientMap.Location = new Point(148, 88);
            this.textAmbientMap.Name = "textAmbientMap";
            this.textAmbientMap.Size = new Size(150, 20);
            this.textAmbientMap.TabIndex = 9;
            // 
            // buttonAmbient
            // 
            this.buttonAmbient.Location = new Point(302, 87);
            this.buttonAmbient.Name = "buttonAmbient";
            this.buttonAmbient.Size = new Size(55, 22);
            this.buttonAmbient.TabIndex = 10;
            this.buttonAmbient.Text = "Browse";
            this.buttonAmbient.UseVisualStyleBackColor = true;
            this.buttonAmbient.Click += new EventHandler(this.buttonAmbient_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 117);
            this.label5.Name = "label5";
            this.label5.Size = new Size(71, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Emissive map";
            // 
            // textEmissiveMap
            // 
            this.textEmissiveMap.Location = new Point(148, 114);
            this.textEmissiveMap.Name = "textEmissiveMap";
            this.textEmissiveMap.Size = new Size(150, 20);
            this.textEmissiveMap.TabIndex = 12;
            // 
            // buttonEmissive
            // 
            this.buttonEmissive.Location = new Point(302, 113);
            this.buttonEmissive.Name = "buttonEmissive";
            this.buttonEmissive.Size = new Size(55, 22);
            this.buttonEmissive.TabIndex = 13;
            this.buttonEmissive.Text = "Browse";
            this.buttonEmissive.UseVisualStyleBackColor = true;
            this.buttonEmissive.Click += new EventHandler(this.buttonEmissive_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, 143);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Reflection map";
            // 
            // textReflectionMap
            // 
            this.textReflectionMap.Location = new Point(148, 140);
            this.textReflectionMap.Name = "textReflectionMap";
            this.textReflectionMap.Size = new Size(150, 20);
            this.textReflectionMap.TabIndex = 15;
            // 
            // buttonReflection
            // 
            this.buttonReflection.Location = new Point(302, 139);
            this.buttonReflection.Name = "buttonReflection";
            this.buttonReflection.Size = new Size(55, 22);
            this.buttonReflection.TabIndex = 16;
            this.buttonReflection.Text = "Browse";
            this.buttonReflection.UseVisualStyleBackColor = true;
            this.buttonReflection.Click += new EventHandler(this.buttonReflection_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 169);
            this.label7.Name = "label7";
            this.label7.Size = new Size(76, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Shininess map";
            // 
            // textShininessMap
            // 
            this.textShininessMap.Location = new Point(148, 166);
            this.textShininessMap.Name = "textShininessMap";
            this.textShininessMap.Size = new Size(150, 20);
            this.textShininessMap.TabIndex = 18;
            // 
            // buttonShininess
            // 
            this.buttonShininess.Location = new Point(302, 165);
            this.buttonShininess.Name = "buttonShininess";
            this.buttonShininess.Size = new Size(55, 22);
            this.buttonShininess.TabIndex = 19;
            this.buttonShininess.Text = "Browse";
            this.buttonShininess.UseVisualStyleBackColor = true;
            this.buttonShininess.Click += new EventHandler(this.buttonShininess_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(8, 195);
            this.label8.Name = "label8";
            this.label8.Size = new Size(48, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Bump map";
            // 
            // textBumpMap
            // 
            this.textBumpMap.Location = new Point(148, 192);
            this.textBumpMap.Name = "textBumpMap";
            this.textBumpMap.Size = new Size(150, 20);
            this.textBumpMap.TabIndex = 21;
            // 
            // buttonBump
            // 
            this.buttonBump.Location = new Point(302, 191);
            this.buttonBump.Name = "buttonBump";
            this.buttonBump.Size = new Size(55, 22);
            this.buttonBump.TabIndex = 22;
            this.buttonBump.Text = "Browse";
            this.buttonBump.UseVisualStyleBackColor = true;
            this.buttonBump.Click += new EventHandler(this.buttonBump_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(8, 221);
            this.label9.Name = "label9";
            this.label9.Size = new Size(93, 13);
            this.label9.TabIndex = 23;
            this.label9.Text = "Displacement map";
            // 
            // textDisplacementMap
            // 
            this.textDisplacementMap.Location = new Point(148, 218);
            this.textDisplacementMap.Name = "textDisplacementMap";
            this.textDisplacementMap.Size = new Size(150, 20);
            this.textDisplacementMap.TabIndex = 24;
            // 
            // buttonDisplacement
            // 
            this.buttonDisplacement.Location = new Point(302, 217);
            this.buttonDisplacement.Name = "buttonDisplacement";
            this.buttonDisplacement.Size = new Size(55, 22);
            this.buttonDisplacement.TabIndex = 25;
            this.buttonDisplacement.Text = "Browse";
            this.buttonDisplacement.UseVisualStyleBackColor = true;
            this.buttonDisplacement.Click += new EventHandler(this.buttonDisplacement_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(8, 247);
            this.label10.Name = "label10";
            this.label10.Size = new Size(60, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Detail map";
            // 
            // textDetailMap
            // 
            this.textDetailMap.Location = new Point(148, 244);
            this.textDetailMap.Name = "textDetailMap";
            this.textDetailMap.Size = new Size(150, 20);
            this.textDetailMap.TabIndex = 27;
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new Point(302, 243);
            this.buttonDetail.Name = "buttonDetail";
            this.buttonDetail.Size = new Size(55, 22);
            this.buttonDetail.TabIndex = 28;
            this.buttonDetail.Text = "Browse";
            this.buttonDetail.UseVisualStyleBackColor = true;
            this.buttonDetail.Click += new EventHandler(this.buttonDetail_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(8, 273);
            this.label11.Name = "label11";
            this.label11.Size = new Size(71, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Fresnel ramp";
            // 
            // textFresnelMap
            // 
            this.textFresnelMap.Location = new Point(148, 270);
            this.textFresnelMap.Name = "textFresnelMap";
            this.textFresnelMap.Size = new Size(150, 20);
            this.textFresnelMap.TabIndex = 30;
            // 
            // buttonFresnel
            // 
            this.buttonFresnel.Location = new Point(302, 269);
            this.buttonFresnel.Name = "buttonFresnel";
            this.buttonFresnel.Size = new Size(55, 22);
            this.buttonFresnel.TabIndex = 31;
            this.buttonFresnel.Text = "Browse";
            this.buttonFresnel.UseVisualStyleBackColor = true;
            this.buttonFresnel.Click += new EventHandler(this.buttonFresnel_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(8, 299);
            this.label12.Name = "label12";
            this.label12.Size = new Size(132, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Environment level scale";
            // 
            // textEnvironmentLevelScale
            // 
            this.textEnvironmentLevelScale.Location = new Point(148, 296);
            this.textEnvironmentLevelScale.Name = "textEnvironmentLevelScale";
            this.textEnvironmentLevelScale.Size = new Size(80, 20);
            this.textEnvironmentLevelScale.TabIndex = 33;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(8, 325);
            this.label13.Name = "label13";
            this.label13.Size = new Size(71, 13);
            this.label13.TabIndex = 34;
            this.label13.Text = "Detail scale";
            // 
            // textDetailScale
            // 
            this.textDetailScale.Location = new Point(148, 322);
            this.textDetailScale.Name = "textDetailScale";
            this.textDetailScale.Size = new Size(80, 20);
            this.textDetailScale.TabIndex = 35;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(8, 351);
            this.label14.Name = "label14";
            this.label14.Size = new Size(60, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "Bump scale";
            // 
            // textBumpScale
            // 
            this.textBumpScale.Location = new Point(148, 348);
            this.textBumpScale.Name = "textBumpScale";
            this.textBumpScale.Size = new Size(80, 20);
            this.textBumpScale.TabIndex = 37;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(8, 377);
            this.label15.Name = "label15";
            this.label15.Size = new Size(138, 13);
            this.label15.TabIndex = 38;
            this.label15.Text = "Specular map power scale";
            // 
            // textSpecularMapPowerScale
            // 
            this.textSpecularMapPowerScale.Location = new Point(148, 374);
            this.textSpecularMapPowerScale.Name = "textSpecularMapPowerScale";
            this.textSpecularMapPowerScale.Size = new Size(80, 20);
            this.textSpecularMapPowerScale.TabIndex = 39;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(8, 403);
            this.label16.Name = "label16";
            this.label16.Size = new Size(110, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "Ambient light scale";
            // 
            // textAmbientLightScale
            // 
            this.textAmbientLightScale.Location = new Point(148, 400);
            this.textAmbientLightScale.Name = "textAmbientLightScale";
            this.textAmbientLightScale.Size = new Size(80, 20);
            this.textAmbientLightScale.TabIndex = 41;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(8, 429);
            this.label17.Name = "label17";
            this.label17.Size = new Size(116, 13);
            this.label17.TabIndex = 42;
            this.label17.Text = "Specular bloom floor";
            // 
            // textSpecularBloomFloor
            // 
            this.textSpecularBloomFloor.Location = new Point(148, 426);
            this.textSpecularBloomFloor.Name = "textSpecularBloomFloor";
            this.textSpecularBloomFloor.Size = new Size(80, 20);
            this.textSpecularBloomFloor.TabIndex = 43;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(8, 455);
            this.label18.Name = "label18";
            this.label18.Size = new Size(116, 13);
            this.label18.TabIndex = 44;
            this.label18.Text = "Precipitation offset";
            // 
            // textPrecipitationUseOffset
            // 
            this.textPrecipitationUseOffset.Enabled = false;
            this.textPrecipitationUseOffset.Location = new Point(148, 452);
            this.textPrecipitationUseOffset.Name = "textPrecipitationUseOffset";
            this.textPrecipitationUseOffset.Size = new Size(80, 20);
            this.textPrecipitationUseOffset.TabIndex = 45;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(380, 13);
            this.label19.Name = "label19";
            this.label19.Size = new Size(82, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "Diffuse colour";
            // 
            // buttonSetDiffuse
            // 
            this.buttonSetDiffuse.BackColor = Color.Transparent;
            this.buttonSetDiffuse.Location = new Point(485, 9);
            this.buttonSetDiffuse.Name = "buttonSetDiffuse";
            this.buttonSetDiffuse.Size = new Size(80, 23);
            this.buttonSetDiffuse.TabIndex = 47;
            this.buttonSetDiffuse.Text = "(none)";
            this.buttonSetDiffuse.UseVisualStyleBackColor = false;
            this.buttonSetDiffuse.Click += new EventHandler(this.buttonSetDiffuse_Click);
            // 
            // buttonKillDiffuse
            // 
            this.buttonKillDiffuse.Location = new Point(571, 9);
            this.buttonKillDiffuse.Name = "buttonKillDiffuse";
            this.buttonKillDiffuse.Size = new Size(55, 23);
            this.buttonKillDiffuse.TabIndex = 48;
            this.buttonKillDiffuse.Text = "Clear";
            this.buttonKillDiffuse.UseVisualStyleBackColor = true;
            this.buttonKillDiffuse.Click += new EventHandler(this.buttonKillDiffuse_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(380, 39);
            this.label20.Name = "label20";
            this.label20.Size = new Size(76, 13);
            this.label20.TabIndex = 49;
            this.label20.Text = "Diffuse alpha";
            // 
            // textDiffuseAlpha
            // 
            this.textDiffuseAlpha.Location = new Point(485, 36);
            this.textDiffuseAlpha.Name = "textDiffuseAlpha";
            this.textDiffuseAlpha.Size = new Size(60, 20);
            this.textDiffuseAlpha.TabIndex = 50;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(380, 65);
            this.label21.Name = "label21";
            this.label21.Size = new Size(88, 13);
            this.label21.TabIndex = 51;
            this.label21.Text = "Specular colour";
            // 
            // buttonSetSpecular
            // 
            this.buttonSetSpecular.BackColor = Color.Transparent;
            this.buttonSetSpecular.Location = new Point(485, 61);
            this.buttonSetSpecular.Name = "buttonSetSpecular";
            this.buttonSetSpecular.Size = new Size(80, 23);
            this.buttonSetSpecular.TabIndex = 52;
            this.buttonSetSpecular.Text = "(none)";
            this.buttonSetSpecular.UseVisualStyleBackColor = false;
            this.buttonSetSpecular.Click += new EventHandler(this.button79_Click);
            // 
            // buttonKillSpecular
            // 
            this.buttonKillSpecular.Location = new Point(571, 61);
            this.buttonKillSpecular.Name = "buttonKillSpecular";
            this.buttonKillSpecular.Size = new Size(55, 23);
            this.buttonKillSpecular.TabIndex = 53;
            this.buttonKillSpecular.Text = "Clear";
            this.buttonKillSpecular.UseVisualStyleBackColor = true;
            this.buttonKillSpecular.Click += new EventHandler(this.buttonKillSpecular_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(380, 91);
            this.label22.Name = "label22";
            this.label22.Size = new Size(82, 13);
            this.label22.TabIndex = 54;
            this.label22.Text = "Specular power";
            // 
            // textSpecularPower
            // 
            this.textSpecularPower.Location = new Point(485, 88);
            this.textSpecularPower.Name = "textSpecularPower";
            this.textSpecularPower.Size = new Size(60, 20);
            this.textSpecularPower.TabIndex = 55;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(380, 117);
            this.label23.Name = "label23";
            this.label23.Size = new Size(71, 13);
            this.label23.TabIndex = 56;
            this.label23.Text = "Source blend";
            // 
            // comboSourceBlend
            // 
            this.comboSourceBlend.Items.AddRange(new object[] {
            "(default)",
            "Zero",
            "One",
            "SrcColor",
            "InvSrcColor",
            "SrcAlpha",
            "InvSrcAlpha",
            "DestAlpha",
            "InvDestAlpha",
            "DestColor",
            "InvDestColor",
            "SrcAlphaSat",
            "BothSrcAlpha",
            "BothInvSrcAlpha"});
            this.comboSourceBlend.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSourceBlend.FormattingEnabled = true;
            this.comboSourceBlend.Location = new Point(485, 114);
            this.comboSourceBlend.Name = "comboSourceBlend";
            this.comboSourceBlend.Size = new Size(121, 21);
            this.comboSourceBlend.TabIndex = 57;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(380, 143);
            this.label24.Name = "label24";
            this.label24.Size = new Size(99, 13);
            this.label24.TabIndex = 58;
            this.label24.Text = "Destination blend";
            // 
            // comboDestinationBlend
            // 
            this.comboDestinationBlend.Items.AddRange(new object[] {
            "(default)",
            "Zero",
            "One",
            "SrcColor",
            "InvSrcColor",
            "SrcAlpha",
            "InvSrcAlpha",
            "DestAlpha",
            "InvDestAlpha",
            "DestColor",
            "InvDestColor",
            "SrcAlphaSat",
            "BothSrcAlpha",
            "BothInvSrcAlpha"});
            this.comboDestinationBlend.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboDestinationBlend.FormattingEnabled = true;
            this.comboDestinationBlend.Location = new Point(485, 140);
            this.comboDestinationBlend.Name = "comboDestinationBlend";
            this.comboDestinationBlend.Size = new Size(121, 21);
            this.comboDestinationBlend.TabIndex = 59;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(380, 169);
            this.label25.Name = "label25";
            this.label25.Size = new Size(76, 13);
            this.label25.TabIndex = 60;
            this.label25.Text = "Blend presets";
            // 
            // button2
            // 
            this.button2.Location = new Point(485, 165);
            this.button2.Name = "button2";
            this.button2.Size = new Size(70, 23);
            this.button2.TabIndex = 61;
            this.button2.Text = "Opaque";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(561, 165);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 23);
            this.button1.TabIndex = 62;
            this.button1.Text = "Alpha blend";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new Point(380, 195);
            this.label26.Name = "label26";
            this.label26.Size = new Size(76, 13);
            this.label26.TabIndex = 63;
            this.label26.Text = "Emissive mode";
            // 
            // comboEmissiveMode
            // 
            this.comboEmissiveMode.Items.AddRange(new object[] {
            "AdditiveNightOnly",
            "Additive",
            "AdditiveNightOnlyUserControlled",
            "AdditiveUserControlled",
            "Blend",
            "BlendUserControlled",
            "MultiplyBlend",
            "MultiplyBlendUserControlled"});
            this.comboEmissiveMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboEmissiveMode.FormattingEnabled = true;
            this.comboEmissiveMode.Location = new Point(485, 192);
            this.comboEmissiveMode.Name = "comboEmissiveMode";
            this.comboEmissiveMode.Size = new Size(190, 21);
            this.comboEmissiveMode.TabIndex = 64;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(380, 221);
            this.label27.Name = "label27";
            this.label27.Size = new Size(65, 13);
            this.label27.TabIndex = 65;
            this.label27.Text = "Allow bloom";
            // 
            // comboAllowbloom
            // 
            this.comboAllowbloom.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboAllowbloom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboAllowbloom.FormattingEnabled = true;
            this.comboAllowbloom.Location = new Point(485, 218);
            this.comboAllowbloom.Name = "comboAllowbloom";
            this.comboAllowbloom.Size = new Size(60, 21);
            this.comboAllowbloom.TabIndex = 66;
            // 
            // checkAssumeVerticalNormal
            // 
            this.checkAssumeVerticalNormal.AutoSize = true;
            this.checkAssumeVerticalNormal.Location = new Point(380, 256);
            this.checkAssumeVerticalNormal.Name = "checkAssumeVerticalNormal";
            this.checkAssumeVerticalNormal.Size = new Size(147, 17);
            this.checkAssumeVerticalNormal.TabIndex = 67;
            this.checkAssumeVerticalNormal.Text = "Assume vertical normal";
            this.checkAssumeVerticalNormal.UseVisualStyleBackColor = true;
            // 
            // checkZWriteAlpha
            // 
            this.checkZWriteAlpha.AutoSize = true;
            this.checkZWriteAlpha.Location = new Point(380, 278);
            this.checkZWriteAlpha.Name = "checkZWriteAlpha";
            this.checkZWriteAlpha.Size = new Size(96, 17);
            this.checkZWriteAlpha.TabIndex = 68;
            this.checkZWriteAlpha.Text = "Z-write alpha";
            this.checkZWriteAlpha.UseVisualStyleBackColor = true;
            // 
            // checkNoZWrite
            // 
            this.checkNoZWrite.AutoSize = true;
            this.checkNoZWrite.Location = new Point(380, 300);
            this.checkNoZWrite.Name = "checkNoZWrite";
            this.checkNoZWrite.Size = new Size(80, 17);
            this.checkNoZWrite.TabIndex = 69;
            this.checkNoZWrite.Text = "No Z-write";
            this.checkNoZWrite.UseVisualStyleBackColor = true;
            // 
            // checkVolumeShadow
            // 
            this.checkVolumeShadow.AutoSize = true;
            this.checkVolumeShadow.Location = new Point(380, 322);
            this.checkVolumeShadow.Name = "checkVolumeShadow";
            this.checkVolumeShadow.Size = new Size(96, 17);
            this.checkVolumeShadow.TabIndex = 70;
            this.checkVolumeShadow.Text = "Volume shadow";
            this.checkVolumeShadow.UseVisualStyleBackColor = true;
            // 
            // checkNoShadow
            // 
            this.checkNoShadow.AutoSize = true;
            this.checkNoShadow.Location = new Point(380, 344);
            this.checkNoShadow.Name = "checkNoShadow";
            this.checkNoShadow.Size = new Size(74, 17);
            this.checkNoShadow.TabIndex = 71;
            this.checkNoShadow.Text = "No shadow";
            this.checkNoShadow.UseVisualStyleBackColor = true;
            // 
            // checkPrelitVertices
            // 
            this.checkPrelitVertices.AutoSize = true;
            this.checkPrelitVertices.Location = new Point(380, 366);
            this.checkPrelitVertices.Name = "checkPrelitVertices";
            this.checkPrelitVertices.Size = new Size(108, 17);
            this.checkPrelitVertices.TabIndex = 72;
            this.checkPrelitVertices.Text = "Prelit vertices";
            this.checkPrelitVertices.UseVisualStyleBackColor = true;
            // 
            // checkUseGlobalEnv
            // 
            this.checkUseGlobalEnv.AutoSize = true;
            this.checkUseGlobalEnv.Location = new Point(380, 388);
            this.checkUseGlobalEnv.Name = "checkUseGlobalEnv";
            this.checkUseGlobalEnv.Size = new Size(169, 17);
            this.checkUseGlobalEnv.TabIndex = 73;
            this.checkUseGlobalEnv.Text = "Use global environment map";
            this.checkUseGlobalEnv.UseVisualStyleBackColor = true;
            this.checkUseGlobalEnv.CheckedChanged += new EventHandler(this.checkUseGlobalEnv_CheckedChanged);
            // 
            // checkBlendEnvByInvDiffuseAlpha
            // 
            this.checkBlendEnvByInvDiffuseAlpha.AutoSize = true;
            this.checkBlendEnvByInvDiffuseAlpha.Location = new Point(380, 410);
            this.checkBlendEnvByInvDiffuseAlpha.Name = "checkBlendEnvByInvDiffuseAlpha";
            this.checkBlendEnvByInvDiffuseAlpha.Size = new Size(197, 17);
            this.checkBlendEnvByInvDiffuseAlpha.TabIndex = 74;
            this.checkBlendEnvByInvDiffuseAlpha.Text = "Blend env by inv. diffuse alpha";
            this.checkBlendEnvByInvDiffuseAlpha.UseVisualStyleBackColor = true;
            // 
            // checkBlendEnvSpecAlpha
            // 
            this.checkBlendEnvSpecAlpha.AutoSize = true;
            this.checkBlendEnvSpecAlpha.Location = new Point(380, 432);
            this.checkBlendEnvSpecAlpha.Name = "checkBlendEnvSpecAlpha";
            this.checkBlendEnvSpecAlpha.Size = new Size(175, 17);
            this.checkBlendEnvSpecAlpha.TabIndex = 75;
            this.checkBlendEnvSpecAlpha.Text = "Blend env by specular alpha";
            this.checkBlendEnvSpecAlpha.UseVisualStyleBackColor = true;
            // 
            // checkDoubleSided
            // 
            this.checkDoubleSided.AutoSize = true;
            this.checkDoubleSided.Location = new Point(380, 454);
            this.checkDoubleSided.Name = "checkDoubleSided";
            this.checkDoubleSided.Size = new Size(147, 17);
            this.checkDoubleSided.TabIndex = 76;
            this.checkDoubleSided.Text = "Double sided (no cull)";
            this.checkDoubleSided.UseVisualStyleBackColor = true;
            // 
            // checkFresnelAffectsDiffuse
            // 
            this.checkFresnelAffectsDiffuse.AutoSize = true;
            this.checkFresnelAffectsDiffuse.Location = new Point(570, 256);
            this.checkFresnelAffectsDiffuse.Name = "checkFresnelAffectsDiffuse";
            this.checkFresnelAffectsDiffuse.Size = new Size(152, 17);
            this.checkFresnelAffectsDiffuse.TabIndex = 77;
            this.checkFresnelAffectsDiffuse.Text = "Fresnel affects diffuse";
            this.checkFresnelAffectsDiffuse.UseVisualStyleBackColor = true;
            // 
            // checkFresnelAffectsSpecular
            // 
            this.checkFresnelAffectsSpecular.AutoSize = true;
            this.checkFresnelAffectsSpecular.Location = new Point(570, 278);
            this.checkFresnelAffectsSpecular.Name = "checkFresnelAffectsSpecular";
            this.checkFresnelAffectsSpecular.Size = new Size(158, 17);
            this.checkFresnelAffectsSpecular.TabIndex = 78;
            this.checkFresnelAffectsSpecular.Text = "Fresnel affects specular";
            this.checkFresnelAffectsSpecular.UseVisualStyleBackColor = true;
            // 
            // checkFresnelAffectsEnv
            // 
            this.checkFresnelAffectsEnv.AutoSize = true;
            this.checkFresnelAffectsEnv.Location = new Point(570, 300);
            this.checkFresnelAffectsEnv.Name = "checkFresnelAffectsEnv";
            this.checkFresnelAffectsEnv.Size = new Size(175, 17);
            this.checkFresnelAffectsEnv.TabIndex = 79;
            this.checkFresnelAffectsEnv.Text = "Fresnel affects environment";
            this.checkFresnelAffectsEnv.UseVisualStyleBackColor = true;
            // 
            // checkPrecipitationUse
            // 
            this.checkPrecipitationUse.AutoSize = true;
            this.checkPrecipitationUse.Location = new Point(570, 322);
            this.checkPrecipitationUse.Name = "checkPrecipitationUse";
            this.checkPrecipitationUse.Size = new Size(119, 17);
            this.checkPrecipitationUse.TabIndex = 80;
            this.checkPrecipitationUse.Text = "Use precipitation";
            this.checkPrecipitationUse.UseVisualStyleBackColor = true;
            // 
            // checkPrecipitationUseOffset
            // 
            this.checkPrecipitationUseOffset.AutoSize = true;
            this.checkPrecipitationUseOffset.Location = new Point(570, 344);
            this.checkPrecipitationUseOffset.Name = "checkPrecipitationUseOffset";
            this.checkPrecipitationUseOffset.Size = new Size(158, 17);
            this.checkPrecipitationUseOffset.TabIndex = 81;
            this.checkPrecipitationUseOffset.Text = "Use precipitation offset";
            this.checkPrecipitationUseOffset.UseVisualStyleBackColor = true;
            this.checkPrecipitationUseOffset.CheckedChanged += new EventHandler(this.checkPrecipitationUseOffset_CheckedChanged);
            // 
            // checkAllowEmissiveBloom
            // 
            this.checkAllowEmissiveBloom.AutoSize = true;
            this.checkAllowEmissiveBloom.Location = new Point(570, 366);
            this.checkAllowEmissiveBloom.Name = "checkAllowEmissiveBloom";
            this.checkAllowEmissiveBloom.Size = new Size(136, 17);
            this.checkAllowEmissiveBloom.TabIndex = 82;
            this.checkAllowEmissiveBloom.Text = "Allow emissive bloom";
            this.checkAllowEmissiveBloom.UseVisualStyleBackColor = true;
            // 
            // checkBloomByCopy
            // 
            this.checkBloomByCopy.AutoSize = true;
            this.checkBloomByCopy.Location = new Point(570, 388);
            this.checkBloomByCopy.Name = "checkBloomByCopy";
            this.checkBloomByCopy.Size = new Size(96, 17);
            this.checkBloomByCopy.TabIndex = 83;
            this.checkBloomByCopy.Text = "Bloom by copy";
            this.checkBloomByCopy.UseVisualStyleBackColor = true;
            // 
            // checkBloomModulatingByAlpha
            // 
            this.checkBloomModulatingByAlpha.AutoSize = true;
            this.checkBloomModulatingByAlpha.Location = new Point(570, 410);
            this.checkBloomModulatingByAlpha.Name = "checkBloomModulatingByAlpha";
            this.checkBloomModulatingByAlpha.Size = new Size(164, 17);
            this.checkBloomModulatingByAlpha.TabIndex = 84;
            this.checkBloomModulatingByAlpha.Text = "Bloom modulating by alpha";
            this.checkBloomModulatingByAlpha.UseVisualStyleBackColor = true;
            // 
            // checkNoSpecularBloom
            // 
            this.checkNoSpecularBloom.AutoSize = true;
            this.checkNoSpecularBloom.Location = new Point(570, 432);
            this.checkNoSpecularBloom.Name = "checkNoSpecularBloom";
            this.checkNoSpecularBloom.Size = new Size(119, 17);
            this.checkNoSpecularBloom.TabIndex = 85;
            this.checkNoSpecularBloom.Text = "No specular bloom";
            this.checkNoSpecularBloom.UseVisualStyleBackColor = true;
            // 
            // checkNNumber
            // 
            this.checkNNumber.AutoSize = true;
            this.checkNNumber.Location = new Point(570, 454);
            this.checkNNumber.Name = "checkNNumber";
            this.checkNNumber.Size = new Size(130, 17);
            this.checkNNumber.TabIndex = 86;
            this.checkNNumber.Text = "No alpha (N number)";
            this.checkNNumber.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new Point(585, 574);
            this.button9.Name = "button9";
            this.button9.Size = new Size(75, 28);
            this.button9.TabIndex = 87;
            this.button9.Text = "OK";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Visible = false;
            this.button9.Click += new EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new Point(668, 574);
            this.button8.Name = "button8";
            this.button8.Size = new Size(75, 28);
            this.button8.TabIndex = 88;
            this.button8.Text = "Cancel";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            this.button8.Click += new EventHandler(this.button8_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(992, 624);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Model";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkUseModelShadow);
            this.groupBox1.Controls.Add(this.checkUseMetric);
            this.groupBox1.Location = new Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(420, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Model settings";
            // 
            // checkUseModelShadow
            // 
            this.checkUseModelShadow.AutoSize = true;
            this.checkUseModelShadow.Location = new Point(12, 22);
            this.checkUseModelShadow.Name = "checkUseModelShadow";
            this.checkUseModelShadow.Size = new Size(220, 17);
            this.checkUseModelShadow.TabIndex = 0;
            this.checkUseModelShadow.Text = "Use model shadow (shadow map ready)";
            this.checkUseModelShadow.UseVisualStyleBackColor = true;
            this.checkUseModelShadow.CheckedChanged += new EventHandler(this.checkUseModelShadow_CheckedChanged);
            // 
            // checkUseMetric
            // 
            this.checkUseMetric.AutoSize = true;
            this.checkUseMetric.Location = new Point(12, 46);
            this.checkUseMetric.Name = "checkUseMetric";
            this.checkUseMetric.Size = new Size(113, 17);
            this.checkUseMetric.TabIndex = 1;
            this.checkUseMetric.Text = "Use metric units";
            this.checkUseMetric.UseVisualStyleBackColor = true;
            this.checkUseMetric.CheckedChanged += new EventHandler(this.checkUseMetric_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.comboGearSystem);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.comboEmegencyExtension);
            this.groupBox2.Controls.Add(this.checkTailwheellock);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.textGlobalStaticPitch);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.textGlobalStaticCGHeight);
            this.groupBox2.Location = new Point(10, 95);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(420, 165);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Global contact settings";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(12, 25);
            this.label28.Name = "label28";
            this.label28.Size = new Size(65, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Gear system";
            // 
            // comboGearSystem
            // 
            this.comboGearSystem.Items.AddRange(new object[] {
            "Electrical",
            "Hydraulic",
            "Pneumatic",
            "Manual",
            "None",
            "Damper"});
            this.comboGearSystem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGearSystem.FormattingEnabled = true;
            this.comboGearSystem.Location = new Point(142, 22);
            this.comboGearSystem.Name = "comboGearSystem";
            this.comboGearSystem.Size = new Size(121, 21);
            this.comboGearSystem.TabIndex = 1;
            this.comboGearSystem.SelectedIndexChanged += new EventHandler(this.comboGearSystem_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(12, 51);
            this.label29.Name = "label29";
            this.label29.Size = new Size(110, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Emergency extension";
            // 
            // comboEmegencyExtension
            // 
            this.comboEmegencyExtension.Items.AddRange(new object[] {
            "None",
            "Pump",
            "Gravity"});
            this.comboEmegencyExtension.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboEmegencyExtension.FormattingEnabled = true;
            this.comboEmegencyExtension.Location = new Point(142, 48);
            this.comboEmegencyExtension.Name = "comboEmegencyExtension";
            this.comboEmegencyExtension.Size = new Size(121, 21);
            this.comboEmegencyExtension.TabIndex = 3;
            this.comboEmegencyExtension.SelectedIndexChanged += new EventHandler(this.comboEmegencyExtension_SelectedIndexChanged);
            // 
            // checkTailwheellock
            // 
            this.checkTailwheellock.AutoSize = true;
            this.checkTailwheellock.Location = new Point(12, 74);
            this.checkTailwheellock.Name = "checkTailwheellock";
            this.checkTailwheellock.Size = new Size(108, 17);
            this.checkTailwheellock.TabIndex = 4;
            this.checkTailwheellock.Text = "Tail wheel lock";
            this.checkTailwheellock.UseVisualStyleBackColor = true;
            this.checkTailwheellock.CheckedChanged += new EventHandler(this.checkBox15_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(12, 103);
            this.label30.Name = "label30";
            this.label30.Size = new Size(71, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "Static pitch";
            // 
            // textGlobalStaticPitch
            // 
            this.textGlobalStaticPitch.Location = new Point(142, 100);
            this.textGlobalStaticPitch.Name = "textGlobalStaticPitch";
            this.textGlobalStaticPitch.Size = new Size(100, 20);
            this.textGlobalStaticPitch.TabIndex = 6;
            this.textGlobalStaticPitch.TextChanged += new EventHandler(this.textGlobalStaticPitch_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(12, 129);
            this.label31.Name = "label31";
            this.label31.Size = new Size(93, 13);
            this.label31.TabIndex = 7;
            this.label31.Text = "Static CG height";
            // 
            // textGlobalStaticCGHeight
            // 
            this.textGlobalStaticCGHeight.Location = new Point(142, 126);
            this.textGlobalStaticCGHeight.Name = "textGlobalStaticCGHeight";
            this.textGlobalStaticCGHeight.Size = new Size(100, 20);
            this.textGlobalStaticCGHeight.TabIndex = 8;
            this.textGlobalStaticCGHeight.TextChanged += new EventHandler(this.textGlobalStaticCGHeight_TextChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panelCameraList);
            this.tabPage3.Controls.Add(this.panelCameraEdit);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(992, 624);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Cameras";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panelCameraList
            // 
            this.panelCameraList.Controls.Add(this.listCameras);
            this.panelCameraList.Controls.Add(this.button11);
            this.panelCameraList.Controls.Add(this.button12);
            this.panelCameraList.Controls.Add(this.button13);
            this.panelCameraList.BorderStyle = BorderStyle.FixedSingle;
            this.panelCameraList.Location = new Point(6, 6);
            this.panelCameraList.Name = "panelCameraList";
            this.panelCameraList.Size = new Size(220, 612);
            this.panelCameraList.TabIndex = 0;
            // 
            // listCameras
            // 
            this.listCameras.ContextMenuStrip = this.contextMenuStrip2;
            this.listCameras.FormattingEnabled = true;
            this.listCameras.Location = new Point(6, 6);
            this.listCameras.Name = "listCameras";
            this.listCameras.Size = new Size(206, 550);
            this.listCameras.TabIndex = 0;
            this.listCameras.SelectedIndexChanged += new EventHandler(this.listCameras_SelectedIndexChanged);
            // 
            // button11
            // 
            this.button11.Location = new Point(6, 572);
            this.button11.Name = "button11";
            this.button11.Size = new Size(64, 28);
            this.button11.TabIndex = 1;
            this.button11.Text = "Add";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.Location = new Point(76, 572);
            this.button12.Name = "button12";
            this.button12.Size = new Size(64, 28);
            this.button12.TabIndex = 2;
            this.button12.Text = "Remove";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.Location = new Point(146, 572);
            this.button13.Name = "button13";
            this.button13.Size = new Size(64, 28);
            this.button13.TabIndex = 3;
            this.button13.Text = "Edit";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new EventHandler(this.button13_Click);
            // 
            // panelCameraEdit
            // 
            this.panelCameraEdit.Controls.Add(this.label32);
            this.panelCameraEdit.Controls.Add(this.textCamNumber);
            this.panelCameraEdit.Controls.Add(this.label33);
            this.panelCameraEdit.Controls.Add(this.textCamTitle);
            this.panelCameraEdit.Controls.Add(this.label34);
            this.panelCameraEdit.Controls.Add(this.textChasedistance);
            this.panelCameraEdit.Controls.Add(this.label35);
            this.panelCameraEdit.Controls.Add(this.textChaseheading);
            this.panelCameraEdit.Controls.Add(this.label36);
            this.panelCameraEdit.Controls.Add(this.textChasealtitude);
            this.panelCameraEdit.Controls.Add(this.label37);
            this.panelCameraEdit.Controls.Add(this.textChasetime);
            this.panelCameraEdit.Controls.Add(this.label38);
            this.panelCameraEdit.Controls.Add(this.textCycleradius);
            this.panelCameraEdit.Controls.Add(this.label39);
            this.panelCameraEdit.Controls.Add(this.textCamposX);
            this.panelCameraEdit.Controls.Add(this.label40);
            this.panelCameraEdit.Controls.Add(this.textCamposY);
            this.panelCameraEdit.Controls.Add(this.label41);
            this.panelCameraEdit.Controls.Add(this.textCamposZ);
            this.panelCameraEdit.Controls.Add(this.label42);
            this.panelCameraEdit.Controls.Add(this.textCamrotP);
            this.panelCameraEdit.Controls.Add(this.label43);
            this.panelCameraEdit.Controls.Add(this.textCamrotB);
            this.panelCameraEdit.Controls.Add(this.label44);
            this.panelCameraEdit.Controls.Add(this.textCamrotH);
            this.panelCameraEdit.Controls.Add(this.label45);
            this.panelCameraEdit.Controls.Add(this.textFixedlatitude);
            this.panelCameraEdit.Controls.Add(this.label46);
            this.panelCameraEdit.Controls.Add(this.textFixedlongitude);
            this.panelCameraEdit.Controls.Add(this.label47);
            this.panelCameraEdit.Controls.Add(this.textFixedaltitude);
            this.panelCameraEdit.Controls.Add(this.label48);
            this.panelCameraEdit.Controls.Add(this.textInitialzoom);
            this.panelCameraEdit.Controls.Add(this.label49);
            this.panelCameraEdit.Controls.Add(this.textSmoothzoomtime);
            this.panelCameraEdit.Controls.Add(this.label50);
            this.panelCameraEdit.Controls.Add(this.textZoompanscalar);
            this.panelCameraEdit.Controls.Add(this.label51);
            this.panelCameraEdit.Controls.Add(this.textAdjustrate);
            this.panelCameraEdit.Controls.Add(this.label52);
            this.panelCameraEdit.Controls.Add(this.textXyzAccel);
            this.panelCameraEdit.Controls.Add(this.label53);
            this.panelCameraEdit.Controls.Add(this.textPitchpanrate);
            this.panelCameraEdit.Controls.Add(this.label54);
            this.panelCameraEdit.Controls.Add(this.textHeadingpanrate);
            this.panelCameraEdit.Controls.Add(this.label55);
            this.panelCameraEdit.Controls.Add(this.textPanaccel);
            this.panelCameraEdit.Controls.Add(this.label56);
            this.panelCameraEdit.Controls.Add(this.comboCategory);
            this.panelCameraEdit.Controls.Add(this.label57);
            this.panelCameraEdit.Controls.Add(this.comboCamOrigin);
            this.panelCameraEdit.Controls.Add(this.label58);
            this.panelCameraEdit.Controls.Add(this.comboSnapPbhAdjust);
            this.panelCameraEdit.Controls.Add(this.label59);
            this.panelCameraEdit.Controls.Add(this.comboPanPbhAdjust);
            this.panelCameraEdit.Controls.Add(this.label60);
            this.panelCameraEdit.Controls.Add(this.comboTrack);
            this.panelCameraEdit.Controls.Add(this.label61);
            this.panelCameraEdit.Controls.Add(this.comboTargetcategory);
            this.panelCameraEdit.Controls.Add(this.label62);
            this.panelCameraEdit.Controls.Add(this.comboHotkey);
            this.panelCameraEdit.Controls.Add(this.label63);
            this.panelCameraEdit.Controls.Add(this.comboShowaxis);
            this.panelCameraEdit.Controls.Add(this.label64);
            this.panelCameraEdit.Controls.Add(this.comboClipmode);
            this.panelCameraEdit.Controls.Add(this.checkAllowzoom);
            this.panelCameraEdit.Controls.Add(this.checkXyzadjust);
            this.panelCameraEdit.Controls.Add(this.checkAllowpbhadjust);
            this.panelCameraEdit.Controls.Add(this.checkSnapPbhReturn);
            this.panelCameraEdit.Controls.Add(this.checkPanPbhReturn);
            this.panelCameraEdit.Controls.Add(this.checkInstancebased);
            this.panelCameraEdit.Controls.Add(this.checkShow2dPanel);
            this.panelCameraEdit.Controls.Add(this.checkShowweather);
            this.panelCameraEdit.Controls.Add(this.checkShowlensflare);
            this.panelCameraEdit.Controls.Add(this.checkTransition);
            this.panelCameraEdit.Controls.Add(this.checkMomentumeffect);
            this.panelCameraEdit.Controls.Add(this.checkCyclehidden);
            this.panelCameraEdit.Controls.Add(this.button34);
            this.panelCameraEdit.Controls.Add(this.button36);
            this.panelCameraEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelCameraEdit.Enabled = false;
            this.panelCameraEdit.Location = new Point(232, 6);
            this.panelCameraEdit.Name = "panelCameraEdit";
            this.panelCameraEdit.Size = new Size(752, 612);
            this.panelCameraEdit.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(8, 13);
            this.label32.Name = "label32";
            this.label32.Size = new Size(37, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Number";
            // 
            // textCamNumber
            // 
            this.textCamNumber.Location = new Point(113, 10);
            this.textCamNumber.Name = "textCamNumber";
            this.textCamNumber.Size = new Size(100, 20);
            this.textCamNumber.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new Point(8, 39);
            this.label33.Name = "label33";
            this.label33.Size = new Size(32, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "Title";
            // 
            // textCamTitle
            // 
            this.textCamTitle.Location = new Point(113, 36);
            this.textCamTitle.Name = "textCamTitle";
            this.textCamTitle.Size = new Size(130, 20);
            this.textCamTitle.TabIndex = 3;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(8, 65);
            this.label34.Name = "label34";
            this.label34.Size = new Size(82, 13);
            this.label34.TabIndex = 4;
            this.label34.Text = "Chase distance";
            // 
            // textChasedistance
            // 
            this.textChasedistance.Location = new Point(113, 62);
            this.textChasedistance.Name = "textChasedistance";
            this.textChasedistance.Size = new Size(100, 20);
            this.textChasedistance.TabIndex = 5;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(8, 91);
            this.label35.Name = "label35";
            this.label35.Size = new Size(76, 13);
            this.label35.TabIndex = 6;
            this.label35.Text = "Chase heading";
            // 
            // textChaseheading
            // 
            this.textChaseheading.Location = new Point(113, 88);
            this.textChaseheading.Name = "textChaseheading";
            this.textChaseheading.Size = new Size(100, 20);
            this.textChaseheading.TabIndex = 7;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(8, 117);
            this.label36.Name = "label36";
            this.label36.Size = new Size(82, 13);
            this.label36.TabIndex = 8;
            this.label36.Text = "Chase altitude";
            // 
            // textChasealtitude
            // 
            this.textChasealtitude.Location = new Point(113, 114);
            this.textChasealtitude.Name = "textChasealtitude";
            this.textChasealtitude.Size = new Size(100, 20);
            this.textChasealtitude.TabIndex = 9;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(8, 143);
            this.label37.Name = "label37";
            this.label37.Size = new Size(60, 13);
            this.label37.TabIndex = 10;
            this.label37.Text = "Chase time";
            // 
            // textChasetime
            // 
            this.textChasetime.Location = new Point(113, 140);
            this.textChasetime.Name = "textChasetime";
            this.textChasetime.Size = new Size(100, 20);
            this.textChasetime.TabIndex = 11;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(8, 169);
            this.label38.Name = "label38";
            this.label38.Size = new Size(71, 13);
            this.label38.TabIndex = 12;
            this.label38.Text = "Cycle radius";
            // 
            // textCycleradius
            // 
            this.textCycleradius.Enabled = false;
            this.textCycleradius.Location = new Point(113, 166);
            this.textCycleradius.Name = "textCycleradius";
            this.textCycleradius.Size = new Size(100, 20);
            this.textCycleradius.TabIndex = 13;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new Point(8, 195);
            this.label39.Name = "label39";
            this.label39.Size = new Size(60, 13);
            this.label39.TabIndex = 14;
            this.label39.Text = "Position X";
            // 
            // textCamposX
            // 
            this.textCamposX.Location = new Point(113, 192);
            this.textCamposX.Name = "textCamposX";
            this.textCamposX.Size = new Size(100, 20);
            this.textCamposX.TabIndex = 15;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new Point(8, 221);
            this.label40.Name = "label40";
            this.label40.Size = new Size(60, 13);
            this.label40.TabIndex = 16;
            this.label40.Text = "Position Y";
            // 
            // textCamposY
            // 
            this.textCamposY.Location = new Point(113, 218);
            this.textCamposY.Name = "textCamposY";
            this.textCamposY.Size = new Size(100, 20);
            this.textCamposY.TabIndex = 17;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new Point(8, 247);
            this.label41.Name = "label41";
            this.label41.Size = new Size(60, 13);
            this.label41.TabIndex = 18;
            this.label41.Text = "Position Z";
            // 
            // textCamposZ
            // 
            this.textCamposZ.Location = new Point(113, 244);
            this.textCamposZ.Name = "textCamposZ";
            this.textCamposZ.Size = new Size(100, 20);
            this.textCamposZ.TabIndex = 19;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new Point(8, 273);
            this.label42.Name = "label42";
            this.label42.Size = new Size(32, 13);
            this.label42.TabIndex = 20;
            this.label42.Text = "Pitch";
            // 
            // textCamrotP
            // 
            this.textCamrotP.Location = new Point(113, 270);
            this.textCamrotP.Name = "textCamrotP";
            this.textCamrotP.Size = new Size(100, 20);
            this.textCamrotP.TabIndex = 21;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new Point(8, 299);
            this.label43.Name = "label43";
            this.label43.Size = new Size(26, 13);
            this.label43.TabIndex = 22;
            this.label43.Text = "Bank";
            // 
            // textCamrotB
            // 
            this.textCamrotB.Location = new Point(113, 296);
            this.textCamrotB.Name = "textCamrotB";
            this.textCamrotB.Size = new Size(100, 20);
            this.textCamrotB.TabIndex = 23;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new Point(8, 325);
            this.label44.Name = "label44";
            this.label44.Size = new Size(43, 13);
            this.label44.TabIndex = 24;
            this.label44.Text = "Heading";
            // 
            // textCamrotH
            // 
            this.textCamrotH.Location = new Point(113, 322);
            this.textCamrotH.Name = "textCamrotH";
            this.textCamrotH.Size = new Size(100, 20);
            this.textCamrotH.TabIndex = 25;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new Point(8, 351);
            this.label45.Name = "label45";
            this.label45.Size = new Size(82, 13);
            this.label45.TabIndex = 26;
            this.label45.Text = "Fixed latitude";
            // 
            // textFixedlatitude
            // 
            this.textFixedlatitude.Location = new Point(113, 348);
            this.textFixedlatitude.Name = "textFixedlatitude";
            this.textFixedlatitude.Size = new Size(100, 20);
            this.textFixedlatitude.TabIndex = 27;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new Point(8, 377);
            this.label46.Name = "label46";
            this.label46.Size = new Size(88, 13);
            this.label46.TabIndex = 28;
            this.label46.Text = "Fixed longitude";
            // 
            // textFixedlongitude
            // 
            this.textFixedlongitude.Location = new Point(113, 374);
            this.textFixedlongitude.Name = "textFixedlongitude";
            this.textFixedlongitude.Size = new Size(100, 20);
            this.textFixedlongitude.TabIndex = 29;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new Point(8, 403);
            this.label47.Name = "label47";
            this.label47.Size = new Size(82, 13);
            this.label47.TabIndex = 30;
            this.label47.Text = "Fixed altitude";
            // 
            // textFixedaltitude
            // 
            this.textFixedaltitude.Location = new Point(113, 400);
            this.textFixedaltitude.Name = "textFixedaltitude";
            this.textFixedaltitude.Size = new Size(100, 20);
            this.textFixedaltitude.TabIndex = 31;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new Point(262, 13);
            this.label48.Name = "label48";
            this.label48.Size = new Size(71, 13);
            this.label48.TabIndex = 32;
            this.label48.Text = "Initial zoom";
            // 
            // textInitialzoom
            // 
            this.textInitialzoom.Enabled = false;
            this.textInitialzoom.Location = new Point(377, 10);
            this.textInitialzoom.Name = "textInitialzoom";
            this.textInitialzoom.Size = new Size(100, 20);
            this.textInitialzoom.TabIndex = 33;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new Point(262, 39);
            this.label49.Name = "label49";
            this.label49.Size = new Size(93, 13);
            this.label49.TabIndex = 34;
            this.label49.Text = "Smooth zoom time";
            // 
            // textSmoothzoomtime
            // 
            this.textSmoothzoomtime.Enabled = false;
            this.textSmoothzoomtime.Location = new Point(377, 36);
            this.textSmoothzoomtime.Name = "textSmoothzoomtime";
            this.textSmoothzoomtime.Size = new Size(100, 20);
            this.textSmoothzoomtime.TabIndex = 35;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new Point(262, 65);
            this.label50.Name = "label50";
            this.label50.Size = new Size(88, 13);
            this.label50.TabIndex = 36;
            this.label50.Text = "Zoom pan scalar";
            // 
            // textZoompanscalar
            // 
            this.textZoompanscalar.Enabled = false;
            this.textZoompanscalar.Location = new Point(377, 62);
            this.textZoompanscalar.Name = "textZoompanscalar";
            this.textZoompanscalar.Size = new Size(100, 20);
            this.textZoompanscalar.TabIndex = 37;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new Point(262, 91);
            this.label51.Name = "label51";
            this.label51.Size = new Size(65, 13);
            this.label51.TabIndex = 38;
            this.label51.Text = "Adjust rate";
            // 
            // textAdjustrate
            // 
            this.textAdjustrate.Enabled = false;
            this.textAdjustrate.Location = new Point(377, 88);
            this.textAdjustrate.Name = "textAdjustrate";
            this.textAdjustrate.Size = new Size(100, 20);
            this.textAdjustrate.TabIndex = 39;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new Point(262, 117);
            this.label52.Name = "label52";
            this.label52.Size = new Size(93, 13);
            this.label52.TabIndex = 40;
            this.label52.Text = "XYZ acceleration";
            // 
            // textXyzAccel
            // 
            this.textXyzAccel.Enabled = false;
            this.textXyzAccel.Location = new Point(377, 114);
            this.textXyzAccel.Name = "textXyzAccel";
            this.textXyzAccel.Size = new Size(100, 20);
            this.textXyzAccel.TabIndex = 41;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new Point(262, 143);
            this.label53.Name = "label53";
            this.label53.Size = new Size(82, 13);
            this.label53.TabIndex = 42;
            this.label53.Text = "Pitch pan rate";
            // 
            // textPitchpanrate
            // 
            this.textPitchpanrate.Enabled = false;
            this.textPitchpanrate.Location = new Point(377, 140);
            this.textPitchpanrate.Name = "textPitchpanrate";
            this.textPitchpanrate.Size = new Size(100, 20);
            this.textPitchpanrate.TabIndex = 43;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new Point(262, 169);
            this.label54.Name = "label54";
            this.label54.Size = new Size(93, 13);
            this.label54.TabIndex = 44;
            this.label54.Text = "Heading pan rate";
            // 
            // textHeadingpanrate
            // 
            this.textHeadingpanrate.Enabled = false;
            this.textHeadingpanrate.Location = new Point(377, 166);
            this.textHeadingpanrate.Name = "textHeadingpanrate";
            this.textHeadingpanrate.Size = new Size(100, 20);
            this.textHeadingpanrate.TabIndex = 45;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new Point(262, 195);
            this.label55.Name = "label55";
            this.label55.Size = new Size(93, 13);
            this.label55.TabIndex = 46;
            this.label55.Text = "Pan acceleration";
            // 
            // textPanaccel
            // 
            this.textPanaccel.Enabled = false;
            this.textPanaccel.Location = new Point(377, 192);
            this.textPanaccel.Name = "textPanaccel";
            this.textPanaccel.Size = new Size(100, 20);
            this.textPanaccel.TabIndex = 47;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new Point(262, 221);
            this.label56.Name = "label56";
            this.label56.Size = new Size(48, 13);
            this.label56.TabIndex = 48;
            this.label56.Text = "Category";
            // 
            // comboCategory
            // 
            this.comboCategory.Items.AddRange(new object[] {
            "Aircraft",
            "Outside",
            "Cockpit",
            "Tower",
            "Runway",
            "Custom"});
            this.comboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCategory.FormattingEnabled = true;
            this.comboCategory.Location = new Point(377, 218);
            this.comboCategory.Name = "comboCategory";
            this.comboCategory.Size = new Size(121, 21);
            this.comboCategory.TabIndex = 49;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new Point(262, 247);
            this.label57.Name = "label57";
            this.label57.Size = new Size(37, 13);
            this.label57.TabIndex = 50;
            this.label57.Text = "Origin";
            // 
            // comboCamOrigin
            // 
            this.comboCamOrigin.Items.AddRange(new object[] {
            "Cockpit",
            "Virtual Cockpit",
            "Center",
            "Pilot",
            "Tower",
            "Fixed"});
            this.comboCamOrigin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCamOrigin.FormattingEnabled = true;
            this.comboCamOrigin.Location = new Point(377, 244);
            this.comboCamOrigin.Name = "comboCamOrigin";
            this.comboCamOrigin.Size = new Size(121, 21);
            this.comboCamOrigin.TabIndex = 51;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new Point(262, 273);
            this.label58.Name = "label58";
            this.label58.Size = new Size(88, 13);
            this.label58.TabIndex = 52;
            this.label58.Text = "Snap PBH adjust";
            // 
            // comboSnapPbhAdjust
            // 
            this.comboSnapPbhAdjust.Items.AddRange(new object[] {
            "None",
            "Swivel",
            "Ninety",
            "Ordinal"});
            this.comboSnapPbhAdjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboSnapPbhAdjust.FormattingEnabled = true;
            this.comboSnapPbhAdjust.Location = new Point(377, 270);
            this.comboSnapPbhAdjust.Name = "comboSnapPbhAdjust";
            this.comboSnapPbhAdjust.Size = new Size(121, 21);
            this.comboSnapPbhAdjust.TabIndex = 53;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new Point(262, 299);
            this.label59.Name = "label59";
            this.label59.Size = new Size(82, 13);
            this.label59.TabIndex = 54;
            this.label59.Text = "Pan PBH adjust";
            // 
            // comboPanPbhAdjust
            // 
            this.comboPanPbhAdjust.Items.AddRange(new object[] {
            "None",
            "Swivel",
            "Ninety",
            "Ordinal"});
            this.comboPanPbhAdjust.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboPanPbhAdjust.FormattingEnabled = true;
            this.comboPanPbhAdjust.Location = new Point(377, 296);
            this.comboPanPbhAdjust.Name = "comboPanPbhAdjust";
            this.comboPanPbhAdjust.Size = new Size(121, 21);
            this.comboPanPbhAdjust.TabIndex = 55;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new Point(262, 325);
            this.label60.Name = "label60";
            this.label60.Size = new Size(32, 13);
            this.label60.TabIndex = 56;
            this.label60.Text = "Track";
            // 
            // comboTrack
            // 
            this.comboTrack.Items.AddRange(new object[] {
            "None",
            "FlatChase",
            "Chase"});
            this.comboTrack.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTrack.FormattingEnabled = true;
            this.comboTrack.Location = new Point(377, 322);
            this.comboTrack.Name = "comboTrack";
            this.comboTrack.Size = new Size(121, 21);
            this.comboTrack.TabIndex = 57;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new Point(262, 351);
            this.label61.Name = "label61";
            this.label61.Size = new Size(88, 13);
            this.label61.TabIndex = 58;
            this.label61.Text = "Target category";
            // 
            // comboTargetcategory
            // 
            this.comboTargetcategory.Items.AddRange(new object[] {
            "None",
            "Aircraft",
            "Boat",
            "Ground",
            "Airport"});
            this.comboTargetcategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTargetcategory.Enabled = false;
            this.comboTargetcategory.FormattingEnabled = true;
            this.comboTargetcategory.Location = new Point(377, 348);
            this.comboTargetcategory.Name = "comboTargetcategory";
            this.comboTargetcategory.Size = new Size(121, 21);
            this.comboTargetcategory.TabIndex = 59;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new Point(262, 377);
            this.label62.Name = "label62";
            this.label62.Size = new Size(37, 13);
            this.label62.TabIndex = 60;
            this.label62.Text = "Hotkey";
            // 
            // comboHotkey
            // 
            this.comboHotkey.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboHotkey.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboHotkey.FormattingEnabled = true;
            this.comboHotkey.Location = new Point(377, 374);
            this.comboHotkey.Name = "comboHotkey";
            this.comboHotkey.Size = new Size(121, 21);
            this.comboHotkey.TabIndex = 61;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new Point(262, 403);
            this.label63.Name = "label63";
            this.label63.Size = new Size(54, 13);
            this.label63.TabIndex = 62;
            this.label63.Text = "Show axis";
            // 
            // comboShowaxis
            // 
            this.comboShowaxis.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.comboShowaxis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboShowaxis.FormattingEnabled = true;
            this.comboShowaxis.Location = new Point(377, 400);
            this.comboShowaxis.Name = "comboShowaxis";
            this.comboShowaxis.Size = new Size(121, 21);
            this.comboShowaxis.TabIndex = 63;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new Point(262, 429);
            this.label64.Name = "label64";
            this.label64.Size = new Size(54, 13);
            this.label64.TabIndex = 64;
            this.label64.Text = "Clip mode";
            // 
            // comboClipmode
            // 
            this.comboClipmode.Items.AddRange(new object[] {
            "Normal",
            "Minimum",
            "Spot",
            "Tower"});
            this.comboClipmode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboClipmode.FormattingEnabled = true;
            this.comboClipmode.Location = new Point(377, 426);
            this.comboClipmode.Name = "comboClipmode";
            this.comboClipmode.Size = new Size(121, 21);
            this.comboClipmode.TabIndex = 65;
            // 
            // checkAllowzoom
            // 
            this.checkAllowzoom.AutoSize = true;
            this.checkAllowzoom.Location = new Point(530, 12);
            this.checkAllowzoom.Name = "checkAllowzoom";
            this.checkAllowzoom.Size = new Size(80, 17);
            this.checkAllowzoom.TabIndex = 66;
            this.checkAllowzoom.Text = "Allow zoom";
            this.checkAllowzoom.UseVisualStyleBackColor = true;
            this.checkAllowzoom.CheckedChanged += new EventHandler(this.checkAllowzoom_CheckedChanged);
            // 
            // checkXyzadjust
            // 
            this.checkXyzadjust.AutoSize = true;
            this.checkXyzadjust.Location = new Point(530, 36);
            this.checkXyzadjust.Name = "checkXyzadjust";
            this.checkXyzadjust.Size = new Size(80, 17);
            this.checkXyzadjust.TabIndex = 67;
            this.checkXyzadjust.Text = "XYZ adjust";
            this.checkXyzadjust.UseVisualStyleBackColor = true;
            this.checkXyzadjust.CheckedChanged += new EventHandler(this.checkXyzadjust_CheckedChanged);
            // 
            // checkAllowpbhadjust
            // 
            this.checkAllowpbhadjust.AutoSize = true;
            this.checkAllowpbhadjust.Location = new Point(530, 60);
            this.checkAllowpbhadjust.Name = "checkAllowpbhadjust";
            this.checkAllowpbhadjust.Size = new Size(113, 17);
            this.checkAllowpbhadjust.TabIndex = 68;
            this.checkAllowpbhadjust.Text = "Allow PBH adjust";
            this.checkAllowpbhadjust.UseVisualStyleBackColor = true;
            this.checkAllowpbhadjust.CheckedChanged += new EventHandler(this.checkAllowpbhadjust_CheckedChanged);
            // 
            // checkSnapPbhReturn
            // 
            this.checkSnapPbhReturn.AutoSize = true;
            this.checkSnapPbhReturn.Location = new Point(530, 84);
            this.checkSnapPbhReturn.Name = "checkSnapPbhReturn";
            this.checkSnapPbhReturn.Size = new Size(108, 17);
            this.checkSnapPbhReturn.TabIndex = 69;
            this.checkSnapPbhReturn.Text = "Snap PBH return";
            this.checkSnapPbhReturn.UseVisualStyleBackColor = true;
            // 
            // checkPanPbhReturn
            // 
            this.checkPanPbhReturn.AutoSize = true;
            this.checkPanPbhReturn.Location = new Point(530, 108);
            this.checkPanPbhReturn.Name = "checkPanPbhReturn";
            this.checkPanPbhReturn.Size = new Size(102, 17);
            this.checkPanPbhReturn.TabIndex = 70;
            this.checkPanPbhReturn.Text = "Pan PBH return";
            this.checkPanPbhReturn.UseVisualStyleBackColor = true;
            // 
            // checkInstancebased
            // 
            this.checkInstancebased.AutoSize = true;
            this.checkInstancebased.Location = new Point(530, 132);
            this.checkInstancebased.Name = "checkInstancebased";
            this.checkInstancebased.Size = new Size(102, 17);
            this.checkInstancebased.TabIndex = 71;
            this.checkInstancebased.Text = "Instance based";
            this.checkInstancebased.UseVisualStyleBackColor = true;
            this.checkInstancebased.CheckedChanged += new EventHandler(this.checkInstancebased_CheckedChanged);
            // 
            // checkShow2dPanel
            // 
            this.checkShow2dPanel.AutoSize = true;
            this.checkShow2dPanel.Location = new Point(530, 156);
            this.checkShow2dPanel.Name = "checkShow2dPanel";
            this.checkShow2dPanel.Size = new Size(96, 17);
            this.checkShow2dPanel.TabIndex = 72;
            this.checkShow2dPanel.Text = "Show 2D panel";
            this.checkShow2dPanel.UseVisualStyleBackColor = true;
            // 
            // checkShowweather
            // 
            this.checkShowweather.AutoSize = true;
            this.checkShowweather.Location = new Point(530, 180);
            this.checkShowweather.Name = "checkShowweather";
            this.checkShowweather.Size = new Size(91, 17);
            this.checkShowweather.TabIndex = 73;
            this.checkShowweather.Text = "Show weather";
            this.checkShowweather.UseVisualStyleBackColor = true;
            // 
            // checkShowlensflare
            // 
            this.checkShowlensflare.AutoSize = true;
            this.checkShowlensflare.Location = new Point(530, 204);
            this.checkShowlensflare.Name = "checkShowlensflare";
            this.checkShowlensflare.Size = new Size(108, 17);
            this.checkShowlensflare.TabIndex = 74;
            this.checkShowlensflare.Text = "Show lens flare";
            this.checkShowlensflare.UseVisualStyleBackColor = true;
            // 
            // checkTransition
            // 
            this.checkTransition.AutoSize = true;
            this.checkTransition.Location = new Point(530, 228);
            this.checkTransition.Name = "checkTransition";
            this.checkTransition.Size = new Size(80, 17);
            this.checkTransition.TabIndex = 75;
            this.checkTransition.Text = "Transition";
            this.checkTransition.UseVisualStyleBackColor = true;
            // 
            // checkMomentumeffect
            // 
            this.checkMomentumeffect.AutoSize = true;
            this.checkMomentumeffect.Location = new Point(530, 252);
            this.checkMomentumeffect.Name = "checkMomentumeffect";
            this.checkMomentumeffect.Size = new Size(108, 17);
            this.checkMomentumeffect.TabIndex = 76;
            this.checkMomentumeffect.Text = "Momentum effect";
            this.checkMomentumeffect.UseVisualStyleBackColor = true;
            // 
            // checkCyclehidden
            // 
            this.checkCyclehidden.AutoSize = true;
            this.checkCyclehidden.Location = new Point(530, 276);
            this.checkCyclehidden.Name = "checkCyclehidden";
            this.checkCyclehidden.Size = new Size(91, 17);
            this.checkCyclehidden.TabIndex = 77;
            this.checkCyclehidden.Text = "Cycle hidden";
            this.checkCyclehidden.UseVisualStyleBackColor = true;
            // 
            // button34
            // 
            this.button34.Location = new Point(585, 574);
            this.button34.Name = "button34";
            this.button34.Size = new Size(75, 28);
            this.button34.TabIndex = 78;
            this.button34.Text = "OK";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Visible = false;
            this.button34.Click += new EventHandler(this.button34_Click);
            // 
            // button36
            // 
            this.button36.Location = new Point(668, 574);
            this.button36.Name = "button36";
            this.button36.Size = new Size(75, 28);
            this.button36.TabIndex = 79;
            this.button36.Text = "Cancel";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Visible = false;
            this.button36.Click += new EventHandler(this.button36_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panelVCCameraList);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(992, 624);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "VC cameras";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panelVCCameraList
            // 
            this.panelVCCameraList.Controls.Add(this.listVCCameras);
            this.panelVCCameraList.Controls.Add(this.button17);
            this.panelVCCameraList.Controls.Add(this.button18);
            this.panelVCCameraList.Controls.Add(this.button19);
            this.panelVCCameraList.BorderStyle = BorderStyle.FixedSingle;
            this.panelVCCameraList.Location = new Point(6, 6);
            this.panelVCCameraList.Name = "panelVCCameraList";
            this.panelVCCameraList.Size = new Size(220, 612);
            this.panelVCCameraList.TabIndex = 0;
            // 
            // listVCCameras
            // 
            this.listVCCameras.ContextMenuStrip = this.contextMenuStrip3;
            this.listVCCameras.FormattingEnabled = true;
            this.listVCCameras.Location = new Point(6, 6);
            this.listVCCameras.Name = "listVCCameras";
            this.listVCCameras.Size = new Size(206, 550);
            this.listVCCameras.TabIndex = 0;
            this.listVCCameras.SelectedIndexChanged += new EventHandler(this.listVCCameras_SelectedIndexChanged);
            // 
            // button17
            // 
            this.button17.Location = new Point(6, 572);
            this.button17.Name = "button17";
            this.button17.Size = new Size(64, 28);
            this.button17.TabIndex = 1;
            this.button17.Text = "Add";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Location = new Point(76, 572);
            this.button18.Name = "button18";
            this.button18.Size = new Size(64, 28);
            this.button18.TabIndex = 2;
            this.button18.Text = "Remove";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new EventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.Location = new Point(146, 572);
            this.button19.Name = "button19";
            this.button19.Size = new Size(64, 28);
            this.button19.TabIndex = 3;
            this.button19.Text = "Edit";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new EventHandler(this.button19_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panelGearList);
            this.tabPage5.Controls.Add(this.panelGearEdit);
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Size = new Size(992, 624);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Gear";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelGearList
            // 
            this.panelGearList.Controls.Add(this.listGears);
            this.panelGearList.Controls.Add(this.button39);
            this.panelGearList.Controls.Add(this.button40);
            this.panelGearList.Controls.Add(this.button41);
            this.panelGearList.BorderStyle = BorderStyle.FixedSingle;
            this.panelGearList.Location = new Point(6, 6);
            this.panelGearList.Name = "panelGearList";
            this.panelGearList.Size = new Size(220, 612);
            this.panelGearList.TabIndex = 0;
            // 
            // listGears
            // 
            this.listGears.ContextMenuStrip = this.contextMenuStrip4;
            this.listGears.FormattingEnabled = true;
            this.listGears.Location = new Point(6, 6);
            this.listGears.Name = "listGears";
            this.listGears.Size = new Size(206, 550);
            this.listGears.TabIndex = 0;
            this.listGears.SelectedIndexChanged += new EventHandler(this.listGears_SelectedIndexChanged);
            // 
            // button39
            // 
            this.button39.Location = new Point(6, 572);
            this.button39.Name = "button39";
            this.button39.Size = new Size(64, 28);
            this.button39.TabIndex = 1;
            this.button39.Text = "Add";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new EventHandler(this.button39_Click);
            // 
            // button40
            // 
            this.button40.Location = new Point(76, 572);
            this.button40.Name = "button40";
            this.button40.Size = new Size(64, 28);
            this.button40.TabIndex = 2;
            this.button40.Text = "Remove";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new EventHandler(this.button40_Click);
            // 
            // button41
            // 
            this.button41.Location = new Point(146, 572);
            this.button41.Name = "button41";
            this.button41.Size = new Size(64, 28);
            this.button41.TabIndex = 3;
            this.button41.Text = "Edit";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new EventHandler(this.button41_Click);
            // 
            // panelGearEdit
            // 
            this.panelGearEdit.Controls.Add(this.label65);
            this.panelGearEdit.Controls.Add(this.textGearNumber);
            this.panelGearEdit.Controls.Add(this.label66);
            this.panelGearEdit.Controls.Add(this.textGearPosX);
            this.panelGearEdit.Controls.Add(this.label67);
            this.panelGearEdit.Controls.Add(this.textGearPosY);
            this.panelGearEdit.Controls.Add(this.label68);
            this.panelGearEdit.Controls.Add(this.textGearPosZ);
            this.panelGearEdit.Controls.Add(this.label69);
            this.panelGearEdit.Controls.Add(this.comboGearClass);
            this.panelGearEdit.Controls.Add(this.label70);
            this.panelGearEdit.Controls.Add(this.comboGearSoundType);
            this.panelGearEdit.Controls.Add(this.label71);
            this.panelGearEdit.Controls.Add(this.comboBrakeMap);
            this.panelGearEdit.Controls.Add(this.label72);
            this.panelGearEdit.Controls.Add(this.textGearWheelRadius);
            this.panelGearEdit.Controls.Add(this.label73);
            this.panelGearEdit.Controls.Add(this.textGearSteerAngle);
            this.panelGearEdit.Controls.Add(this.label74);
            this.panelGearEdit.Controls.Add(this.textGearStaticCompression);
            this.panelGearEdit.Controls.Add(this.label75);
            this.panelGearEdit.Controls.Add(this.textGearCompressionRatio);
            this.panelGearEdit.Controls.Add(this.label76);
            this.panelGearEdit.Controls.Add(this.textGearDampingRatio);
            this.panelGearEdit.Controls.Add(this.label77);
            this.panelGearEdit.Controls.Add(this.textGearExtensionTime);
            this.panelGearEdit.Controls.Add(this.label78);
            this.panelGearEdit.Controls.Add(this.textGearRetractionTime);
            this.panelGearEdit.Controls.Add(this.label79);
            this.panelGearEdit.Controls.Add(this.textGearImpact);
            this.panelGearEdit.Controls.Add(this.label80);
            this.panelGearEdit.Controls.Add(this.textGearAirspeedLimit);
            this.panelGearEdit.Controls.Add(this.label81);
            this.panelGearEdit.Controls.Add(this.textGearAirspeedDamage);
            this.panelGearEdit.Controls.Add(this.button48);
            this.panelGearEdit.Controls.Add(this.button49);
            this.panelGearEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelGearEdit.Enabled = false;
            this.panelGearEdit.Location = new Point(232, 6);
            this.panelGearEdit.Name = "panelGearEdit";
            this.panelGearEdit.Size = new Size(752, 612);
            this.panelGearEdit.TabIndex = 1;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new Point(8, 13);
            this.label65.Name = "label65";
            this.label65.Size = new Size(37, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "Number";
            // 
            // textGearNumber
            // 
            this.textGearNumber.Location = new Point(138, 10);
            this.textGearNumber.Name = "textGearNumber";
            this.textGearNumber.Size = new Size(100, 20);
            this.textGearNumber.TabIndex = 1;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new Point(8, 39);
            this.label66.Name = "label66";
            this.label66.Size = new Size(60, 13);
            this.label66.TabIndex = 2;
            this.label66.Text = "Position X";
            // 
            // textGearPosX
            // 
            this.textGearPosX.Location = new Point(138, 36);
            this.textGearPosX.Name = "textGearPosX";
            this.textGearPosX.Size = new Size(100, 20);
            this.textGearPosX.TabIndex = 3;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new Point(8, 65);
            this.label67.Name = "label67";
            this.label67.Size = new Size(60, 13);
            this.label67.TabIndex = 4;
            this.label67.Text = "Position Y";
            // 
            // textGearPosY
            // 
            this.textGearPosY.Location = new Point(138, 62);
            this.textGearPosY.Name = "textGearPosY";
            this.textGearPosY.Size = new Size(100, 20);
            this.textGearPosY.TabIndex = 5;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new Point(8, 91);
            this.label68.Name = "label68";
            this.label68.Size = new Size(60, 13);
            this.label68.TabIndex = 6;
            this.label68.Text = "Position Z";
            // 
            // textGearPosZ
            // 
            this.textGearPosZ.Location = new Point(138, 88);
            this.textGearPosZ.Name = "textGearPosZ";
            this.textGearPosZ.Size = new Size(100, 20);
            this.textGearPosZ.TabIndex = 7;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new Point(8, 117);
            this.label69.Name = "label69";
            this.label69.Size = new Size(32, 13);
            this.label69.TabIndex = 8;
            this.label69.Text = "Class";
            // 
            // comboGearClass
            // 
            this.comboGearClass.Items.AddRange(new object[] {
            "None",
            "Wheel",
            "Scrape",
            "Skid",
            "Float",
            "Water rudder"});
            this.comboGearClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGearClass.FormattingEnabled = true;
            this.comboGearClass.Location = new Point(138, 114);
            this.comboGearClass.Name = "comboGearClass";
            this.comboGearClass.Size = new Size(121, 21);
            this.comboGearClass.TabIndex = 9;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new Point(8, 143);
            this.label70.Name = "label70";
            this.label70.Size = new Size(60, 13);
            this.label70.TabIndex = 10;
            this.label70.Text = "Sound type";
            // 
            // comboGearSoundType
            // 
            this.comboGearSoundType.Items.AddRange(new object[] {
            "Center gear",
            "Aux gear",
            "Left gear",
            "Right gear",
            "Fuselage scrape",
            "Left wing scrape",
            "Right wing scrape",
            "Aux1 scrape",
            "Aux2 scrape",
            "Tail scrape"});
            this.comboGearSoundType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGearSoundType.FormattingEnabled = true;
            this.comboGearSoundType.Location = new Point(138, 140);
            this.comboGearSoundType.Name = "comboGearSoundType";
            this.comboGearSoundType.Size = new Size(121, 21);
            this.comboGearSoundType.TabIndex = 11;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new Point(8, 169);
            this.label71.Name = "label71";
            this.label71.Size = new Size(54, 13);
            this.label71.TabIndex = 12;
            this.label71.Text = "Brake map";
            // 
            // comboBrakeMap
            // 
            this.comboBrakeMap.Items.AddRange(new object[] {
            "None",
            "Left",
            "Right"});
            this.comboBrakeMap.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBrakeMap.FormattingEnabled = true;
            this.comboBrakeMap.Location = new Point(138, 166);
            this.comboBrakeMap.Name = "comboBrakeMap";
            this.comboBrakeMap.Size = new Size(121, 21);
            this.comboBrakeMap.TabIndex = 13;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new Point(8, 195);
            this.label72.Name = "label72";
            this.label72.Size = new Size(71, 13);
            this.label72.TabIndex = 14;
            this.label72.Text = "Wheel radius";
            // 
            // textGearWheelRadius
            // 
            this.textGearWheelRadius.Location = new Point(138, 192);
            this.textGearWheelRadius.Name = "textGearWheelRadius";
            this.textGearWheelRadius.Size = new Size(100, 20);
            this.textGearWheelRadius.TabIndex = 15;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new Point(300, 13);
            this.label73.Name = "label73";
            this.label73.Size = new Size(65, 13);
            this.label73.TabIndex = 16;
            this.label73.Text = "Steer angle";
            // 
            // textGearSteerAngle
            // 
            this.textGearSteerAngle.Location = new Point(440, 10);
            this.textGearSteerAngle.Name = "textGearSteerAngle";
            this.textGearSteerAngle.Size = new Size(100, 20);
            this.textGearSteerAngle.TabIndex = 17;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new Point(300, 39);
            this.label74.Name = "label74";
            this.label74.Size = new Size(104, 13);
            this.label74.TabIndex = 18;
            this.label74.Text = "Static compression";
            // 
            // textGearStaticCompression
            // 
            this.textGearStaticCompression.Location = new Point(440, 36);
            this.textGearStaticCompression.Name = "textGearStaticCompression";
            this.textGearStaticCompression.Size = new Size(100, 20);
            this.textGearStaticCompression.TabIndex = 19;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new Point(300, 65);
            this.label75.Name = "label75";
            this.label75.Size = new Size(99, 13);
            this.label75.TabIndex = 20;
            this.label75.Text = "Compression ratio";
            // 
            // textGearCompressionRatio
            // 
            this.textGearCompressionRatio.Location = new Point(440, 62);
            this.textGearCompressionRatio.Name = "textGearCompressionRatio";
            this.textGearCompressionRatio.Size = new Size(100, 20);
            this.textGearCompressionRatio.TabIndex = 21;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new Point(300, 91);
            this.label76.Name = "label76";
            this.label76.Size = new Size(76, 13);
            this.label76.TabIndex = 22;
            this.label76.Text = "Damping ratio";
            // 
            // textGearDampingRatio
            // 
            this.textGearDampingRatio.Location = new Point(440, 88);
            this.textGearDampingRatio.Name = "textGearDampingRatio";
            this.textGearDampingRatio.Size = new Size(100, 20);
            this.textGearDampingRatio.TabIndex = 23;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new Point(300, 117);
            this.label77.Name = "label77";
            this.label77.Size = new Size(82, 13);
            this.label77.TabIndex = 24;
            this.label77.Text = "Extension time";
            // 
            // textGearExtensionTime
            // 
            this.textGearExtensionTime.Location = new Point(440, 114);
            this.textGearExtensionTime.Name = "textGearExtensionTime";
            this.textGearExtensionTime.Size = new Size(100, 20);
            this.textGearExtensionTime.TabIndex = 25;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new Point(300, 143);
            this.label78.Name = "label78";
            this.label78.Size = new Size(88, 13);
            this.label78.TabIndex = 26;
            this.label78.Text = "Retraction time";
            // 
            // textGearRetractionTime
            // 
            this.textGearRetractionTime.Location = new Point(440, 140);
            this.textGearRetractionTime.Name = "textGearRetractionTime";
            this.textGearRetractionTime.Size = new Size(100, 20);
            this.textGearRetractionTime.TabIndex = 27;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new Point(300, 169);
            this.label79.Name = "label79";
            this.label79.Size = new Size(76, 13);
            this.label79.TabIndex = 28;
            this.label79.Text = "Impact damage";
            // 
            // textGearImpact
            // 
            this.textGearImpact.Location = new Point(440, 166);
            this.textGearImpact.Name = "textGearImpact";
            this.textGearImpact.Size = new Size(100, 20);
            this.textGearImpact.TabIndex = 29;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new Point(300, 195);
            this.label80.Name = "label80";
            this.label80.Size = new Size(82, 13);
            this.label80.TabIndex = 30;
            this.label80.Text = "Airspeed limit";
            // 
            // textGearAirspeedLimit
            // 
            this.textGearAirspeedLimit.Location = new Point(440, 192);
            this.textGearAirspeedLimit.Name = "textGearAirspeedLimit";
            this.textGearAirspeedLimit.Size = new Size(100, 20);
            this.textGearAirspeedLimit.TabIndex = 31;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new Point(300, 221);
            this.label81.Name = "label81";
            this.label81.Size = new Size(88, 13);
            this.label81.TabIndex = 32;
            this.label81.Text = "Airspeed damage";
            // 
            // textGearAirspeedDamage
            // 
            this.textGearAirspeedDamage.Location = new Point(440, 218);
            this.textGearAirspeedDamage.Name = "textGearAirspeedDamage";
            this.textGearAirspeedDamage.Size = new Size(100, 20);
            this.textGearAirspeedDamage.TabIndex = 33;
            // 
            // button48
            // 
            this.button48.Location = new Point(8, 254);
            this.button48.Name = "button48";
            this.button48.Size = new Size(75, 28);
            this.button48.TabIndex = 34;
            this.button48.Text = "OK";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new EventHandler(this.button48_Click);
            // 
            // button49
            // 
            this.button49.Location = new Point(91, 254);
            this.button49.Name = "button49";
            this.button49.Size = new Size(75, 28);
            this.button49.TabIndex = 35;
            this.button49.Text = "Cancel";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new EventHandler(this.button49_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panelContactList);
            this.tabPage6.Controls.Add(this.panelContactEdit);
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Size = new Size(992, 624);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Contact points";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panelContactList
            // 
            this.panelContactList.Controls.Add(this.listContact);
            this.panelContactList.Controls.Add(this.button74);
            this.panelContactList.Controls.Add(this.button75);
            this.panelContactList.Controls.Add(this.button76);
            this.panelContactList.BorderStyle = BorderStyle.FixedSingle;
            this.panelContactList.Location = new Point(6, 6);
            this.panelContactList.Name = "panelContactList";
            this.panelContactList.Size = new Size(220, 612);
            this.panelContactList.TabIndex = 0;
            // 
            // listContact
            // 
            this.listContact.ContextMenuStrip = this.contextMenuStrip5;
            this.listContact.FormattingEnabled = true;
            this.listContact.Location = new Point(6, 6);
            this.listContact.Name = "listContact";
            this.listContact.Size = new Size(206, 550);
            this.listContact.TabIndex = 0;
            this.listContact.SelectedIndexChanged += new EventHandler(this.listContact_SelectedIndexChanged);
            // 
            // button74
            // 
            this.button74.Location = new Point(6, 572);
            this.button74.Name = "button74";
            this.button74.Size = new Size(64, 28);
            this.button74.TabIndex = 1;
            this.button74.Text = "Add";
            this.button74.UseVisualStyleBackColor = true;
            this.button74.Click += new EventHandler(this.button74_Click);
            // 
            // button75
            // 
            this.button75.Location = new Point(76, 572);
            this.button75.Name = "button75";
            this.button75.Size = new Size(64, 28);
            this.button75.TabIndex = 2;
            this.button75.Text = "Remove";
            this.button75.UseVisualStyleBackColor = true;
            this.button75.Click += new EventHandler(this.button75_Click);
            // 
            // button76
            // 
            this.button76.Location = new Point(146, 572);
            this.button76.Name = "button76";
            this.button76.Size = new Size(64, 28);
            this.button76.TabIndex = 3;
            this.button76.Text = "Edit";
            this.button76.UseVisualStyleBackColor = true;
            this.button76.Click += new EventHandler(this.button76_Click);
            // 
            // panelContactEdit
            // 
            this.panelContactEdit.Controls.Add(this.label82);
            this.panelContactEdit.Controls.Add(this.textContactNumber);
            this.panelContactEdit.Controls.Add(this.label83);
            this.panelContactEdit.Controls.Add(this.textContactX);
            this.panelContactEdit.Controls.Add(this.label84);
            this.panelContactEdit.Controls.Add(this.textContactY);
            this.panelContactEdit.Controls.Add(this.label85);
            this.panelContactEdit.Controls.Add(this.textContactZ);
            this.panelContactEdit.Controls.Add(this.label86);
            this.panelContactEdit.Controls.Add(this.comboContactClass);
            this.panelContactEdit.Controls.Add(this.label87);
            this.panelContactEdit.Controls.Add(this.comboContactSoundType);
            this.panelContactEdit.Controls.Add(this.label88);
            this.panelContactEdit.Controls.Add(this.textContactDamage);
            this.panelContactEdit.Controls.Add(this.button77);
            this.panelContactEdit.Controls.Add(this.button78);
            this.panelContactEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelContactEdit.Enabled = false;
            this.panelContactEdit.Location = new Point(232, 6);
            this.panelContactEdit.Name = "panelContactEdit";
            this.panelContactEdit.Size = new Size(752, 612);
            this.panelContactEdit.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new Point(8, 13);
            this.label82.Name = "label82";
            this.label82.Size = new Size(37, 13);
            this.label82.TabIndex = 0;
            this.label82.Text = "Number";
            // 
            // textContactNumber
            // 
            this.textContactNumber.Location = new Point(138, 10);
            this.textContactNumber.Name = "textContactNumber";
            this.textContactNumber.Size = new Size(100, 20);
            this.textContactNumber.TabIndex = 1;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new Point(8, 39);
            this.label83.Name = "label83";
            this.label83.Size = new Size(60, 13);
            this.label83.TabIndex = 2;
            this.label83.Text = "Position X";
            // 
            // textContactX
            // 
            this.textContactX.Location = new Point(138, 36);
            this.textContactX.Name = "textContactX";
            this.textContactX.Size = new Size(100, 20);
            this.textContactX.TabIndex = 3;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new Point(8, 65);
            this.label84.Name = "label84";
            this.label84.Size = new Size(60, 13);
            this.label84.TabIndex = 4;
            this.label84.Text = "Position Y";
            // 
            // textContactY
            // 
            this.textContactY.Location = new Point(138, 62);
            this.textContactY.Name = "textContactY";
            this.textContactY.Size = new Size(100, 20);
            this.textContactY.TabIndex = 5;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new Point(8, 91);
            this.label85.Name = "label85";
            this.label85.Size = new Size(60, 13);
            this.label85.TabIndex = 6;
            this.label85.Text = "Position Z";
            // 
            // textContactZ
            // 
            this.textContactZ.Location = new Point(138, 88);
            this.textContactZ.Name = "textContactZ";
            this.textContactZ.Size = new Size(100, 20);
            this.textContactZ.TabIndex = 7;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new Point(8, 117);
            this.label86.Name = "label86";
            this.label86.Size = new Size(32, 13);
            this.label86.TabIndex = 8;
            this.label86.Text = "Class";
            // 
            // comboContactClass
            // 
            this.comboContactClass.Items.AddRange(new object[] {
            "None",
            "Wheel",
            "Scrape",
            "Skid",
            "Float",
            "Water rudder"});
            this.comboContactClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboContactClass.FormattingEnabled = true;
            this.comboContactClass.Location = new Point(138, 114);
            this.comboContactClass.Name = "comboContactClass";
            this.comboContactClass.Size = new Size(121, 21);
            this.comboContactClass.TabIndex = 9;
            this.comboContactClass.SelectedIndexChanged += new EventHandler(this.comboContactClass_SelectedIndexChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new Point(8, 143);
            this.label87.Name = "label87";
            this.label87.Size = new Size(60, 13);
            this.label87.TabIndex = 10;
            this.label87.Text = "Sound type";
            // 
            // comboContactSoundType
            // 
            this.comboContactSoundType.Items.AddRange(new object[] {
            "Center gear",
            "Aux gear",
            "Left gear",
            "Right gear",
            "Fuselage scrape",
            "Left wing scrape",
            "Right wing scrape",
            "Aux1 scrape",
            "Aux2 scrape",
            "Tail scrape"});
            this.comboContactSoundType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboContactSoundType.FormattingEnabled = true;
            this.comboContactSoundType.Location = new Point(138, 140);
            this.comboContactSoundType.Name = "comboContactSoundType";
            this.comboContactSoundType.Size = new Size(121, 21);
            this.comboContactSoundType.TabIndex = 11;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new Point(8, 169);
            this.label88.Name = "label88";
            this.label88.Size = new Size(37, 13);
            this.label88.TabIndex = 12;
            this.label88.Text = "Damage";
            // 
            // textContactDamage
            // 
            this.textContactDamage.Location = new Point(138, 166);
            this.textContactDamage.Name = "textContactDamage";
            this.textContactDamage.Size = new Size(100, 20);
            this.textContactDamage.TabIndex = 13;
            // 
            // button77
            // 
            this.button77.Location = new Point(8, 202);
            this.button77.Name = "button77";
            this.button77.Size = new Size(75, 28);
            this.button77.TabIndex = 14;
            this.button77.Text = "OK";
            this.button77.UseVisualStyleBackColor = true;
            this.button77.Click += new EventHandler(this.button77_Click);
            // 
            // button78
            // 
            this.button78.Location = new Point(91, 202);
            this.button78.Name = "button78";
            this.button78.Size = new Size(75, 28);
            this.button78.TabIndex = 15;
            this.button78.Text = "Cancel";
            this.button78.UseVisualStyleBackColor = true;
            this.button78.Click += new EventHandler(this.button78_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panelFuelList);
            this.tabPage7.Controls.Add(this.panelFuelEdit);
            this.tabPage7.Location = new Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new Size(992, 624);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Fuel tanks";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panelFuelList
            // 
            this.panelFuelList.Controls.Add(this.listFuel);
            this.panelFuelList.Controls.Add(this.button59);
            this.panelFuelList.Controls.Add(this.button60);
            this.panelFuelList.Controls.Add(this.button61);
            this.panelFuelList.BorderStyle = BorderStyle.FixedSingle;
            this.panelFuelList.Location = new Point(6, 6);
            this.panelFuelList.Name = "panelFuelList";
            this.panelFuelList.Size = new Size(220, 612);
            this.panelFuelList.TabIndex = 0;
            // 
            // listFuel
            // 
            this.listFuel.ContextMenuStrip = this.contextMenuStrip6;
            this.listFuel.FormattingEnabled = true;
            this.listFuel.Location = new Point(6, 6);
            this.listFuel.Name = "listFuel";
            this.listFuel.Size = new Size(206, 550);
            this.listFuel.TabIndex = 0;
            this.listFuel.SelectedIndexChanged += new EventHandler(this.listFuel_SelectedIndexChanged);
            // 
            // button59
            // 
            this.button59.Location = new Point(6, 572);
            this.button59.Name = "button59";
            this.button59.Size = new Size(64, 28);
            this.button59.TabIndex = 1;
            this.button59.Text = "Add";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new EventHandler(this.button59_Click);
            // 
            // button60
            // 
            this.button60.Location = new Point(76, 572);
            this.button60.Name = "button60";
            this.button60.Size = new Size(64, 28);
            this.button60.TabIndex = 2;
            this.button60.Text = "Remove";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new EventHandler(this.button60_Click);
            // 
            // button61
            // 
            this.button61.Location = new Point(146, 572);
            this.button61.Name = "button61";
            this.button61.Size = new Size(64, 28);
            this.button61.TabIndex = 3;
            this.button61.Text = "Edit";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new EventHandler(this.button61_Click);
            // 
            // panelFuelEdit
            // 
            this.panelFuelEdit.Controls.Add(this.label89);
            this.panelFuelEdit.Controls.Add(this.comboTankType);
            this.panelFuelEdit.Controls.Add(this.label90);
            this.panelFuelEdit.Controls.Add(this.textTankUsable);
            this.panelFuelEdit.Controls.Add(this.label91);
            this.panelFuelEdit.Controls.Add(this.textTankUnusable);
            this.panelFuelEdit.Controls.Add(this.label92);
            this.panelFuelEdit.Controls.Add(this.textFuelX);
            this.panelFuelEdit.Controls.Add(this.label93);
            this.panelFuelEdit.Controls.Add(this.textFuelY);
            this.panelFuelEdit.Controls.Add(this.label94);
            this.panelFuelEdit.Controls.Add(this.textFuelZ);
            this.panelFuelEdit.Controls.Add(this.button62);
            this.panelFuelEdit.Controls.Add(this.button63);
            this.panelFuelEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelFuelEdit.Enabled = false;
            this.panelFuelEdit.Location = new Point(232, 6);
            this.panelFuelEdit.Name = "panelFuelEdit";
            this.panelFuelEdit.Size = new Size(752, 612);
            this.panelFuelEdit.TabIndex = 1;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new Point(8, 13);
            this.label89.Name = "label89";
            this.label89.Size = new Size(26, 13);
            this.label89.TabIndex = 0;
            this.label89.Text = "Tank";
            // 
            // comboTankType
            // 
            this.comboTankType.Items.AddRange(new object[] {
            "CENTER1",
            "CENTER2",
            "CENTER3",
            "LEFT_MAIN",
            "LEFT_AUX",
            "LEFT_TIP",
            "RIGHT_MAIN",
            "RIGHT_AUX",
            "RIGHT_TIP",
            "EXTERNAL1",
            "EXTERNAL2"});
            this.comboTankType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTankType.FormattingEnabled = true;
            this.comboTankType.Location = new Point(138, 10);
            this.comboTankType.Name = "comboTankType";
            this.comboTankType.Size = new Size(121, 21);
            this.comboTankType.TabIndex = 1;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new Point(8, 39);
            this.label90.Name = "label90";
            this.label90.Size = new Size(88, 13);
            this.label90.TabIndex = 2;
            this.label90.Text = "Usable capacity";
            // 
            // textTankUsable
            // 
            this.textTankUsable.Location = new Point(138, 36);
            this.textTankUsable.Name = "textTankUsable";
            this.textTankUsable.Size = new Size(100, 20);
            this.textTankUsable.TabIndex = 3;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new Point(8, 65);
            this.label91.Name = "label91";
            this.label91.Size = new Size(99, 13);
            this.label91.TabIndex = 4;
            this.label91.Text = "Unusable capacity";
            // 
            // textTankUnusable
            // 
            this.textTankUnusable.Location = new Point(138, 62);
            this.textTankUnusable.Name = "textTankUnusable";
            this.textTankUnusable.Size = new Size(100, 20);
            this.textTankUnusable.TabIndex = 5;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new Point(8, 91);
            this.label92.Name = "label92";
            this.label92.Size = new Size(60, 13);
            this.label92.TabIndex = 6;
            this.label92.Text = "Position X";
            // 
            // textFuelX
            // 
            this.textFuelX.Location = new Point(138, 88);
            this.textFuelX.Name = "textFuelX";
            this.textFuelX.Size = new Size(100, 20);
            this.textFuelX.TabIndex = 7;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new Point(8, 117);
            this.label93.Name = "label93";
            this.label93.Size = new Size(60, 13);
            this.label93.TabIndex = 8;
            this.label93.Text = "Position Y";
            // 
            // textFuelY
            // 
            this.textFuelY.Location = new Point(138, 114);
            this.textFuelY.Name = "textFuelY";
            this.textFuelY.Size = new Size(100, 20);
            this.textFuelY.TabIndex = 9;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new Point(8, 143);
            this.label94.Name = "label94";
            this.label94.Size = new Size(60, 13);
            this.label94.TabIndex = 10;
            this.label94.Text = "Position Z";
            // 
            // textFuelZ
            // 
            this.textFuelZ.Location = new Point(138, 140);
            this.textFuelZ.Name = "textFuelZ";
            this.textFuelZ.Size = new Size(100, 20);
            this.textFuelZ.TabIndex = 11;
            // 
            // button62
            // 
            this.button62.Location = new Point(8, 176);
            this.button62.Name = "button62";
            this.button62.Size = new Size(75, 28);
            this.button62.TabIndex = 12;
            this.button62.Text = "OK";
            this.button62.UseVisualStyleBackColor = true;
            this.button62.Click += new EventHandler(this.button62_Click);
            // 
            // button63
            // 
            this.button63.Location = new Point(91, 176);
            this.button63.Name = "button63";
            this.button63.Size = new Size(75, 28);
            this.button63.TabIndex = 13;
            this.button63.Text = "Cancel";
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new EventHandler(this.button63_Click);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panelWeightList);
            this.tabPage8.Controls.Add(this.panelWeightEdit);
            this.tabPage8.Location = new Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new Padding(3);
            this.tabPage8.Size = new Size(992, 624);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Weight stations";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panelWeightList
            // 
            this.panelWeightList.Controls.Add(this.listWeights);
            this.panelWeightList.Controls.Add(this.button44);
            this.panelWeightList.Controls.Add(this.button45);
            this.panelWeightList.Controls.Add(this.button46);
            this.panelWeightList.BorderStyle = BorderStyle.FixedSingle;
            this.panelWeightList.Location = new Point(6, 6);
            this.panelWeightList.Name = "panelWeightList";
            this.panelWeightList.Size = new Size(220, 612);
            this.panelWeightList.TabIndex = 0;
            // 
            // listWeights
            // 
            this.listWeights.ContextMenuStrip = this.contextMenuStrip7;
            this.listWeights.FormattingEnabled = true;
            this.listWeights.Location = new Point(6, 6);
            this.listWeights.Name = "listWeights";
            this.listWeights.Size = new Size(206, 550);
            this.listWeights.TabIndex = 0;
            this.listWeights.SelectedIndexChanged += new EventHandler(this.listWeights_SelectedIndexChanged);
            // 
            // button44
            // 
            this.button44.Location = new Point(6, 572);
            this.button44.Name = "button44";
            this.button44.Size = new Size(64, 28);
            this.button44.TabIndex = 1;
            this.button44.Text = "Add";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new EventHandler(this.button44_Click);
            // 
            // button45
            // 
            this.button45.Location = new Point(76, 572);
            this.button45.Name = "button45";
            this.button45.Size = new Size(64, 28);
            this.button45.TabIndex = 2;
            this.button45.Text = "Remove";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new EventHandler(this.button45_Click);
            // 
            // button46
            // 
            this.button46.Location = new Point(146, 572);
            this.button46.Name = "button46";
            this.button46.Size = new Size(64, 28);
            this.button46.TabIndex = 3;
            this.button46.Text = "Edit";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new EventHandler(this.button46_Click);
            // 
            // panelWeightEdit
            // 
            this.panelWeightEdit.Controls.Add(this.label95);
            this.panelWeightEdit.Controls.Add(this.textWeightNumber);
            this.panelWeightEdit.Controls.Add(this.label96);
            this.panelWeightEdit.Controls.Add(this.textWeightTitle);
            this.panelWeightEdit.Controls.Add(this.label97);
            this.panelWeightEdit.Controls.Add(this.textWeightWeight);
            this.panelWeightEdit.Controls.Add(this.label98);
            this.panelWeightEdit.Controls.Add(this.textWeightX);
            this.panelWeightEdit.Controls.Add(this.label99);
            this.panelWeightEdit.Controls.Add(this.textWeightY);
            this.panelWeightEdit.Controls.Add(this.label100);
            this.panelWeightEdit.Controls.Add(this.textWeightZ);
            this.panelWeightEdit.Controls.Add(this.button47);
            this.panelWeightEdit.Controls.Add(this.button50);
            this.panelWeightEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelWeightEdit.Enabled = false;
            this.panelWeightEdit.Location = new Point(232, 6);
            this.panelWeightEdit.Name = "panelWeightEdit";
            this.panelWeightEdit.Size = new Size(752, 612);
            this.panelWeightEdit.TabIndex = 1;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new Point(8, 13);
            this.label95.Name = "label95";
            this.label95.Size = new Size(37, 13);
            this.label95.TabIndex = 0;
            this.label95.Text = "Number";
            // 
            // textWeightNumber
            // 
            this.textWeightNumber.Location = new Point(138, 10);
            this.textWeightNumber.Name = "textWeightNumber";
            this.textWeightNumber.Size = new Size(100, 20);
            this.textWeightNumber.TabIndex = 1;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new Point(8, 39);
            this.label96.Name = "label96";
            this.label96.Size = new Size(32, 13);
            this.label96.TabIndex = 2;
            this.label96.Text = "Title";
            // 
            // textWeightTitle
            // 
            this.textWeightTitle.Location = new Point(138, 36);
            this.textWeightTitle.Name = "textWeightTitle";
            this.textWeightTitle.Size = new Size(200, 20);
            this.textWeightTitle.TabIndex = 3;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new Point(8, 65);
            this.label97.Name = "label97";
            this.label97.Size = new Size(37, 13);
            this.label97.TabIndex = 4;
            this.label97.Text = "Weight";
            // 
            // textWeightWeight
            // 
            this.textWeightWeight.Location = new Point(138, 62);
            this.textWeightWeight.Name = "textWeightWeight";
            this.textWeightWeight.Size = new Size(100, 20);
            this.textWeightWeight.TabIndex = 5;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new Point(8, 91);
            this.label98.Name = "label98";
            this.label98.Size = new Size(60, 13);
            this.label98.TabIndex = 6;
            this.label98.Text = "Position X";
            // 
            // textWeightX
            // 
            this.textWeightX.Location = new Point(138, 88);
            this.textWeightX.Name = "textWeightX";
            this.textWeightX.Size = new Size(100, 20);
            this.textWeightX.TabIndex = 7;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new Point(8, 117);
            this.label99.Name = "label99";
            this.label99.Size = new Size(60, 13);
            this.label99.TabIndex = 8;
            this.label99.Text = "Position Y";
            // 
            // textWeightY
            // 
            this.textWeightY.Location = new Point(138, 114);
            this.textWeightY.Name = "textWeightY";
            this.textWeightY.Size = new Size(100, 20);
            this.textWeightY.TabIndex = 9;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new Point(8, 143);
            this.label100.Name = "label100";
            this.label100.Size = new Size(60, 13);
            this.label100.TabIndex = 10;
            this.label100.Text = "Position Z";
            // 
            // textWeightZ
            // 
            this.textWeightZ.Location = new Point(138, 140);
            this.textWeightZ.Name = "textWeightZ";
            this.textWeightZ.Size = new Size(100, 20);
            this.textWeightZ.TabIndex = 11;
            // 
            // button47
            // 
            this.button47.Location = new Point(8, 176);
            this.button47.Name = "button47";
            this.button47.Size = new Size(75, 28);
            this.button47.TabIndex = 12;
            this.button47.Text = "OK";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new EventHandler(this.button47_Click_1);
            // 
            // button50
            // 
            this.button50.Location = new Point(91, 176);
            this.button50.Name = "button50";
            this.button50.Size = new Size(75, 28);
            this.button50.TabIndex = 13;
            this.button50.Text = "Cancel";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new EventHandler(this.button50_Click_1);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panelExitsList);
            this.tabPage9.Controls.Add(this.panelExitsEdit);
            this.tabPage9.Location = new Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new Padding(3);
            this.tabPage9.Size = new Size(992, 624);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "Exits";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panelExitsList
            // 
            this.panelExitsList.Controls.Add(this.listExits);
            this.panelExitsList.Controls.Add(this.button54);
            this.panelExitsList.Controls.Add(this.button55);
            this.panelExitsList.Controls.Add(this.button56);
            this.panelExitsList.BorderStyle = BorderStyle.FixedSingle;
            this.panelExitsList.Location = new Point(6, 6);
            this.panelExitsList.Name = "panelExitsList";
            this.panelExitsList.Size = new Size(220, 612);
            this.panelExitsList.TabIndex = 0;
            // 
            // listExits
            // 
            this.listExits.ContextMenuStrip = this.contextMenuStrip8;
            this.listExits.FormattingEnabled = true;
            this.listExits.Location = new Point(6, 6);
            this.listExits.Name = "listExits";
            this.listExits.Size = new Size(206, 550);
            this.listExits.TabIndex = 0;
            this.listExits.SelectedIndexChanged += new EventHandler(this.listExits_SelectedIndexChanged);
            // 
            // button54
            // 
            this.button54.Location = new Point(6, 572);
            this.button54.Name = "button54";
            this.button54.Size = new Size(64, 28);
            this.button54.TabIndex = 1;
            this.button54.Text = "Add";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new EventHandler(this.button54_Click);
            // 
            // button55
            // 
            this.button55.Location = new Point(76, 572);
            this.button55.Name = "button55";
            this.button55.Size = new Size(64, 28);
            this.button55.TabIndex = 2;
            this.button55.Text = "Remove";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new EventHandler(this.button55_Click);
            // 
            // button56
            // 
            this.button56.Location = new Point(146, 572);
            this.button56.Name = "button56";
            this.button56.Size = new Size(64, 28);
            this.button56.TabIndex = 3;
            this.button56.Text = "Edit";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new EventHandler(this.button56_Click);
            // 
            // panelExitsEdit
            // 
            this.panelExitsEdit.Controls.Add(this.label101);
            this.panelExitsEdit.Controls.Add(this.textExitNumber);
            this.panelExitsEdit.Controls.Add(this.label102);
            this.panelExitsEdit.Controls.Add(this.comboExitType);
            this.panelExitsEdit.Controls.Add(this.label103);
            this.panelExitsEdit.Controls.Add(this.textExitSpeed);
            this.panelExitsEdit.Controls.Add(this.label104);
            this.panelExitsEdit.Controls.Add(this.textExitX);
            this.panelExitsEdit.Controls.Add(this.label105);
            this.panelExitsEdit.Controls.Add(this.textExitY);
            this.panelExitsEdit.Controls.Add(this.label106);
            this.panelExitsEdit.Controls.Add(this.textExitZ);
            this.panelExitsEdit.Controls.Add(this.button57);
            this.panelExitsEdit.Controls.Add(this.button58);
            this.panelExitsEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelExitsEdit.Enabled = false;
            this.panelExitsEdit.Location = new Point(232, 6);
            this.panelExitsEdit.Name = "panelExitsEdit";
            this.panelExitsEdit.Size = new Size(752, 612);
            this.panelExitsEdit.TabIndex = 1;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new Point(8, 13);
            this.label101.Name = "label101";
            this.label101.Size = new Size(37, 13);
            this.label101.TabIndex = 0;
            this.label101.Text = "Number";
            // 
            // textExitNumber
            // 
            this.textExitNumber.Location = new Point(138, 10);
            this.textExitNumber.Name = "textExitNumber";
            this.textExitNumber.Size = new Size(100, 20);
            this.textExitNumber.TabIndex = 1;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new Point(8, 39);
            this.label102.Name = "label102";
            this.label102.Size = new Size(26, 13);
            this.label102.TabIndex = 2;
            this.label102.Text = "Type";
            // 
            // comboExitType
            // 
            this.comboExitType.Items.AddRange(new object[] {
            "Main",
            "Cargo",
            "Emergency"});
            this.comboExitType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboExitType.FormattingEnabled = true;
            this.comboExitType.Location = new Point(138, 36);
            this.comboExitType.Name = "comboExitType";
            this.comboExitType.Size = new Size(121, 21);
            this.comboExitType.TabIndex = 3;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new Point(8, 65);
            this.label103.Name = "label103";
            this.label103.Size = new Size(71, 13);
            this.label103.TabIndex = 4;
            this.label103.Text = "Opening rate";
            // 
            // textExitSpeed
            // 
            this.textExitSpeed.Location = new Point(138, 62);
            this.textExitSpeed.Name = "textExitSpeed";
            this.textExitSpeed.Size = new Size(100, 20);
            this.textExitSpeed.TabIndex = 5;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new Point(8, 91);
            this.label104.Name = "label104";
            this.label104.Size = new Size(60, 13);
            this.label104.TabIndex = 6;
            this.label104.Text = "Position X";
            // 
            // textExitX
            // 
            this.textExitX.Location = new Point(138, 88);
            this.textExitX.Name = "textExitX";
            this.textExitX.Size = new Size(100, 20);
            this.textExitX.TabIndex = 7;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new Point(8, 117);
            this.label105.Name = "label105";
            this.label105.Size = new Size(60, 13);
            this.label105.TabIndex = 8;
            this.label105.Text = "Position Y";
            // 
            // textExitY
            // 
            this.textExitY.Location = new Point(138, 114);
            this.textExitY.Name = "textExitY";
            this.textExitY.Size = new Size(100, 20);
            this.textExitY.TabIndex = 9;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new Point(8, 143);
            this.label106.Name = "label106";
            this.label106.Size = new Size(60, 13);
            this.label106.TabIndex = 10;
            this.label106.Text = "Position Z";
            // 
            // textExitZ
            // 
            this.textExitZ.Location = new Point(138, 140);
            this.textExitZ.Name = "textExitZ";
            this.textExitZ.Size = new Size(100, 20);
            this.textExitZ.TabIndex = 11;
            // 
            // button57
            // 
            this.button57.Location = new Point(8, 176);
            this.button57.Name = "button57";
            this.button57.Size = new Size(75, 28);
            this.button57.TabIndex = 12;
            this.button57.Text = "OK";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new EventHandler(this.button57_Click);
            // 
            // button58
            // 
            this.button58.Location = new Point(91, 176);
            this.button58.Name = "button58";
            this.button58.Size = new Size(75, 28);
            this.button58.TabIndex = 13;
            this.button58.Text = "Cancel";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new EventHandler(this.button58_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panelSmokeList);
            this.tabPage10.Controls.Add(this.panelSmokeEdit);
            this.tabPage10.Location = new Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new Padding(3);
            this.tabPage10.Size = new Size(992, 624);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Smoke";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panelSmokeList
            // 
            this.panelSmokeList.Controls.Add(this.listSmoke);
            this.panelSmokeList.Controls.Add(this.button64);
            this.panelSmokeList.Controls.Add(this.button65);
            this.panelSmokeList.Controls.Add(this.button66);
            this.panelSmokeList.BorderStyle = BorderStyle.FixedSingle;
            this.panelSmokeList.Location = new Point(6, 6);
            this.panelSmokeList.Name = "panelSmokeList";
            this.panelSmokeList.Size = new Size(220, 612);
            this.panelSmokeList.TabIndex = 0;
            // 
            // listSmoke
            // 
            this.listSmoke.ContextMenuStrip = this.contextMenuStrip9;
            this.listSmoke.FormattingEnabled = true;
            this.listSmoke.Location = new Point(6, 6);
            this.listSmoke.Name = "listSmoke";
            this.listSmoke.Size = new Size(206, 550);
            this.listSmoke.TabIndex = 0;
            this.listSmoke.SelectedIndexChanged += new EventHandler(this.listSmoke_SelectedIndexChanged);
            // 
            // button64
            // 
            this.button64.Location = new Point(6, 572);
            this.button64.Name = "button64";
            this.button64.Size = new Size(64, 28);
            this.button64.TabIndex = 1;
            this.button64.Text = "Add";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new EventHandler(this.button64_Click);
            // 
            // button65
            // 
            this.button65.Location = new Point(76, 572);
            this.button65.Name = "button65";
            this.button65.Size = new Size(64, 28);
            this.button65.TabIndex = 2;
            this.button65.Text = "Remove";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new EventHandler(this.button65_Click);
            // 
            // button66
            // 
            this.button66.Location = new Point(146, 572);
            this.button66.Name = "button66";
            this.button66.Size = new Size(64, 28);
            this.button66.TabIndex = 3;
            this.button66.Text = "Edit";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new EventHandler(this.button66_Click);
            // 
            // panelSmokeEdit
            // 
            this.panelSmokeEdit.Controls.Add(this.label107);
            this.panelSmokeEdit.Controls.Add(this.textSmokeNumber);
            this.panelSmokeEdit.Controls.Add(this.label108);
            this.panelSmokeEdit.Controls.Add(this.textSmokeEffect);
            this.panelSmokeEdit.Controls.Add(this.label109);
            this.panelSmokeEdit.Controls.Add(this.textSmokeX);
            this.panelSmokeEdit.Controls.Add(this.label110);
            this.panelSmokeEdit.Controls.Add(this.textSmokeY);
            this.panelSmokeEdit.Controls.Add(this.label111);
            this.panelSmokeEdit.Controls.Add(this.textSmokeZ);
            this.panelSmokeEdit.Controls.Add(this.button67);
            this.panelSmokeEdit.Controls.Add(this.button68);
            this.panelSmokeEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelSmokeEdit.Enabled = false;
            this.panelSmokeEdit.Location = new Point(232, 6);
            this.panelSmokeEdit.Name = "panelSmokeEdit";
            this.panelSmokeEdit.Size = new Size(752, 612);
            this.panelSmokeEdit.TabIndex = 1;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new Point(8, 13);
            this.label107.Name = "label107";
            this.label107.Size = new Size(37, 13);
            this.label107.TabIndex = 0;
            this.label107.Text = "Number";
            // 
            // textSmokeNumber
            // 
            this.textSmokeNumber.Location = new Point(138, 10);
            this.textSmokeNumber.Name = "textSmokeNumber";
            this.textSmokeNumber.Size = new Size(100, 20);
            this.textSmokeNumber.TabIndex = 1;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new Point(8, 39);
            this.label108.Name = "label108";
            this.label108.Size = new Size(37, 13);
            this.label108.TabIndex = 2;
            this.label108.Text = "Effect";
            // 
            // textSmokeEffect
            // 
            this.textSmokeEffect.Location = new Point(138, 36);
            this.textSmokeEffect.Name = "textSmokeEffect";
            this.textSmokeEffect.Size = new Size(200, 20);
            this.textSmokeEffect.TabIndex = 3;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new Point(8, 65);
            this.label109.Name = "label109";
            this.label109.Size = new Size(60, 13);
            this.label109.TabIndex = 4;
            this.label109.Text = "Position X";
            // 
            // textSmokeX
            // 
            this.textSmokeX.Location = new Point(138, 62);
            this.textSmokeX.Name = "textSmokeX";
            this.textSmokeX.Size = new Size(100, 20);
            this.textSmokeX.TabIndex = 5;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new Point(8, 91);
            this.label110.Name = "label110";
            this.label110.Size = new Size(60, 13);
            this.label110.TabIndex = 6;
            this.label110.Text = "Position Y";
            // 
            // textSmokeY
            // 
            this.textSmokeY.Location = new Point(138, 88);
            this.textSmokeY.Name = "textSmokeY";
            this.textSmokeY.Size = new Size(100, 20);
            this.textSmokeY.TabIndex = 7;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new Point(8, 117);
            this.label111.Name = "label111";
            this.label111.Size = new Size(60, 13);
            this.label111.TabIndex = 8;
            this.label111.Text = "Position Z";
            // 
            // textSmokeZ
            // 
            this.textSmokeZ.Location = new Point(138, 114);
            this.textSmokeZ.Name = "textSmokeZ";
            this.textSmokeZ.Size = new Size(100, 20);
            this.textSmokeZ.TabIndex = 9;
            // 
            // button67
            // 
            this.button67.Location = new Point(8, 150);
            this.button67.Name = "button67";
            this.button67.Size = new Size(75, 28);
            this.button67.TabIndex = 10;
            this.button67.Text = "OK";
            this.button67.UseVisualStyleBackColor = true;
            this.button67.Click += new EventHandler(this.button67_Click);
            // 
            // button68
            // 
            this.button68.Location = new Point(91, 150);
            this.button68.Name = "button68";
            this.button68.Size = new Size(75, 28);
            this.button68.TabIndex = 11;
            this.button68.Text = "Cancel";
            this.button68.UseVisualStyleBackColor = true;
            this.button68.Click += new EventHandler(this.button68_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.panelBallastList);
            this.tabPage11.Controls.Add(this.panelBallastEdit);
            this.tabPage11.Location = new Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new Padding(3);
            this.tabPage11.Size = new Size(992, 624);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "Ballast";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // panelBallastList
            // 
            this.panelBallastList.Controls.Add(this.listBallast);
            this.panelBallastList.Controls.Add(this.button69);
            this.panelBallastList.Controls.Add(this.button70);
            this.panelBallastList.Controls.Add(this.button71);
            this.panelBallastList.BorderStyle = BorderStyle.FixedSingle;
            this.panelBallastList.Location = new Point(6, 6);
            this.panelBallastList.Name = "panelBallastList";
            this.panelBallastList.Size = new Size(220, 612);
            this.panelBallastList.TabIndex = 0;
            // 
            // listBallast
            // 
            this.listBallast.ContextMenuStrip = this.contextMenuStrip10;
            this.listBallast.FormattingEnabled = true;
            this.listBallast.Location = new Point(6, 6);
            this.listBallast.Name = "listBallast";
            this.listBallast.Size = new Size(206, 550);
            this.listBallast.TabIndex = 0;
            this.listBallast.SelectedIndexChanged += new EventHandler(this.listBallast_SelectedIndexChanged);
            // 
            // button69
            // 
            this.button69.Location = new Point(6, 572);
            this.button69.Name = "button69";
            this.button69.Size = new Size(64, 28);
            this.button69.TabIndex = 1;
            this.button69.Text = "Add";
            this.button69.UseVisualStyleBackColor = true;
            this.button69.Click += new EventHandler(this.button69_Click);
            // 
            // button70
            // 
            this.button70.Location = new Point(76, 572);
            this.button70.Name = "button70";
            this.button70.Size = new Size(64, 28);
            this.button70.TabIndex = 2;
            this.button70.Text = "Remove";
            this.button70.UseVisualStyleBackColor = true;
            this.button70.Click += new EventHandler(this.button70_Click);
            // 
            // button71
            // 
            this.button71.Location = new Point(146, 572);
            this.button71.Name = "button71";
            this.button71.Size = new Size(64, 28);
            this.button71.TabIndex = 3;
            this.button71.Text = "Edit";
            this.button71.UseVisualStyleBackColor = true;
            this.button71.Click += new EventHandler(this.button71_Click);
            // 
            // panelBallastEdit
            // 
            this.panelBallastEdit.Controls.Add(this.label112);
            this.panelBallastEdit.Controls.Add(this.comboBallastType);
            this.panelBallastEdit.Controls.Add(this.label113);
            this.panelBallastEdit.Controls.Add(this.textBallastCapacity);
            this.panelBallastEdit.Controls.Add(this.label114);
            this.panelBallastEdit.Controls.Add(this.textBallastValve);
            this.panelBallastEdit.Controls.Add(this.label115);
            this.panelBallastEdit.Controls.Add(this.textBallastX);
            this.panelBallastEdit.Controls.Add(this.label116);
            this.panelBallastEdit.Controls.Add(this.textBallastY);
            this.panelBallastEdit.Controls.Add(this.label117);
            this.panelBallastEdit.Controls.Add(this.textBallastZ);
            this.panelBallastEdit.Controls.Add(this.button72);
            this.panelBallastEdit.Controls.Add(this.button73);
            this.panelBallastEdit.BorderStyle = BorderStyle.FixedSingle;
            this.panelBallastEdit.Enabled = false;
            this.panelBallastEdit.Location = new Point(232, 6);
            this.panelBallastEdit.Name = "panelBallastEdit";
            this.panelBallastEdit.Size = new Size(752, 612);
            this.panelBallastEdit.TabIndex = 1;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new Point(8, 13);
            this.label112.Name = "label112";
            this.label112.Size = new Size(71, 13);
            this.label112.TabIndex = 0;
            this.label112.Text = "Ballast tank";
            // 
            // comboBallastType
            // 
            this.comboBallastType.Items.AddRange(new object[] {
            "CENTER1",
            "CENTER2",
            "CENTER3",
            "LEFT_MAIN",
            "LEFT_AUX",
            "LEFT_TIP",
            "RIGHT_MAIN",
            "RIGHT_AUX",
            "RIGHT_TIP",
            "EXTERNAL1",
            "EXTERNAL2"});
            this.comboBallastType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBallastType.FormattingEnabled = true;
            this.comboBallastType.Location = new Point(138, 10);
            this.comboBallastType.Name = "comboBallastType";
            this.comboBallastType.Size = new Size(121, 21);
            this.comboBallastType.TabIndex = 1;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new Point(8, 39);
            this.label113.Name = "label113";
            this.label113.Size = new Size(48, 13);
            this.label113.TabIndex = 2;
            this.label113.Text = "Capacity";
            // 
            // textBallastCapacity
            // 
            this.textBallastCapacity.Location = new Point(138, 36);
            this.textBallastCapacity.Name = "textBallastCapacity";
            this.textBallastCapacity.Size = new Size(100, 20);
            this.textBallastCapacity.TabIndex = 3;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new Point(8, 65);
            this.label114.Name = "label114";
            this.label114.Size = new Size(32, 13);
            this.label114.TabIndex = 4;
            this.label114.Text = "Valve";
            // 
            // textBallastValve
            // 
            this.textBallastValve.Location = new Point(138, 62);
            this.textBallastValve.Name = "textBallastValve";
            this.textBallastValve.Size = new Size(100, 20);
            this.textBallastValve.TabIndex = 5;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new Point(8, 91);
            this.label115.Name = "label115";
            this.label115.Size = new Size(60, 13);
            this.label115.TabIndex = 6;
            this.label115.Text = "Position X";
            // 
            // textBallastX
            // 
            this.textBallastX.Location = new Point(138, 88);
            this.textBallastX.Name = "textBallastX";
            this.textBallastX.Size = new Size(100, 20);
            this.textBallastX.TabIndex = 7;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new Point(8, 117);
            this.label116.Name = "label116";
            this.label116.Size = new Size(60, 13);
            this.label116.TabIndex = 8;
            this.label116.Text = "Position Y";
            // 
            // textBallastY
            // 
            this.textBallastY.Location = new Point(138, 114);
            this.textBallastY.Name = "textBallastY";
            this.textBallastY.Size = new Size(100, 20);
            this.textBallastY.TabIndex = 9;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new Point(8, 143);
            this.label117.Name = "label117";
            this.label117.Size = new Size(60, 13);
            this.label117.TabIndex = 10;
            this.label117.Text = "Position Z";
            // 
            // textBallastZ
            // 
            this.textBallastZ.Location = new Point(138, 140);
            this.textBallastZ.Name = "textBallastZ";
            this.textBallastZ.Size = new Size(100, 20);
            this.textBallastZ.TabIndex = 11;
            // 
            // button72
            // 
            this.button72.Location = new Point(8, 176);
            this.button72.Name = "button72";
            this.button72.Size = new Size(75, 28);
            this.button72.TabIndex = 12;
            this.button72.Text = "OK";
            this.button72.UseVisualStyleBackColor = true;
            this.button72.Click += new EventHandler(this.button72_Click);
            // 
            // button73
            // 
            this.button73.Location = new Point(91, 176);
            this.button73.Name = "button73";
            this.button73.Size = new Size(75, 28);
            this.button73.TabIndex = 13;
            this.button73.Text = "Cancel";
            this.button73.UseVisualStyleBackColor = true;
            this.button73.Click += new EventHandler(this.button73_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.editToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.newMaterialToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(140, 70);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new Size(139, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new EventHandler(this.editToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new Size(139, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // newMaterialToolStripMenuItem
            // 
            this.newMaterialToolStripMenuItem.Name = "newMaterialToolStripMenuItem";
            this.newMaterialToolStripMenuItem.Size = new Size(139, 22);
            this.newMaterialToolStripMenuItem.Text = "New material";
            this.newMaterialToolStripMenuItem.Click += new EventHandler(this.newMaterialToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(140, 70);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(139, 22);
            this.toolStripMenuItem1.Text = "Edit";
            this.toolStripMenuItem1.Click += new EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(139, 22);
            this.toolStripMenuItem2.Text = "Remove";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(139, 22);
            this.toolStripMenuItem3.Text = "Add";
            this.toolStripMenuItem3.Click += new EventHandler(this.toolStripMenuItem3_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new Size(140, 70);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(139, 22);
            this.toolStripMenuItem4.Text = "Edit";
            this.toolStripMenuItem4.Click += new EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new Size(139, 22);
            this.toolStripMenuItem5.Text = "Remove";
            this.toolStripMenuItem5.Click += new EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(139, 22);
            this.toolStripMenuItem6.Text = "Add";
            this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new Size(140, 70);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new Size(139, 22);
            this.toolStripMenuItem7.Text = "Edit";
            this.toolStripMenuItem7.Click += new EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new Size(139, 22);
            this.toolStripMenuItem8.Text = "Remove";
            this.toolStripMenuItem8.Click += new EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new Size(139, 22);
            this.toolStripMenuItem9.Text = "Add";
            this.toolStripMenuItem9.Click += new EventHandler(this.toolStripMenuItem9_Click);
            // 
            // contextMenuStrip5
            // 
            this.contextMenuStrip5.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
            this.contextMenuStrip5.Name = "contextMenuStrip5";
            this.contextMenuStrip5.Size = new Size(140, 70);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new Size(139, 22);
            this.toolStripMenuItem10.Text = "Edit";
            this.toolStripMenuItem10.Click += new EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new Size(139, 22);
            this.toolStripMenuItem11.Text = "Remove";
            this.toolStripMenuItem11.Click += new EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new Size(139, 22);
            this.toolStripMenuItem12.Text = "Add";
            this.toolStripMenuItem12.Click += new EventHandler(this.toolStripMenuItem12_Click);
            // 
            // contextMenuStrip6
            // 
            this.contextMenuStrip6.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15});
            this.contextMenuStrip6.Name = "contextMenuStrip6";
            this.contextMenuStrip6.Size = new Size(140, 70);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new Size(139, 22);
            this.toolStripMenuItem13.Text = "Edit";
            this.toolStripMenuItem13.Click += new EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new Size(139, 22);
            this.toolStripMenuItem14.Text = "Remove";
            this.toolStripMenuItem14.Click += new EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new Size(139, 22);
            this.toolStripMenuItem15.Text = "Add";
            this.toolStripMenuItem15.Click += new EventHandler(this.toolStripMenuItem15_Click);
            // 
            // contextMenuStrip7
            // 
            this.contextMenuStrip7.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem18});
            this.contextMenuStrip7.Name = "contextMenuStrip7";
            this.contextMenuStrip7.Size = new Size(140, 70);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new Size(139, 22);
            this.toolStripMenuItem16.Text = "Edit";
            this.toolStripMenuItem16.Click += new EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new Size(139, 22);
            this.toolStripMenuItem17.Text = "Remove";
            this.toolStripMenuItem17.Click += new EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new Size(139, 22);
            this.toolStripMenuItem18.Text = "Add";
            this.toolStripMenuItem18.Click += new EventHandler(this.toolStripMenuItem18_Click);
            // 
            // contextMenuStrip8
            // 
            this.contextMenuStrip8.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem21});
            this.contextMenuStrip8.Name = "contextMenuStrip8";
            this.contextMenuStrip8.Size = new Size(140, 70);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new Size(139, 22);
            this.toolStripMenuItem19.Text = "Edit";
            this.toolStripMenuItem19.Click += new EventHandler(this.toolStripMenuItem19_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new Size(139, 22);
            this.toolStripMenuItem20.Text = "Remove";
            this.toolStripMenuItem20.Click += new EventHandler(this.toolStripMenuItem20_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new Size(139, 22);
            this.toolStripMenuItem21.Text = "Add";
            this.toolStripMenuItem21.Click += new EventHandler(this.toolStripMenuItem21_Click);
            // 
            // contextMenuStrip9
            // 
            this.contextMenuStrip9.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem22,
            this.toolStripMenuItem23,
            this.toolStripMenuItem24});
            this.contextMenuStrip9.Name = "contextMenuStrip9";
            this.contextMenuStrip9.Size = new Size(140, 70);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new Size(139, 22);
            this.toolStripMenuItem22.Text = "Edit";
            this.toolStripMenuItem22.Click += new EventHandler(this.toolStripMenuItem22_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new Size(139, 22);
            this.toolStripMenuItem23.Text = "Remove";
            this.toolStripMenuItem23.Click += new EventHandler(this.toolStripMenuItem23_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new Size(139, 22);
            this.toolStripMenuItem24.Text = "Add";
            this.toolStripMenuItem24.Click += new EventHandler(this.toolStripMenuItem24_Click);
            // 
            // contextMenuStrip10
            // 
            this.contextMenuStrip10.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem25,
            this.toolStripMenuItem26,
            this.toolStripMenuItem27});
            this.contextMenuStrip10.Name = "contextMenuStrip10";
            this.contextMenuStrip10.Size = new Size(140, 70);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new Size(139, 22);
            this.toolStripMenuItem25.Text = "Edit";
            this.toolStripMenuItem25.Click += new EventHandler(this.toolStripMenuItem25_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new Size(139, 22);
            this.toolStripMenuItem26.Text = "Remove";
            this.toolStripMenuItem26.Click += new EventHandler(this.toolStripMenuItem26_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new Size(139, 22);
            this.toolStripMenuItem27.Text = "Add";
            this.toolStripMenuItem27.Click += new EventHandler(this.toolStripMenuItem27_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // colorDialog1
            // 
            this.colorDialog1.FullOpen = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 674);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ZalneTo_Edit";
            this.Load += new EventHandler(this.Form1_Load);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelMaterialList.ResumeLayout(false);
            this.panelMaterialList.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelMaterialEdit.ResumeLayout(false);
            this.panelMaterialEdit.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panelCameraList.ResumeLayout(false);
            this.panelCameraList.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.panelCameraEdit.ResumeLayout(false);
            this.panelCameraEdit.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panelVCCameraList.ResumeLayout(false);
            this.panelVCCameraList.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panelGearList.ResumeLayout(false);
            this.panelGearList.PerformLayout();
            this.contextMenuStrip4.ResumeLayout(false);
            this.panelGearEdit.ResumeLayout(false);
            this.panelGearEdit.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.panelContactList.ResumeLayout(false);
            this.panelContactList.PerformLayout();
            this.contextMenuStrip5.ResumeLayout(false);
            this.panelContactEdit.ResumeLayout(false);
            this.panelContactEdit.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.panelFuelList.ResumeLayout(false);
            this.panelFuelList.PerformLayout();
            this.contextMenuStrip6.ResumeLayout(false);
            this.panelFuelEdit.ResumeLayout(false);
            this.panelFuelEdit.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.panelWeightList.ResumeLayout(false);
            this.panelWeightList.PerformLayout();
            this.contextMenuStrip7.ResumeLayout(false);
            this.panelWeightEdit.ResumeLayout(false);
            this.panelWeightEdit.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.panelExitsList.ResumeLayout(false);
            this.panelExitsList.PerformLayout();
            this.contextMenuStrip8.ResumeLayout(false);
            this.panelExitsEdit.ResumeLayout(false);
            this.panelExitsEdit.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.panelSmokeList.ResumeLayout(false);
            this.panelSmokeList.PerformLayout();
            this.contextMenuStrip9.ResumeLayout(false);
            this.panelSmokeEdit.ResumeLayout(false);
            this.panelSmokeEdit.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.panelBallastList.ResumeLayout(false);
            this.panelBallastList.PerformLayout();
            this.contextMenuStrip10.ResumeLayout(false);
            this.panelBallastEdit.ResumeLayout(false);
            this.panelBallastEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem referencePartsToolStripMenuItem;
        private ToolStripMenuItem materialsToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem gUIDGeneratorToolStripMenuItem;
        private ToolStripMenuItem dynamicCompressionCalculatorToolStripMenuItem;
        private ToolStripMenuItem metricImperialConverterToolStripMenuItem;
        private ToolStripMenuItem projectsummaryToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem manualToolStripMenuItem;
        private ToolStripMenuItem developmentBlogToolStripMenuItem;
        private ToolStripMenuItem forumToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem aboutZalneToEditToolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panelMaterialList;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem newMaterialToolStripMenuItem;
        private ListBox listMaterials;
        private Button button7;
        private Button button6;
        private Button button5;
        private Panel panelMaterialEdit;
        private Label label1;
        private TextBox textIdentifier;
        private Label label2;
        private TextBox textDiffuseMap;
        private Button buttonDiffuse;
        private Label label3;
        private TextBox textSpecularMap;
        private Button buttonSpecular;
        private Label label4;
        private TextBox textAmbientMap;
        private Button buttonAmbient;
        private Label label5;
        private TextBox textEmissiveMap;
        private Button buttonEmissive;
        private Label label6;
        private TextBox textReflectionMap;
        private Button buttonReflection;
        private Label label7;
        private TextBox textShininessMap;
        private Button buttonShininess;
        private Label label8;
        private TextBox textBumpMap;
        private Button buttonBump;
        private Label label9;
        private TextBox textDisplacementMap;
        private Button buttonDisplacement;
        private Label label10;
        private TextBox textDetailMap;
        private Button buttonDetail;
        private Label label11;
        private TextBox textFresnelMap;
        private Button buttonFresnel;
        private Label label12;
        private TextBox textEnvironmentLevelScale;
        private Label label13;
        private TextBox textDetailScale;
        private Label label14;
        private TextBox textBumpScale;
        private Label label15;
        private TextBox textSpecularMapPowerScale;
        private Label label16;
        private TextBox textAmbientLightScale;
        private Label label17;
        private TextBox textSpecularBloomFloor;
        private Label label18;
        private TextBox textPrecipitationUseOffset;
        private Label label19;
        private Button buttonSetDiffuse;
        private Button buttonKillDiffuse;
        private Label label20;
        private TextBox textDiffuseAlpha;
        private Label label21;
        private Button buttonSetSpecular;
        private Button buttonKillSpecular;
        private Label label22;
        private TextBox textSpecularPower;
        private Label label23;
        private ComboBox comboSourceBlend;
        private Label label24;
        private ComboBox comboDestinationBlend;
        private Label label25;
        private Button button2;
        private Button button1;
        private Label label26;
        private ComboBox comboEmissiveMode;
        private Label label27;
        private ComboBox comboAllowbloom;
        private CheckBox checkAssumeVerticalNormal;
        private CheckBox checkZWriteAlpha;
        private CheckBox checkNoZWrite;
        private CheckBox checkVolumeShadow;
        private CheckBox checkNoShadow;
        private CheckBox checkPrelitVertices;
        private CheckBox checkUseGlobalEnv;
        private CheckBox checkBlendEnvByInvDiffuseAlpha;
        private CheckBox checkBlendEnvSpecAlpha;
        private CheckBox checkDoubleSided;
        private CheckBox checkFresnelAffectsDiffuse;
        private CheckBox checkFresnelAffectsSpecular;
        private CheckBox checkFresnelAffectsEnv;
        private CheckBox checkPrecipitationUse;
        private CheckBox checkPrecipitationUseOffset;
        private CheckBox checkAllowEmissiveBloom;
        private CheckBox checkBloomByCopy;
        private CheckBox checkBloomModulatingByAlpha;
        private CheckBox checkNoSpecularBloom;
        private CheckBox checkNNumber;
        private Button button9;
        private Button button8;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        private CheckBox checkUseModelShadow;
        private CheckBox checkUseMetric;
        private GroupBox groupBox2;
        private Label label28;
        private ComboBox comboGearSystem;
        private Label label29;
        private ComboBox comboEmegencyExtension;
        private CheckBox checkTailwheellock;
        private Label label30;
        private TextBox textGlobalStaticPitch;
        private Label label31;
        private TextBox textGlobalStaticCGHeight;
        private TabPage tabPage3;
        private Panel panelCameraList;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ListBox listCameras;
        private Button button11;
        private Button button12;
        private Button button13;
        private Panel panelCameraEdit;
        private Label label32;
        private TextBox textCamNumber;
        private Label label33;
        private TextBox textCamTitle;
        private Label label34;
        private TextBox textChasedistance;
        private Label label35;
        private TextBox textChaseheading;
        private Label label36;
        private TextBox textChasealtitude;
        private Label label37;
        private TextBox textChasetime;
        private Label label38;
        private TextBox textCycleradius;
        private Label label39;
        private TextBox textCamposX;
        private Label label40;
        private TextBox textCamposY;
        private Label label41;
        private TextBox textCamposZ;
        private Label label42;
        private TextBox textCamrotP;
        private Label label43;
        private TextBox textCamrotB;
        private Label label44;
        private TextBox textCamrotH;
        private Label label45;
        private TextBox textFixedlatitude;
        private Label label46;
        private TextBox textFixedlongitude;
        private Label label47;
        private TextBox textFixedaltitude;
        private Label label48;
        private TextBox textInitialzoom;
        private Label label49;
        private TextBox textSmoothzoomtime;
        private Label label50;
        private TextBox textZoompanscalar;
        private Label label51;
        private TextBox textAdjustrate;
        private Label label52;
        private TextBox textXyzAccel;
        private Label label53;
        private TextBox textPitchpanrate;
        private Label label54;
        private TextBox textHeadingpanrate;
        private Label label55;
        private TextBox textPanaccel;
        private Label label56;
        private ComboBox comboCategory;
        private Label label57;
        private ComboBox comboCamOrigin;
        private Label label58;
        private ComboBox comboSnapPbhAdjust;
        private Label label59;
        private ComboBox comboPanPbhAdjust;
        private Label label60;
        private ComboBox comboTrack;
        private Label label61;
        private ComboBox comboTargetcategory;
        private Label label62;
        private ComboBox comboHotkey;
        private Label label63;
        private ComboBox comboShowaxis;
        private Label label64;
        private ComboBox comboClipmode;
        private CheckBox checkAllowzoom;
        private CheckBox checkXyzadjust;
        private CheckBox checkAllowpbhadjust;
        private CheckBox checkSnapPbhReturn;
        private CheckBox checkPanPbhReturn;
        private CheckBox checkInstancebased;
        private CheckBox checkShow2dPanel;
        private CheckBox checkShowweather;
        private CheckBox checkShowlensflare;
        private CheckBox checkTransition;
        private CheckBox checkMomentumeffect;
        private CheckBox checkCyclehidden;
        private Button button34;
        private Button button36;
        private TabPage tabPage4;
        private Panel panelVCCameraList;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ListBox listVCCameras;
        private Button button17;
        private Button button18;
        private Button button19;
        private TabPage tabPage5;
        private Panel panelGearList;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ListBox listGears;
        private Button button39;
        private Button button40;
        private Button button41;
        private Panel panelGearEdit;
        private Label label65;
        private TextBox textGearNumber;
        private Label label66;
        private TextBox textGearPosX;
        private Label label67;
        private TextBox textGearPosY;
        private Label label68;
        private TextBox textGearPosZ;
        private Label label69;
        private ComboBox comboGearClass;
        private Label label70;
        private ComboBox comboGearSoundType;
        private Label label71;
        private ComboBox comboBrakeMap;
        private Label label72;
        private TextBox textGearWheelRadius;
        private Label label73;
        private TextBox textGearSteerAngle;
        private Label label74;
        private TextBox textGearStaticCompression;
        private Label label75;
        private TextBox textGearCompressionRatio;
        private Label label76;
        private TextBox textGearDampingRatio;
        private Label label77;
        private TextBox textGearExtensionTime;
        private Label label78;
        private TextBox textGearRetractionTime;
        private Label label79;
        private TextBox textGearImpact;
        private Label label80;
        private TextBox textGearAirspeedLimit;
        private Label label81;
        private TextBox textGearAirspeedDamage;
        private Button button48;
        private Button button49;
        private TabPage tabPage6;
        private Panel panelContactList;
        private ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ListBox listContact;
        private Button button74;
        private Button button75;
        private Button button76;
        private Panel panelContactEdit;
        private Label label82;
        private TextBox textContactNumber;
        private Label label83;
        private TextBox textContactX;
        private Label label84;
        private TextBox textContactY;
        private Label label85;
        private TextBox textContactZ;
        private Label label86;
        private ComboBox comboContactClass;
        private Label label87;
        private ComboBox comboContactSoundType;
        private Label label88;
        private TextBox textContactDamage;
        private Button button77;
        private Button button78;
        private TabPage tabPage7;
        private Panel panelFuelList;
        private ContextMenuStrip contextMenuStrip6;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolStripMenuItem15;
        private ListBox listFuel;
        private Button button59;
        private Button button60;
        private Button button61;
        private Panel panelFuelEdit;
        private Label label89;
        private ComboBox comboTankType;
        private Label label90;
        private TextBox textTankUsable;
        private Label label91;
        private TextBox textTankUnusable;
        private Label label92;
        private TextBox textFuelX;
        private Label label93;
        private TextBox textFuelY;
        private Label label94;
        private TextBox textFuelZ;
        private Button button62;
        private Button button63;
        private TabPage tabPage8;
        private Panel panelWeightList;
        private ContextMenuStrip contextMenuStrip7;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ListBox listWeights;
        private Button button44;
        private Button button45;
        private Button button46;
        private Panel panelWeightEdit;
        private Label label95;
        private TextBox textWeightNumber;
        private Label label96;
        private TextBox textWeightTitle;
        private Label label97;
        private TextBox textWeightWeight;
        private Label label98;
        private TextBox textWeightX;
        private Label label99;
        private TextBox textWeightY;
        private Label label100;
        private TextBox textWeightZ;
        private Button button47;
        private Button button50;
        private TabPage tabPage9;
        private Panel panelExitsList;
        private ContextMenuStrip contextMenuStrip8;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ListBox listExits;
        private Button button54;
        private Button button55;
        private Button button56;
        private Panel panelExitsEdit;
        private Label label101;
        private TextBox textExitNumber;
        private Label label102;
        private ComboBox comboExitType;
        private Label label103;
        private TextBox textExitSpeed;
        private Label label104;
        private TextBox textExitX;
        private Label label105;
        private TextBox textExitY;
        private Label label106;
        private TextBox textExitZ;
        private Button button57;
        private Button button58;
        private TabPage tabPage10;
        private Panel panelSmokeList;
        private ContextMenuStrip contextMenuStrip9;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private ListBox listSmoke;
        private Button button64;
        private Button button65;
        private Button button66;
        private Panel panelSmokeEdit;
        private Label label107;
        private TextBox textSmokeNumber;
        private Label label108;
        private TextBox textSmokeEffect;
        private Label label109;
        private TextBox textSmokeX;
        private Label label110;
        private TextBox textSmokeY;
        private Label label111;
        private TextBox textSmokeZ;
        private Button button67;
        private Button button68;
        private TabPage tabPage11;
        private Panel panelBallastList;
        private ContextMenuStrip contextMenuStrip10;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private ListBox listBallast;
        private Button button69;
        private Button button70;
        private Button button71;
        private Panel panelBallastEdit;
        private Label label112;
        private ComboBox comboBallastType;
        private Label label113;
        private TextBox textBallastCapacity;
        private Label label114;
        private TextBox textBallastValve;
        private Label label115;
        private TextBox textBallastX;
        private Label label116;
        private TextBox textBallastY;
        private Label label117;
        private TextBox textBallastZ;
        private Button button72;
        private Button button73;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ColorDialog colorDialog1;
    }
}
