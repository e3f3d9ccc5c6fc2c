/*
 * Loads and saves device settings for the form's tab pages, mostly through the registry wrapper
 * PAC_Reg and the PACNET.Sys calls. tabControl_SelectedIndexChanged is the entry point: each time
 * a page is selected it picks that page's loader by tab name and fills the page from the current
 * registry and hardware state. The page's buttons and check boxes write control state back through
 * the GetReg, SetReg and FindReg helpers. The string helpers pass four times the given length to
 * PAC_Reg, and the DWORD helpers read and write uint values. The SRAM page shares gPageSize
 * between SRAMConfig and the track bar handler, so SRAMConfig must run before the bar's labels
 * make sense.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using PACNET;

namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm320 : Form
    {
        #region General

        /// <summary>
        /// Greys out the label and text box pairs of slots at or above the count from GetSlotCount.
        /// Each block runs when SlotCount is at most its slot index, so with 4 slots the blocks for
        /// slots 7, 6, 5 and 4 run and slots 0 to 3 keep their look. A count of 0 greys all eight
        /// slots. Controls are only ever greyed here, never restored.
        /// </summary>
        private void HideUnusedSlotTextbox()
        {
            int SlotCount = PACNET.Sys.GetSlotCount();
            if (SlotCount < 8)
            {
                labelS7.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS7.BorderStyle = BorderStyle.None;
                textBoxS7.BackColor = Color.Gainsboro;
                lblSlot7.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS7PName.BorderStyle = BorderStyle.None;
                txtbS7PName.BackColor = Color.Gainsboro;
            }
            if (SlotCount < 7)
            {
                labelS6.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS6.BorderStyle = BorderStyle.None;
                textBoxS6.BackColor = Color.Gainsboro;
                lblSlot6.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS6PName.BorderStyle = BorderStyle.None;
                txtbS6PName.BackColor = Color.Gainsboro;
            }
            if (SlotCount < 6)
            {
                labelS5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS5.BorderStyle = BorderStyle.None;
                textBoxS5.BackColor = Color.Gainsboro;
                lblSlot5.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS5PName.BorderStyle = BorderStyle.None;
                txtbS5PName.BackColor = Color.Gainsboro;
            }
            if (SlotCount < 5)
            {
                labelS4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS4.BorderStyle = BorderStyle.None;
                textBoxS4.BackColor = Color.Gainsboro;
                lblSlot4.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS4PName.BorderStyle = BorderStyle.None;
                txtbS4PName.BackColor = Color.Gainsboro;
            }
            if (SlotCount < 4)
            {
                labelS3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS3.BorderStyle = BorderStyle.None;
                textBoxS3.BackColor = Color.Gainsboro;
                lblSlot3.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS3PName.BorderStyle = BorderStyle.None;
                txtbS3PName.BackColor = Color.Gainsboro;
            }
            if (SlotCount < 3)
            {
                labelS2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS2.BorderStyle = BorderStyle.None;
                textBoxS2.BackColor = Color.Gainsboro;
                lblSlot2.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS2PName.BorderStyle = BorderStyle.None;
                txtbS2PName.BackColor = Color.Gainsboro;
            }
            if (SlotCount < 2)
            {
                labelS1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS1.BorderStyle = BorderStyle.None;
                textBoxS1.BackColor = Color.Gainsboro;
                lblSlot1.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS1PName.BorderStyle = BorderStyle.None;
                txtbS1PName.BackColor = Color.Gainsboro;
            }
            if (SlotCount < 1)
            {
                labelS0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                textBoxS0.BorderStyle = BorderStyle.None;
                textBoxS0.BackColor = Color.Gainsboro;
                lblSlot0.ForeColor = System.Drawing.SystemColors.InactiveBorder;
                txtbS0PName.BorderStyle = BorderStyle.None;
                txtbS0PName.BackColor = Color.Gainsboro;
            }
        }

        /// <summary>
        /// Reads IsPairedFlash as a DWORD. Only 1 gives true, and 0 and every other value give
        /// false.
        /// </summary>
        private bool GetDataFlashPaired()
        {
            switch (GetReg("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIn\\FlashDisk\\IsPairedFlash"))
            {
                case 1: return true;
                case 0: return false;
            }
            return false;
        }

        /// <summary>
        /// Turns the screen width into a zero-based index of the widths the hardware offers, and
        /// the list depends on HardwareID. On MQ200, 320, 640, 800 and 1024 map to 0 to 3. On
        /// C270W, 640 and 800 map to 0 and 1, so 800 gives 2 on MQ200 but 1 on C270W. Any other
        /// width, and any ID that is not exactly one of these two strings, falls through to 0, so 0
        /// is also the default.
        /// </summary>
        private int GetVGAResolution()
        {
            string strMID = HardwareID();

            if (strMID == "MQ200")
            {
                switch (GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\CxScreen"))
                {
                    case 320:
                        return 0;
                    case 640:
                        return 1;
                    case 800:
                        return 2;
                    case 1024:
                        return 3;
                }
            }
            else if (strMID == "C270W")
            {
                switch (GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\Intel\\CxScreen"))
                {
                    case 640:
                        return 0;
                    case 800:
                        return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Always reads the MQ200 key, whatever the hardware. It maps 2, 4, 8 and 16 to 0 to 3, and
        /// any other value to 0.
        /// </summary>
        private int GetVGABpp()
        {
            switch (GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Bpp"))
            {
                case 2:
                    return 0;
                case 4:
                    return 1;
                case 8:
                    return 2;
                case 16:
                    return 3;
            }
            return 0;
        }

        /// <summary>
        /// Reads the MQ200 Freq value and maps 50, 60, 70 and 75 to indexes 0 to 3, with any other
        /// value giving 0, the same as for 50.
        /// </summary>
        private int GetVGAFreq()
        {
            switch (GetReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\Freq"))
            {
                case 50:
                    return 0;
                case 60:
                    return 1;
                case 70:
                    return 2;
                case 75:
                    return 3;
            }
            return 0;
        }

        //Get Battery State
        private void BatteryState(int BatteryNo)
        {
            // BatteryNo is 1-based: battery 1 uses strBatteryState element 0, and only 1 and 2
            // have a text box. A level of -1 leaves everything as it was. A level of 1 stores "OK"
            // and shows it in black. A level of 0 only turns the existing text red and does not
            // change the text. Any other level changes nothing.
            switch (PACNET.Sys.GetBatteryLevel(BatteryNo))
            {
                case -1: return;
                case 1:
                    strBatteryState[BatteryNo - 1] = "OK";
                    if (BatteryNo == 1)
                    {
                        txtbBattery1.ForeColor = System.Drawing.Color.Black;
                        txtbBattery1.Text = strBatteryState[BatteryNo - 1];
                    }
                    else if (BatteryNo == 2)
                    {
                        txtbBattery2.ForeColor = System.Drawing.Color.Black;
                        txtbBattery2.Text = strBatteryState[BatteryNo - 1];
                    }
                    break;
                case 0:
                    if (BatteryNo == 1)
                    {
                        txtbBattery1.ForeColor = System.Drawing.Color.Red;
                    }
                    else if (BatteryNo == 2)
                    {
                        txtbBattery2.ForeColor = System.Drawing.Color.Red;
                    }
                    break;
            }
        }

        /// <summary>
        /// The order of the checks decides the result. An existing MQ200 display key wins over
        /// MODULETYPE, and if neither key exists the ID is "C270W". The MODULETYPE branch returns
        /// the raw GetReg buffer, which starts as 256 spaces and is not trimmed here.
        /// </summary>
        private string HardwareID()
        {
            if (FindReg("HKEY_LOCAL_MACHINE\\Drivers\\Display\\MQ200\\"))
            {
                return "MQ200";
            }
            if (FindReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\"))
            {
                return GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\MODULETYPE\\HWID", 64);
            }

            return "C270W";
        }

        /// <summary>
        /// Shows a Compact Framework version in textBoxDotNet. When the key holds exactly one
        /// value, entry 0 is shown. For any other count, entries 0 and 1 are both read into
        /// 16-character buffers, and the buffers passed in are what get shown afterwards.
        /// </summary>
        private void GetDotNetCFVersion()
        {
            string strNetCfValue_0 = new string(' ', 16);
            string strNetCfValue_1 = new string(' ', 16);

            if (PAC_Reg.RegCountValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework") == 1)
            {
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, strNetCfValue_0);
                this.textBoxDotNet.Text = strNetCfValue_0;
            }
            else
            {
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 0, strNetCfValue_0);
                PAC_Reg.RegGetValueByIndex("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETCompactFramework", 1, strNetCfValue_1);
                // Parses only the first character of each entry as a number. Entry 0 wins only
                // when its digit is strictly greater, so "3.5" against "2.0" shows entry 0, while
                // a tie shows entry 1. A non-digit first character makes Convert.ToInt32 throw.
                if (Convert.ToInt32(strNetCfValue_0.Substring(0, 1)) > Convert.ToInt32(strNetCfValue_1.Substring(0, 1)))
                {
                    this.textBoxDotNet.Text = strNetCfValue_0;
                }
                else
                {
                    this.textBoxDotNet.Text = strNetCfValue_1;
                }
            }
            return;
        }

        /// <summary>
        /// Calls PAC_Reg directly instead of the GetReg helper, so the length of 32 is passed
        /// unscaled. The 32-space buffer is shown without trimming.
        /// </summary>
        private void GetSQLVersion()
        {
            string strSQLValue = new string(' ', 32);
            PAC_Reg.RegGetString("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Microsoft SQL Server Compact Edition\\v3.5\\Version", strSQLValue, 32);
            textBoxSQL.Text = strSQLValue;
            return;
        }

        /// <summary>
        /// Starts the viewer at a fixed path with no arguments. Any exception from Process.Start,
        /// not only a missing file, shows the same warning.
        /// </summary>
        private void buttonViewReg_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo procInfo = new System.Diagnostics.ProcessStartInfo();
                procInfo.FileName = @"\System_Disk\Tools\RegistryViewer\RegView.exe";
                procInfo.Arguments = "";
                System.Diagnostics.Process.Start(procInfo);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Can not find Registry Viwer!", "Warning!");
            }
        }
        #endregion
        #region tabPageOS
        /// <summary>
        /// Writes 1 or 0 on every check state change. That includes the changes ReadSaveSys makes
        /// while loading, so loading the page writes the value it just read back to the registry.
        /// </summary>
        private void checkBoxAutoHide_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoHide.Checked == true)
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default", 1);
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default", 0);
            }
        }

        /// <summary>
        /// Same pattern as AutoHide. The OnTop value is rewritten whenever ReadSaveSys sets the
        /// box.
        /// </summary>
        private void checkBoxOnTop_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBoxOnTop.Checked == true)
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default", 1);
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default", 0);
            }
        }
        //-----------Save System-----------
        private void buttonHTTP_Click(object sender, EventArgs e)
        {
            // Passes the text length as the length argument, and SetReg multiplies it by 4 before
            // calling RegSetString.
            SetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default",
                   textBoxHTTP.Text, textBoxHTTP.Text.Length);
        }
        // --- FTP Save Setting Click---
        private void buttonFTP1SaveSetting_Click(object sender, EventArgs e)
        {
            // FTPFlag and FTPAllow are fields set elsewhere. ReadFTPCfg only sets radio buttons,
            // and its own FTPAllow is a local that hides the field. DefaultDir and
            // AllowAnonymousUpload are read by ReadFTPCfg but not written by this handler.
            SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", FTPFlag);
            SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", FTPAllow);
        }
        //--------IP ConFigure Start----------------
        // --- DHCP Enable Disable Change---
        private void radioButtonDHCPDisable_CheckedChanged(object sender, EventArgs e)
        {
            // The handler tests the Enable button rather than its sender, so the result is correct
            // whichever radio button raised the change. With DHCP on, the four LAN1 address boxes
            // become read-only. ReadNetwork setting these radios also runs this handler.
            if (this.radioButtonDHCPEnable.Checked)
            {
                textBoxIP.ReadOnly = true;
                textBoxMask.ReadOnly = true;
                textBoxGate.ReadOnly = true;
                textBoxDNS.ReadOnly = true;
            }
            else
            {
                textBoxIP.ReadOnly = false;
                textBoxMask.ReadOnly = false;
                textBoxGate.ReadOnly = false;
                textBoxDNS.ReadOnly = false;
            }
        }
        //--------IP ConFigure End----------------
        //-------------- Start Program -------------
        private void buttonBro1_Click(object sender, EventArgs e)
        {
            // Each Browse button fills its own launch box. Cancelling the dialog returns "", which
            // clears the box, and buttonSaveSet then treats that slot as empty.
            this.textBoxPro1.Text = OpenDlgEXE();
        }

        private void buttonBro2_Click(object sender, EventArgs e)
        {
            this.textBoxPro2.Text = OpenDlgEXE();
        }

        private void buttonBro3_Click(object sender, EventArgs e)
        {
            this.textBoxPro3.Text = OpenDlgEXE();
        }

        private void buttonBro4_Click(object sender, EventArgs e)
        {
            this.textBoxPro4.Text = OpenDlgEXE();
        }

        private void buttonBro5_Click(object sender, EventArgs e)
        {
            this.textBoxPro5.Text = OpenDlgEXE();
        }

        private void buttonBro6_Click(object sender, EventArgs e)
        {
            this.textBoxPro6.Text = OpenDlgEXE();
        }

        private void buttonBro7_Click(object sender, EventArgs e)
        {
            this.textBoxPro7.Text = OpenDlgEXE();
        }

        private void buttonBro8_Click(object sender, EventArgs e)
        {
            this.textBoxPro8.Text = OpenDlgEXE();
        }

        private void buttonBro9_Click(object sender, EventArgs e)
        {
            this.textBoxPro9.Text = OpenDlgEXE();
        }

        private void buttonBro10_Click(object sender, EventArgs e)
        {
            this.textBoxPro10.Text = OpenDlgEXE();
        }

        /// <summary>
        /// Returns the chosen path on OK and "" on cancel. When the dialog throws ArgumentException
        /// it shows a message and returns null.
        /// </summary>
        public string OpenDlgEXE()
        {
            string fileBuf;
            OpenFileDialog dlgOpen = new OpenFileDialog();
            // Each label is paired with its pattern, and the first pair (exe) is the default
            // filter.
            dlgOpen.Filter = "exe files (*.exe)|*.exe| bat files (*.bat)|*.bat";


            try
            {
                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {
                    fileBuf = dlgOpen.FileName;
                }
                else
                {
                    fileBuf = "";
                }
            }
            catch (ArgumentException err)
            {
                MessageBox.Show("Unable to load file: " + err.Message);
                fileBuf = null;
            }
            // Disposed after both the normal path and the ArgumentException path, before the
            // result is returned.
            dlgOpen.Dispose();
            return fileBuf;
        }

        private void buttonSaveSet_Click(object sender, EventArgs e)
        {
            if (PACNET.Sys.GetOSVersion() != "1.0.0.7")
            {
                // An empty box deletes its Depend value. A filled box reopens HKLM\init for
                // writing and sets the same two-byte binary value for every slot, closing the key
                // each time.
                if (textBoxPro1.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend81");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend81", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro2.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend82");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend82", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro3.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend83");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend83", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro4.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend84");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend84", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro5.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend85");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend85", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro6.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend86");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend86", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro7.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend87");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend87", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro8.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend88");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend88", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro9.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend89");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend89", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
                if (textBoxPro10.Text == "")
                {
                    PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\init\\Depend90");
                }
                else
                {
                    Microsoft.Win32.RegistryKey kSubKey;
                    kSubKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("init", true);
                    kSubKey.SetValue("Depend90", new System.Byte[] { 0x46, 0x00 }, Microsoft.Win32.RegistryValueKind.Binary);
                    kSubKey.Close();
                }
            }
            // Launch values are written even when the box is empty, so a cleared slot stores an
            // empty string, while its Depend value is deleted. The length 64 becomes 256 inside
            // SetReg.
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch81",
                   textBoxPro1.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch82",
                   textBoxPro2.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch83",
                   textBoxPro3.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch84",
                   textBoxPro4.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch85",
                   textBoxPro5.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch86",
                   textBoxPro6.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch87",
                   textBoxPro7.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch88",
                   textBoxPro8.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch89",
                   textBoxPro9.Text, 64);
            SetReg("HKEY_LOCAL_MACHINE\\init\\Launch90",
                   textBoxPro10.Text, 64);
        }
        #endregion

        /// <summary>
        /// Include Tab Page Initial Function
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loaders are chosen by the page's Name property, so renaming a tab stops its loader
            // from running, and unknown names fall to default and do nothing.
            string tabName = tabControl.TabPages[tabControl.SelectedIndex].Name;
            // Any exception from a loader is caught and shown. The page stays selected with
            // whatever the loader had filled before it threw.
            try
            {
                switch (tabName)
                {
                    case "tabSaveReg":
                        ReadSaveSys();
                        // Starts the battery timer when the page loads. Nothing in this handler
                        // stops it again.
                        timerBattery1.Enabled = true;
                        break;
                    case "tabIP":
                        ReadNetwork();
                        break;
                    case "tabPageFTP":
                        ReadFTPCfg();
                        break;
                    case "tabSysCon":
                        // Stops and hides the not-scanned warning before ReadSlot runs, so the
                        // warning comes back only if a module scan fails on this visit.
                        timer87KnotScan.Enabled = false;
                        lbl87Knotscan.Visible = false;
                        TextBox[] SlotArray = new TextBox[8] { textBoxS0, textBoxS1, textBoxS2, textBoxS3, textBoxS4
                                                               , textBoxS5, textBoxS6, textBoxS7 };
                        ReadSlot(SlotArray);

                        // The OS flash is probed first. On the Intel path, code 1 shows 105ns, 2
                        // shows 75ns and any other code shows 95ns. ShowFlashtype runs a second
                        // time when the first call did not return 1. Otherwise CheckMX29Flash_Boot
                        // returning 7 shows MXIC, and anything else shows Samsung.
                        if (FlashDevice_type() == 1)
                        {
                            if (ShowFlashtype() == 1)
                            {
                                textBoxFlashTypeOS.Text = "Intel J3 105ns X 2";
                            }
                            else if (ShowFlashtype() == 2)
                            {
                                textBoxFlashTypeOS.Text = "Intel J3 75ns X 2";
                            }
                            else
                            {
                                textBoxFlashTypeOS.Text = "Intel J3 95ns X 2";
                            }
                        }
                        else
                        {
                            if (CheckMX29Flash_Boot() == 7)
                            {
                                textBoxFlashTypeOS.Text = "MXIC MX29GL256F X 2";
                            }
                            else
                            {
                                textBoxFlashTypeOS.Text = "Samsung K8 70ns X 2";
                            }
                        }

                        // The data flash mapping differs from the OS mapping: ShowFlashtype_8x3x
                        // code 1 shows 105ns, 0 shows 95ns and any other code shows 75ns. Each
                        // probe here receives false, and CheckMX29Flash_Data returning 7 selects
                        // MXIC.
                        if (FlashDevice_type_DataFlash(false) == 1)
                        {
                            if (ShowFlashtype_8x3x(false) == 1)
                            {
                                textBoxFlashType.Text = "Intel J3 105ns X 1";
                            }
                            else if (ShowFlashtype_8x3x(false) == 0)
                            {
                                textBoxFlashType.Text = "Intel J3 95ns X 1";
                            }
                            else
                            {
                                textBoxFlashType.Text = "Intel J3 75ns X 1";
                            }
                        }
                        else
                        {
                            if (CheckMX29Flash_Data(false) == 7)
                            {
                                textBoxFlashType.Text = "MXIC MX29GL256F X 1";
                            }
                            else
                            {
                                textBoxFlashType.Text = "Samsung K8 70ns X 1";
                            }
                        }
                        break;
                    // The remaining pages each have a single loader and set no timers.
                    case "tabAutoExe":
                        ReadExe();
                        break;
                    case "tabSlotSerial":
                        MultiSerialPortWizardInit();
                        break;
                    case "tabConfigSet":
                        SRAMConfig();
                        break;
                    case "tabPageBKCP":
                        ReadBKCP();
                        break;
                    case "tabKey":
                        ReadKeyProperty();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Unexpected error occurs!\n" + ex.Message, "Warning!");
            }
        }

        /// <summary>
        /// Stops the mismatch timer and clears PMismatch_Flash for indexes 0 up to the slot count
        /// only. It then hides all eight mismatch labels, whatever the count.
        /// </summary>
        private void SetPortMismatchDefaultValue()
        {
            timerPMismatch.Enabled = false;
            for (int i = 0; i < PACNET.Sys.GetSlotCount(); i++)
            {
                PMismatch_Flash[i] = false;
            }
            lblPmatch_S0.Visible = false;
            lblPmatch_S1.Visible = false;
            lblPmatch_S2.Visible = false;
            lblPmatch_S3.Visible = false;
            lblPmatch_S4.Visible = false;
            lblPmatch_S5.Visible = false;
            lblPmatch_S6.Visible = false;
            lblPmatch_S7.Visible = false;
        }

        #region TabPage

        #region tabPage08 SRAMConfig Page
        // SRAM Config
        //- Help Function:

        private string GetReg(string KeyName, int Length)
        {
            // The buffer is always 256 spaces, whatever Length is, and Length * 4 goes to
            // RegGetString as the size. The usual Length of 64 gives 256, which matches the
            // buffer. Callers split at the first '\0' to drop the padding after the stored text.
            string buffer = new string(' ', 256);
            PAC_Reg.RegGetString(KeyName, buffer, (uint)(Length * 4));
            return buffer;
        }

        private uint GetReg(string KeyName)
        {
            // Returns the raw DWORD. Callers treat 1 as on and, in most places, any other value as
            // off.
            return PAC_Reg.RegGetDWORD(KeyName);
        }

        private void SetReg(string KeyName, string assignStr, int Length)
        {
            // Uses the same times-four length scaling as the string GetReg, so 64 becomes 256.
            PAC_Reg.RegSetString(KeyName, assignStr, (uint)(Length * 4));
        }

        private void SetReg(string KeyName, UInt32 Val)
        {
            PAC_Reg.RegSetDWORD(KeyName, Val);
        }

        /// <summary>
        /// Used before reading values that may be absent, such as SysIntr and ActiveKeyF6.
        /// </summary>
        private bool FindReg(string KeyName)
        {
            return PAC_Reg.RegKeyExist(KeyName);
        }

        /// <summary>
        /// Fills the system page from the registry. Setting checkBoxAutoHide and checkBoxOnTop here
        /// raises their CheckStateChanged handlers, which write the same values back. Only a value
        /// of exactly 1 checks a box.
        /// </summary>
        public void ReadSaveSys()
        {
            UInt32 checkedVal;
            UInt32 emptyVal;
            textBoxHTTP.Text = " ";
            // The HTTP path is shown unsplit, so any text after the first '\0' stays in the box,
            // unlike the network and launch fields.
            textBoxHTTP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\HTTPD\\VROOTS\\/\\Default", 64);

            checkedVal = GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\AutoHide\\Default");
            if (checkedVal == 1)
            {
                checkBoxAutoHide.Checked = true;
            }
            else
            {
                checkBoxAutoHide.Checked = false;
            }

            checkedVal = GetReg("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Shell\\OnTop\\Default");
            if (checkedVal == 1)
            {
                checkBoxOnTop.Checked = true;
            }
            else
            {
                checkBoxOnTop.Checked = false;
            }

            emptyVal = GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\emptydesktop");
            if (emptyVal == 1)
            {
                checkBoxemptydesktop.Checked = true;
            }
            else
            {
                checkBoxemptydesktop.Checked = false;
            }

            String RegLocal = "HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6";
            // The existence test runs first, so a missing ActiveKeyF6 leaves the box unchecked
            // without depending on what GetReg returns for a missing value. ReadKeyProperty reads
            // the same value without this test.
            if (FindReg(RegLocal) == true && GetReg(RegLocal) == 1)
            {
                chkF6Backlight.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                chkF6Backlight.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Each setting maps 0 to the disable or unallow radio and any nonzero value to the other
        /// radio. The local FTPAllow is reused for the upload flag once the anonymous flag has been
        /// applied.
        /// </summary>
        public void ReadFTPCfg()
        {
            UInt32 FTPEnable;
            UInt32 FTPAllow;
            FTPEnable = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled");
            FTPAllow = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous");
            this.textBoxFTP.Text = " ";
            this.textBoxFTP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", 64);
            if (FTPEnable == 0)
            {
                radioButtonFTPDisable.Checked = true;
            }
            else
            {
                radioButtonFTPEnable.Checked = true;
            }
            if (FTPAllow == 0)
            {
                radioButtonUnallow.Checked = true;
            }
            else
            {
                radioButtonAllow.Checked = true;
            }
            FTPAllow = GetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymousUpload");
            if (FTPAllow == 0)
            {
                radioButtonUnAllowUpload.Checked = true;
            }
            else
            {
                radioButtonAllowUpload.Checked = true;
            }
            return;
        }

        /// <summary>
        /// Each box below the slot count gets its slot's module name. An 87K module that could
        /// not be scanned, because COM0 is in use, starts the blinking warning.
        /// </summary>
        public void ReadSlot(TextBox[] SlotArray)
        {
            // The loop stops at the shorter of the array and the slot count. With 3 boxes and 8
            // slots only slots 0 to 2 are read, and boxes past the count keep their old text.
            for (int i = 0; i < SlotArray.Length && i < Sys.GetSlotCount(); i++)
            {
                string strName = new string('\0', 32);
                // A negative result turns the warning timer and label on, but the loop still
                // copies the buffer up to its first '\0' into the box and moves on to the next
                // slot.
                if (pac_GetModuleName((byte)i, strName) < 0)
                {
                    timer87KnotScan.Enabled = true;
                    lbl87Knotscan.Visible = true;
                }
                SlotArray[i].Text = strName.Substring(0, strName.IndexOf('\0'));
            }
        }

        /// <summary>
        /// LAN1, LAN2 and the 8135 interface are loaded the same way. A DHCP flag of 1 selects the
        /// DHCP radio and any other value selects direct assignment. Each address string is cut at
        /// its first '\0'.
        /// </summary>
        public void ReadNetwork()
        {
            if (GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP") == 1)
            {
                radioButtonDHCPEnable.Checked = true;
            }
            else
            {
                radioButtonDHCPDisable.Checked = true;
            }
            textBoxIP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\IpAddress", 64).Split('\0')[0];
            textBoxMask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\Subnetmask", 64).Split('\0')[0];
            textBoxGate.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway", 64).Split('\0')[0];
            textBoxDNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS", 64).Split('\0')[0];

            if (GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP") == 1)
            {
                rbnUseDHCP_IP2.Checked = true;
            }
            else
            {
                rbnDirAssign_IP2.Checked = true;
            }
            txtLAN2_IP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\IpAddress", 64).Split('\0')[0];
            txtLAN2_Mask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\Subnetmask", 64).Split('\0')[0];
            txtLAN2_Gateway.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", 64).Split('\0')[0];
            txtLAN2_DNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", 64).Split('\0')[0];

            // Checking the box adds the 8135 tab before its panel is filled below. CheckState is
            // set, as Mono raises CheckStateChanged only for it.
            if (GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\8135") == 1)
            {
                chk8135Enable.CheckState = CheckState.Checked;
            }
            else
            {
                chk8135Enable.CheckState = CheckState.Unchecked;
            }
            if (GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\EnableDHCP") == 1)
            {
                rbnUseDHCP_IP.Checked = true;
            }
            else
            {
                rbnDirAssign_IP.Checked = true;
            }
            txt8135_IP.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\IpAddress", 64).Split('\0')[0];
            txt8135_Mask.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\Subnetmask", 64).Split('\0')[0];
            txt8135_Gateway.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DefaultGateway", 64).Split('\0')[0];
            txt8135_DNS.Text = GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\TcpIp\\DNS", 64).Split('\0')[0];

            // The panel shows the modules of slots 0 to 2, the slots it offers.
            if (cmb8135Slot.Items.Count == 0)
            {
                // Items are added only when the list is empty, so later visits to the page do not
                // duplicate them.
                cmb8135Slot.Items.Add("0");
                cmb8135Slot.Items.Add("1");
                cmb8135Slot.Items.Add("2");
            }
            ReadSlot(new TextBox[] { txt8135S0, txt8135S1, txt8135S2 });

            // BuildReg_Portfor8135series writes SysIntr as 38 plus the slot.
            if (FindReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\SysIntr"))
            {
                // Reverses the SysIntr offset: a stored 40 shows slot 2. The arithmetic is uint,
                // so a value below 38 wraps, for example 37 shows 4294967295. A missing value
                // shows an empty label.
                lbl8135inSlot.Text = Convert.ToString(GetReg("HKEY_LOCAL_MACHINE\\Comm\\8135\\Parms\\SysIntr") - 38);
            }
            else
            {
                lbl8135inSlot.Text = "";
            }
        }

        /// <summary>
        /// Index idx reads Launch(81 + idx), so textBoxPro10 reads Launch90, the same names
        /// buttonSaveSet writes.
        /// </summary>
        public void ReadExe()
        {
            TextBox[] textBoxPro = { textBoxPro1, textBoxPro2, textBoxPro3, textBoxPro4, textBoxPro5,
                                     textBoxPro6, textBoxPro7, textBoxPro8, textBoxPro9, textBoxPro10 };
            for (int idx = 0; idx < 10; idx++)
            {
                textBoxPro[idx].Text = GetReg("HKEY_LOCAL_MACHINE\\init\\Launch" + (81 + idx), 64).Split('\0')[0];
            }
        }

        public void ReadKeyProperty()
        {
            TextBox[] txtAPPath = { txtF1_APPath, txtF2_APPath, txtF3_APPath, txtF4_APPath, txtF5_APPath, txtF6_APPath };
            CheckBox[] chkAPPath = { chkF1_APPath, chkF2_APPath, chkF3_APPath, chkF4_APPath, chkF5_APPath, chkF6_APPath };
            // The backlight box is read first, so an enabled F6 program clears it afterwards.
            if (GetReg("HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6") == 1)
            {
                chkF6Backlight.CheckState = CheckState.Checked;
            }
            else
            {
                chkF6Backlight.CheckState = CheckState.Unchecked;
            }
            for (int idx = 0; idx < 6; idx++)
            {
                // Builds the key name from idx + 1, so idx 0 reads KEYBD\F1\AP Path and idx 5
                // reads F6. Each CallAP value of exactly 1 checks the matching box.
                txtAPPath[idx].Text = GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" + (idx + 1) + "\\AP Path", 64).Split('\0')[0];
                if (GetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" + (idx + 1) + "\\CallAP") == 1)
                {
                    chkAPPath[idx].CheckState = CheckState.Checked;
                }
                else
                {
                    chkAPPath[idx].CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// LANNOTRA\BKCP 1 is the WinCon-compatible COM port mode, 0 is WinPAC 8000.
        /// </summary>
        public void ReadBKCP()
        {
            if (GetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\BKCP") == 1)
            {
                radioButtonBKCPOLD.Checked = true;
            }
            else
            {
                radioButtonBKCPNEW.Checked = true;
            }
        }

        /// <summary>
        /// Writes 1 for the old mode and 0 otherwise, the inverse of ReadBKCP, so loading and then
        /// saving keeps the value.
        /// </summary>
        private void buttonBKCP_Click(object sender, EventArgs e)
        {
            if (radioButtonBKCPOLD.Checked == true)
            {
                SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\BKCP", 1);
            }
            else
            {
                SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\BKCP", 0);
            }
        }

        /// <summary>
        /// Needs unsafe because GetProgramInformation takes a pointer to the process page count.
        /// The labels show page counts times page size with a "KB" suffix. For example, page size 4
        /// with 3000 allocated pages shows "12000KB". With 8192 total pages, the program label
        /// shows (8192 - 3000) * 4 = 20768KB.
        /// </summary>
        public unsafe void SRAMConfig()
        {
            UInt32 dwPageSize = 0;
            UInt32 dwTotalPages = 0;
            UInt32 dwRamUsedPages = 0;
            UInt32 dwUsedPages = 0;
            UInt32 dwAllocatedPages = 0;
            UInt32 ProcessPages = 0;
            GetMemoryInfo(ref dwPageSize, ref dwTotalPages, ref dwUsedPages, ref dwRamUsedPages, ref dwAllocatedPages);
            GetProgramInformation(dwPageSize, &ProcessPages);

            trackBar1.Minimum = 0;
            // Maximum is set before Value so that the allocated count is in range. Convert.ToInt32
            // throws for a count above int.MaxValue, and that exception reaches the tab handler's
            // catch.
            trackBar1.Maximum = Convert.ToInt32(dwTotalPages);
            //-- Memory info initialization
            this.labelUseStor.Text = Convert.ToString(dwUsedPages * dwPageSize) + "KB";
            this.labelAllocStor.Text = Convert.ToString(dwAllocatedPages * dwPageSize) + "KB";
            this.labelUsePro.Text = Convert.ToString(ProcessPages * dwPageSize) + "KB";
            this.labelAllocPro.Text = Convert.ToString((dwTotalPages - dwAllocatedPages) * dwPageSize) + "KB";
            // Stored before Value is set, because setting Value raises trackBar1_ValueChanged,
            // which uses gPageSize and may clamp the value.
            gPageSize = dwPageSize;
            this.trackBar1.Value = Convert.ToInt32(dwAllocatedPages);
        }

        /// <summary>
        /// With Maximum 8192, values from 129 to 6143 update both labels. A value below 128 is set
        /// to 128, and a value above 7168 is set to 7168. Each clamp raises this handler again, but
        /// 128 and 7168 both fall outside the label range, so the labels keep their old text.
        /// Values from 6144 to 7168, and exactly 128, neither update the labels nor move.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)//Bar track change
        {
            if (trackBar1.Value > 128 && trackBar1.Value < (trackBar1.Maximum - 1024 * 2))
            {
                this.labelAllocStor.Text = Convert.ToString(trackBar1.Value * gPageSize) + "KB";
                this.labelAllocPro.Text = Convert.ToString((trackBar1.Maximum - trackBar1.Value) * gPageSize) + "KB";
            }
            else
            {
                if (trackBar1.Value < 128)
                {
                    trackBar1.Value = 128;
                }
                else if (trackBar1.Value > (trackBar1.Maximum - 1024 * 1))
                {
                    trackBar1.Value = trackBar1.Maximum - 1024 * 1;
                }
            }
        }

        /// <summary>
        /// Passes the bar's current page count as it stands, including any value clamped by
        /// trackBar1_ValueChanged.
        /// </summary>
        private void buttonSaveSRAMSize_Click(object sender, EventArgs e)//Save SRAM Size
        {
            SetSRAMValue(this.trackBar1.Value);
        }

        #endregion
        #endregion

    }
}
