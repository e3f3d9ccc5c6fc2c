/*
 * Reads the device's identity at startup and fills the utility's main window from it. It collects
 * the hardware ID, CPU ID, slot count, MAC addresses, serial number and version strings, then sets
 * the title, model text, tabs and display choices for the hardware family it finds. The File menu
 * saves, imports, exports, stores and dumps registry data and can reboot. Native work goes through
 * the P/Invoke declarations into WINPAC_Utility.dll, PACSDK.dll, coredll.dll and advapi32.dll, and
 * the PACNET helpers Sys, PAC_Reg and MISC. The load handler sets bDataFlash_Paired before any
 * menu click can run, and the store and dump handlers pass that flag on. Closing the form stops
 * its three timers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;


using PACNET;
using Microsoft.Win32;
namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm320 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Five accounts of up to 20 characters are the two sizes handed to the FTPConfig
        /// constructor when ftpconfig is created below.
        /// </summary>
        private const int FTPAccountLimit_no = 5;
        private const int User_PWD_len = 20;
        private const int EEPROMAddr_Base = 131072;
        private const uint FTP_START_ADDR = 145665u;
        /// <summary>
        /// The path ends in a backslash, so appending a value name such as "USBdevice" or "SDCard"
        /// gives the full path to that value for GetReg.
        /// </summary>
        public const string AutoRunCEPath = @"HKEY_LOCAL_MACHINE\LANNOTRA\AutoRunCE\";
        [DllImport("Coredll.Dll")]
        public static extern bool DeactivateDevice(IntPtr hDevice);
         
        [DllImport("WINPAC_Utility.dll")]
        public static extern int FlashDevice_type();

        [DllImport("WINPAC_Utility.dll")]
        public static extern int FlashDevice_type_DataFlash(bool pair);

        [DllImport("WINPAC_Utility.dll")]
        public static extern int ShowFlashtype_8x3x(bool pair);
        private bool PortDriverEnable;
        /// <summary>
        /// Filled once in the load handler from GetDataFlashPaired, after ReadSaveSys and
        /// SRAMConfig have run. The store-to-flash and dump menu handlers pass this flag to the
        /// native registry routines.
        /// </summary>
        public bool bDataFlash_Paired;

        [DllImport("WINPAC_Utility.dll")]
        public static extern int CheckMX29Flash_Boot();

         [DllImport("WINPAC_Utility.dll")]
         public static extern int CheckMX29Flash_Data(bool pair);

        [DllImport("WINPAC_Utility.dll")]
        public static extern int ShowFlashtype();

        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_alter_mermory_storage")]
        public static extern void SetSRAMValue(int PageSize);

        /// <summary>
        /// The second parameter is a raw uint pointer, so a caller needs an unsafe context and must
        /// pass an address, for example &amp;local, rather than a ref argument.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_get_program_info")]
        public static unsafe extern bool GetProgramInformation(uint PageSize, uint* pRamUsed);

        /// <summary>
        /// Every argument is passed by reference, so C# requires each variable to be assigned
        /// before the call, and the native side receives the caller's own storage.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_get_memory_info")]
        public static extern bool GetMemoryInfo(ref uint PageSize, ref uint TotPages, ref uint StoreUsed, ref uint RamUsed, ref uint StorePages);

        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_get_module_name", CharSet = CharSet.Unicode)]
        public static extern int pac_GetModuleName(byte slot, string strName);

        [DllImport("WINPAC_Utility.dll")]
        public static extern bool _import_reg(string fn);

        [DllImport("WINPAC_Utility.dll")]
        public static extern bool _export_reg(int root, string subkey);

        [DllImport("WINPAC_Utility.dll")]
        public static extern bool _dump_reg_to_file(bool bFlashPaired);

        [DllImport("WINPAC_Utility.dll")]
        public static extern bool _store_reg_to_flash(string FileName, bool bFlashPaired);

        [DllImport("PACSDK.dll", EntryPoint = "_pac_inp")]
        public static extern byte pac_inp(int map_addr);

        [DllImport("PACSDK.dll", EntryPoint = "_pac_outp")]
        public static extern void pac_outp(int map_addr, int val);

        [DllImport("PACSDK.dll")]
        public static extern int pac_GetSlotCount();

        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_GetCPUID")]
        public static extern int _GetCPUID();

        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_GetOSBuild_DATE_TIME", CharSet = CharSet.Unicode)]
        public static extern void _GetOSBuild_DATE_TIME(byte[] os_version, string wsos_version);

        [DllImport("WINPAC_Utility.dll", EntryPoint = "_pac_GetEbootBuild_DATE_TIME", CharSet = CharSet.Unicode)]
        public static extern void _GetEbootBuild_DATE_TIME(byte[] eboot_version, string wseboot_version);

        /// <summary>
        /// StringBuilder arguments are marshalled as writable character buffers. With CharSet.Auto,
        /// strings go out as Unicode on Windows CE.
        /// </summary>
        [DllImport("WINPAC_Utility.dll", CharSet = CharSet.Auto)]
        public static extern bool USRMGR_AddUser(StringBuilder username, StringBuilder password);

        [DllImport("WINPAC_Utility.dll", CharSet = CharSet.Auto)]
        public static extern bool USRMGR_DelUser(StringBuilder username);

        [DllImport("WINPAC_Utility.dll", EntryPoint = "pac_GetUtilitySDKVersion")]
        public static extern void _pac_GetUtilitySDKVersion(byte[] sdk_version);

        [DllImport("coredll.dll")]
        static extern uint GetModuleFileName(IntPtr hModule, StringBuilder lpFileName, int nSize);

        [DllImport("advapi32.dll")]
        public static extern int RegDeleteValue(int hKey, string lpValueName);

        /// <summary>
        /// Gives the native routine a fixed 32-byte buffer and hands the filled bytes to
        /// MISC.WideString to build the returned string. The native side must stay within those 32
        /// bytes.
        /// </summary>
        public string pac_GetUtilitySDKVersion()
        {
            byte[] sdk_version = new byte[32];
            _pac_GetUtilitySDKVersion(sdk_version);

            return MISC.WideString(sdk_version);
        }

        /// <summary>
        /// The HotPlug key under LANNOTRA is deleted before Sys.Reboot, so the next boot starts
        /// without it. Both reboot menu items and the reset-to-default item end here.
        /// </summary>
        public void ReBoot()
        {
            PAC_Reg.RegDeleteKey(@"HKEY_LOCAL_MACHINE\LANNOTRA\HotPlug");
            Sys.Reboot();
        }

        private String[] strBatteryState = new String[2];
        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem menuExit;
        private System.Windows.Forms.MenuItem menuHelp;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.MenuItem menuSave;
        private System.Windows.Forms.MenuItem menuSaveAndReboot;
        private System.Windows.Forms.MenuItem menuWithoutSave;
        private System.Windows.Forms.MenuItem menuReSystemDefault;
        private System.Windows.Forms.MenuItem menuItemDefaultSettings;
        private System.Windows.Forms.MenuItem menuItemCfg;
        private System.Windows.Forms.MenuItem menuItemImReg;
        private System.Windows.Forms.MenuItem menuItemExReg;
        private System.Windows.Forms.MenuItem menuItemStoreReg;
        private System.Windows.Forms.MenuItem menuItemDumpReg;
        private System.Windows.Forms.MenuItem menuItemReleaseNotes;
        public Regex ipRegex = new Regex(@"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b");
        private string RegPort_subPath = ("Drivers\\BuiltOut");
        /// <summary>
        /// Eight entries, the same count as the slot labels lblPmatch_S0 to lblPmatch_S7.
        /// </summary>
        public bool[] PMismatch_Flash = new bool[8];
        private System.ComponentModel.IContainer components;
        private string Reg8135_subPath = ("Comm\\8135");
        private WINPACUtilityForm320.FTPConfig ftpconfig = new WINPACUtilityForm320.FTPConfig(FTPAccountLimit_no, User_PWD_len);
        /// <summary>
        /// Starts at -1, a value that no zero-based list position can equal.
        /// </summary>
        private int FTPAccountIdx = -1;
        /// <summary>
        /// The page size that SRAMConfig read, for trackBar1_ValueChanged.
        /// </summary>
        private uint gPageSize;
        /// <summary>
        /// Whether "low power" shows on the last battery timer tick.
        /// </summary>
        private bool bShowBattery1;
        private bool bShowBattery2;

        #region Windows Form Designer generated code

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timerBattery1;
        private System.Windows.Forms.Timer timerPMismatch;
        private System.Windows.Forms.Timer timer87KnotScan;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tabKey;
        private System.Windows.Forms.TabPage tabPageBKCP;
        private Label label7;
        private TextBox textBox1;
        private Panel panel5;
        private RadioButton radioButtonBKCPNEW;
        private RadioButton radioButtonBKCPOLD;
        private Label label6;
        private Button buttonBKCP;
        private TabPage tabConfigSet;
        private PictureBox pictureBox3;
        private Button buttonSaveSRAMSize;
        private Label labelUsePro;
        private Label labelUseStor;
        private Label labelAllocPro;
        private Label labelAllocStor;
        private Label labelUse2;
        private Label labelUse1;
        private Label labelAllocate2;
        private Label labelAllocate1;
        private Label labelSRAM;
        private TrackBar trackBar1;
        private Label labelStorageMem;
        private Label labelProgramMem;
        private TabPage tabSlotSerial;
        private Label lblPmatch_S7;
        private Label lblPmatch_S6;
        private Label lblPmatch_S5;
        private Label lblPmatch_S4;
        private Label lblPmatch_S3;
        private Label lblSlot3;
        private Label lblSlot4;
        private Label lblSlot5;
        private Label lblSlot6;
        private TextBox txtbS7PName;
        private TextBox txtbS6PName;
        private TextBox txtbS3PName;
        private TextBox txtbS5PName;
        private TextBox txtbS4PName;
        private Panel panel9;
        private Label label14;
        private Label lblPmatch_S2;
        private Label lblPmatch_S1;
        private Label lblPmatch_S0;
        private TreeView treeView1;
        private TextBox txtbS2PName;
        private Button btnSlotScan;
        private TextBox txtbS1PName;
        private TextBox txtbS0PName;
        private Label label27;
        private Label lblSlot2;
        private PictureBox pictureBox1;
        private Label lblSlot1;
        private Label lblSlot0;
        private Button btn_ComSaveReg;
        private Label label23;
        private TextBox textBox14;
        private PictureBox picBport_Conn;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label lblSlot7;
        private TabPage tabAutoExe;
        private Button buttonSaveSet;
        private Button buttonBro10;
        private Button buttonBro9;
        private Button buttonBro8;
        private Button buttonBro7;
        private Button buttonBro6;
        private Button buttonBro5;
        private Button buttonBro4;
        private Button buttonBro3;
        private Button buttonBro2;
        private Button buttonBro1;
        private TextBox textBoxPro10;
        private TextBox textBoxPro9;
        private TextBox textBoxPro8;
        private TextBox textBoxPro7;
        private TextBox textBoxPro6;
        private TextBox textBoxPro5;
        private TextBox textBoxPro4;
        private TextBox textBoxPro3;
        private TextBox textBoxPro2;
        private TextBox textBoxPro1;
        private Label labelProgram10;
        private Label labelProgram9;
        private Label labelProgram8;
        private Label labelProgram7;
        private Label labelProgram6;
        private Label labelProgram5;
        private Label labelProgram4;
        private Label labelProgram3;
        private Label labelProgram2;
        private Label labelProgram1;
        private Label labelAE;
        private TabPage tabSysCon;
        private TextBox textBoxS7;
        private TextBox textBoxS6;
        private TextBox textBoxS5;
        private TextBox textBoxS4;
        private TextBox textBoxS3;
        private TextBox textBoxS2;
        private TextBox textBoxS1;
        private TextBox textBoxS0;
        private TextBox textBoxMtype;
        private TextBox textBoxSQL;
        private TextBox textBoxCPU;
        private TextBox textBoxLastSaveDate;
        private TextBox textBoxEbootVersion;
        private TextBox textBoxWinpacNet;
        private TextBox textBoxDotNet;
        private TextBox textBoxOSVer;
        private TextBox textBoxBKVersion;
        private TextBox textBoxWinSDK;
        private TextBox textBoxSN;
        private Label labelS7;
        private Label labelS6;
        private Label labelS5;
        private Label labelS4;
        private Label labelS3;
        private Label lbl87Knotscan;
        private Label labelS2;
        private Label labelS1;
        private Label labelS0;
        private Label label30;
        private Label labelSQL;
        private Label labelCPUVersion;
        private Label labelDate;
        private Label label5;
        private Label labelWinpacNet;
        private Label labelDotNet;
        private Label labelWinSDK;
        private Label labelBackplaneVersion;
        private Label labelOSVer;
        private Label labelSN;
        private TabPage tabPageFTP;
        private TabControl tabControl_subFTP;
        private TabPage tabPage3;
        private Panel panel8;
        private RadioButton radioButtonUnAllowUpload;
        private RadioButton radioButtonAllowUpload;
        private Label label31;
        private Panel panel10;
        private RadioButton radioButtonFTPDisable;
        private RadioButton radioButtonFTPEnable;
        private Label label32;
        private Label label33;
        private Panel panel11;
        private RadioButton radioButtonAllow;
        private RadioButton radioButtonUnallow;
        private TextBox textBox5;
        private Button btnFtpPath;
        private Button btnFTP;
        private TextBox textBoxFTP;
        private Label label34;
        private TabPage tabPage4;
        private Button btnFTPLoginSet;
        private Button btnFTPLogin_Del;
        private Button btnFTPLogin_Add;
        private TextBox txtFTPPassword;
        private TextBox txtFTPUsername;
        private Label label35;
        private Label label37;
        private ListView listViewFTP;
        private ColumnHeader CHUsername;
        private ColumnHeader CHPassword;
        private TabPage tabIP;
        private CheckBox chk8135Enable;
        private TabControl tabControl_LAN;
        private TabPage tabPage1;
        private Panel panel8135_Config;
        private TextBox txt8135S2;
        private Label label22;
        private TextBox txt8135S1;
        private Label label21;
        private TextBox txt8135S0;
        private Label label12;
        private Label lbl8135inSlot;
        private Label label36;
        private TextBox textBox2;
        private Label label20;
        private Button btn8135Set;
        private Label label19;
        private ComboBox cmb8135Slot;
        private TextBox txt8135_DNS;
        private TextBox txt8135_Gateway;
        private TextBox txt8135_Mask;
        private TextBox txt8135_IP;
        private Label label15;
        private RadioButton rbnDirAssign_IP;
        private RadioButton rbnUseDHCP_IP;
        private Label label16;
        private Label label17;
        private Label label18;
        private Panel panel1;
        private TextBox textBoxDNS;
        private TextBox textBoxIP;
        private TextBox textBoxGate;
        private TextBox textBoxMask;
        private Label label9;
        private Label labelMAC;
        private Label labelGateway;
        private RadioButton radioButtonDHCPDisable;
        private RadioButton radioButtonDHCPEnable;
        private Label labelIPAddress;
        private TextBox textBoxMAC;
        private Button buttonIPset;
        private Label labelIP;
        private Label labelMask;
        private TabPage tabPage2;
        private Panel panel2;
        private TextBox txtLAN2_DNS;
        private Label label8;
        private Label labelMAC2;
        private TextBox textBoxMAC2;
        private TextBox txtLAN2_Gateway;
        private TextBox txtLAN2_Mask;
        private TextBox txtLAN2_IP;
        private Label label1;
        private Button btnLAN2Set;
        private RadioButton rbnDirAssign_IP2;
        private RadioButton rbnUseDHCP_IP2;
        private Label label2;
        private Label label3;
        private Label label4;
        private TabPage tabSaveReg;
        private uint FTPFlag;
        private uint FTPAllow;
        private TextBox txtbBattery2;
        private TextBox txtbBattery1;
        private Panel panel3;
        private ComboBox cmb_Fre;
        private ComboBox cmb_Bpp;
        private Label labelFre;
        private Label labelBpp;
        private Button btn_Dis_Setting;
        private ComboBox cmb_Resolution;
        private bool bRemoveItem;
        private Label label13;
        private Label label29;
        private Label label28;
        private Label label11;
        private Label label10;
        private CheckBox checkBoxOnTop;
        private CheckBox checkBoxAutoHide;
        private Label labelTaskBar;
        private Button buttonViewReg;
        private Label labelSR3;
        private TabControl tabControl;
        private CheckBox chkF6_APPath;
        private CheckBox chkF5_APPath;
        private CheckBox chkF4_APPath;
        private CheckBox chkF3_APPath;
        private CheckBox chkF2_APPath;
        private CheckBox chkF1_APPath;
        private Button btnF6_APPath;
        private Button btnF5_APPath;
        private Button btnF4_APPath;
        private Button btnF3_APPath;
        private Button btnF2_APPath;
        private Button btnKeySet;
        private Button btnF1_APPath;
        private TextBox txtF6_APPath;
        private TextBox txtF5_APPath;
        private TextBox txtF4_APPath;
        private TextBox txtF3_APPath;
        private TextBox txtF2_APPath;
        private TextBox txtF1_APPath;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private CheckBox chkF6Backlight;
        private Label label38;
        private CheckBox checkBoxemptydesktop;
        private CheckBox checkCOM;
        private CheckBox checkNSA;
        private TextBox textBoxFlashType;
        private Label labelFlashType;
        private TextBox textBoxFlashTypeOS;
        private Label labelFlashTypeOS;
        private Button butConfigureTime;
        private Label labTime;
        private Label label39;
        private Button btnHttpPath;
        private TextBox textBoxHTTP;
        private Button buttonHTTP;
        private Label labelSR5;
        private CheckBox cbxAutorunSD;
        private CheckBox cbxAutorunUSB;
        private TabPage tabPage5;
        private Button butFileServerSetting;
        private PictureBox pictureBox4;
        private Label label46;


        #endregion "Windows Form Designer generated code"

        /// <summary>
        /// InitializeComponent creates every control field. The load handler reads and writes those
        /// fields, so this call must run first.
        /// </summary>
        public WINPACUtilityForm320()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Removes every page whose Name property, not its visible text, equals the given name. If
        /// nothing matches, the control is left unchanged. Any exception is shown in a message box
        /// instead of being passed up to the caller.
        /// </summary>
        public void TabPageRemove(ref TabControl tab, string name)
        {
            try
            {
                for (int i = 0; i < tab.TabPages.Count; i++)
                {
                    if (tab.TabPages[i].Name == name)
                    {
                        tab.TabPages.RemoveAt(i);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// The order matters. Identity fields are filled first, then the hardware-specific branches
        /// adjust the window. The resolution list is filled before its index is chosen, and the
        /// native and helper readers run before the autorun boxes are set. The external exporter
        /// starts last.
        /// </summary>
        private void WINPACUtilityForm_Load(object sender, System.EventArgs e)
        {
            // This count goes into the WinPAC model string. For example, 4 slots and CPU ID 1 give
            // "WP-844x (96MB)".
            int iSlotNum = Sys.GetSlotCount();
            string strHelp = "This tool will help you to set ";
            string strWelcome = "Welcome to use ";
            String hardware_name = HardwareID();
            textBoxMAC.Text = Sys.GetMacAddress(1);
            textBoxMAC2.Text = Sys.GetMacAddress(2);
            textBoxSN.Text = Sys.GetSerialNumber();

            tabControl.Dock = DockStyle.Fill;

            // IndexOf(prefix, 0, 4) == 0 is true only when the first four characters are the
            // prefix; "VP5701" matches "VP57". The name must be at least four characters long, or
            // IndexOf with a count of 4 throws ArgumentOutOfRangeException.
            if (hardware_name.IndexOf("VP57", 0, 4) == 0 ||
                hardware_name.IndexOf("VP35", 0, 4) == 0 ||
                hardware_name.IndexOf("VH57", 0, 4) == 0 ||
                hardware_name.IndexOf("VH35", 0, 4) == 0)
            {
                Text = "ViewPAC Utility [" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";

                label11.Text = strHelp + "ViewPAC.";
                label10.Text = strWelcome + " ViewPAC Utility";

                // Removes the page at position 1 of the LAN tab control. That control must hold at
                // least two pages, otherwise RemoveAt throws.
                tabControl_LAN.TabPages.RemoveAt(1);
                // TabIndex sets the control's keyboard focus order. The page shown is chosen by
                // SelectedIndex, which is set for tabControl further down.
                tabControl_LAN.TabIndex = 0;

                TabPageRemove(ref tabControl, "tabPageBKCP");
                tabControl.TabIndex = 0;

                // The outer test admits only four prefixes, so the final else here can only be
                // VH35.
                if (hardware_name.IndexOf("VP57", 0, 4) == 0)
                {
                    textBoxMtype.Text = "VP-25xx (96MB)";
                }
                else if (hardware_name.IndexOf("VH57", 0, 4) == 0)
                {
                    textBoxMtype.Text = "VH-25xx (96MB)";
                }
                else if (hardware_name.IndexOf("VP35", 0, 4) == 0)
                {
                    textBoxMtype.Text = "VP-23xx (48MB)";
                }
                else
                {
                    textBoxMtype.Text = "VH-23xx (48MB)";
                }
            }
            else
            {
                Text = "WinPAC Utility [" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "]";

                label11.Text = strHelp + " WinPAC - 8000.";
                label10.Text = strWelcome + " WinPAC Utility";
                // Only the ViewPAC branch keeps the F6 backlight checkbox visible.
                chkF6Backlight.Visible = false;

                // Only CPU IDs 0, 1 and 2 map to a model string. Any other value shows "Unknow
                // module".
                switch (_GetCPUID())
                {
                    case 0:
                        textBoxMtype.Text = "WP-8" + iSlotNum + "4x (48MB)";
                        break;
                    case 1:
                        textBoxMtype.Text = "WP-8" + iSlotNum + "4x (96MB)";
                        break;
                    case 2:
                        textBoxMtype.Text = "WP-8" + iSlotNum + "3x (128MB)";
                        break;
                    default:
                        textBoxMtype.Text = "Unknow module";
                        break;
                }
            }


            // The string is 64 NUL characters, and the same string object is handed to both
            // native build-date calls. The eboot line is built before the OS call reuses it.
            String OSV_DATE_TIME_string = new string('\0', 64);
            _GetEbootBuild_DATE_TIME(null, OSV_DATE_TIME_string);
            textBoxEbootVersion.Text = Sys.GetEbootVersion() + " , " + OSV_DATE_TIME_string;
            _GetOSBuild_DATE_TIME(null, OSV_DATE_TIME_string);
            textBoxOSVer.Text = Sys.GetOSVersion() + " , " + OSV_DATE_TIME_string;
            textBoxWinSDK.Text = Sys.GetPacSDKVersion();
            textBoxWinpacNet.Text = Sys.GetPacNetVersion();
            textBoxCPU.Text = Sys.GetCPUVersion();
            textBoxBKVersion.Text = Sys.GetBackplaneID();
            // The second argument is the path's own length, 42 characters. menuSave_Click writes
            // this value with 64, and this call reads the saved timestamp back for display.
            textBoxLastSaveDate.Text = GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate", @"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate".Length);

            if (hardware_name == "MQ200")
            {
                // For a 320-pixel screen, the window is cut to 6/7 of the working area. The
                // multiplication comes before the division, so with a width of 320 the result is
                // 1920 / 7 = 274 in integer arithmetic, rather than 0.
                uint ScreenHeight = GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CxScreen");

                if (ScreenHeight == 320)
                {
                    this.Height = Screen.PrimaryScreen.WorkingArea.Height * 6 / 7;
                    this.Width = Screen.PrimaryScreen.WorkingArea.Width * 6 / 7;
                }


                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");
                cmb_Resolution.Items.Add("1024 * 768");

                // Only the low four bits select the item; for example, 0x12 & 0x0f = 2. The result
                // must be less than the number of items in the combo box, or setting SelectedIndex
                // throws ArgumentOutOfRangeException.
                cmb_Bpp.SelectedIndex = ((GetVGABpp() & 0x0f));
                cmb_Fre.SelectedIndex = ((GetVGAFreq() & 0x0f));

            }
            else if (hardware_name == "C270W")
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");
                cmb_Resolution.Items.Add("800 * 600");

                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

            }
            else if (hardware_name.IndexOf("VP57", 0, 4) == 0)
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("640 * 480");

                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

                btn_Dis_Setting.Enabled = false;
            }
            else if (hardware_name.IndexOf("VP35", 0, 4) == 0)
            {
                cmb_Resolution.Items.Clear();
                cmb_Resolution.Items.Add("320 * 240");
                cmb_Resolution.Items.Add("640 * 480");

                labelBpp.Visible = false;
                labelFre.Visible = false;
                cmb_Bpp.Visible = false;
                cmb_Fre.Visible = false;

            }

            // Runs for every hardware type against whatever list the branches above left. With the
            // single VP57 entry, the low nibble must be 0. On C270W, a nibble of 1 selects "800 *
            // 600".
            cmb_Resolution.SelectedIndex = ((GetVGAResolution() & 0x0f));

            GetDotNetCFVersion();
            GetSQLVersion();

            ReadSaveSys();
            SRAMConfig();

            // Stored in a field so that the registry store and dump menu handlers can pass the
            // same value to native code later.
            bDataFlash_Paired = this.GetDataFlashPaired();

            BatteryState(1);
            BatteryState(2);
            HideUnusedSlotTextbox();

            tabControl.SelectedIndex = 0;

            // Only a value of exactly 1 ticks the box. Any other value returned by GetReg leaves
            // it unticked.
            if (GetReg(AutoRunCEPath + "USBdevice") == 1)
            {
                cbxAutorunUSB.Checked = true;
            }
            else
            {
                cbxAutorunUSB.Checked = false;
            }

            if (GetReg(AutoRunCEPath + "SDCard") == 1)
            {
                cbxAutorunSD.Checked = true;
            }
            else
            {
                cbxAutorunSD.Checked = false;
            }
            // Runs after both autorun boxes reflect the registry, so it sees their final states.
            AutorunCheckStateChanged();
            AutorunCheckStateChanged();

            try
            {
                // Launches Export_System_Information.exe from the program's directory with no
                // arguments. Any failure to start it is swallowed, so the form still finishes
                // loading.
                System.Diagnostics.Process.Start(getCurrDir() + "\\Export_System_Information.exe", "");
            }
            catch
            {
            }
        }

        #region Menu

        /// <summary>
        /// The 19-character "yyyy/MM/dd HH:mm:ss" stamp is shown, written to RegistryUpdate with a
        /// length of 64, and then Flush asks the registry to commit pending changes to storage. The
        /// load handler reads this same value back into textBoxLastSaveDate.
        /// </summary>
        private void menuSave_Click(object sender, System.EventArgs e)
        {
            textBoxLastSaveDate.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            SetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\RegistryUpdate", textBoxLastSaveDate.Text, 64);
            Registry.LocalMachine.Flush();
        }

        private void menuSaveAndReboot_Click(object sender, System.EventArgs e)
        {
            // The save runs first, so the timestamp is written and flushed before the reboot.
            menuSave_Click(sender, e);
            ReBoot();
        }

        private void menuWithoutSave_Click(object sender, System.EventArgs e)
        {
            // Reboots without writing a timestamp or calling Flush.
            ReBoot();
        }

        private void menuExit_Click(object sender, System.EventArgs e)
        {
            // Close raises the Closing event, whose handler stops the timers.
            Close();
        }

        /// <summary>
        /// The System Settings options go back to their defaults; each box's own handler writes
        /// its value when its CheckState changes.
        /// </summary>
        private void RestoreDefaultSettings()
        {
            // Setting CheckState to the value it already has raises no CheckStateChanged event, so
            // a box already in its default state writes nothing.
            checkBoxAutoHide.CheckState = CheckState.Unchecked;
            checkBoxOnTop.CheckState = CheckState.Unchecked;
            checkBoxemptydesktop.CheckState = CheckState.Unchecked;
            cbxAutorunUSB.CheckState = CheckState.Unchecked;
            cbxAutorunSD.CheckState = CheckState.Unchecked;
            // Called directly after both autorun boxes are cleared, so the autorun logic sees them
            // both unticked.
            AutorunCheckStateChanged();
            // NSA is the one option whose default is ticked; every other box here defaults to
            // unticked.
            checkNSA.CheckState = CheckState.Checked;
        }

        private void menuReDefaultSetting_Click_1(object sender, System.EventArgs e)
        {
            // Button2, "No", is the default, so pressing Enter declines the reset.
            if (MessageBox.Show("Restore the default settings?", "Restore Default Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                RestoreDefaultSettings();
            }
        }

        private void menuItemIntrDefault_Click(object sender, System.EventArgs e)
        {
            // Unlike the File > Save path, this resets the options and reboots without saving a
            // new timestamp or flushing the registry.
            if (MessageBox.Show("Reset the system to its default settings and reboot?", "Reset System to Default", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                RestoreDefaultSettings();
                ReBoot();
            }
        }

        private void menuItemReleaseNotes_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(System.IO.File.ReadAllText(getCurrDir() + "\\ReleaseNotes.txt"), "Release Notes");
        }

        private void menuAbout_Click(object sender, System.EventArgs e)
        {
            // The window title carries the product name and assembly version set during load, so
            // that text is what the About box shows.
            MessageBox.Show(Text, "About");
        }

        private void menuItemImReg_Click(object sender, System.EventArgs e)
        {
            // Cancelling the dialog skips the import. Otherwise the native import's return value
            // alone decides which message appears.
            openFileDialog1.Filter = "reg files (*.reg)|*.reg";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (_import_reg(openFileDialog1.FileName))
                {
                    MessageBox.Show("Import registry key succeeded.", "Import Registry Key");
                }
                else
                {
                    MessageBox.Show("Import registry key failed!", "Import Registry Key");
                }
            }
        }

        private void menuItemExReg_Click(object sender, System.EventArgs e)
        {
            // The empty subkey exports all of HKEY_LOCAL_MACHINE.
            if (_export_reg((int)RegistryHive.LocalMachine, ""))
            {
                MessageBox.Show("Export registry key succeeded.", "Export Registry Key");
            }
            else
            {
                MessageBox.Show("Export registry key failed!", "Export Registry Key");
            }
        }

        private void menuItemStoreReg_Click(object sender, System.EventArgs e)
        {
            // Any file type can be chosen. It is stored to flash together with the paired-flash
            // flag set during load.
            openFileDialog1.Filter = "all files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (_store_reg_to_flash(openFileDialog1.FileName, bDataFlash_Paired))
                {
                    MessageBox.Show("Store registry setting succeeded.", "Store All Registry Setting");
                }
                else
                {
                    MessageBox.Show("Store registry setting failed!", "Store All Registry Setting");
                }
            }
        }

        private void menuItemDumpReg_Click(object sender, System.EventArgs e)
        {
            // No file is chosen here. The native routine receives only the paired-flash flag, and
            // its return value picks the message.
            if (_dump_reg_to_file(bDataFlash_Paired))
            {
                MessageBox.Show("Dump registry setting succeeded.", "Dump All Registry Setting");
            }
            else
            {
                MessageBox.Show("Dump registry setting failed!", "Dump All Registry Setting");
            }
        }

        private void WINPACUtilityForm_Closing(object sender, CancelEventArgs e)
        {
            // Stops the battery, mismatch and I/O-scan timers so that none of them ticks while the
            // form is closing.
            timerBattery1.Enabled = false;
            timerPMismatch.Enabled = false;
            timer87KnotScan.Enabled = false;
        }

        #endregion
    }
}
