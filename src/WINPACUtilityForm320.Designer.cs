using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using PACNET;
using System.Net.NetworkInformation;
using System.IO;
namespace WINPAC_270_Utility
{
	public partial class WINPACUtilityForm320 : System.Windows.Forms.Form
	{

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.MainMenu mainMenu1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WINPACUtilityForm320));
            this.menuFile = new System.Windows.Forms.MenuItem();
            this.menuSave = new System.Windows.Forms.MenuItem();
            this.menuSaveAndReboot = new System.Windows.Forms.MenuItem();
            this.menuWithoutSave = new System.Windows.Forms.MenuItem();
            this.menuItemDefaultSettings = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.menuHelp = new System.Windows.Forms.MenuItem();
            this.menuReSystemDefault = new System.Windows.Forms.MenuItem();
            this.menuItemReleaseNotes = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.menuItemCfg = new System.Windows.Forms.MenuItem();
            this.menuItemImReg = new System.Windows.Forms.MenuItem();
            this.menuItemExReg = new System.Windows.Forms.MenuItem();
            this.menuItemStoreReg = new System.Windows.Forms.MenuItem();
            this.menuItemDumpReg = new System.Windows.Forms.MenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.timerBattery1 = new System.Windows.Forms.Timer();
            this.timerPMismatch = new System.Windows.Forms.Timer();
            this.timer87KnotScan = new System.Windows.Forms.Timer();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabKey = new System.Windows.Forms.TabPage();
            this.chkF6_APPath = new System.Windows.Forms.CheckBox();
            this.chkF5_APPath = new System.Windows.Forms.CheckBox();
            this.chkF4_APPath = new System.Windows.Forms.CheckBox();
            this.chkF3_APPath = new System.Windows.Forms.CheckBox();
            this.chkF2_APPath = new System.Windows.Forms.CheckBox();
            this.chkF1_APPath = new System.Windows.Forms.CheckBox();
            this.btnF6_APPath = new System.Windows.Forms.Button();
            this.btnF5_APPath = new System.Windows.Forms.Button();
            this.btnF4_APPath = new System.Windows.Forms.Button();
            this.btnF3_APPath = new System.Windows.Forms.Button();
            this.btnF2_APPath = new System.Windows.Forms.Button();
            this.btnKeySet = new System.Windows.Forms.Button();
            this.btnF1_APPath = new System.Windows.Forms.Button();
            this.txtF6_APPath = new System.Windows.Forms.TextBox();
            this.txtF5_APPath = new System.Windows.Forms.TextBox();
            this.txtF4_APPath = new System.Windows.Forms.TextBox();
            this.txtF3_APPath = new System.Windows.Forms.TextBox();
            this.txtF2_APPath = new System.Windows.Forms.TextBox();
            this.txtF1_APPath = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.chkF6Backlight = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tabPageBKCP = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonBKCPNEW = new System.Windows.Forms.RadioButton();
            this.radioButtonBKCPOLD = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonBKCP = new System.Windows.Forms.Button();
            this.tabConfigSet = new System.Windows.Forms.TabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.buttonSaveSRAMSize = new System.Windows.Forms.Button();
            this.labelUsePro = new System.Windows.Forms.Label();
            this.labelUseStor = new System.Windows.Forms.Label();
            this.labelAllocPro = new System.Windows.Forms.Label();
            this.labelAllocStor = new System.Windows.Forms.Label();
            this.labelUse2 = new System.Windows.Forms.Label();
            this.labelUse1 = new System.Windows.Forms.Label();
            this.labelAllocate2 = new System.Windows.Forms.Label();
            this.labelAllocate1 = new System.Windows.Forms.Label();
            this.labelSRAM = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.labelStorageMem = new System.Windows.Forms.Label();
            this.labelProgramMem = new System.Windows.Forms.Label();
            this.tabSlotSerial = new System.Windows.Forms.TabPage();
            this.lblPmatch_S7 = new System.Windows.Forms.Label();
            this.lblPmatch_S6 = new System.Windows.Forms.Label();
            this.lblPmatch_S5 = new System.Windows.Forms.Label();
            this.lblPmatch_S4 = new System.Windows.Forms.Label();
            this.lblPmatch_S3 = new System.Windows.Forms.Label();
            this.lblSlot3 = new System.Windows.Forms.Label();
            this.lblSlot4 = new System.Windows.Forms.Label();
            this.lblSlot5 = new System.Windows.Forms.Label();
            this.lblSlot6 = new System.Windows.Forms.Label();
            this.txtbS7PName = new System.Windows.Forms.TextBox();
            this.txtbS6PName = new System.Windows.Forms.TextBox();
            this.txtbS3PName = new System.Windows.Forms.TextBox();
            this.txtbS5PName = new System.Windows.Forms.TextBox();
            this.txtbS4PName = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.checkCOM = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.checkNSA = new System.Windows.Forms.CheckBox();
            this.lblPmatch_S2 = new System.Windows.Forms.Label();
            this.lblPmatch_S1 = new System.Windows.Forms.Label();
            this.lblPmatch_S0 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.txtbS2PName = new System.Windows.Forms.TextBox();
            this.btnSlotScan = new System.Windows.Forms.Button();
            this.txtbS1PName = new System.Windows.Forms.TextBox();
            this.txtbS0PName = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblSlot2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSlot1 = new System.Windows.Forms.Label();
            this.lblSlot0 = new System.Windows.Forms.Label();
            this.btn_ComSaveReg = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.picBport_Conn = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblSlot7 = new System.Windows.Forms.Label();
            this.tabAutoExe = new System.Windows.Forms.TabPage();
            this.buttonSaveSet = new System.Windows.Forms.Button();
            this.buttonBro10 = new System.Windows.Forms.Button();
            this.buttonBro9 = new System.Windows.Forms.Button();
            this.buttonBro8 = new System.Windows.Forms.Button();
            this.buttonBro7 = new System.Windows.Forms.Button();
            this.buttonBro6 = new System.Windows.Forms.Button();
            this.buttonBro5 = new System.Windows.Forms.Button();
            this.buttonBro4 = new System.Windows.Forms.Button();
            this.buttonBro3 = new System.Windows.Forms.Button();
            this.buttonBro2 = new System.Windows.Forms.Button();
            this.buttonBro1 = new System.Windows.Forms.Button();
            this.textBoxPro10 = new System.Windows.Forms.TextBox();
            this.textBoxPro9 = new System.Windows.Forms.TextBox();
            this.textBoxPro8 = new System.Windows.Forms.TextBox();
            this.textBoxPro7 = new System.Windows.Forms.TextBox();
            this.textBoxPro6 = new System.Windows.Forms.TextBox();
            this.textBoxPro5 = new System.Windows.Forms.TextBox();
            this.textBoxPro4 = new System.Windows.Forms.TextBox();
            this.textBoxPro3 = new System.Windows.Forms.TextBox();
            this.textBoxPro2 = new System.Windows.Forms.TextBox();
            this.textBoxPro1 = new System.Windows.Forms.TextBox();
            this.labelProgram10 = new System.Windows.Forms.Label();
            this.labelProgram9 = new System.Windows.Forms.Label();
            this.labelProgram8 = new System.Windows.Forms.Label();
            this.labelProgram7 = new System.Windows.Forms.Label();
            this.labelProgram6 = new System.Windows.Forms.Label();
            this.labelProgram5 = new System.Windows.Forms.Label();
            this.labelProgram4 = new System.Windows.Forms.Label();
            this.labelProgram3 = new System.Windows.Forms.Label();
            this.labelProgram2 = new System.Windows.Forms.Label();
            this.labelProgram1 = new System.Windows.Forms.Label();
            this.labelAE = new System.Windows.Forms.Label();
            this.tabSysCon = new System.Windows.Forms.TabPage();
            this.textBoxFlashTypeOS = new System.Windows.Forms.TextBox();
            this.labelFlashTypeOS = new System.Windows.Forms.Label();
            this.textBoxFlashType = new System.Windows.Forms.TextBox();
            this.labelFlashType = new System.Windows.Forms.Label();
            this.textBoxS7 = new System.Windows.Forms.TextBox();
            this.textBoxS6 = new System.Windows.Forms.TextBox();
            this.textBoxS5 = new System.Windows.Forms.TextBox();
            this.textBoxS4 = new System.Windows.Forms.TextBox();
            this.textBoxS3 = new System.Windows.Forms.TextBox();
            this.textBoxS2 = new System.Windows.Forms.TextBox();
            this.textBoxS1 = new System.Windows.Forms.TextBox();
            this.textBoxS0 = new System.Windows.Forms.TextBox();
            this.textBoxMtype = new System.Windows.Forms.TextBox();
            this.textBoxSQL = new System.Windows.Forms.TextBox();
            this.textBoxCPU = new System.Windows.Forms.TextBox();
            this.textBoxLastSaveDate = new System.Windows.Forms.TextBox();
            this.textBoxEbootVersion = new System.Windows.Forms.TextBox();
            this.textBoxWinpacNet = new System.Windows.Forms.TextBox();
            this.textBoxDotNet = new System.Windows.Forms.TextBox();
            this.textBoxOSVer = new System.Windows.Forms.TextBox();
            this.textBoxBKVersion = new System.Windows.Forms.TextBox();
            this.textBoxWinSDK = new System.Windows.Forms.TextBox();
            this.textBoxSN = new System.Windows.Forms.TextBox();
            this.labelS7 = new System.Windows.Forms.Label();
            this.labelS6 = new System.Windows.Forms.Label();
            this.labelS5 = new System.Windows.Forms.Label();
            this.labelS4 = new System.Windows.Forms.Label();
            this.labelS3 = new System.Windows.Forms.Label();
            this.lbl87Knotscan = new System.Windows.Forms.Label();
            this.labelS2 = new System.Windows.Forms.Label();
            this.labelS1 = new System.Windows.Forms.Label();
            this.labelS0 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelSQL = new System.Windows.Forms.Label();
            this.labelCPUVersion = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelWinpacNet = new System.Windows.Forms.Label();
            this.labelDotNet = new System.Windows.Forms.Label();
            this.labelWinSDK = new System.Windows.Forms.Label();
            this.labelBackplaneVersion = new System.Windows.Forms.Label();
            this.labelOSVer = new System.Windows.Forms.Label();
            this.labelSN = new System.Windows.Forms.Label();
            this.tabPageFTP = new System.Windows.Forms.TabPage();
            this.btnHttpPath = new System.Windows.Forms.Button();
            this.textBoxHTTP = new System.Windows.Forms.TextBox();
            this.buttonHTTP = new System.Windows.Forms.Button();
            this.labelSR5 = new System.Windows.Forms.Label();
            this.tabControl_subFTP = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButtonUnAllowUpload = new System.Windows.Forms.RadioButton();
            this.radioButtonAllowUpload = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radioButtonFTPDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonFTPEnable = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radioButtonAllow = new System.Windows.Forms.RadioButton();
            this.radioButtonUnallow = new System.Windows.Forms.RadioButton();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.btnFtpPath = new System.Windows.Forms.Button();
            this.btnFTP = new System.Windows.Forms.Button();
            this.textBoxFTP = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.btnFTPLoginSet = new System.Windows.Forms.Button();
            this.btnFTPLogin_Del = new System.Windows.Forms.Button();
            this.btnFTPLogin_Add = new System.Windows.Forms.Button();
            this.txtFTPPassword = new System.Windows.Forms.TextBox();
            this.txtFTPUsername = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.listViewFTP = new System.Windows.Forms.ListView();
            this.CHUsername = new System.Windows.Forms.ColumnHeader();
            this.CHPassword = new System.Windows.Forms.ColumnHeader();
            this.tabIP = new System.Windows.Forms.TabPage();
            this.chk8135Enable = new System.Windows.Forms.CheckBox();
            this.tabControl_LAN = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel8135_Config = new System.Windows.Forms.Panel();
            this.txt8135S2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt8135S1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt8135S0 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl8135inSlot = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btn8135Set = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmb8135Slot = new System.Windows.Forms.ComboBox();
            this.txt8135_DNS = new System.Windows.Forms.TextBox();
            this.txt8135_Gateway = new System.Windows.Forms.TextBox();
            this.txt8135_Mask = new System.Windows.Forms.TextBox();
            this.txt8135_IP = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.rbnDirAssign_IP = new System.Windows.Forms.RadioButton();
            this.rbnUseDHCP_IP = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxDNS = new System.Windows.Forms.TextBox();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxGate = new System.Windows.Forms.TextBox();
            this.textBoxMask = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.labelMAC = new System.Windows.Forms.Label();
            this.labelGateway = new System.Windows.Forms.Label();
            this.radioButtonDHCPDisable = new System.Windows.Forms.RadioButton();
            this.radioButtonDHCPEnable = new System.Windows.Forms.RadioButton();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.textBoxMAC = new System.Windows.Forms.TextBox();
            this.buttonIPset = new System.Windows.Forms.Button();
            this.labelIP = new System.Windows.Forms.Label();
            this.labelMask = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtLAN2_DNS = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labelMAC2 = new System.Windows.Forms.Label();
            this.textBoxMAC2 = new System.Windows.Forms.TextBox();
            this.txtLAN2_Gateway = new System.Windows.Forms.TextBox();
            this.txtLAN2_Mask = new System.Windows.Forms.TextBox();
            this.txtLAN2_IP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLAN2Set = new System.Windows.Forms.Button();
            this.rbnDirAssign_IP2 = new System.Windows.Forms.RadioButton();
            this.rbnUseDHCP_IP2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabSaveReg = new System.Windows.Forms.TabPage();
            this.cbxAutorunSD = new System.Windows.Forms.CheckBox();
            this.cbxAutorunUSB = new System.Windows.Forms.CheckBox();
            this.butConfigureTime = new System.Windows.Forms.Button();
            this.labTime = new System.Windows.Forms.Label();
            this.checkBoxemptydesktop = new System.Windows.Forms.CheckBox();
            this.txtbBattery2 = new System.Windows.Forms.TextBox();
            this.txtbBattery1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmb_Fre = new System.Windows.Forms.ComboBox();
            this.cmb_Bpp = new System.Windows.Forms.ComboBox();
            this.labelFre = new System.Windows.Forms.Label();
            this.labelBpp = new System.Windows.Forms.Label();
            this.btn_Dis_Setting = new System.Windows.Forms.Button();
            this.cmb_Resolution = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxOnTop = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoHide = new System.Windows.Forms.CheckBox();
            this.labelTaskBar = new System.Windows.Forms.Label();
            this.buttonViewReg = new System.Windows.Forms.Button();
            this.labelSR3 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.butFileServerSetting = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            mainMenu1 = new System.Windows.Forms.MainMenu();
            this.tabKey.SuspendLayout();
            this.tabPageBKCP.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabConfigSet.SuspendLayout();
            this.tabSlotSerial.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabAutoExe.SuspendLayout();
            this.tabSysCon.SuspendLayout();
            this.tabPageFTP.SuspendLayout();
            this.tabControl_subFTP.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabIP.SuspendLayout();
            this.tabControl_LAN.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel8135_Config.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabSaveReg.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            mainMenu1.MenuItems.Add(this.menuFile);
            mainMenu1.MenuItems.Add(this.menuHelp);
            mainMenu1.MenuItems.Add(this.menuItemCfg);
            // 
            // menuFile
            // 
            this.menuFile.MenuItems.Add(this.menuSave);
            this.menuFile.MenuItems.Add(this.menuSaveAndReboot);
            this.menuFile.MenuItems.Add(this.menuWithoutSave);
            this.menuFile.MenuItems.Add(this.menuItemDefaultSettings);
            this.menuFile.MenuItems.Add(this.menuExit);
            this.menuFile.Text = "&File";
            // 
            // menuSave
            // 
            this.menuSave.Text = "&Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuSaveAndReboot
            // 
            this.menuSaveAndReboot.Text = "S&ave and Reboot";
            this.menuSaveAndReboot.Click += new System.EventHandler(this.menuSaveAndReboot_Click);
            // 
            // menuWithoutSave
            // 
            this.menuWithoutSave.Text = "Reboot &Without Save";
            this.menuWithoutSave.Click += new System.EventHandler(this.menuWithoutSave_Click);
            // 
            // menuItemDefaultSettings
            // 
            this.menuItemDefaultSettings.Text = "Restore Default Settings";
            this.menuItemDefaultSettings.Click += new System.EventHandler(this.menuReDefaultSetting_Click_1);
            // 
            // menuExit
            // 
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuHelp
            // 
            this.menuHelp.MenuItems.Add(this.menuReSystemDefault);
            this.menuHelp.MenuItems.Add(this.menuItemReleaseNotes);
            this.menuHelp.MenuItems.Add(this.menuAbout);
            this.menuHelp.Text = "&Help";
            // 
            // menuReSystemDefault
            // 
            this.menuReSystemDefault.Text = "&Reset System to Default";
            this.menuReSystemDefault.Click += new System.EventHandler(this.menuItemIntrDefault_Click);
            // 
            // menuItemReleaseNotes
            // 
            this.menuItemReleaseNotes.Text = "Release &Notes";
            this.menuItemReleaseNotes.Click += new System.EventHandler(this.menuItemReleaseNotes_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Text = "&About";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuItemCfg
            // 
            this.menuItemCfg.MenuItems.Add(this.menuItemImReg);
            this.menuItemCfg.MenuItems.Add(this.menuItemExReg);
            this.menuItemCfg.MenuItems.Add(this.menuItemStoreReg);
            this.menuItemCfg.MenuItems.Add(this.menuItemDumpReg);
            this.menuItemCfg.Text = "&Configuration";
            // 
            // menuItemImReg
            // 
            this.menuItemImReg.Text = "&Import Registry Key";
            this.menuItemImReg.Click += new System.EventHandler(this.menuItemImReg_Click);
            // 
            // menuItemExReg
            // 
            this.menuItemExReg.Text = "&Export Regsitry Key";
            this.menuItemExReg.Click += new System.EventHandler(this.menuItemExReg_Click);
            // 
            // menuItemStoreReg
            // 
            this.menuItemStoreReg.Text = "&Store All Registry Setting";
            this.menuItemStoreReg.Click += new System.EventHandler(this.menuItemStoreReg_Click);
            // 
            // menuItemDumpReg
            // 
            this.menuItemDumpReg.Text = "&Dump All Registry Setting";
            this.menuItemDumpReg.Click += new System.EventHandler(this.menuItemDumpReg_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(13, 13);
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList1.Images.Add(((System.Drawing.Icon)(resources.GetObject("resource3"))));
            // 
            // timerBattery1
            // 
            this.timerBattery1.Interval = 700;
            this.timerBattery1.Tick += new System.EventHandler(this.timerBattery1_Tick);
            // 
            // timerPMismatch
            // 
            this.timerPMismatch.Interval = 700;
            this.timerPMismatch.Tick += new System.EventHandler(this.timerPMismatch_Tick);
            // 
            // timer87KnotScan
            // 
            this.timer87KnotScan.Interval = 700;
            this.timer87KnotScan.Tick += new System.EventHandler(this.timer87KnotScan_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBox2.Location = new System.Drawing.Point(278, 245);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(320, 200);
            // 
            // tabKey
            // 
            this.tabKey.AutoScroll = true;
            this.tabKey.Controls.Add(this.chkF6_APPath);
            this.tabKey.Controls.Add(this.chkF5_APPath);
            this.tabKey.Controls.Add(this.chkF4_APPath);
            this.tabKey.Controls.Add(this.chkF3_APPath);
            this.tabKey.Controls.Add(this.chkF2_APPath);
            this.tabKey.Controls.Add(this.chkF1_APPath);
            this.tabKey.Controls.Add(this.btnF6_APPath);
            this.tabKey.Controls.Add(this.btnF5_APPath);
            this.tabKey.Controls.Add(this.btnF4_APPath);
            this.tabKey.Controls.Add(this.btnF3_APPath);
            this.tabKey.Controls.Add(this.btnF2_APPath);
            this.tabKey.Controls.Add(this.btnKeySet);
            this.tabKey.Controls.Add(this.btnF1_APPath);
            this.tabKey.Controls.Add(this.txtF6_APPath);
            this.tabKey.Controls.Add(this.txtF5_APPath);
            this.tabKey.Controls.Add(this.txtF4_APPath);
            this.tabKey.Controls.Add(this.txtF3_APPath);
            this.tabKey.Controls.Add(this.txtF2_APPath);
            this.tabKey.Controls.Add(this.txtF1_APPath);
            this.tabKey.Controls.Add(this.label40);
            this.tabKey.Controls.Add(this.label41);
            this.tabKey.Controls.Add(this.label42);
            this.tabKey.Controls.Add(this.label43);
            this.tabKey.Controls.Add(this.label44);
            this.tabKey.Controls.Add(this.label45);
            this.tabKey.Controls.Add(this.chkF6Backlight);
            this.tabKey.Controls.Add(this.label38);
            this.tabKey.Location = new System.Drawing.Point(4, 22);
            this.tabKey.Name = "tabKey";
            this.tabKey.Size = new System.Drawing.Size(632, 454);
            this.tabKey.Text = "Key property";
            // 
            // chkF6_APPath
            // 
            this.chkF6_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkF6_APPath.Location = new System.Drawing.Point(217, 126);
            this.chkF6_APPath.Name = "chkF6_APPath";
            this.chkF6_APPath.Size = new System.Drawing.Size(68, User_PWD_len);
            this.chkF6_APPath.TabIndex = 150;
            this.chkF6_APPath.Text = "Enable";
            this.chkF6_APPath.CheckStateChanged += new System.EventHandler(this.chkF6_APPath_CheckStateChanged_1);
            // 
            // chkF5_APPath
            // 
            this.chkF5_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkF5_APPath.Location = new System.Drawing.Point(217, 108);
            this.chkF5_APPath.Name = "chkF5_APPath";
            this.chkF5_APPath.Size = new System.Drawing.Size(68, User_PWD_len);
            this.chkF5_APPath.TabIndex = 149;
            this.chkF5_APPath.Text = "Enable";
            // 
            // chkF4_APPath
            // 
            this.chkF4_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkF4_APPath.Location = new System.Drawing.Point(217, 88);
            this.chkF4_APPath.Name = "chkF4_APPath";
            this.chkF4_APPath.Size = new System.Drawing.Size(68, User_PWD_len);
            this.chkF4_APPath.TabIndex = 148;
            this.chkF4_APPath.Text = "Enable";
            // 
            // chkF3_APPath
            // 
            this.chkF3_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkF3_APPath.Location = new System.Drawing.Point(217, 70);
            this.chkF3_APPath.Name = "chkF3_APPath";
            this.chkF3_APPath.Size = new System.Drawing.Size(68, User_PWD_len);
            this.chkF3_APPath.TabIndex = 147;
            this.chkF3_APPath.Text = "Enable";
            // 
            // chkF2_APPath
            // 
            this.chkF2_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkF2_APPath.Location = new System.Drawing.Point(217, 50);
            this.chkF2_APPath.Name = "chkF2_APPath";
            this.chkF2_APPath.Size = new System.Drawing.Size(68, User_PWD_len);
            this.chkF2_APPath.TabIndex = 146;
            this.chkF2_APPath.Text = "Enable";
            // 
            // chkF1_APPath
            // 
            this.chkF1_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkF1_APPath.Location = new System.Drawing.Point(217, 31);
            this.chkF1_APPath.Name = "chkF1_APPath";
            this.chkF1_APPath.Size = new System.Drawing.Size(68, User_PWD_len);
            this.chkF1_APPath.TabIndex = 145;
            this.chkF1_APPath.Text = "Enable";
            // 
            // btnF6_APPath
            // 
            this.btnF6_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnF6_APPath.Location = new System.Drawing.Point(197, 126);
            this.btnF6_APPath.Name = "btnF6_APPath";
            this.btnF6_APPath.Size = new System.Drawing.Size(19, 19);
            this.btnF6_APPath.TabIndex = 144;
            this.btnF6_APPath.Text = "...";
            this.btnF6_APPath.Click += new System.EventHandler(this.btnF6_APPath_Click_1);
            // 
            // btnF5_APPath
            // 
            this.btnF5_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnF5_APPath.Location = new System.Drawing.Point(197, 108);
            this.btnF5_APPath.Name = "btnF5_APPath";
            this.btnF5_APPath.Size = new System.Drawing.Size(19, 19);
            this.btnF5_APPath.TabIndex = 143;
            this.btnF5_APPath.Text = "...";
            this.btnF5_APPath.Click += new System.EventHandler(this.btnF5_APPath_Click_1);
            // 
            // btnF4_APPath
            // 
            this.btnF4_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnF4_APPath.Location = new System.Drawing.Point(197, 88);
            this.btnF4_APPath.Name = "btnF4_APPath";
            this.btnF4_APPath.Size = new System.Drawing.Size(19, 19);
            this.btnF4_APPath.TabIndex = 142;
            this.btnF4_APPath.Text = "...";
            this.btnF4_APPath.Click += new System.EventHandler(this.btnF4_APPath_Click_1);
            // 
            // btnF3_APPath
            // 
            this.btnF3_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnF3_APPath.Location = new System.Drawing.Point(197, 70);
            this.btnF3_APPath.Name = "btnF3_APPath";
            this.btnF3_APPath.Size = new System.Drawing.Size(19, 19);
            this.btnF3_APPath.TabIndex = 141;
            this.btnF3_APPath.Text = "...";
            this.btnF3_APPath.Click += new System.EventHandler(this.btnF3_APPath_Click_1);
            // 
            // btnF2_APPath
            // 
            this.btnF2_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnF2_APPath.Location = new System.Drawing.Point(197, 50);
            this.btnF2_APPath.Name = "btnF2_APPath";
            this.btnF2_APPath.Size = new System.Drawing.Size(19, 19);
            this.btnF2_APPath.TabIndex = 140;
            this.btnF2_APPath.Text = "...";
            this.btnF2_APPath.Click += new System.EventHandler(this.btnF2_APPath_Click_1);
            // 
            // btnKeySet
            // 
            this.btnKeySet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnKeySet.Location = new System.Drawing.Point(159, 148);
            this.btnKeySet.Name = "btnKeySet";
            this.btnKeySet.Size = new System.Drawing.Size(50, User_PWD_len);
            this.btnKeySet.TabIndex = 139;
            this.btnKeySet.Text = "Setting";
            this.btnKeySet.Click += new System.EventHandler(this.btnKeySet_Click_1);
            // 
            // btnF1_APPath
            // 
            this.btnF1_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnF1_APPath.Location = new System.Drawing.Point(197, 31);
            this.btnF1_APPath.Name = "btnF1_APPath";
            this.btnF1_APPath.Size = new System.Drawing.Size(19, 19);
            this.btnF1_APPath.TabIndex = 138;
            this.btnF1_APPath.Text = "...";
            this.btnF1_APPath.Click += new System.EventHandler(this.btnF1_APPath_Click_1);
            // 
            // txtF6_APPath
            // 
            this.txtF6_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtF6_APPath.Location = new System.Drawing.Point(32, 126);
            this.txtF6_APPath.Name = "txtF6_APPath";
            this.txtF6_APPath.Size = new System.Drawing.Size(164, 19);
            this.txtF6_APPath.TabIndex = 137;
            // 
            // txtF5_APPath
            // 
            this.txtF5_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtF5_APPath.Location = new System.Drawing.Point(32, 107);
            this.txtF5_APPath.Name = "txtF5_APPath";
            this.txtF5_APPath.Size = new System.Drawing.Size(164, 19);
            this.txtF5_APPath.TabIndex = 136;
            // 
            // txtF4_APPath
            // 
            this.txtF4_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtF4_APPath.Location = new System.Drawing.Point(32, 88);
            this.txtF4_APPath.Name = "txtF4_APPath";
            this.txtF4_APPath.Size = new System.Drawing.Size(164, 19);
            this.txtF4_APPath.TabIndex = 135;
            // 
            // txtF3_APPath
            // 
            this.txtF3_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtF3_APPath.Location = new System.Drawing.Point(32, 69);
            this.txtF3_APPath.Name = "txtF3_APPath";
            this.txtF3_APPath.Size = new System.Drawing.Size(164, 19);
            this.txtF3_APPath.TabIndex = 134;
            // 
            // txtF2_APPath
            // 
            this.txtF2_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtF2_APPath.Location = new System.Drawing.Point(32, 50);
            this.txtF2_APPath.Name = "txtF2_APPath";
            this.txtF2_APPath.Size = new System.Drawing.Size(164, 19);
            this.txtF2_APPath.TabIndex = 133;
            this.txtF2_APPath.Tag = "";
            // 
            // txtF1_APPath
            // 
            this.txtF1_APPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtF1_APPath.Location = new System.Drawing.Point(32, 31);
            this.txtF1_APPath.Name = "txtF1_APPath";
            this.txtF1_APPath.Size = new System.Drawing.Size(164, 19);
            this.txtF1_APPath.TabIndex = 132;
            this.txtF1_APPath.Tag = "";
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label40.Location = new System.Drawing.Point(4, 126);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(22, 17);
            this.label40.Text = "F6:";
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label41.Location = new System.Drawing.Point(4, 108);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(22, 17);
            this.label41.Text = "F5:";
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label42.Location = new System.Drawing.Point(4, 88);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(22, 17);
            this.label42.Text = "F4:";
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label43.Location = new System.Drawing.Point(4, 70);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(22, 17);
            this.label43.Text = "F3:";
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label44.Location = new System.Drawing.Point(4, 50);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(22, 17);
            this.label44.Text = "F2:";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label45.Location = new System.Drawing.Point(4, 31);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(22, 17);
            this.label45.Text = "F1:";
            // 
            // chkF6Backlight
            // 
            this.chkF6Backlight.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkF6Backlight.Location = new System.Drawing.Point(32, 151);
            this.chkF6Backlight.Name = "chkF6Backlight";
            this.chkF6Backlight.Size = new System.Drawing.Size(122, User_PWD_len);
            this.chkF6Backlight.TabIndex = 131;
            this.chkF6Backlight.Text = "F6 control backlight";
            this.chkF6Backlight.CheckStateChanged += new System.EventHandler(this.chkF6Backlight_CheckStateChanged);
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label38.Location = new System.Drawing.Point(5, 1);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(190, 33);
            this.label38.Text = "Assign your favorite programs to the program hardware keys.";
            // 
            // tabPageBKCP
            // 
            this.tabPageBKCP.AutoScroll = true;
            this.tabPageBKCP.Controls.Add(this.label7);
            this.tabPageBKCP.Controls.Add(this.textBox1);
            this.tabPageBKCP.Controls.Add(this.panel5);
            this.tabPageBKCP.Controls.Add(this.label6);
            this.tabPageBKCP.Controls.Add(this.buttonBKCP);
            this.tabPageBKCP.Location = new System.Drawing.Point(4, 22);
            this.tabPageBKCP.Name = "tabPageBKCP";
            this.tabPageBKCP.Size = new System.Drawing.Size(632, 454);
            this.tabPageBKCP.Text = "Backplane Compatibility";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(132, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(323, 36);
            this.label7.Text = "This setting may let WinPac support old programs which run on the following devic" +
                "e.";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular);
            this.textBox1.Location = new System.Drawing.Point(132, 161);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(323, 125);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            this.textBox1.WordWrap = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonBKCPNEW);
            this.panel5.Controls.Add(this.radioButtonBKCPOLD);
            this.panel5.Location = new System.Drawing.Point(132, 61);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(409, 69);
            // 
            // radioButtonBKCPNEW
            // 
            this.radioButtonBKCPNEW.Location = new System.Drawing.Point(14, 3);
            this.radioButtonBKCPNEW.Name = "radioButtonBKCPNEW";
            this.radioButtonBKCPNEW.Size = new System.Drawing.Size(219, 25);
            this.radioButtonBKCPNEW.TabIndex = 1;
            this.radioButtonBKCPNEW.Text = "WinPAC 8000";
            // 
            // radioButtonBKCPOLD
            // 
            this.radioButtonBKCPOLD.Location = new System.Drawing.Point(14, 34);
            this.radioButtonBKCPOLD.Name = "radioButtonBKCPOLD";
            this.radioButtonBKCPOLD.Size = new System.Drawing.Size(363, 25);
            this.radioButtonBKCPOLD.TabIndex = 2;
            this.radioButtonBKCPOLD.Text = "COM Port Backward Compatible for WinCon";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(132, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(123, 25);
            this.label6.Text = "Support Devices:";
            // 
            // buttonBKCP
            // 
            this.buttonBKCP.Location = new System.Drawing.Point(361, 292);
            this.buttonBKCP.Name = "buttonBKCP";
            this.buttonBKCP.Size = new System.Drawing.Size(122, 30);
            this.buttonBKCP.TabIndex = 0;
            this.buttonBKCP.Text = "Setting";
            this.buttonBKCP.Click += new System.EventHandler(this.buttonBKCP_Click);
            // 
            // tabConfigSet
            // 
            this.tabConfigSet.Controls.Add(this.pictureBox3);
            this.tabConfigSet.Controls.Add(this.buttonSaveSRAMSize);
            this.tabConfigSet.Controls.Add(this.labelUsePro);
            this.tabConfigSet.Controls.Add(this.labelUseStor);
            this.tabConfigSet.Controls.Add(this.labelAllocPro);
            this.tabConfigSet.Controls.Add(this.labelAllocStor);
            this.tabConfigSet.Controls.Add(this.labelUse2);
            this.tabConfigSet.Controls.Add(this.labelUse1);
            this.tabConfigSet.Controls.Add(this.labelAllocate2);
            this.tabConfigSet.Controls.Add(this.labelAllocate1);
            this.tabConfigSet.Controls.Add(this.labelSRAM);
            this.tabConfigSet.Controls.Add(this.trackBar1);
            this.tabConfigSet.Controls.Add(this.labelStorageMem);
            this.tabConfigSet.Controls.Add(this.labelProgramMem);
            this.tabConfigSet.Location = new System.Drawing.Point(4, 22);
            this.tabConfigSet.Name = "tabConfigSet";
            this.tabConfigSet.Size = new System.Drawing.Size(632, 454);
            this.tabConfigSet.Text = "System Memory Setting";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pictureBox3.Location = new System.Drawing.Point(307, 13);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(305, 135);
            // 
            // buttonSaveSRAMSize
            // 
            this.buttonSaveSRAMSize.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSaveSRAMSize.Location = new System.Drawing.Point(189, 113);
            this.buttonSaveSRAMSize.Name = "buttonSaveSRAMSize";
            this.buttonSaveSRAMSize.Size = new System.Drawing.Size(96, 22);
            this.buttonSaveSRAMSize.TabIndex = 72;
            this.buttonSaveSRAMSize.Text = "Setting";
            this.buttonSaveSRAMSize.Click += new System.EventHandler(this.buttonSaveSRAMSize_Click);
            // 
            // labelUsePro
            // 
            this.labelUsePro.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelUsePro.Location = new System.Drawing.Point(233, 98);
            this.labelUsePro.Name = "labelUsePro";
            this.labelUsePro.Size = new System.Drawing.Size(52, 19);
            this.labelUsePro.Text = "512K";
            // 
            // labelUseStor
            // 
            this.labelUseStor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelUseStor.Location = new System.Drawing.Point(57, 98);
            this.labelUseStor.Name = "labelUseStor";
            this.labelUseStor.Size = new System.Drawing.Size(81, 19);
            this.labelUseStor.Text = "512K";
            // 
            // labelAllocPro
            // 
            this.labelAllocPro.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelAllocPro.Location = new System.Drawing.Point(233, 79);
            this.labelAllocPro.Name = "labelAllocPro";
            this.labelAllocPro.Size = new System.Drawing.Size(52, 19);
            this.labelAllocPro.Text = "1000K";
            // 
            // labelAllocStor
            // 
            this.labelAllocStor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelAllocStor.Location = new System.Drawing.Point(57, 79);
            this.labelAllocStor.Name = "labelAllocStor";
            this.labelAllocStor.Size = new System.Drawing.Size(81, 19);
            this.labelAllocStor.Text = "1000K";
            // 
            // labelUse2
            // 
            this.labelUse2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelUse2.Location = new System.Drawing.Point(181, 98);
            this.labelUse2.Name = "labelUse2";
            this.labelUse2.Size = new System.Drawing.Size(57, 19);
            this.labelUse2.Text = "In Use:";
            // 
            // labelUse1
            // 
            this.labelUse1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelUse1.Location = new System.Drawing.Point(-1, 98);
            this.labelUse1.Name = "labelUse1";
            this.labelUse1.Size = new System.Drawing.Size(52, 19);
            this.labelUse1.Text = "In Use:";
            // 
            // labelAllocate2
            // 
            this.labelAllocate2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelAllocate2.Location = new System.Drawing.Point(181, 79);
            this.labelAllocate2.Name = "labelAllocate2";
            this.labelAllocate2.Size = new System.Drawing.Size(57, 19);
            this.labelAllocate2.Text = "Allocated:";
            // 
            // labelAllocate1
            // 
            this.labelAllocate1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelAllocate1.Location = new System.Drawing.Point(-1, 79);
            this.labelAllocate1.Name = "labelAllocate1";
            this.labelAllocate1.Size = new System.Drawing.Size(52, 19);
            this.labelAllocate1.Text = "Allocated:";
            // 
            // labelSRAM
            // 
            this.labelSRAM.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelSRAM.Location = new System.Drawing.Point(-1, 0);
            this.labelSRAM.Name = "labelSRAM";
            this.labelSRAM.Size = new System.Drawing.Size(302, 39);
            this.labelSRAM.Text = "Move slider to the left for more memory to run programs. Move slider to the right" +
                " for more storage room. Only unused RAM can be adjusted.";
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 200;
            this.trackBar1.Location = new System.Drawing.Point(57, 48);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(181, 25);
            this.trackBar1.SmallChange = 100;
            this.trackBar1.TabIndex = 36;
            this.trackBar1.TickFrequency = 250;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // labelStorageMem
            // 
            this.labelStorageMem.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStorageMem.Location = new System.Drawing.Point(0, 48);
            this.labelStorageMem.Name = "labelStorageMem";
            this.labelStorageMem.Size = new System.Drawing.Size(57, 28);
            this.labelStorageMem.Text = "Storage Memory";
            // 
            // labelProgramMem
            // 
            this.labelProgramMem.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgramMem.Location = new System.Drawing.Point(244, 48);
            this.labelProgramMem.Name = "labelProgramMem";
            this.labelProgramMem.Size = new System.Drawing.Size(57, 28);
            this.labelProgramMem.Text = "Program Memory";
            // 
            // tabSlotSerial
            // 
            this.tabSlotSerial.AutoScroll = true;
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S7);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S6);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S5);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S4);
            this.tabSlotSerial.Controls.Add(this.lblPmatch_S3);
            this.tabSlotSerial.Controls.Add(this.lblSlot3);
            this.tabSlotSerial.Controls.Add(this.lblSlot4);
            this.tabSlotSerial.Controls.Add(this.lblSlot5);
            this.tabSlotSerial.Controls.Add(this.lblSlot6);
            this.tabSlotSerial.Controls.Add(this.txtbS7PName);
            this.tabSlotSerial.Controls.Add(this.txtbS6PName);
            this.tabSlotSerial.Controls.Add(this.txtbS3PName);
            this.tabSlotSerial.Controls.Add(this.txtbS5PName);
            this.tabSlotSerial.Controls.Add(this.txtbS4PName);
            this.tabSlotSerial.Controls.Add(this.panel9);
            this.tabSlotSerial.Controls.Add(this.lblSlot7);
            this.tabSlotSerial.Location = new System.Drawing.Point(4, 22);
            this.tabSlotSerial.Name = "tabSlotSerial";
            this.tabSlotSerial.Size = new System.Drawing.Size(632, 454);
            this.tabSlotSerial.Text = "Multi-serial port wizard";
            // 
            // lblPmatch_S7
            // 
            this.lblPmatch_S7.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S7.Location = new System.Drawing.Point(474, 130);
            this.lblPmatch_S7.Name = "lblPmatch_S7";
            this.lblPmatch_S7.Size = new System.Drawing.Size(67, User_PWD_len);
            this.lblPmatch_S7.Text = "Mismatch";
            this.lblPmatch_S7.Visible = false;
            // 
            // lblPmatch_S6
            // 
            this.lblPmatch_S6.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S6.Location = new System.Drawing.Point(474, 101);
            this.lblPmatch_S6.Name = "lblPmatch_S6";
            this.lblPmatch_S6.Size = new System.Drawing.Size(67, User_PWD_len);
            this.lblPmatch_S6.Text = "Mismatch";
            this.lblPmatch_S6.Visible = false;
            // 
            // lblPmatch_S5
            // 
            this.lblPmatch_S5.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S5.Location = new System.Drawing.Point(474, 69);
            this.lblPmatch_S5.Name = "lblPmatch_S5";
            this.lblPmatch_S5.Size = new System.Drawing.Size(67, User_PWD_len);
            this.lblPmatch_S5.Text = "Mismatch";
            this.lblPmatch_S5.Visible = false;
            // 
            // lblPmatch_S4
            // 
            this.lblPmatch_S4.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S4.Location = new System.Drawing.Point(474, 39);
            this.lblPmatch_S4.Name = "lblPmatch_S4";
            this.lblPmatch_S4.Size = new System.Drawing.Size(67, User_PWD_len);
            this.lblPmatch_S4.Text = "Mismatch";
            this.lblPmatch_S4.Visible = false;
            // 
            // lblPmatch_S3
            // 
            this.lblPmatch_S3.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S3.Location = new System.Drawing.Point(474, 7);
            this.lblPmatch_S3.Name = "lblPmatch_S3";
            this.lblPmatch_S3.Size = new System.Drawing.Size(67, User_PWD_len);
            this.lblPmatch_S3.Text = "Mismatch";
            this.lblPmatch_S3.Visible = false;
            // 
            // lblSlot3
            // 
            this.lblSlot3.Location = new System.Drawing.Point(347, 5);
            this.lblSlot3.Name = "lblSlot3";
            this.lblSlot3.Size = new System.Drawing.Size(45, 19);
            this.lblSlot3.Text = "Slot 3:";
            this.lblSlot3.Visible = false;
            // 
            // lblSlot4
            // 
            this.lblSlot4.Location = new System.Drawing.Point(347, 38);
            this.lblSlot4.Name = "lblSlot4";
            this.lblSlot4.Size = new System.Drawing.Size(45, 19);
            this.lblSlot4.Text = "Slot 4:";
            this.lblSlot4.Visible = false;
            // 
            // lblSlot5
            // 
            this.lblSlot5.Location = new System.Drawing.Point(347, 69);
            this.lblSlot5.Name = "lblSlot5";
            this.lblSlot5.Size = new System.Drawing.Size(45, 19);
            this.lblSlot5.Text = "Slot 5:";
            this.lblSlot5.Visible = false;
            // 
            // lblSlot6
            // 
            this.lblSlot6.Location = new System.Drawing.Point(347, 100);
            this.lblSlot6.Name = "lblSlot6";
            this.lblSlot6.Size = new System.Drawing.Size(45, 19);
            this.lblSlot6.Text = "Slot 6:";
            this.lblSlot6.Visible = false;
            // 
            // txtbS7PName
            // 
            this.txtbS7PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS7PName.Location = new System.Drawing.Point(395, 129);
            this.txtbS7PName.Name = "txtbS7PName";
            this.txtbS7PName.Size = new System.Drawing.Size(74, 23);
            this.txtbS7PName.TabIndex = 38;
            this.txtbS7PName.Visible = false;
            // 
            // txtbS6PName
            // 
            this.txtbS6PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS6PName.Location = new System.Drawing.Point(395, 97);
            this.txtbS6PName.Name = "txtbS6PName";
            this.txtbS6PName.Size = new System.Drawing.Size(74, 23);
            this.txtbS6PName.TabIndex = 37;
            this.txtbS6PName.Visible = false;
            // 
            // txtbS3PName
            // 
            this.txtbS3PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS3PName.Location = new System.Drawing.Point(395, 2);
            this.txtbS3PName.Name = "txtbS3PName";
            this.txtbS3PName.Size = new System.Drawing.Size(74, 23);
            this.txtbS3PName.TabIndex = 34;
            this.txtbS3PName.Visible = false;
            // 
            // txtbS5PName
            // 
            this.txtbS5PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS5PName.Location = new System.Drawing.Point(395, 65);
            this.txtbS5PName.Name = "txtbS5PName";
            this.txtbS5PName.Size = new System.Drawing.Size(74, 23);
            this.txtbS5PName.TabIndex = 36;
            this.txtbS5PName.Visible = false;
            // 
            // txtbS4PName
            // 
            this.txtbS4PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS4PName.Location = new System.Drawing.Point(395, 34);
            this.txtbS4PName.Name = "txtbS4PName";
            this.txtbS4PName.Size = new System.Drawing.Size(74, 23);
            this.txtbS4PName.TabIndex = 35;
            this.txtbS4PName.Visible = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.checkCOM);
            this.panel9.Controls.Add(this.label14);
            this.panel9.Controls.Add(this.checkNSA);
            this.panel9.Controls.Add(this.lblPmatch_S2);
            this.panel9.Controls.Add(this.lblPmatch_S1);
            this.panel9.Controls.Add(this.lblPmatch_S0);
            this.panel9.Controls.Add(this.treeView1);
            this.panel9.Controls.Add(this.txtbS2PName);
            this.panel9.Controls.Add(this.btnSlotScan);
            this.panel9.Controls.Add(this.txtbS1PName);
            this.panel9.Controls.Add(this.txtbS0PName);
            this.panel9.Controls.Add(this.label27);
            this.panel9.Controls.Add(this.lblSlot2);
            this.panel9.Controls.Add(this.pictureBox1);
            this.panel9.Controls.Add(this.lblSlot1);
            this.panel9.Controls.Add(this.lblSlot0);
            this.panel9.Controls.Add(this.btn_ComSaveReg);
            this.panel9.Controls.Add(this.label23);
            this.panel9.Controls.Add(this.textBox14);
            this.panel9.Controls.Add(this.picBport_Conn);
            this.panel9.Controls.Add(this.label26);
            this.panel9.Controls.Add(this.label25);
            this.panel9.Controls.Add(this.label24);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(341, 180);
            // 
            // checkCOM
            // 
            this.checkCOM.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.checkCOM.Location = new System.Drawing.Point(243, 116);
            this.checkCOM.Name = "checkCOM";
            this.checkCOM.Size = new System.Drawing.Size(84, 17);
            this.checkCOM.TabIndex = 51;
            this.checkCOM.Text = "USE COMx";
            this.checkCOM.CheckStateChanged += new System.EventHandler(this.checkCOM_CheckStateChanged_1);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(4, 156);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(255, 15);
            this.label14.Text = "(Apply to I-8112/8114/8142/8144 series modules )";
            // 
            // checkNSA
            // 
            this.checkNSA.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.checkNSA.Location = new System.Drawing.Point(130, 117);
            this.checkNSA.Name = "checkNSA";
            this.checkNSA.Size = new System.Drawing.Size(107, 16);
            this.checkNSA.TabIndex = 50;
            this.checkNSA.Text = "USE MSA/MSBx";
            this.checkNSA.CheckStateChanged += new System.EventHandler(this.checkNSA_CheckStateChanged_1);
            // 
            // lblPmatch_S2
            // 
            this.lblPmatch_S2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPmatch_S2.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S2.Location = new System.Drawing.Point(97, 39);
            this.lblPmatch_S2.Name = "lblPmatch_S2";
            this.lblPmatch_S2.Size = new System.Drawing.Size(50, 19);
            this.lblPmatch_S2.Text = "Mismatch";
            this.lblPmatch_S2.Visible = false;
            // 
            // lblPmatch_S1
            // 
            this.lblPmatch_S1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPmatch_S1.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S1.Location = new System.Drawing.Point(97, User_PWD_len);
            this.lblPmatch_S1.Name = "lblPmatch_S1";
            this.lblPmatch_S1.Size = new System.Drawing.Size(50, 19);
            this.lblPmatch_S1.Text = "Mismatch";
            this.lblPmatch_S1.Visible = false;
            // 
            // lblPmatch_S0
            // 
            this.lblPmatch_S0.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPmatch_S0.ForeColor = System.Drawing.Color.Red;
            this.lblPmatch_S0.Location = new System.Drawing.Point(97, 1);
            this.lblPmatch_S0.Name = "lblPmatch_S0";
            this.lblPmatch_S0.Size = new System.Drawing.Size(50, 19);
            this.lblPmatch_S0.Text = "Mismatch";
            this.lblPmatch_S0.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.treeView1.ImageIndex = 1;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(150, 44);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(139, 67);
            this.treeView1.TabIndex = 0;
            // 
            // txtbS2PName
            // 
            this.txtbS2PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS2PName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtbS2PName.Location = new System.Drawing.Point(36, 39);
            this.txtbS2PName.Name = "txtbS2PName";
            this.txtbS2PName.Size = new System.Drawing.Size(55, 19);
            this.txtbS2PName.TabIndex = 33;
            // 
            // btnSlotScan
            // 
            this.btnSlotScan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSlotScan.Location = new System.Drawing.Point(1, 63);
            this.btnSlotScan.Name = "btnSlotScan";
            this.btnSlotScan.Size = new System.Drawing.Size(128, User_PWD_len);
            this.btnSlotScan.TabIndex = 39;
            this.btnSlotScan.Text = "Slot scan (Refresh)";
            this.btnSlotScan.Click += new System.EventHandler(this.btnSlotScan_Click);
            // 
            // txtbS1PName
            // 
            this.txtbS1PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS1PName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtbS1PName.Location = new System.Drawing.Point(36, User_PWD_len);
            this.txtbS1PName.Name = "txtbS1PName";
            this.txtbS1PName.Size = new System.Drawing.Size(55, 19);
            this.txtbS1PName.TabIndex = 32;
            this.txtbS1PName.Tag = "";
            // 
            // txtbS0PName
            // 
            this.txtbS0PName.BackColor = System.Drawing.SystemColors.Control;
            this.txtbS0PName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtbS0PName.Location = new System.Drawing.Point(36, 1);
            this.txtbS0PName.Name = "txtbS0PName";
            this.txtbS0PName.Size = new System.Drawing.Size(55, 19);
            this.txtbS0PName.TabIndex = 31;
            this.txtbS0PName.Tag = "";
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label27.Location = new System.Drawing.Point(42, 141);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(250, 17);
            this.label27.Text = "Go to \"File\" -->\"Save and Reboot\" to enable driver ";
            // 
            // lblSlot2
            // 
            this.lblSlot2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSlot2.Location = new System.Drawing.Point(3, 39);
            this.lblSlot2.Name = "lblSlot2";
            this.lblSlot2.Size = new System.Drawing.Size(36, 19);
            this.lblSlot2.Text = "Slot 2:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(150, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(User_PWD_len, User_PWD_len);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // lblSlot1
            // 
            this.lblSlot1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSlot1.Location = new System.Drawing.Point(3, User_PWD_len);
            this.lblSlot1.Name = "lblSlot1";
            this.lblSlot1.Size = new System.Drawing.Size(36, 19);
            this.lblSlot1.Text = "Slot 1:";
            // 
            // lblSlot0
            // 
            this.lblSlot0.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblSlot0.Location = new System.Drawing.Point(3, 1);
            this.lblSlot0.Name = "lblSlot0";
            this.lblSlot0.Size = new System.Drawing.Size(36, 19);
            this.lblSlot0.Text = "Slot 0:";
            // 
            // btn_ComSaveReg
            // 
            this.btn_ComSaveReg.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btn_ComSaveReg.Location = new System.Drawing.Point(42, 120);
            this.btn_ComSaveReg.Name = "btn_ComSaveReg";
            this.btn_ComSaveReg.Size = new System.Drawing.Size(82, 21);
            this.btn_ComSaveReg.TabIndex = 1;
            this.btn_ComSaveReg.Text = "Set";
            this.btn_ComSaveReg.Click += new System.EventHandler(this.btn_ComSaveReg_Click);
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label23.Location = new System.Drawing.Point(175, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 17);
            this.label23.Text = "Driver enabled";
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.SystemColors.Control;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.textBox14.ForeColor = System.Drawing.SystemColors.Desktop;
            this.textBox14.Location = new System.Drawing.Point(2, 103);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(127, 19);
            this.textBox14.TabIndex = 32;
            this.textBox14.Tag = "";
            this.textBox14.Text = "Install driver";
            // 
            // picBport_Conn
            // 
            this.picBport_Conn.Image = ((System.Drawing.Image)(resources.GetObject("picBport_Conn.Image")));
            this.picBport_Conn.Location = new System.Drawing.Point(150, 3);
            this.picBport_Conn.Name = "picBport_Conn";
            this.picBport_Conn.Size = new System.Drawing.Size(User_PWD_len, User_PWD_len);
            this.picBport_Conn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label26.Location = new System.Drawing.Point(3, 122);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(43, 19);
            this.label26.Text = "Step1:";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label25.Location = new System.Drawing.Point(175, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 17);
            this.label25.Text = "Driver disabled";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label24.Location = new System.Drawing.Point(3, 141);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(43, 19);
            this.label24.Text = "Step2:";
            // 
            // lblSlot7
            // 
            this.lblSlot7.Location = new System.Drawing.Point(347, 132);
            this.lblSlot7.Name = "lblSlot7";
            this.lblSlot7.Size = new System.Drawing.Size(45, 19);
            this.lblSlot7.Text = "Slot 7:";
            this.lblSlot7.Visible = false;
            // 
            // tabAutoExe
            // 
            this.tabAutoExe.AutoScroll = true;
            this.tabAutoExe.Controls.Add(this.buttonSaveSet);
            this.tabAutoExe.Controls.Add(this.buttonBro10);
            this.tabAutoExe.Controls.Add(this.buttonBro9);
            this.tabAutoExe.Controls.Add(this.buttonBro8);
            this.tabAutoExe.Controls.Add(this.buttonBro7);
            this.tabAutoExe.Controls.Add(this.buttonBro6);
            this.tabAutoExe.Controls.Add(this.buttonBro5);
            this.tabAutoExe.Controls.Add(this.buttonBro4);
            this.tabAutoExe.Controls.Add(this.buttonBro3);
            this.tabAutoExe.Controls.Add(this.buttonBro2);
            this.tabAutoExe.Controls.Add(this.buttonBro1);
            this.tabAutoExe.Controls.Add(this.textBoxPro10);
            this.tabAutoExe.Controls.Add(this.textBoxPro9);
            this.tabAutoExe.Controls.Add(this.textBoxPro8);
            this.tabAutoExe.Controls.Add(this.textBoxPro7);
            this.tabAutoExe.Controls.Add(this.textBoxPro6);
            this.tabAutoExe.Controls.Add(this.textBoxPro5);
            this.tabAutoExe.Controls.Add(this.textBoxPro4);
            this.tabAutoExe.Controls.Add(this.textBoxPro3);
            this.tabAutoExe.Controls.Add(this.textBoxPro2);
            this.tabAutoExe.Controls.Add(this.textBoxPro1);
            this.tabAutoExe.Controls.Add(this.labelProgram10);
            this.tabAutoExe.Controls.Add(this.labelProgram9);
            this.tabAutoExe.Controls.Add(this.labelProgram8);
            this.tabAutoExe.Controls.Add(this.labelProgram7);
            this.tabAutoExe.Controls.Add(this.labelProgram6);
            this.tabAutoExe.Controls.Add(this.labelProgram5);
            this.tabAutoExe.Controls.Add(this.labelProgram4);
            this.tabAutoExe.Controls.Add(this.labelProgram3);
            this.tabAutoExe.Controls.Add(this.labelProgram2);
            this.tabAutoExe.Controls.Add(this.labelProgram1);
            this.tabAutoExe.Controls.Add(this.labelAE);
            this.tabAutoExe.Location = new System.Drawing.Point(4, 22);
            this.tabAutoExe.Name = "tabAutoExe";
            this.tabAutoExe.Size = new System.Drawing.Size(632, 454);
            this.tabAutoExe.Text = "Auto Execution";
            // 
            // buttonSaveSet
            // 
            this.buttonSaveSet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonSaveSet.Location = new System.Drawing.Point(209, 7);
            this.buttonSaveSet.Name = "buttonSaveSet";
            this.buttonSaveSet.Size = new System.Drawing.Size(80, 25);
            this.buttonSaveSet.TabIndex = 41;
            this.buttonSaveSet.Text = "Setting";
            this.buttonSaveSet.Click += new System.EventHandler(this.buttonSaveSet_Click);
            // 
            // buttonBro10
            // 
            this.buttonBro10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro10.Location = new System.Drawing.Point(235, 206);
            this.buttonBro10.Name = "buttonBro10";
            this.buttonBro10.Size = new System.Drawing.Size(54, 19);
            this.buttonBro10.TabIndex = 40;
            this.buttonBro10.Text = "Browse";
            this.buttonBro10.Click += new System.EventHandler(this.buttonBro10_Click);
            // 
            // buttonBro9
            // 
            this.buttonBro9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro9.Location = new System.Drawing.Point(235, 187);
            this.buttonBro9.Name = "buttonBro9";
            this.buttonBro9.Size = new System.Drawing.Size(54, 19);
            this.buttonBro9.TabIndex = 39;
            this.buttonBro9.Text = "Browse";
            this.buttonBro9.Click += new System.EventHandler(this.buttonBro9_Click);
            // 
            // buttonBro8
            // 
            this.buttonBro8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro8.Location = new System.Drawing.Point(235, 168);
            this.buttonBro8.Name = "buttonBro8";
            this.buttonBro8.Size = new System.Drawing.Size(54, 19);
            this.buttonBro8.TabIndex = 38;
            this.buttonBro8.Text = "Browse";
            this.buttonBro8.Click += new System.EventHandler(this.buttonBro8_Click);
            // 
            // buttonBro7
            // 
            this.buttonBro7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro7.Location = new System.Drawing.Point(235, 149);
            this.buttonBro7.Name = "buttonBro7";
            this.buttonBro7.Size = new System.Drawing.Size(54, 19);
            this.buttonBro7.TabIndex = 37;
            this.buttonBro7.Text = "Browse";
            this.buttonBro7.Click += new System.EventHandler(this.buttonBro7_Click);
            // 
            // buttonBro6
            // 
            this.buttonBro6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro6.Location = new System.Drawing.Point(235, 130);
            this.buttonBro6.Name = "buttonBro6";
            this.buttonBro6.Size = new System.Drawing.Size(54, 19);
            this.buttonBro6.TabIndex = 36;
            this.buttonBro6.Text = "Browse";
            this.buttonBro6.Click += new System.EventHandler(this.buttonBro6_Click);
            // 
            // buttonBro5
            // 
            this.buttonBro5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro5.Location = new System.Drawing.Point(235, 111);
            this.buttonBro5.Name = "buttonBro5";
            this.buttonBro5.Size = new System.Drawing.Size(54, 19);
            this.buttonBro5.TabIndex = 35;
            this.buttonBro5.Text = "Browse";
            this.buttonBro5.Click += new System.EventHandler(this.buttonBro5_Click);
            // 
            // buttonBro4
            // 
            this.buttonBro4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro4.Location = new System.Drawing.Point(235, 92);
            this.buttonBro4.Name = "buttonBro4";
            this.buttonBro4.Size = new System.Drawing.Size(54, 19);
            this.buttonBro4.TabIndex = 34;
            this.buttonBro4.Text = "Browse";
            this.buttonBro4.Click += new System.EventHandler(this.buttonBro4_Click);
            // 
            // buttonBro3
            // 
            this.buttonBro3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro3.Location = new System.Drawing.Point(235, 73);
            this.buttonBro3.Name = "buttonBro3";
            this.buttonBro3.Size = new System.Drawing.Size(54, 19);
            this.buttonBro3.TabIndex = 33;
            this.buttonBro3.Text = "Browse";
            this.buttonBro3.Click += new System.EventHandler(this.buttonBro3_Click);
            // 
            // buttonBro2
            // 
            this.buttonBro2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro2.Location = new System.Drawing.Point(235, 54);
            this.buttonBro2.Name = "buttonBro2";
            this.buttonBro2.Size = new System.Drawing.Size(54, 19);
            this.buttonBro2.TabIndex = 32;
            this.buttonBro2.Text = "Browse";
            this.buttonBro2.Click += new System.EventHandler(this.buttonBro2_Click);
            // 
            // buttonBro1
            // 
            this.buttonBro1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBro1.Location = new System.Drawing.Point(235, 35);
            this.buttonBro1.Name = "buttonBro1";
            this.buttonBro1.Size = new System.Drawing.Size(54, 19);
            this.buttonBro1.TabIndex = 31;
            this.buttonBro1.Text = "Browse";
            this.buttonBro1.Click += new System.EventHandler(this.buttonBro1_Click);
            // 
            // textBoxPro10
            // 
            this.textBoxPro10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro10.Location = new System.Drawing.Point(65, 206);
            this.textBoxPro10.Name = "textBoxPro10";
            this.textBoxPro10.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro10.TabIndex = 30;
            // 
            // textBoxPro9
            // 
            this.textBoxPro9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro9.Location = new System.Drawing.Point(65, 187);
            this.textBoxPro9.Name = "textBoxPro9";
            this.textBoxPro9.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro9.TabIndex = 29;
            // 
            // textBoxPro8
            // 
            this.textBoxPro8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro8.Location = new System.Drawing.Point(65, 168);
            this.textBoxPro8.Name = "textBoxPro8";
            this.textBoxPro8.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro8.TabIndex = 28;
            // 
            // textBoxPro7
            // 
            this.textBoxPro7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro7.Location = new System.Drawing.Point(65, 149);
            this.textBoxPro7.Name = "textBoxPro7";
            this.textBoxPro7.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro7.TabIndex = 27;
            // 
            // textBoxPro6
            // 
            this.textBoxPro6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro6.Location = new System.Drawing.Point(65, 130);
            this.textBoxPro6.Name = "textBoxPro6";
            this.textBoxPro6.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro6.TabIndex = 26;
            // 
            // textBoxPro5
            // 
            this.textBoxPro5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro5.Location = new System.Drawing.Point(65, 111);
            this.textBoxPro5.Name = "textBoxPro5";
            this.textBoxPro5.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro5.TabIndex = 25;
            // 
            // textBoxPro4
            // 
            this.textBoxPro4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro4.Location = new System.Drawing.Point(65, 92);
            this.textBoxPro4.Name = "textBoxPro4";
            this.textBoxPro4.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro4.TabIndex = 24;
            // 
            // textBoxPro3
            // 
            this.textBoxPro3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro3.Location = new System.Drawing.Point(65, 73);
            this.textBoxPro3.Name = "textBoxPro3";
            this.textBoxPro3.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro3.TabIndex = 23;
            // 
            // textBoxPro2
            // 
            this.textBoxPro2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro2.Location = new System.Drawing.Point(65, 54);
            this.textBoxPro2.Name = "textBoxPro2";
            this.textBoxPro2.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro2.TabIndex = 22;
            this.textBoxPro2.Tag = "";
            // 
            // textBoxPro1
            // 
            this.textBoxPro1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPro1.Location = new System.Drawing.Point(65, 35);
            this.textBoxPro1.Name = "textBoxPro1";
            this.textBoxPro1.Size = new System.Drawing.Size(164, 19);
            this.textBoxPro1.TabIndex = 21;
            this.textBoxPro1.Tag = "";
            // 
            // labelProgram10
            // 
            this.labelProgram10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram10.Location = new System.Drawing.Point(5, 206);
            this.labelProgram10.Name = "labelProgram10";
            this.labelProgram10.Size = new System.Drawing.Size(66, 19);
            this.labelProgram10.Text = "Program 10:";
            // 
            // labelProgram9
            // 
            this.labelProgram9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram9.Location = new System.Drawing.Point(5, 187);
            this.labelProgram9.Name = "labelProgram9";
            this.labelProgram9.Size = new System.Drawing.Size(66, 19);
            this.labelProgram9.Text = "Program 9:";
            // 
            // labelProgram8
            // 
            this.labelProgram8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram8.Location = new System.Drawing.Point(5, 168);
            this.labelProgram8.Name = "labelProgram8";
            this.labelProgram8.Size = new System.Drawing.Size(66, 19);
            this.labelProgram8.Text = "Program 8:";
            // 
            // labelProgram7
            // 
            this.labelProgram7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram7.Location = new System.Drawing.Point(5, 149);
            this.labelProgram7.Name = "labelProgram7";
            this.labelProgram7.Size = new System.Drawing.Size(66, 19);
            this.labelProgram7.Text = "Program 7:";
            // 
            // labelProgram6
            // 
            this.labelProgram6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram6.Location = new System.Drawing.Point(5, 130);
            this.labelProgram6.Name = "labelProgram6";
            this.labelProgram6.Size = new System.Drawing.Size(66, 19);
            this.labelProgram6.Text = "Program 6:";
            // 
            // labelProgram5
            // 
            this.labelProgram5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram5.Location = new System.Drawing.Point(5, 111);
            this.labelProgram5.Name = "labelProgram5";
            this.labelProgram5.Size = new System.Drawing.Size(66, 19);
            this.labelProgram5.Text = "Program 5:";
            // 
            // labelProgram4
            // 
            this.labelProgram4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram4.Location = new System.Drawing.Point(5, 92);
            this.labelProgram4.Name = "labelProgram4";
            this.labelProgram4.Size = new System.Drawing.Size(66, 19);
            this.labelProgram4.Text = "Program 4:";
            // 
            // labelProgram3
            // 
            this.labelProgram3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram3.Location = new System.Drawing.Point(5, 73);
            this.labelProgram3.Name = "labelProgram3";
            this.labelProgram3.Size = new System.Drawing.Size(66, 19);
            this.labelProgram3.Text = "Program 3:";
            // 
            // labelProgram2
            // 
            this.labelProgram2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram2.Location = new System.Drawing.Point(5, 54);
            this.labelProgram2.Name = "labelProgram2";
            this.labelProgram2.Size = new System.Drawing.Size(66, 19);
            this.labelProgram2.Text = "Program 2:";
            // 
            // labelProgram1
            // 
            this.labelProgram1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelProgram1.Location = new System.Drawing.Point(5, 35);
            this.labelProgram1.Name = "labelProgram1";
            this.labelProgram1.Size = new System.Drawing.Size(66, 19);
            this.labelProgram1.Text = "Program 1:";
            // 
            // labelAE
            // 
            this.labelAE.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelAE.Location = new System.Drawing.Point(-1, 0);
            this.labelAE.Name = "labelAE";
            this.labelAE.Size = new System.Drawing.Size(204, 32);
            this.labelAE.Text = "At most 10 programs can be specified to execute automatically at system startup.";
            // 
            // tabSysCon
            // 
            this.tabSysCon.AutoScroll = true;
            this.tabSysCon.Controls.Add(this.textBoxFlashTypeOS);
            this.tabSysCon.Controls.Add(this.labelFlashTypeOS);
            this.tabSysCon.Controls.Add(this.textBoxFlashType);
            this.tabSysCon.Controls.Add(this.labelFlashType);
            this.tabSysCon.Controls.Add(this.textBoxS7);
            this.tabSysCon.Controls.Add(this.textBoxS6);
            this.tabSysCon.Controls.Add(this.textBoxS5);
            this.tabSysCon.Controls.Add(this.textBoxS4);
            this.tabSysCon.Controls.Add(this.textBoxS3);
            this.tabSysCon.Controls.Add(this.textBoxS2);
            this.tabSysCon.Controls.Add(this.textBoxS1);
            this.tabSysCon.Controls.Add(this.textBoxS0);
            this.tabSysCon.Controls.Add(this.textBoxMtype);
            this.tabSysCon.Controls.Add(this.textBoxSQL);
            this.tabSysCon.Controls.Add(this.textBoxCPU);
            this.tabSysCon.Controls.Add(this.textBoxLastSaveDate);
            this.tabSysCon.Controls.Add(this.textBoxEbootVersion);
            this.tabSysCon.Controls.Add(this.textBoxWinpacNet);
            this.tabSysCon.Controls.Add(this.textBoxDotNet);
            this.tabSysCon.Controls.Add(this.textBoxOSVer);
            this.tabSysCon.Controls.Add(this.textBoxBKVersion);
            this.tabSysCon.Controls.Add(this.textBoxWinSDK);
            this.tabSysCon.Controls.Add(this.textBoxSN);
            this.tabSysCon.Controls.Add(this.labelS7);
            this.tabSysCon.Controls.Add(this.labelS6);
            this.tabSysCon.Controls.Add(this.labelS5);
            this.tabSysCon.Controls.Add(this.labelS4);
            this.tabSysCon.Controls.Add(this.labelS3);
            this.tabSysCon.Controls.Add(this.lbl87Knotscan);
            this.tabSysCon.Controls.Add(this.labelS2);
            this.tabSysCon.Controls.Add(this.labelS1);
            this.tabSysCon.Controls.Add(this.labelS0);
            this.tabSysCon.Controls.Add(this.label30);
            this.tabSysCon.Controls.Add(this.labelSQL);
            this.tabSysCon.Controls.Add(this.labelCPUVersion);
            this.tabSysCon.Controls.Add(this.labelDate);
            this.tabSysCon.Controls.Add(this.label5);
            this.tabSysCon.Controls.Add(this.labelWinpacNet);
            this.tabSysCon.Controls.Add(this.labelDotNet);
            this.tabSysCon.Controls.Add(this.labelWinSDK);
            this.tabSysCon.Controls.Add(this.labelBackplaneVersion);
            this.tabSysCon.Controls.Add(this.labelOSVer);
            this.tabSysCon.Controls.Add(this.labelSN);
            this.tabSysCon.Location = new System.Drawing.Point(4, 22);
            this.tabSysCon.Name = "tabSysCon";
            this.tabSysCon.Size = new System.Drawing.Size(632, 454);
            this.tabSysCon.Text = "System Information";
            // 
            // textBoxFlashTypeOS
            // 
            this.textBoxFlashTypeOS.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxFlashTypeOS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxFlashTypeOS.Location = new System.Drawing.Point(131, 77);
            this.textBoxFlashTypeOS.Name = "textBoxFlashTypeOS";
            this.textBoxFlashTypeOS.ReadOnly = true;
            this.textBoxFlashTypeOS.Size = new System.Drawing.Size(160, 19);
            this.textBoxFlashTypeOS.TabIndex = 261;
            // 
            // labelFlashTypeOS
            // 
            this.labelFlashTypeOS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelFlashTypeOS.Location = new System.Drawing.Point(2, 77);
            this.labelFlashTypeOS.Name = "labelFlashTypeOS";
            this.labelFlashTypeOS.Size = new System.Drawing.Size(88, 19);
            this.labelFlashTypeOS.Text = "Flash Type(OS):";
            // 
            // textBoxFlashType
            // 
            this.textBoxFlashType.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxFlashType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxFlashType.Location = new System.Drawing.Point(131, 58);
            this.textBoxFlashType.Name = "textBoxFlashType";
            this.textBoxFlashType.ReadOnly = true;
            this.textBoxFlashType.Size = new System.Drawing.Size(160, 19);
            this.textBoxFlashType.TabIndex = 238;
            // 
            // labelFlashType
            // 
            this.labelFlashType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelFlashType.Location = new System.Drawing.Point(3, 58);
            this.labelFlashType.Name = "labelFlashType";
            this.labelFlashType.Size = new System.Drawing.Size(127, 19);
            this.labelFlashType.Text = "Flash Type(SystemDisk):";
            // 
            // textBoxS7
            // 
            this.textBoxS7.BackColor = System.Drawing.Color.White;
            this.textBoxS7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS7.Location = new System.Drawing.Point(339, 93);
            this.textBoxS7.Name = "textBoxS7";
            this.textBoxS7.Size = new System.Drawing.Size(56, 19);
            this.textBoxS7.TabIndex = 216;
            this.textBoxS7.Visible = false;
            // 
            // textBoxS6
            // 
            this.textBoxS6.BackColor = System.Drawing.Color.White;
            this.textBoxS6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS6.Location = new System.Drawing.Point(339, 74);
            this.textBoxS6.Name = "textBoxS6";
            this.textBoxS6.Size = new System.Drawing.Size(56, 19);
            this.textBoxS6.TabIndex = 215;
            this.textBoxS6.Visible = false;
            // 
            // textBoxS5
            // 
            this.textBoxS5.BackColor = System.Drawing.Color.White;
            this.textBoxS5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS5.Location = new System.Drawing.Point(339, 55);
            this.textBoxS5.Name = "textBoxS5";
            this.textBoxS5.Size = new System.Drawing.Size(56, 19);
            this.textBoxS5.TabIndex = 214;
            this.textBoxS5.Visible = false;
            // 
            // textBoxS4
            // 
            this.textBoxS4.BackColor = System.Drawing.Color.White;
            this.textBoxS4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS4.Location = new System.Drawing.Point(339, 36);
            this.textBoxS4.Name = "textBoxS4";
            this.textBoxS4.Size = new System.Drawing.Size(56, 19);
            this.textBoxS4.TabIndex = 213;
            this.textBoxS4.Visible = false;
            // 
            // textBoxS3
            // 
            this.textBoxS3.BackColor = System.Drawing.Color.White;
            this.textBoxS3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS3.Location = new System.Drawing.Point(339, 17);
            this.textBoxS3.Name = "textBoxS3";
            this.textBoxS3.Size = new System.Drawing.Size(56, 19);
            this.textBoxS3.TabIndex = 212;
            this.textBoxS3.Visible = false;
            // 
            // textBoxS2
            // 
            this.textBoxS2.BackColor = System.Drawing.Color.White;
            this.textBoxS2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS2.Location = new System.Drawing.Point(226, 17);
            this.textBoxS2.Name = "textBoxS2";
            this.textBoxS2.Size = new System.Drawing.Size(56, 19);
            this.textBoxS2.TabIndex = 202;
            // 
            // textBoxS1
            // 
            this.textBoxS1.BackColor = System.Drawing.Color.White;
            this.textBoxS1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS1.Location = new System.Drawing.Point(127, 17);
            this.textBoxS1.Name = "textBoxS1";
            this.textBoxS1.Size = new System.Drawing.Size(56, 19);
            this.textBoxS1.TabIndex = 201;
            this.textBoxS1.Tag = "";
            // 
            // textBoxS0
            // 
            this.textBoxS0.BackColor = System.Drawing.Color.White;
            this.textBoxS0.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxS0.Location = new System.Drawing.Point(34, 17);
            this.textBoxS0.Name = "textBoxS0";
            this.textBoxS0.Size = new System.Drawing.Size(56, 19);
            this.textBoxS0.TabIndex = 200;
            this.textBoxS0.Tag = "";
            // 
            // textBoxMtype
            // 
            this.textBoxMtype.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxMtype.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxMtype.Location = new System.Drawing.Point(131, 39);
            this.textBoxMtype.Name = "textBoxMtype";
            this.textBoxMtype.ReadOnly = true;
            this.textBoxMtype.Size = new System.Drawing.Size(160, 19);
            this.textBoxMtype.TabIndex = 184;
            // 
            // textBoxSQL
            // 
            this.textBoxSQL.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSQL.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSQL.Location = new System.Drawing.Point(131, 248);
            this.textBoxSQL.Name = "textBoxSQL";
            this.textBoxSQL.ReadOnly = true;
            this.textBoxSQL.Size = new System.Drawing.Size(160, 19);
            this.textBoxSQL.TabIndex = 164;
            // 
            // textBoxCPU
            // 
            this.textBoxCPU.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxCPU.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxCPU.Location = new System.Drawing.Point(131, 172);
            this.textBoxCPU.Name = "textBoxCPU";
            this.textBoxCPU.ReadOnly = true;
            this.textBoxCPU.Size = new System.Drawing.Size(160, 19);
            this.textBoxCPU.TabIndex = 145;
            // 
            // textBoxLastSaveDate
            // 
            this.textBoxLastSaveDate.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxLastSaveDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLastSaveDate.Location = new System.Drawing.Point(131, 267);
            this.textBoxLastSaveDate.Name = "textBoxLastSaveDate";
            this.textBoxLastSaveDate.ReadOnly = true;
            this.textBoxLastSaveDate.Size = new System.Drawing.Size(160, 19);
            this.textBoxLastSaveDate.TabIndex = 125;
            // 
            // textBoxEbootVersion
            // 
            this.textBoxEbootVersion.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxEbootVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxEbootVersion.Location = new System.Drawing.Point(131, 134);
            this.textBoxEbootVersion.Name = "textBoxEbootVersion";
            this.textBoxEbootVersion.ReadOnly = true;
            this.textBoxEbootVersion.Size = new System.Drawing.Size(160, 19);
            this.textBoxEbootVersion.TabIndex = 107;
            // 
            // textBoxWinpacNet
            // 
            this.textBoxWinpacNet.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWinpacNet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxWinpacNet.Location = new System.Drawing.Point(131, 210);
            this.textBoxWinpacNet.Name = "textBoxWinpacNet";
            this.textBoxWinpacNet.ReadOnly = true;
            this.textBoxWinpacNet.Size = new System.Drawing.Size(160, 19);
            this.textBoxWinpacNet.TabIndex = 86;
            // 
            // textBoxDotNet
            // 
            this.textBoxDotNet.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDotNet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxDotNet.Location = new System.Drawing.Point(131, 229);
            this.textBoxDotNet.Name = "textBoxDotNet";
            this.textBoxDotNet.ReadOnly = true;
            this.textBoxDotNet.Size = new System.Drawing.Size(160, 19);
            this.textBoxDotNet.TabIndex = 68;
            // 
            // textBoxOSVer
            // 
            this.textBoxOSVer.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxOSVer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxOSVer.Location = new System.Drawing.Point(131, 115);
            this.textBoxOSVer.Name = "textBoxOSVer";
            this.textBoxOSVer.ReadOnly = true;
            this.textBoxOSVer.Size = new System.Drawing.Size(160, 19);
            this.textBoxOSVer.TabIndex = 48;
            // 
            // textBoxBKVersion
            // 
            this.textBoxBKVersion.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBKVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxBKVersion.Location = new System.Drawing.Point(131, 153);
            this.textBoxBKVersion.Name = "textBoxBKVersion";
            this.textBoxBKVersion.ReadOnly = true;
            this.textBoxBKVersion.Size = new System.Drawing.Size(160, 19);
            this.textBoxBKVersion.TabIndex = 47;
            // 
            // textBoxWinSDK
            // 
            this.textBoxWinSDK.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxWinSDK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxWinSDK.Location = new System.Drawing.Point(131, 191);
            this.textBoxWinSDK.Name = "textBoxWinSDK";
            this.textBoxWinSDK.ReadOnly = true;
            this.textBoxWinSDK.Size = new System.Drawing.Size(160, 19);
            this.textBoxWinSDK.TabIndex = 45;
            // 
            // textBoxSN
            // 
            this.textBoxSN.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSN.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSN.Location = new System.Drawing.Point(131, 96);
            this.textBoxSN.Name = "textBoxSN";
            this.textBoxSN.ReadOnly = true;
            this.textBoxSN.Size = new System.Drawing.Size(160, 19);
            this.textBoxSN.TabIndex = 44;
            // 
            // labelS7
            // 
            this.labelS7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS7.Location = new System.Drawing.Point(304, 93);
            this.labelS7.Name = "labelS7";
            this.labelS7.Size = new System.Drawing.Size(40, 19);
            this.labelS7.Text = "Slot 7:";
            this.labelS7.Visible = false;
            // 
            // labelS6
            // 
            this.labelS6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS6.Location = new System.Drawing.Point(304, 74);
            this.labelS6.Name = "labelS6";
            this.labelS6.Size = new System.Drawing.Size(40, 19);
            this.labelS6.Text = "Slot 6:";
            this.labelS6.Visible = false;
            // 
            // labelS5
            // 
            this.labelS5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS5.Location = new System.Drawing.Point(304, 55);
            this.labelS5.Name = "labelS5";
            this.labelS5.Size = new System.Drawing.Size(40, 19);
            this.labelS5.Text = "Slot 5:";
            this.labelS5.Visible = false;
            // 
            // labelS4
            // 
            this.labelS4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS4.Location = new System.Drawing.Point(304, 36);
            this.labelS4.Name = "labelS4";
            this.labelS4.Size = new System.Drawing.Size(40, 19);
            this.labelS4.Text = "Slot 4:";
            this.labelS4.Visible = false;
            // 
            // labelS3
            // 
            this.labelS3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS3.Location = new System.Drawing.Point(304, 17);
            this.labelS3.Name = "labelS3";
            this.labelS3.Size = new System.Drawing.Size(40, 19);
            this.labelS3.Text = "Slot 3:";
            this.labelS3.Visible = false;
            // 
            // lbl87Knotscan
            // 
            this.lbl87Knotscan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lbl87Knotscan.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbl87Knotscan.Location = new System.Drawing.Point(0, 0);
            this.lbl87Knotscan.Name = "lbl87Knotscan";
            this.lbl87Knotscan.Size = new System.Drawing.Size(282, 17);
            this.lbl87Knotscan.Text = "COM0 had been used so that 87K module can\'t be scan.";
            this.lbl87Knotscan.Visible = false;
            // 
            // labelS2
            // 
            this.labelS2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS2.Location = new System.Drawing.Point(191, 17);
            this.labelS2.Name = "labelS2";
            this.labelS2.Size = new System.Drawing.Size(40, 19);
            this.labelS2.Text = "Slot 2:";
            // 
            // labelS1
            // 
            this.labelS1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS1.Location = new System.Drawing.Point(92, 17);
            this.labelS1.Name = "labelS1";
            this.labelS1.Size = new System.Drawing.Size(40, 19);
            this.labelS1.Text = "Slot 1:";
            // 
            // labelS0
            // 
            this.labelS0.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelS0.Location = new System.Drawing.Point(-1, 17);
            this.labelS0.Name = "labelS0";
            this.labelS0.Size = new System.Drawing.Size(40, 19);
            this.labelS0.Text = "Slot 0:";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label30.Location = new System.Drawing.Point(2, 39);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(128, 19);
            this.label30.Text = "Module Type:";
            // 
            // labelSQL
            // 
            this.labelSQL.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelSQL.Location = new System.Drawing.Point(2, 248);
            this.labelSQL.Name = "labelSQL";
            this.labelSQL.Size = new System.Drawing.Size(128, 19);
            this.labelSQL.Text = "SQL CE Version:";
            // 
            // labelCPUVersion
            // 
            this.labelCPUVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelCPUVersion.Location = new System.Drawing.Point(2, 172);
            this.labelCPUVersion.Name = "labelCPUVersion";
            this.labelCPUVersion.Size = new System.Drawing.Size(128, 19);
            this.labelCPUVersion.Text = "CPU Version:";
            // 
            // labelDate
            // 
            this.labelDate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDate.Location = new System.Drawing.Point(2, 267);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(128, 19);
            this.labelDate.Text = "Last Save Date:";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(2, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(128, 19);
            this.label5.Text = "Eboot Version:";
            // 
            // labelWinpacNet
            // 
            this.labelWinpacNet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelWinpacNet.Location = new System.Drawing.Point(2, 210);
            this.labelWinpacNet.Name = "labelWinpacNet";
            this.labelWinpacNet.Size = new System.Drawing.Size(128, 19);
            this.labelWinpacNet.Text = "WinPacNet Version:";
            // 
            // labelDotNet
            // 
            this.labelDotNet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDotNet.Location = new System.Drawing.Point(2, 229);
            this.labelDotNet.Name = "labelDotNet";
            this.labelDotNet.Size = new System.Drawing.Size(128, 19);
            this.labelDotNet.Text = ".NET Framework Version:";
            // 
            // labelWinSDK
            // 
            this.labelWinSDK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelWinSDK.Location = new System.Drawing.Point(2, 191);
            this.labelWinSDK.Name = "labelWinSDK";
            this.labelWinSDK.Size = new System.Drawing.Size(128, 19);
            this.labelWinSDK.Text = "WinPacSDK Version:";
            // 
            // labelBackplaneVersion
            // 
            this.labelBackplaneVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelBackplaneVersion.Location = new System.Drawing.Point(2, 153);
            this.labelBackplaneVersion.Name = "labelBackplaneVersion";
            this.labelBackplaneVersion.Size = new System.Drawing.Size(128, 19);
            this.labelBackplaneVersion.Text = "Backplane Version:";
            // 
            // labelOSVer
            // 
            this.labelOSVer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelOSVer.Location = new System.Drawing.Point(2, 115);
            this.labelOSVer.Name = "labelOSVer";
            this.labelOSVer.Size = new System.Drawing.Size(128, 19);
            this.labelOSVer.Text = "OS Version:";
            // 
            // labelSN
            // 
            this.labelSN.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelSN.Location = new System.Drawing.Point(2, 96);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new System.Drawing.Size(128, 19);
            this.labelSN.Text = "64-bit Serial Number:";
            // 
            // tabPageFTP
            // 
            this.tabPageFTP.AutoScroll = true;
            this.tabPageFTP.Controls.Add(this.btnHttpPath);
            this.tabPageFTP.Controls.Add(this.textBoxHTTP);
            this.tabPageFTP.Controls.Add(this.buttonHTTP);
            this.tabPageFTP.Controls.Add(this.labelSR5);
            this.tabPageFTP.Controls.Add(this.tabControl_subFTP);
            this.tabPageFTP.Location = new System.Drawing.Point(4, 22);
            this.tabPageFTP.Name = "tabPageFTP";
            this.tabPageFTP.Size = new System.Drawing.Size(632, 454);
            this.tabPageFTP.Text = "Network Settings";
            // 
            // btnHttpPath
            // 
            this.btnHttpPath.Location = new System.Drawing.Point(221, 186);
            this.btnHttpPath.Name = "btnHttpPath";
            this.btnHttpPath.Size = new System.Drawing.Size(29, User_PWD_len);
            this.btnHttpPath.TabIndex = 61;
            this.btnHttpPath.Text = "...";
            this.btnHttpPath.Click += new System.EventHandler(this.btnHttpPath_Click);
            // 
            // textBoxHTTP
            // 
            this.textBoxHTTP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxHTTP.Location = new System.Drawing.Point(3, 187);
            this.textBoxHTTP.Name = "textBoxHTTP";
            this.textBoxHTTP.Size = new System.Drawing.Size(212, 19);
            this.textBoxHTTP.TabIndex = 59;
            // 
            // buttonHTTP
            // 
            this.buttonHTTP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.buttonHTTP.Location = new System.Drawing.Point(256, 186);
            this.buttonHTTP.Name = "buttonHTTP";
            this.buttonHTTP.Size = new System.Drawing.Size(45, User_PWD_len);
            this.buttonHTTP.TabIndex = 60;
            this.buttonHTTP.Text = "Settings";
            this.buttonHTTP.Click += new System.EventHandler(this.buttonHTTP_Click);
            // 
            // labelSR5
            // 
            this.labelSR5.Font = new System.Drawing.Font("Tahoma", 7.6F, System.Drawing.FontStyle.Regular);
            this.labelSR5.Location = new System.Drawing.Point(3, 173);
            this.labelSR5.Name = "labelSR5";
            this.labelSR5.Size = new System.Drawing.Size(265, 17);
            this.labelSR5.Text = "Change the HTTP document root directory to:";
            // 
            // tabControl_subFTP
            // 
            this.tabControl_subFTP.Controls.Add(this.tabPage3);
            this.tabControl_subFTP.Controls.Add(this.tabPage4);
            this.tabControl_subFTP.Controls.Add(this.tabPage5);
            this.tabControl_subFTP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tabControl_subFTP.Location = new System.Drawing.Point(3, 3);
            this.tabControl_subFTP.Name = "tabControl_subFTP";
            this.tabControl_subFTP.SelectedIndex = 0;
            this.tabControl_subFTP.Size = new System.Drawing.Size(335, 165);
            this.tabControl_subFTP.TabIndex = 37;
            this.tabControl_subFTP.SelectedIndexChanged += new System.EventHandler(this.tabControl_subFTP_SelectedIndexChanged_1);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel8);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.panel10);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.panel11);
            this.tabPage3.Controls.Add(this.textBox5);
            this.tabPage3.Controls.Add(this.btnFtpPath);
            this.tabPage3.Controls.Add(this.btnFTP);
            this.tabPage3.Controls.Add(this.textBoxFTP);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(327, 139);
            this.tabPage3.Text = "FTP Settings";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButtonUnAllowUpload);
            this.panel8.Controls.Add(this.radioButtonAllowUpload);
            this.panel8.Location = new System.Drawing.Point(144, 47);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(140, 19);
            // 
            // radioButtonUnAllowUpload
            // 
            this.radioButtonUnAllowUpload.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonUnAllowUpload.Location = new System.Drawing.Point(69, 2);
            this.radioButtonUnAllowUpload.Name = "radioButtonUnAllowUpload";
            this.radioButtonUnAllowUpload.Size = new System.Drawing.Size(63, 18);
            this.radioButtonUnAllowUpload.TabIndex = 1;
            this.radioButtonUnAllowUpload.TabStop = false;
            this.radioButtonUnAllowUpload.Text = "Disable";
            this.radioButtonUnAllowUpload.CheckedChanged += new System.EventHandler(this.radioButtonUnAllowUpload_CheckedChanged);
            // 
            // radioButtonAllowUpload
            // 
            this.radioButtonAllowUpload.Checked = true;
            this.radioButtonAllowUpload.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonAllowUpload.Location = new System.Drawing.Point(8, 2);
            this.radioButtonAllowUpload.Name = "radioButtonAllowUpload";
            this.radioButtonAllowUpload.Size = new System.Drawing.Size(57, 18);
            this.radioButtonAllowUpload.TabIndex = 0;
            this.radioButtonAllowUpload.Text = "Enable";
            this.radioButtonAllowUpload.CheckedChanged += new System.EventHandler(this.radioButtonUnAllowUpload_CheckedChanged);
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label31.Location = new System.Drawing.Point(11, 49);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(132, 17);
            this.label31.Text = "Allow Anonymous Upload";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.radioButtonFTPDisable);
            this.panel10.Controls.Add(this.radioButtonFTPEnable);
            this.panel10.Location = new System.Drawing.Point(144, 7);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(140, 19);
            // 
            // radioButtonFTPDisable
            // 
            this.radioButtonFTPDisable.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonFTPDisable.Location = new System.Drawing.Point(69, 2);
            this.radioButtonFTPDisable.Name = "radioButtonFTPDisable";
            this.radioButtonFTPDisable.Size = new System.Drawing.Size(63, 18);
            this.radioButtonFTPDisable.TabIndex = 33;
            this.radioButtonFTPDisable.TabStop = false;
            this.radioButtonFTPDisable.Text = "Disable";
            this.radioButtonFTPDisable.CheckedChanged += new System.EventHandler(this.radioButtonFTPDisable_CheckedChanged);
            // 
            // radioButtonFTPEnable
            // 
            this.radioButtonFTPEnable.Checked = true;
            this.radioButtonFTPEnable.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonFTPEnable.Location = new System.Drawing.Point(7, 2);
            this.radioButtonFTPEnable.Name = "radioButtonFTPEnable";
            this.radioButtonFTPEnable.Size = new System.Drawing.Size(66, 18);
            this.radioButtonFTPEnable.TabIndex = 32;
            this.radioButtonFTPEnable.Text = "Enable";
            this.radioButtonFTPEnable.CheckedChanged += new System.EventHandler(this.radioButtonFTPDisable_CheckedChanged);
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label32.Location = new System.Drawing.Point(9, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(114, 18);
            this.label32.Text = "Allow Anonymous";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label33.Location = new System.Drawing.Point(11, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 18);
            this.label33.Text = "FTP";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radioButtonAllow);
            this.panel11.Controls.Add(this.radioButtonUnallow);
            this.panel11.Location = new System.Drawing.Point(144, 27);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(140, 19);
            // 
            // radioButtonAllow
            // 
            this.radioButtonAllow.Checked = true;
            this.radioButtonAllow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonAllow.Location = new System.Drawing.Point(8, 2);
            this.radioButtonAllow.Name = "radioButtonAllow";
            this.radioButtonAllow.Size = new System.Drawing.Size(55, 18);
            this.radioButtonAllow.TabIndex = 32;
            this.radioButtonAllow.Text = "Enable";
            this.radioButtonAllow.CheckedChanged += new System.EventHandler(this.radioButtonUnallow_CheckedChanged);
            // 
            // radioButtonUnallow
            // 
            this.radioButtonUnallow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonUnallow.Location = new System.Drawing.Point(69, 2);
            this.radioButtonUnallow.Name = "radioButtonUnallow";
            this.radioButtonUnallow.Size = new System.Drawing.Size(63, 18);
            this.radioButtonUnallow.TabIndex = 33;
            this.radioButtonUnallow.TabStop = false;
            this.radioButtonUnallow.Text = "Disable";
            this.radioButtonUnallow.CheckedChanged += new System.EventHandler(this.radioButtonUnallow_CheckedChanged);
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.Silver;
            this.textBox5.Enabled = false;
            this.textBox5.Location = new System.Drawing.Point(4, 6);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(300, 64);
            this.textBox5.TabIndex = 40;
            // 
            // btnFtpPath
            // 
            this.btnFtpPath.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFtpPath.Location = new System.Drawing.Point(253, 87);
            this.btnFtpPath.Name = "btnFtpPath";
            this.btnFtpPath.Size = new System.Drawing.Size(19, 19);
            this.btnFtpPath.TabIndex = 32;
            this.btnFtpPath.Text = "...";
            this.btnFtpPath.Click += new System.EventHandler(this.btnFtpPath_Click);
            // 
            // btnFTP
            // 
            this.btnFTP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFTP.Location = new System.Drawing.Point(273, 87);
            this.btnFTP.Name = "btnFTP";
            this.btnFTP.Size = new System.Drawing.Size(50, 19);
            this.btnFTP.TabIndex = 31;
            this.btnFTP.Text = "Setting";
            this.btnFTP.Click += new System.EventHandler(this.btnFTP_Click);
            // 
            // textBoxFTP
            // 
            this.textBoxFTP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxFTP.Location = new System.Drawing.Point(4, 87);
            this.textBoxFTP.Name = "textBoxFTP";
            this.textBoxFTP.Size = new System.Drawing.Size(248, 19);
            this.textBoxFTP.TabIndex = 30;
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label34.Location = new System.Drawing.Point(4, 73);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(279, 19);
            this.label34.Text = "Change FTP default download directory \\Temp to:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label39);
            this.tabPage4.Controls.Add(this.btnFTPLoginSet);
            this.tabPage4.Controls.Add(this.btnFTPLogin_Del);
            this.tabPage4.Controls.Add(this.btnFTPLogin_Add);
            this.tabPage4.Controls.Add(this.txtFTPPassword);
            this.tabPage4.Controls.Add(this.txtFTPUsername);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.label37);
            this.tabPage4.Controls.Add(this.listViewFTP);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(327, 139);
            this.tabPage4.Text = "Users and Passwords";
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label39.Location = new System.Drawing.Point(181, 47);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(143, 53);
            this.label39.Text = "Note:The accounts is used to login the servers search as Telnet, FTP, WebServer e" +
                "tc on WinPAC.";
            // 
            // btnFTPLoginSet
            // 
            this.btnFTPLoginSet.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFTPLoginSet.Location = new System.Drawing.Point(181, 104);
            this.btnFTPLoginSet.Name = "btnFTPLoginSet";
            this.btnFTPLoginSet.Size = new System.Drawing.Size(43, 30);
            this.btnFTPLoginSet.TabIndex = 25;
            this.btnFTPLoginSet.Text = "Setting";
            this.btnFTPLoginSet.Click += new System.EventHandler(this.btnFTPLoginSet_Click_1);
            // 
            // btnFTPLogin_Del
            // 
            this.btnFTPLogin_Del.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFTPLogin_Del.Location = new System.Drawing.Point(218, 17);
            this.btnFTPLogin_Del.Name = "btnFTPLogin_Del";
            this.btnFTPLogin_Del.Size = new System.Drawing.Size(50, 19);
            this.btnFTPLogin_Del.TabIndex = 22;
            this.btnFTPLogin_Del.Text = "Delete";
            this.btnFTPLogin_Del.Click += new System.EventHandler(this.btnFTPLogin_Del_Click_1);
            // 
            // btnFTPLogin_Add
            // 
            this.btnFTPLogin_Add.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFTPLogin_Add.Location = new System.Drawing.Point(174, 17);
            this.btnFTPLogin_Add.Name = "btnFTPLogin_Add";
            this.btnFTPLogin_Add.Size = new System.Drawing.Size(40, 19);
            this.btnFTPLogin_Add.TabIndex = 19;
            this.btnFTPLogin_Add.Text = "Add";
            this.btnFTPLogin_Add.Click += new System.EventHandler(this.btnFTPLogin_Add_Click_1);
            // 
            // txtFTPPassword
            // 
            this.txtFTPPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFTPPassword.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtFTPPassword.Location = new System.Drawing.Point(90, 17);
            this.txtFTPPassword.Name = "txtFTPPassword";
            this.txtFTPPassword.PasswordChar = '*';
            this.txtFTPPassword.Size = new System.Drawing.Size(82, 19);
            this.txtFTPPassword.TabIndex = 17;
            // 
            // txtFTPUsername
            // 
            this.txtFTPUsername.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFTPUsername.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtFTPUsername.Location = new System.Drawing.Point(5, 17);
            this.txtFTPUsername.Name = "txtFTPUsername";
            this.txtFTPUsername.Size = new System.Drawing.Size(82, 19);
            this.txtFTPUsername.TabIndex = 16;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label35.Location = new System.Drawing.Point(91, 2);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(60, 15);
            this.label35.Text = "Password";
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label37.Location = new System.Drawing.Point(6, 3);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(60, 15);
            this.label37.Text = "User name";
            // 
            // listViewFTP
            // 
            this.listViewFTP.Columns.Add(this.CHUsername);
            this.listViewFTP.Columns.Add(this.CHPassword);
            this.listViewFTP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.listViewFTP.Location = new System.Drawing.Point(6, 38);
            this.listViewFTP.Name = "listViewFTP";
            this.listViewFTP.Size = new System.Drawing.Size(170, 96);
            this.listViewFTP.TabIndex = 10;
            this.listViewFTP.View = System.Windows.Forms.View.Details;
            this.listViewFTP.SelectedIndexChanged += new System.EventHandler(this.listViewFTP_SelectedIndexChanged_1);
            // 
            // CHUsername
            // 
            this.CHUsername.Text = "User name";
            this.CHUsername.Width = 82;
            // 
            // CHPassword
            // 
            this.CHPassword.Text = "Password";
            this.CHPassword.Width = 95;
            // 
            // tabIP
            // 
            this.tabIP.AutoScroll = true;
            this.tabIP.Controls.Add(this.chk8135Enable);
            this.tabIP.Controls.Add(this.tabControl_LAN);
            this.tabIP.Location = new System.Drawing.Point(4, 22);
            this.tabIP.Name = "tabIP";
            this.tabIP.Size = new System.Drawing.Size(632, 454);
            this.tabIP.Text = "Ethernet Settings";
            // 
            // chk8135Enable
            // 
            this.chk8135Enable.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chk8135Enable.Location = new System.Drawing.Point(3, 208);
            this.chk8135Enable.Name = "chk8135Enable";
            this.chk8135Enable.Size = new System.Drawing.Size(158, 17);
            this.chk8135Enable.TabIndex = 11;
            this.chk8135Enable.Text = "Enable 8135 Module";
            this.chk8135Enable.CheckStateChanged += new System.EventHandler(this.chk8135Enable_CheckStateChanged_1);
            // 
            // tabControl_LAN
            // 
            this.tabControl_LAN.Controls.Add(this.tabPage1);
            this.tabControl_LAN.Controls.Add(this.tabPage2);
            this.tabControl_LAN.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.tabControl_LAN.Location = new System.Drawing.Point(3, 3);
            this.tabControl_LAN.Name = "tabControl_LAN";
            this.tabControl_LAN.SelectedIndex = 0;
            this.tabControl_LAN.Size = new System.Drawing.Size(292, 199);
            this.tabControl_LAN.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel8135_Config);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, User_PWD_len);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(284, 175);
            this.tabPage1.Text = "LAN1";
            // 
            // panel8135_Config
            // 
            this.panel8135_Config.Controls.Add(this.txt8135S2);
            this.panel8135_Config.Controls.Add(this.label22);
            this.panel8135_Config.Controls.Add(this.txt8135S1);
            this.panel8135_Config.Controls.Add(this.label21);
            this.panel8135_Config.Controls.Add(this.txt8135S0);
            this.panel8135_Config.Controls.Add(this.label12);
            this.panel8135_Config.Controls.Add(this.lbl8135inSlot);
            this.panel8135_Config.Controls.Add(this.label36);
            this.panel8135_Config.Controls.Add(this.textBox2);
            this.panel8135_Config.Controls.Add(this.label20);
            this.panel8135_Config.Controls.Add(this.btn8135Set);
            this.panel8135_Config.Controls.Add(this.label19);
            this.panel8135_Config.Controls.Add(this.cmb8135Slot);
            this.panel8135_Config.Controls.Add(this.txt8135_DNS);
            this.panel8135_Config.Controls.Add(this.txt8135_Gateway);
            this.panel8135_Config.Controls.Add(this.txt8135_Mask);
            this.panel8135_Config.Controls.Add(this.txt8135_IP);
            this.panel8135_Config.Controls.Add(this.label15);
            this.panel8135_Config.Controls.Add(this.rbnDirAssign_IP);
            this.panel8135_Config.Controls.Add(this.rbnUseDHCP_IP);
            this.panel8135_Config.Controls.Add(this.label16);
            this.panel8135_Config.Controls.Add(this.label17);
            this.panel8135_Config.Controls.Add(this.label18);
            this.panel8135_Config.Location = new System.Drawing.Point(3, 0);
            this.panel8135_Config.Name = "panel8135_Config";
            this.panel8135_Config.Size = new System.Drawing.Size(277, 160);
            this.panel8135_Config.Visible = false;
            // 
            // txt8135S2
            // 
            this.txt8135S2.Location = new System.Drawing.Point(199, 136);
            this.txt8135S2.Multiline = true;
            this.txt8135S2.Name = "txt8135S2";
            this.txt8135S2.Size = new System.Drawing.Size(42, User_PWD_len);
            this.txt8135S2.TabIndex = 141;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label22.Location = new System.Drawing.Point(166, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 18);
            this.label22.Text = "Slot2:";
            // 
            // txt8135S1
            // 
            this.txt8135S1.Location = new System.Drawing.Point(118, 136);
            this.txt8135S1.Multiline = true;
            this.txt8135S1.Name = "txt8135S1";
            this.txt8135S1.Size = new System.Drawing.Size(42, User_PWD_len);
            this.txt8135S1.TabIndex = 138;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label21.Location = new System.Drawing.Point(85, 138);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 18);
            this.label21.Text = "Slot1:";
            // 
            // txt8135S0
            // 
            this.txt8135S0.Location = new System.Drawing.Point(40, 136);
            this.txt8135S0.Multiline = true;
            this.txt8135S0.Name = "txt8135S0";
            this.txt8135S0.Size = new System.Drawing.Size(42, User_PWD_len);
            this.txt8135S0.TabIndex = 136;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(7, 137);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 18);
            this.label12.Text = "Slot0:";
            // 
            // lbl8135inSlot
            // 
            this.lbl8135inSlot.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lbl8135inSlot.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbl8135inSlot.Location = new System.Drawing.Point(78, 124);
            this.lbl8135inSlot.Name = "lbl8135inSlot";
            this.lbl8135inSlot.Size = new System.Drawing.Size(55, 13);
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label36.Location = new System.Drawing.Point(6, 124);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(72, 13);
            this.label36.Text = "Installed driver:";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.Silver;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBox2.Location = new System.Drawing.Point(85, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(128, 19);
            this.textBox2.TabIndex = 123;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label20.Location = new System.Drawing.Point(6, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(72, 14);
            this.label20.Text = "MAC Address:";
            // 
            // btn8135Set
            // 
            this.btn8135Set.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btn8135Set.Location = new System.Drawing.Point(196, 98);
            this.btn8135Set.Name = "btn8135Set";
            this.btn8135Set.Size = new System.Drawing.Size(70, 25);
            this.btn8135Set.TabIndex = 122;
            this.btn8135Set.Text = "Setting";
            this.btn8135Set.Click += new System.EventHandler(this.btn8135Set_Click_1);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label19.Location = new System.Drawing.Point(190, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 19);
            this.label19.Text = "Slot";
            // 
            // cmb8135Slot
            // 
            this.cmb8135Slot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmb8135Slot.Location = new System.Drawing.Point(218, 64);
            this.cmb8135Slot.Name = "cmb8135Slot";
            this.cmb8135Slot.Size = new System.Drawing.Size(48, 19);
            this.cmb8135Slot.TabIndex = 120;
            // 
            // txt8135_DNS
            // 
            this.txt8135_DNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt8135_DNS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txt8135_DNS.Location = new System.Drawing.Point(73, 100);
            this.txt8135_DNS.MaxLength = 15;
            this.txt8135_DNS.Name = "txt8135_DNS";
            this.txt8135_DNS.Size = new System.Drawing.Size(106, 19);
            this.txt8135_DNS.TabIndex = 119;
            // 
            // txt8135_Gateway
            // 
            this.txt8135_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt8135_Gateway.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txt8135_Gateway.Location = new System.Drawing.Point(73, 82);
            this.txt8135_Gateway.MaxLength = 15;
            this.txt8135_Gateway.Name = "txt8135_Gateway";
            this.txt8135_Gateway.Size = new System.Drawing.Size(106, 19);
            this.txt8135_Gateway.TabIndex = 118;
            // 
            // txt8135_Mask
            // 
            this.txt8135_Mask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt8135_Mask.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txt8135_Mask.Location = new System.Drawing.Point(73, 64);
            this.txt8135_Mask.MaxLength = 15;
            this.txt8135_Mask.Name = "txt8135_Mask";
            this.txt8135_Mask.Size = new System.Drawing.Size(106, 19);
            this.txt8135_Mask.TabIndex = 117;
            // 
            // txt8135_IP
            // 
            this.txt8135_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt8135_IP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txt8135_IP.Location = new System.Drawing.Point(73, 46);
            this.txt8135_IP.MaxLength = 15;
            this.txt8135_IP.Name = "txt8135_IP";
            this.txt8135_IP.Size = new System.Drawing.Size(106, 19);
            this.txt8135_IP.TabIndex = 116;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(6, 105);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 18);
            this.label15.Text = "DNS Server:";
            // 
            // rbnDirAssign_IP
            // 
            this.rbnDirAssign_IP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.rbnDirAssign_IP.Location = new System.Drawing.Point(165, 25);
            this.rbnDirAssign_IP.Name = "rbnDirAssign_IP";
            this.rbnDirAssign_IP.Size = new System.Drawing.Size(109, 18);
            this.rbnDirAssign_IP.TabIndex = 14;
            this.rbnDirAssign_IP.Text = "Assign IP address";
            this.rbnDirAssign_IP.CheckedChanged += new System.EventHandler(this.rbnDirAssign_IP_CheckedChanged);
            // 
            // rbnUseDHCP_IP
            // 
            this.rbnUseDHCP_IP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.rbnUseDHCP_IP.Location = new System.Drawing.Point(3, 25);
            this.rbnUseDHCP_IP.Name = "rbnUseDHCP_IP";
            this.rbnUseDHCP_IP.Size = new System.Drawing.Size(160, 18);
            this.rbnUseDHCP_IP.TabIndex = 13;
            this.rbnUseDHCP_IP.Text = "Use DHCP to get IP address";
            this.rbnUseDHCP_IP.CheckedChanged += new System.EventHandler(this.rbnUseDHCP_IP_CheckedChanged_1);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(6, 83);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 18);
            this.label16.Text = "Gateway:";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(6, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 22);
            this.label17.Text = "Mask:";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label18.Location = new System.Drawing.Point(6, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, User_PWD_len);
            this.label18.Text = "IP Address:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxDNS);
            this.panel1.Controls.Add(this.textBoxIP);
            this.panel1.Controls.Add(this.textBoxGate);
            this.panel1.Controls.Add(this.textBoxMask);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.labelMAC);
            this.panel1.Controls.Add(this.labelGateway);
            this.panel1.Controls.Add(this.radioButtonDHCPDisable);
            this.panel1.Controls.Add(this.radioButtonDHCPEnable);
            this.panel1.Controls.Add(this.labelIPAddress);
            this.panel1.Controls.Add(this.textBoxMAC);
            this.panel1.Controls.Add(this.buttonIPset);
            this.panel1.Controls.Add(this.labelIP);
            this.panel1.Controls.Add(this.labelMask);
            this.panel1.Location = new System.Drawing.Point(2, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 141);
            // 
            // textBoxDNS
            // 
            this.textBoxDNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxDNS.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.textBoxDNS.Location = new System.Drawing.Point(76, 112);
            this.textBoxDNS.MaxLength = 15;
            this.textBoxDNS.Name = "textBoxDNS";
            this.textBoxDNS.Size = new System.Drawing.Size(106, 18);
            this.textBoxDNS.TabIndex = 114;
            // 
            // textBoxIP
            // 
            this.textBoxIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxIP.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.textBoxIP.Location = new System.Drawing.Point(76, 58);
            this.textBoxIP.MaxLength = 15;
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(106, 18);
            this.textBoxIP.TabIndex = 3;
            // 
            // textBoxGate
            // 
            this.textBoxGate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxGate.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.textBoxGate.Location = new System.Drawing.Point(76, 94);
            this.textBoxGate.MaxLength = 15;
            this.textBoxGate.Name = "textBoxGate";
            this.textBoxGate.Size = new System.Drawing.Size(106, 18);
            this.textBoxGate.TabIndex = 5;
            // 
            // textBoxMask
            // 
            this.textBoxMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBoxMask.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.textBoxMask.Location = new System.Drawing.Point(76, 76);
            this.textBoxMask.MaxLength = 15;
            this.textBoxMask.Name = "textBoxMask";
            this.textBoxMask.Size = new System.Drawing.Size(106, 18);
            this.textBoxMask.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(3, 110);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 18);
            this.label9.Text = "DNS Server:";
            // 
            // labelMAC
            // 
            this.labelMAC.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.labelMAC.Location = new System.Drawing.Point(7, 7);
            this.labelMAC.Name = "labelMAC";
            this.labelMAC.Size = new System.Drawing.Size(80, 14);
            this.labelMAC.Text = "MAC Address 1:";
            // 
            // labelGateway
            // 
            this.labelGateway.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.labelGateway.Location = new System.Drawing.Point(5, 92);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Size = new System.Drawing.Size(55, 14);
            this.labelGateway.Text = "Gateway:";
            // 
            // radioButtonDHCPDisable
            // 
            this.radioButtonDHCPDisable.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.radioButtonDHCPDisable.Location = new System.Drawing.Point(148, 39);
            this.radioButtonDHCPDisable.Name = "radioButtonDHCPDisable";
            this.radioButtonDHCPDisable.Size = new System.Drawing.Size(113, 18);
            this.radioButtonDHCPDisable.TabIndex = 2;
            this.radioButtonDHCPDisable.Text = "Assign IP address";
            this.radioButtonDHCPDisable.CheckedChanged += new System.EventHandler(this.radioButtonDHCPDisable_CheckedChanged_1);
            // 
            // radioButtonDHCPEnable
            // 
            this.radioButtonDHCPEnable.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.radioButtonDHCPEnable.Location = new System.Drawing.Point(2, 39);
            this.radioButtonDHCPEnable.Name = "radioButtonDHCPEnable";
            this.radioButtonDHCPEnable.Size = new System.Drawing.Size(143, 18);
            this.radioButtonDHCPEnable.TabIndex = 1;
            this.radioButtonDHCPEnable.Text = "Use DHCP to get IP address";
            this.radioButtonDHCPEnable.CheckedChanged += new System.EventHandler(this.radioButtonDHCPEnable_CheckedChanged);
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.labelIPAddress.Location = new System.Drawing.Point(6, 23);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(116, 14);
            this.labelIPAddress.Text = "LAN 1 IP Address Setting:";
            // 
            // textBoxMAC
            // 
            this.textBoxMAC.BackColor = System.Drawing.Color.Silver;
            this.textBoxMAC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMAC.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.textBoxMAC.Location = new System.Drawing.Point(91, 3);
            this.textBoxMAC.Name = "textBoxMAC";
            this.textBoxMAC.ReadOnly = true;
            this.textBoxMAC.Size = new System.Drawing.Size(130, 18);
            this.textBoxMAC.TabIndex = 108;
            // 
            // buttonIPset
            // 
            this.buttonIPset.Location = new System.Drawing.Point(188, 107);
            this.buttonIPset.Name = "buttonIPset";
            this.buttonIPset.Size = new System.Drawing.Size(66, 23);
            this.buttonIPset.TabIndex = 6;
            this.buttonIPset.Text = "Setting";
            this.buttonIPset.Click += new System.EventHandler(this.buttonIPset_Click_1);
            // 
            // labelIP
            // 
            this.labelIP.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.labelIP.Location = new System.Drawing.Point(5, 60);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(65, 17);
            this.labelIP.Text = "IP Address:";
            // 
            // labelMask
            // 
            this.labelMask.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.labelMask.Location = new System.Drawing.Point(5, 75);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new System.Drawing.Size(37, 14);
            this.labelMask.Text = "Mask:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, User_PWD_len);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(284, 175);
            this.tabPage2.Text = "LAN2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtLAN2_DNS);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.labelMAC2);
            this.panel2.Controls.Add(this.textBoxMAC2);
            this.panel2.Controls.Add(this.txtLAN2_Gateway);
            this.panel2.Controls.Add(this.txtLAN2_Mask);
            this.panel2.Controls.Add(this.txtLAN2_IP);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnLAN2Set);
            this.panel2.Controls.Add(this.rbnDirAssign_IP2);
            this.panel2.Controls.Add(this.rbnUseDHCP_IP2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(0, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 161);
            // 
            // txtLAN2_DNS
            // 
            this.txtLAN2_DNS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLAN2_DNS.Location = new System.Drawing.Point(75, 119);
            this.txtLAN2_DNS.MaxLength = 15;
            this.txtLAN2_DNS.Name = "txtLAN2_DNS";
            this.txtLAN2_DNS.Size = new System.Drawing.Size(106, 23);
            this.txtLAN2_DNS.TabIndex = 115;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(4, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 18);
            this.label8.Text = "DNS Server:";
            // 
            // labelMAC2
            // 
            this.labelMAC2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelMAC2.Location = new System.Drawing.Point(4, 3);
            this.labelMAC2.Name = "labelMAC2";
            this.labelMAC2.Size = new System.Drawing.Size(106, 19);
            this.labelMAC2.Text = "MAC Address 2:";
            // 
            // textBoxMAC2
            // 
            this.textBoxMAC2.BackColor = System.Drawing.Color.Silver;
            this.textBoxMAC2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMAC2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxMAC2.Location = new System.Drawing.Point(95, 3);
            this.textBoxMAC2.Name = "textBoxMAC2";
            this.textBoxMAC2.ReadOnly = true;
            this.textBoxMAC2.Size = new System.Drawing.Size(128, 19);
            this.textBoxMAC2.TabIndex = 109;
            // 
            // txtLAN2_Gateway
            // 
            this.txtLAN2_Gateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLAN2_Gateway.Location = new System.Drawing.Point(75, 101);
            this.txtLAN2_Gateway.MaxLength = 15;
            this.txtLAN2_Gateway.Name = "txtLAN2_Gateway";
            this.txtLAN2_Gateway.Size = new System.Drawing.Size(106, 23);
            this.txtLAN2_Gateway.TabIndex = 11;
            // 
            // txtLAN2_Mask
            // 
            this.txtLAN2_Mask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLAN2_Mask.Location = new System.Drawing.Point(75, 82);
            this.txtLAN2_Mask.MaxLength = 15;
            this.txtLAN2_Mask.Name = "txtLAN2_Mask";
            this.txtLAN2_Mask.Size = new System.Drawing.Size(106, 23);
            this.txtLAN2_Mask.TabIndex = 10;
            // 
            // txtLAN2_IP
            // 
            this.txtLAN2_IP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLAN2_IP.Location = new System.Drawing.Point(75, 59);
            this.txtLAN2_IP.MaxLength = 15;
            this.txtLAN2_IP.Name = "txtLAN2_IP";
            this.txtLAN2_IP.Size = new System.Drawing.Size(106, 23);
            this.txtLAN2_IP.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(1, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, User_PWD_len);
            this.label1.Text = "LAN 2 IP Address Setting:";
            // 
            // btnLAN2Set
            // 
            this.btnLAN2Set.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnLAN2Set.Location = new System.Drawing.Point(186, 120);
            this.btnLAN2Set.Name = "btnLAN2Set";
            this.btnLAN2Set.Size = new System.Drawing.Size(66, 23);
            this.btnLAN2Set.TabIndex = 12;
            this.btnLAN2Set.Text = "Setting";
            this.btnLAN2Set.Click += new System.EventHandler(this.btnLAN2Set_Click_1);
            // 
            // rbnDirAssign_IP2
            // 
            this.rbnDirAssign_IP2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.rbnDirAssign_IP2.Location = new System.Drawing.Point(167, 41);
            this.rbnDirAssign_IP2.Name = "rbnDirAssign_IP2";
            this.rbnDirAssign_IP2.Size = new System.Drawing.Size(111, 18);
            this.rbnDirAssign_IP2.TabIndex = 8;
            this.rbnDirAssign_IP2.Text = "Assign IP address";
            this.rbnDirAssign_IP2.CheckedChanged += new System.EventHandler(this.rbnDirAssign_IP2_CheckedChanged_1);
            // 
            // rbnUseDHCP_IP2
            // 
            this.rbnUseDHCP_IP2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.rbnUseDHCP_IP2.Location = new System.Drawing.Point(4, 41);
            this.rbnUseDHCP_IP2.Name = "rbnUseDHCP_IP2";
            this.rbnUseDHCP_IP2.Size = new System.Drawing.Size(159, 18);
            this.rbnUseDHCP_IP2.TabIndex = 7;
            this.rbnUseDHCP_IP2.Text = "Use DHCP to get IP address";
            this.rbnUseDHCP_IP2.CheckedChanged += new System.EventHandler(this.rbnUseDHCP_IP2_CheckedChanged_1);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(4, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.Text = "Gateway:";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(4, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 17);
            this.label3.Text = "Mask:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(4, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, User_PWD_len);
            this.label4.Text = "IP Address:";
            // 
            // tabSaveReg
            // 
            this.tabSaveReg.Controls.Add(this.cbxAutorunSD);
            this.tabSaveReg.Controls.Add(this.cbxAutorunUSB);
            this.tabSaveReg.Controls.Add(this.butConfigureTime);
            this.tabSaveReg.Controls.Add(this.labTime);
            this.tabSaveReg.Controls.Add(this.checkBoxemptydesktop);
            this.tabSaveReg.Controls.Add(this.txtbBattery2);
            this.tabSaveReg.Controls.Add(this.txtbBattery1);
            this.tabSaveReg.Controls.Add(this.panel3);
            this.tabSaveReg.Controls.Add(this.label29);
            this.tabSaveReg.Controls.Add(this.label28);
            this.tabSaveReg.Controls.Add(this.label11);
            this.tabSaveReg.Controls.Add(this.label10);
            this.tabSaveReg.Controls.Add(this.checkBoxOnTop);
            this.tabSaveReg.Controls.Add(this.checkBoxAutoHide);
            this.tabSaveReg.Controls.Add(this.labelTaskBar);
            this.tabSaveReg.Controls.Add(this.buttonViewReg);
            this.tabSaveReg.Controls.Add(this.labelSR3);
            this.tabSaveReg.Location = new System.Drawing.Point(4, 22);
            this.tabSaveReg.Name = "tabSaveReg";
            this.tabSaveReg.Size = new System.Drawing.Size(632, 454);
            this.tabSaveReg.Text = "System Settings";
            // 
            // cbxAutorunSD
            // 
            this.cbxAutorunSD.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbxAutorunSD.Location = new System.Drawing.Point(3, 141);
            this.cbxAutorunSD.Name = "cbxAutorunSD";
            this.cbxAutorunSD.Size = new System.Drawing.Size(222, 19);
            this.cbxAutorunSD.TabIndex = 92;
            this.cbxAutorunSD.Text = "Enable Autorun when connecting a Micro SD";
            this.cbxAutorunSD.Click += new System.EventHandler(this.cbxAutorun_Click);
            // 
            // cbxAutorunUSB
            // 
            this.cbxAutorunUSB.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cbxAutorunUSB.Location = new System.Drawing.Point(3, 123);
            this.cbxAutorunUSB.Name = "cbxAutorunUSB";
            this.cbxAutorunUSB.Size = new System.Drawing.Size(222, 17);
            this.cbxAutorunUSB.TabIndex = 91;
            this.cbxAutorunUSB.Text = "Enable Autorun when connecting a USB Disk";
            this.cbxAutorunUSB.Click += new System.EventHandler(this.cbxAutorun_Click);
            // 
            // butConfigureTime
            // 
            this.butConfigureTime.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.butConfigureTime.Location = new System.Drawing.Point(231, 106);
            this.butConfigureTime.Name = "butConfigureTime";
            this.butConfigureTime.Size = new System.Drawing.Size(59, 24);
            this.butConfigureTime.TabIndex = 81;
            this.butConfigureTime.Text = "Configure";
            this.butConfigureTime.Click += new System.EventHandler(this.butConfigureTime_Click_1);
            // 
            // labTime
            // 
            this.labTime.Font = new System.Drawing.Font("Tahoma", 7.7F, System.Drawing.FontStyle.Regular);
            this.labTime.Location = new System.Drawing.Point(3, 108);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(230, 25);
            this.labTime.Text = "Configure synchronization with a time server";
            // 
            // checkBoxemptydesktop
            // 
            this.checkBoxemptydesktop.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.checkBoxemptydesktop.Location = new System.Drawing.Point(3, 91);
            this.checkBoxemptydesktop.Name = "checkBoxemptydesktop";
            this.checkBoxemptydesktop.Size = new System.Drawing.Size(127, 14);
            this.checkBoxemptydesktop.TabIndex = 69;
            this.checkBoxemptydesktop.Text = "Blank Desktop";
            this.checkBoxemptydesktop.CheckStateChanged += new System.EventHandler(this.checkBoxemptydesktop_CheckStateChanged_1);
            // 
            // txtbBattery2
            // 
            this.txtbBattery2.BackColor = System.Drawing.SystemColors.Control;
            this.txtbBattery2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtbBattery2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtbBattery2.Location = new System.Drawing.Point(56, 24);
            this.txtbBattery2.Name = "txtbBattery2";
            this.txtbBattery2.Size = new System.Drawing.Size(49, 19);
            this.txtbBattery2.TabIndex = 48;
            // 
            // txtbBattery1
            // 
            this.txtbBattery1.BackColor = System.Drawing.SystemColors.Control;
            this.txtbBattery1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtbBattery1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtbBattery1.Location = new System.Drawing.Point(56, 5);
            this.txtbBattery1.Name = "txtbBattery1";
            this.txtbBattery1.Size = new System.Drawing.Size(49, 19);
            this.txtbBattery1.TabIndex = 38;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmb_Fre);
            this.panel3.Controls.Add(this.cmb_Bpp);
            this.panel3.Controls.Add(this.labelFre);
            this.panel3.Controls.Add(this.labelBpp);
            this.panel3.Controls.Add(this.btn_Dis_Setting);
            this.panel3.Controls.Add(this.cmb_Resolution);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Location = new System.Drawing.Point(109, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(192, 86);
            // 
            // cmb_Fre
            // 
            this.cmb_Fre.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmb_Fre.Items.Add("50");
            this.cmb_Fre.Items.Add("60");
            this.cmb_Fre.Items.Add("70");
            this.cmb_Fre.Items.Add("75");
            this.cmb_Fre.Location = new System.Drawing.Point(110, 38);
            this.cmb_Fre.Name = "cmb_Fre";
            this.cmb_Fre.Size = new System.Drawing.Size(79, 19);
            this.cmb_Fre.TabIndex = 48;
            // 
            // cmb_Bpp
            // 
            this.cmb_Bpp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmb_Bpp.Items.Add("2");
            this.cmb_Bpp.Items.Add("4");
            this.cmb_Bpp.Items.Add("8");
            this.cmb_Bpp.Items.Add("16");
            this.cmb_Bpp.Location = new System.Drawing.Point(110, 19);
            this.cmb_Bpp.Name = "cmb_Bpp";
            this.cmb_Bpp.Size = new System.Drawing.Size(79, 19);
            this.cmb_Bpp.TabIndex = 47;
            // 
            // labelFre
            // 
            this.labelFre.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelFre.Location = new System.Drawing.Point(2, 41);
            this.labelFre.Name = "labelFre";
            this.labelFre.Size = new System.Drawing.Size(104, 19);
            this.labelFre.Text = "Frequency :";
            this.labelFre.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelBpp
            // 
            this.labelBpp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelBpp.Location = new System.Drawing.Point(2, 22);
            this.labelBpp.Name = "labelBpp";
            this.labelBpp.Size = new System.Drawing.Size(104, 19);
            this.labelBpp.Text = "Bpp :";
            this.labelBpp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn_Dis_Setting
            // 
            this.btn_Dis_Setting.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btn_Dis_Setting.Location = new System.Drawing.Point(122, 63);
            this.btn_Dis_Setting.Name = "btn_Dis_Setting";
            this.btn_Dis_Setting.Size = new System.Drawing.Size(67, 18);
            this.btn_Dis_Setting.TabIndex = 40;
            this.btn_Dis_Setting.Text = "Setting";
            this.btn_Dis_Setting.Click += new System.EventHandler(this.btn_Dis_Setting_Click);
            // 
            // cmb_Resolution
            // 
            this.cmb_Resolution.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmb_Resolution.Items.Add("800 * 600");
            this.cmb_Resolution.Items.Add("320 * 240");
            this.cmb_Resolution.Items.Add("640 * 480");
            this.cmb_Resolution.Items.Add("1024 * 768");
            this.cmb_Resolution.Location = new System.Drawing.Point(110, 0);
            this.cmb_Resolution.Name = "cmb_Resolution";
            this.cmb_Resolution.Size = new System.Drawing.Size(79, 19);
            this.cmb_Resolution.TabIndex = 39;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 19);
            this.label13.Text = "Display Resolution :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label29.Location = new System.Drawing.Point(3, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(52, 19);
            this.label29.Text = "Battery2 :";
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label28.Location = new System.Drawing.Point(3, 5);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 19);
            this.label28.Text = "Battery1 :";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(128)))));
            this.label11.Location = new System.Drawing.Point(3, 263);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(316, 19);
            this.label11.Text = "This tool will help you to configure the WinPac - 8000.";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.ForeColor = System.Drawing.Color.Olive;
            this.label10.Location = new System.Drawing.Point(3, 244);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(316, 19);
            this.label10.Text = "Welcome to the WinPac Utility";
            // 
            // checkBoxOnTop
            // 
            this.checkBoxOnTop.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.checkBoxOnTop.Location = new System.Drawing.Point(3, 73);
            this.checkBoxOnTop.Name = "checkBoxOnTop";
            this.checkBoxOnTop.Size = new System.Drawing.Size(106, 17);
            this.checkBoxOnTop.TabIndex = 30;
            this.checkBoxOnTop.Text = "Always On Top";
            this.checkBoxOnTop.CheckStateChanged += new System.EventHandler(this.checkBoxOnTop_CheckStateChanged);
            // 
            // checkBoxAutoHide
            // 
            this.checkBoxAutoHide.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.checkBoxAutoHide.Location = new System.Drawing.Point(3, 55);
            this.checkBoxAutoHide.Name = "checkBoxAutoHide";
            this.checkBoxAutoHide.Size = new System.Drawing.Size(75, 17);
            this.checkBoxAutoHide.TabIndex = 29;
            this.checkBoxAutoHide.Text = "Auto Hide";
            this.checkBoxAutoHide.CheckStateChanged += new System.EventHandler(this.checkBoxAutoHide_CheckStateChanged);
            // 
            // labelTaskBar
            // 
            this.labelTaskBar.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.labelTaskBar.Location = new System.Drawing.Point(3, 43);
            this.labelTaskBar.Name = "labelTaskBar";
            this.labelTaskBar.Size = new System.Drawing.Size(90, 17);
            this.labelTaskBar.Text = "Task Bar Settings:";
            // 
            // buttonViewReg
            // 
            this.buttonViewReg.Location = new System.Drawing.Point(3, 285);
            this.buttonViewReg.Name = "buttonViewReg";
            this.buttonViewReg.Size = new System.Drawing.Size(113, 27);
            this.buttonViewReg.TabIndex = 6;
            this.buttonViewReg.Text = "View Registry";
            this.buttonViewReg.Visible = false;
            this.buttonViewReg.Click += new System.EventHandler(this.buttonViewReg_Click);
            // 
            // labelSR3
            // 
            this.labelSR3.Location = new System.Drawing.Point(122, 291);
            this.labelSR3.Name = "labelSR3";
            this.labelSR3.Size = new System.Drawing.Size(201, 21);
            this.labelSR3.Text = "Browse the registry settings";
            this.labelSR3.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSaveReg);
            this.tabControl.Controls.Add(this.tabIP);
            this.tabControl.Controls.Add(this.tabPageFTP);
            this.tabControl.Controls.Add(this.tabSysCon);
            this.tabControl.Controls.Add(this.tabAutoExe);
            this.tabControl.Controls.Add(this.tabSlotSerial);
            this.tabControl.Controls.Add(this.tabKey);
            this.tabControl.Controls.Add(this.tabConfigSet);
            this.tabControl.Controls.Add(this.tabPageBKCP);
            this.tabControl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tabControl.Location = new System.Drawing.Point(4, 37);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(640, 480);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.butFileServerSetting);
            this.tabPage5.Controls.Add(this.pictureBox4);
            this.tabPage5.Controls.Add(this.label46);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(327, 139);
            this.tabPage5.Text = "File Server Settings";
            // 
            // butFileServerSetting
            // 
            this.butFileServerSetting.Location = new System.Drawing.Point(58, 71);
            this.butFileServerSetting.Name = "butFileServerSetting";
            this.butFileServerSetting.Size = new System.Drawing.Size(123, 42);
            this.butFileServerSetting.TabIndex = 5;
            this.butFileServerSetting.Text = "Settings";
            this.butFileServerSetting.Click += new System.EventHandler(this.butFileServerSetting_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(3, 71);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(49, 43);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(3, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(321, 68);
            this.label46.Text = "You can create a networked file server that enables clients to store and retrieve" +
                " files, and makes use of the Internet for communication between client devices " +
                "and other shared equipment.";
            // 
            // WINPACUtilityForm320
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Menu = mainMenu1;
            this.MinimizeBox = false;
            this.Name = "WINPACUtilityForm320";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.WINPACUtilityForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.WINPACUtilityForm_Closing);
            this.tabKey.ResumeLayout(false);
            this.tabPageBKCP.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tabConfigSet.ResumeLayout(false);
            this.tabSlotSerial.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tabAutoExe.ResumeLayout(false);
            this.tabSysCon.ResumeLayout(false);
            this.tabPageFTP.ResumeLayout(false);
            this.tabControl_subFTP.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabIP.ResumeLayout(false);
            this.tabControl_LAN.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel8135_Config.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabSaveReg.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

	}
}
