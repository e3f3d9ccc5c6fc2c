/*
 * Runs the utility form's serial-port, display and extra-LAN pages by turning control choices into
 * registry values and showing registry state back in the form. The serial-port path starts at
 * MultiSerialPortWizardInit. It calls ReadSlot on the slot text boxes and checks which Slot keys
 * exist and whether any active driver refers to them. It then fills treeView1 with port names and
 * flags slots whose expected port count differs from the registry, so timerPMismatch_Tick can
 * blink their labels. btn_ComSaveReg_Click rebuilds the tree from the slot text and has
 * BuildReg_Portfor8142series rewrite the Slot keys with the same naming sequence, so tree and
 * registry agree; the display handler and the 8135 handlers write their own driver keys.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using Microsoft.Win32;

using PACNET;
using WINPAC_270_Utility;
namespace WINPAC_270_Utility
{
   public partial class WINPACUtilityForm320 : Form
      {
        #region function

        #region 改解析度

        /// <summary>
        /// Maps the combo box indexes to fixed numbers and writes them under the display driver key
        /// chosen by the hardware name. Only the MQ200 branch uses the colour-depth and refresh
        /// boxes. A hardware name matching none of the three branches writes nothing at all.
        /// </summary>
        private void btn_Dis_Setting_Click(object sender, EventArgs e)
        {// 改解析度  
            UInt32 CxScreen = 0, CyScreen = 0;
            UInt32 Bpp = 2;
            UInt32 Freq = 50;
            string HardwareName = HardwareID();//取得硬體型號名稱

            // The hardware name alone picks the branch, so the same combo index means different
            // sizes on different boards: index 1 is 640 by 480 on MQ200 and VP35 but 800 by 600 on
            // C270W.
            if (HardwareName == "MQ200")
            {

                switch (cmb_Resolution.SelectedIndex)
                {//改解析度  
                    case 0:
                        CxScreen = 320;
                        CyScreen = 240;
                        break;
                    case 1:
                        CxScreen = 640;
                        CyScreen = 480;
                        break;
                    case 2:
                        CxScreen = 800;
                        CyScreen = 600;
                        break;
                    case 3:
                        CxScreen = 1024;
                        CyScreen = 768;
                        break;
                    default:
                        break;
                }
                // Bpp and Freq keep their starting values of 2 and 50 when their box index is
                // outside 0 to 3.
                switch (cmb_Bpp.SelectedIndex)
                {//改解析度  
                    case 0:
                        Bpp = 2;
                        break;
                    case 1:
                        Bpp = 4;
                        break;
                    case 2:
                        Bpp = 8;
                        break;
                    case 3:
                        Bpp = 16;
                        break;
                }
                switch (cmb_Fre.SelectedIndex)
                {//改解析度  
                    case 0:
                        Freq = 50;
                        break;
                    case 1:
                        Freq = 60;
                        break;
                    case 2:
                        Freq = 70;
                        break;
                    case 3:
                        Freq = 75;
                        break;
                }//改解析度  

                // All four values go under the MQ200 driver key; the C270W and VP35 branches write
                // only width and height, under the Intel key.
                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\CxScreen", CxScreen);//解析度設定
                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\CyScreen", CyScreen);//解析度設定
                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\Bpp", Bpp);//解析度設定
                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\MQ200\Freq", Freq);//解析度設定
            }

            else if (HardwareName == "C270W")
            {
                switch (cmb_Resolution.SelectedIndex)
                {//改解析度  
                    case 0:
                        CxScreen = 640;
                        CyScreen = 480;
                        break;
                    case 1:
                        CxScreen = 800;
                        CyScreen = 600;
                        break;
                    default:
                        break;
                }

                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\Intel\CxScreen", CxScreen);//解析度設定
                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\Intel\CyScreen", CyScreen);//解析度設定
            }
            else if (HardwareName.IndexOf("VP35", 0, 4) == 0)
            {
                switch (cmb_Resolution.SelectedIndex)
                {
                    case 0:
                        CxScreen = 320;
                        CyScreen = 240;
                        break;
                    case 1:
                        CxScreen = 640;
                        CyScreen = 480;

                        // The warning only informs; once it is closed, the 640 by 480 values are
                        // still written below.
                        MessageBox.Show("The 640 * 480 screen resolution only applies to remote desktop software (such as VCEP), and will cause the screen on the device to display abnormally.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        break;


                    default:
                        break;
                }
                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\Intel\CxScreen", CxScreen);
                SetReg(@"HKEY_LOCAL_MACHINE\Drivers\Display\Intel\CyScreen", CyScreen);
            }
        }

        #endregion
        /// <summary>
        /// Refreshes both battery readings through BatteryState, then makes each red battery box
        /// blink by swapping its text between the low-power message and empty on every tick.
        /// bShowBattery1 and bShowBattery2 hold the blink phase between ticks, so the text shows on
        /// one tick and clears on the next.
        /// </summary>
        private void timerBattery1_Tick(object sender, System.EventArgs e)
        {

            BatteryState(1);
            BatteryState(2);

            if (txtbBattery1.ForeColor == Color.Red)
            {
                bShowBattery1 = !bShowBattery1;

                if (bShowBattery1)
                {
                    txtbBattery1.Text = "low power";
                }
                else
                {
                    txtbBattery1.Text = "";

                }

            }
            if (txtbBattery2.ForeColor == Color.Red)
            {
                bShowBattery2 = !bShowBattery2;

                if (bShowBattery2)
                {
                    txtbBattery2.Text = "low power";

                }
                else
                {
                    txtbBattery2.Text = "";

                }

            }

        }

        #region 8112 slot Number Conversion

        /// <summary>
        /// Checks whether the Slot keys under RegPort_subPath match the ports the slot text boxes
        /// call for. A slot naming 8112, 821 or 8142 expects P1 and P2, one naming 8114 or 8144
        /// expects P1 to P4, and any other slot expects none. The result is true only when every
        /// cell of every counted slot agrees, so an extra key counts as a mismatch just as a
        /// missing one does. Sys.GetSlotCount must not exceed 8, the size of the text box list and
        /// arrays.
        /// </summary>
        private bool Compare_RegComAndSlotCom()
        {
            TextBox[] SlotPort = {txtbS0PName, 
                                 txtbS1PName,
                                 txtbS2PName, 
                                 txtbS3PName,
                                 txtbS4PName, 
                                 txtbS5PName,
                                 txtbS6PName, 
                                 txtbS7PName  };
            bool[,] RegPorts = new bool[8, 4];
            bool[,] SlotPorts = new bool[8, 4];
            int i;
            for (i = 0; i < Sys.GetSlotCount(); i++)
            {
                // Example: slot 3 showing 8114 sets SlotPorts[3,0] to [3,3]; if the registry holds
                // only Slot3P1 and Slot3P2, cells [3,2] and [3,3] differ and the method returns
                // false.
                if ((SlotPort[i].Text.IndexOf("8112") != -1) || (SlotPort[i].Text.IndexOf("821") != -1) || (SlotPort[i].Text.IndexOf("8142") != -1))
                {
                    for (int j = 0; j < 2; j++)
                    {
                        SlotPorts[i, j] = true;
                    }
                }
                else if ((SlotPort[i].Text.IndexOf("8114") != -1) || (SlotPort[i].Text.IndexOf("8144") != -1))
                {
                    for (int j = 0; j < 4; j++)
                    {
                        SlotPorts[i, j] = true;
                    }
                }
            }

            string path = @"HKEY_LOCAL_MACHINE\" + RegPort_subPath + @"\";
            string port_key = null;
            for (int k = 0; k < Sys.GetSlotCount(); k++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // Keys are named Slot<k>P<j+1> with 1-based port numbers, so array column 0 is
                    // P1 and slot 2 column 3 checks Slot2P4.
                    port_key = path + "Slot" + k + "P" + (j + 1).ToString() + @"\";
                    if (PAC_Reg.RegKeyExist(port_key))
                    {
                        RegPorts[k, j] = true;

                    }
                    else
                    {
                        RegPorts[k, j] = false;
                    }
                }
            }

            bool bresult = true;
            for (int k = 0; k < Sys.GetSlotCount(); k++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (RegPorts[k, j] != SlotPorts[k, j])
                    {
                        bresult = false;
                    }
                }
            }
            return bresult;
        }

        /// <summary>
        /// Same comparison as the parameterless overload, but it also hands back the expected-port
        /// layout through SlotPort_new when anything differs. Callers get true with SlotPort_new
        /// set to null, or false with it pointing to the expected array built from the slot text.
        /// </summary>
        private bool Compare_RegComAndSlotCom(ref bool[,] SlotPort_new)
        {
            TextBox[] SlotPort = {txtbS0PName, 
                                 txtbS1PName,
                                 txtbS2PName, 
                                 txtbS3PName,
                                 txtbS4PName, 
                                 txtbS5PName,
                                 txtbS6PName, 
                                 txtbS7PName  };
            bool[,] RegPorts = new bool[8, 4];
            bool[,] SlotPorts = new bool[8, 4];
            int i;
            for (i = 0; i < Sys.GetSlotCount(); i++)
            {
                if ((SlotPort[i].Text.IndexOf("8112") != -1) || (SlotPort[i].Text.IndexOf("821") != -1) || (SlotPort[i].Text.IndexOf("8142") != -1))
                {
                    for (int j = 0; j < 2; j++)
                    {
                        SlotPorts[i, j] = true;
                    }
                }
                else if ((SlotPort[i].Text.IndexOf("8114") != -1) || (SlotPort[i].Text.IndexOf("8144") != -1))
                {
                    for (int j = 0; j < 4; j++)
                    {
                        SlotPorts[i, j] = true;
                    }
                }
            }

            string path = @"HKEY_LOCAL_MACHINE\" + RegPort_subPath + @"\";
            string port_key = null;
            for (int k = 0; k < Sys.GetSlotCount(); k++)
            {
                for (int j = 0; j < 4; j++)
                {
                    port_key = path + "Slot" + k + "P" + (j + 1).ToString() + @"\";
                    if (PAC_Reg.RegKeyExist(port_key))
                    {
                        RegPorts[k, j] = true;

                    }
                    else
                    {
                        RegPorts[k, j] = false;
                    }
                }
            }

            bool bresult = true;
            // Cleared first so a caller never keeps a stale array when everything matches; each
            // mismatch assigns the same array again, so repeated hits change nothing.
            SlotPort_new = null;
            for (int k = 0; k < Sys.GetSlotCount(); k++)
            {
                for (int j = 0; j < 4; j++)
                {
                    if (RegPorts[k, j] != SlotPorts[k, j])
                    {
                        bresult = false;
                        SlotPort_new = SlotPorts;
                    }
                }
            }
            return bresult;
        }


        #endregion

        #region 「Ok」Button : COM setting : save w/o reflash
        /// <summary>
        /// Saves the serial-port layout from the slot text boxes. It rebuilds treeView1 with the
        /// port names each module will get, builds the expected-port grid, and passes that grid to
        /// BuildReg_Portfor8142series to rewrite the registry. Any exception is shown in a message
        /// box and the remaining steps are skipped, so the tree may already be rebuilt when the
        /// registry write fails.
        /// </summary>
        private void btn_ComSaveReg_Click(object sender, System.EventArgs e)
        {

            // Set8114Name picks the naming scheme. With 0, ports are numbered 1 to 8 for each
            // prefix before moving on to the next prefix. With 1, numbering starts at prefix index
            // 6 and number 6 and keeps counting. BuildReg_Portfor8142series reads the same value,
            // so both sequences stay in step.
            UInt32 Value = GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name");//判斷 com port 以整數或Slot&Port型式顯示

            #region saveCom
            try
            {

                TextBox[] SlotPort = {txtbS0PName, 
                                 txtbS1PName,
                                 txtbS2PName, 
                                 txtbS3PName,
                                 txtbS4PName, 
                                 txtbS5PName,
                                 txtbS6PName, 
                                 txtbS7PName  };

                #region 處理無remote display nor COM loader 存在時的畫面

                // Lowered here; only MultiSerialPortWizardInit raises it again, after finding an
                // active driver that refers to a Slot key.
                PortDriverEnable = false;

                SetPortMismatchDefaultValue();

                if (treeView1.Nodes.Count > 0)
                {
                    treeView1.Nodes.Clear();
                }
                //去除舊的節點

                treeView1.ImageList = imageList1;
                // Image 3 is the one MultiSerialPortWizardInit uses when PortDriverEnable is
                // false, matching the value just set.
                treeView1.ImageIndex = 3;
                treeView1.SelectedImageIndex = 3;
                //8.更新圖示

                PortNames portNames = new PortNames(17); // 自訂 class

                // sp indexes portNames.Port_Prefix and ch is the number appended to it; both carry
                // across slots, so numbering continues from one module to the next.
                int sp = 0, ch = 1;
                // sp: port name sequence index

                if (Value == 1)
                {// Slot n
                    sp = 6;
                    ch = 6;
                }
                for (int n = 0; n < Sys.GetSlotCount(); n++)
                {//處理treeview內容
                    TreeNode parentNode = new TreeNode();
                    // Only slots whose text names one of the five serial modules get a node; other
                    // slots take no numbers, so numbering stays continuous across empty slots.
                    if ((SlotPort[n].Text.IndexOf("8112") != -1) || (SlotPort[n].Text.IndexOf("821") != -1) || (SlotPort[n].Text.IndexOf("8114") != -1)
                        || (SlotPort[n].Text.IndexOf("8142") != -1)
                        || (SlotPort[n].Text.IndexOf("8144") != -1))
                    {
                        parentNode = treeView1.Nodes.Add("Slot" + n + ":" + SlotPort[n].Text);
                        #region
                        if ((SlotPort[n].Text.IndexOf("8112") != -1) || (SlotPort[n].Text.IndexOf("821") != -1) || (SlotPort[n].Text.IndexOf("8142") != -1))
                        {
                            parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());
                            ch++;
                            // Worked example with Value 0: an 8114 in slot 0 takes prefix 0
                            // numbers 1 to 4, and an 8114 in slot 1 takes 5 to 8. Then ch reaches
                            // 9, so sp becomes 1 and ch 1, and a third module starts again at 1
                            // with the next prefix.
                            if (ch > 8 && Value == 0)
                            {
                                sp++;
                                ch = 1;
                            }
                            parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());
                            ch++;
                            if (ch > 8 && Value == 0)
                            {
                                sp++;
                                ch = 1;
                            }
                        }
                        else if (SlotPort[n].Text.IndexOf("8114") != -1 || (SlotPort[n].Text.IndexOf("8144") != -1))
                        {
                            parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());
                            ch++;
                            if (ch > 8 && Value == 0)
                            {
                                sp++;
                                ch = 1;
                            }
                            parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());
                            ch++;
                            if (ch > 8 && Value == 0)
                            {
                                sp++;
                                ch = 1;
                            }
                            parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());
                            ch++;
                            if (ch > 8 && Value == 0)
                            {
                                sp++;
                                ch = 1;
                            }
                            parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());
                            ch++;
                            if (ch > 8 && Value == 0)
                            {
                                sp++;
                                ch = 1;
                            }

                        }
                        #endregion
                    }
                } //1.完成更新TreeView
                treeView1.ExpandAll();
                //2.更新TreeView及顯示所有節點

                bool[,] SlotPort_Setting = new bool[8, 4];
                // This grid must mark ports exactly as the tree above counted them, because
                // BuildReg_Portfor8142series walks it slot by slot and port by port to hand out
                // names; a cell set here without a matching tree node would shift every later
                // name.
                for (int n = 0; n < Sys.GetSlotCount(); n++)
                {
                    if ((SlotPort[n].Text.IndexOf("8112") != -1) || (SlotPort[n].Text.IndexOf("821") != -1) || (SlotPort[n].Text.IndexOf("8142") != -1))
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            SlotPort_Setting[n, j] = true;
                        }
                    }
                    else if ((SlotPort[n].Text.IndexOf("8114") != -1) || (SlotPort[n].Text.IndexOf("8144") != -1))
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            SlotPort_Setting[n, j] = true;
                        }
                    }
                }

                #endregion

                #region 處理有remote display or COM loader 存在時的畫面
                // Runs after the tree is built, so a registry failure here leaves the new tree in
                // place while the catch below reports it.
                BuildReg_Portfor8142series(SlotPort_Setting, Value);              
                #endregion
            }
            catch (Exception ex)
            {
                // ex.ToString includes the exception type, message and stack trace.
                MessageBox.Show(ex.ToString());
            }
            #endregion
        }

        /// <summary>
        /// Writes the port keys under Drivers\BuiltOut that SlotPort_Setting holds, named as
        /// btn_ComSaveReg_Click's tree names them, and removes the others.
        /// </summary>
        private void BuildReg_Portfor8142series(bool[,] SlotPort_Setting, UInt32 Value)
        {
            // Starts the same name sequence as btn_ComSaveReg_Click, so each port key receives the
            // prefix and number that the tree shows for the same port.
            PortNames portNames = new PortNames(17);
            int sp = 0, ch = 1;
            if (Value == 1)
            {
                sp = 6;
                ch = 6;
            }

            Microsoft.Win32.RegistryKey _rootKey = Microsoft.Win32.Registry.LocalMachine;
            // CreateSubKey opens the key when it exists and creates it otherwise, so the first
            // save also works where no port keys exist yet.
            Microsoft.Win32.RegistryKey _regDriversKey = _rootKey.CreateSubKey(RegPort_subPath);

            for (int n = 0; n < Sys.GetSlotCount(); n++)
            {
                for (int j = 0; j < 4; j++)
                {
                    string port_key = "Slot" + n + "P" + (j + 1).ToString();
                    // Cells are visited in slot-then-port order and ch advances only for kept
                    // ports. With Value 0, an 8112 in slot 0 and an 8114 in slot 1 give Slot0P1
                    // and Slot0P2 numbers 1 and 2, and Slot1P1 to Slot1P4 numbers 3 to 6.
                    if (SlotPort_Setting[n, j])
                    {
                        Microsoft.Win32.RegistryKey _portKey = _regDriversKey.CreateSubKey(port_key);
                        _portKey.SetValue("Prefix", portNames.Port_Prefix[sp]);
                        // Index is stored as a DWORD so readers get a number, while Prefix is
                        // stored as a string.
                        _portKey.SetValue("Index", ch, Microsoft.Win32.RegistryValueKind.DWord);
                        _portKey.Close();
                        ch++;
                        if (ch > 8 && Value == 0)
                        {
                            sp++;
                            ch = 1;
                        }
                    }
                    else
                    {
                        // The false argument makes deleting an absent key a no-op, so unused ports
                        // are cleared without checking first; everything under the key is removed
                        // with it.
                        _regDriversKey.DeleteSubKeyTree(port_key, false);
                    }
                }
            }

            _regDriversKey.Close();
        }

        #endregion

        /// <summary>
        /// Blinks the mismatch label of each slot whose PMismatch_Flash flag is set by flipping its
        /// visibility on every tick; unflagged labels are left as they are. Only slot indexes 0 to
        /// 7 have a label.
        /// </summary>
        private void timerPMismatch_Tick(object sender, System.EventArgs e)
        {
            for (int i = 0; i < Sys.GetSlotCount(); i++)
                if (PMismatch_Flash[i])
                    switch (i)
                    {
                        case 0: lblPmatch_S0.Visible = !lblPmatch_S0.Visible; break;
                        case 1: lblPmatch_S1.Visible = !lblPmatch_S1.Visible; break;
                        case 2: lblPmatch_S2.Visible = !lblPmatch_S2.Visible; break;
                        case 3: lblPmatch_S3.Visible = !lblPmatch_S3.Visible; break;
                        case 4: lblPmatch_S4.Visible = !lblPmatch_S4.Visible; break;
                        case 5: lblPmatch_S5.Visible = !lblPmatch_S5.Visible; break;
                        case 6: lblPmatch_S6.Visible = !lblPmatch_S6.Visible; break;
                        case 7: lblPmatch_S7.Visible = !lblPmatch_S7.Visible; break;
                        default: break;
                    }
        }

        /// <summary>
        /// Reruns the whole scan, refreshing slot text, tree, mismatch flags and naming check
        /// boxes.
        /// </summary>
        private void btnSlotScan_Click(object sender, System.EventArgs e)
        {
            MultiSerialPortWizardInit();
        }

        #region 偵測模組 Serial 及開啟com setting畫面
        /// <summary>
        /// Scans the slots and registry and refreshes the serial-port page. It reads slot names
        /// into the text boxes and blanks those that name no serial module. It raises
        /// PortDriverEnable when any active driver's Key value contains a BuiltOut Slot name, then
        /// records which Slot&lt;i&gt;P&lt;j&gt; keys exist and fills treeView1 from them. Finally
        /// it flags slots whose expected port count differs from the registry, makes sure
        /// Set8114Name exists, and ticks the matching naming check box.
        /// </summary>
        private void MultiSerialPortWizardInit()
        {

            int[] RegPortNumber = new int[8];
            TextBox[] SlotPort = {txtbS0PName, 
                                 txtbS1PName,
                                 txtbS2PName, 
                                 txtbS3PName,
                                 txtbS4PName, 
                                 txtbS5PName,
                                 txtbS6PName, 
                                 txtbS7PName  };
            #region
            ReadSlot(SlotPort); //going to READ SLOT

            // Blanking non-serial slots here means the later count checks see an empty string and
            // expect zero ports for them.
            for (int i = 0; i < Sys.GetSlotCount(); i++)
                if ((SlotPort[i].Text.IndexOf("8112") == -1) && (SlotPort[i].Text.IndexOf("821") == -1) && (SlotPort[i].Text.IndexOf("8142") == -1) && (SlotPort[i].Text.IndexOf("8114") == -1) && (SlotPort[i].Text.IndexOf("8144") == -1))
                    SlotPort[i].Text = ("");


            ///////////////////////////////////////////////////////   
            //取 Drivers Built In 登錄值 Start 
            RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;
            RegistryKey BuiltOut_Key = rk.OpenSubKey("Drivers\\BuiltOut", true);

            // A device with no BuiltOut key has no port keys yet.
            string[] Slot_subkeyNames = new string[0];
            if (BuiltOut_Key != null)
            {
                Slot_subkeyNames = BuiltOut_Key.GetSubKeyNames();
                BuiltOut_Key.Close();
            }
            int s = Slot_subkeyNames.Length;
            string[] Slot_Enum = new string[s];

            int t = 0;
            while (s > 0)
            {
                // Subkeys are walked from the end, so Slot_Enum fills in reverse order. Only the
                // first t entries are set and the rest stay null. Key names are compared without
                // case, as the registry does.
                if (Slot_subkeyNames[s - 1].IndexOf("Slot", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    Slot_Enum[t] = Slot_subkeyNames[s - 1];
                    t++;
                }
                s--;
            }
            //取 Drivers Built In 登錄值 End
            /////////////////////////////////////////////////////// 

            /////////////////////////////////////////////////////// 
            //比對 Drivers Active 登錄值及 Built In 值 Start 
            RegistryKey Active_Key = rk.OpenSubKey("Drivers\\Active", true);
            // Every active driver subkey is opened and its Key value is checked against each
            // collected Slot name without regard to case. One hit is enough to raise
            // PortDriverEnable, but the loop still runs to the end.
            string[] Active_subkeyNames = Active_Key.GetSubKeyNames();
            Active_Key.Close();

            int Active_Idx = Active_subkeyNames.Length;
            while (Active_Idx > 0)
            {
                //找COM Driver
                RegistryKey Driver_Key = rk.OpenSubKey("Drivers\\Active\\" + Active_subkeyNames[Active_Idx - 1]);
                string Comvalue = (string)Driver_Key.GetValue("Key");
                if (Comvalue != null)
                {
                    // The loop stops at t, so the unset null tail of Slot_Enum is never passed to
                    // IndexOf.
                    for (int a = 0; a < t; a++)
                    {
                        if (Comvalue.IndexOf(Slot_Enum[a], StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            // This method only ever sets the flag to true; when no match is found,
                            // the flag keeps whatever value it had before.
                            PortDriverEnable = true;
                        }
                    }

                }

                Driver_Key.Close();
                Active_Idx--;
            }
            ///比對 Drivers Active 登錄值及 Built In 值 End
            ///////////////////////////////////////////////////////             
            #endregion

            #region Reg Port Number           
            bool[,] RegPorts = new bool[8, 4];

            // Same key naming as Compare_RegComAndSlotCom: P numbers are 1-based, so column j
            // checks P<j+1>.
            string path = @"HKEY_LOCAL_MACHINE\" + RegPort_subPath + @"\";

            string port_key = null;
            for (int i = 0; i < Sys.GetSlotCount(); i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    port_key = path + "Slot" + i + "P" + (j + 1).ToString() + @"\";
                    if (PAC_Reg.RegKeyExist(port_key))
                    {
                        RegPorts[i, j] = true;
                        // The port loop runs upward, so RegPortNumber keeps the highest port
                        // number that has a key, not the count of keys. P1 and P2 give 2, and a
                        // lone P4 gives 4.
                        RegPortNumber[i] = j + 1;
                    }
                    else
                    {
                        RegPorts[i, j] = false;
                    }
                }

            }
            #endregion    



            #region  設定圖片
            treeView1.ImageList = imageList1;


            // Image 2 marks that an active driver uses a Slot key; image 3 is the same one
            // btn_ComSaveReg_Click sets after lowering the flag.
            if (PortDriverEnable)
            {

                treeView1.ImageIndex = 2;
                treeView1.SelectedImageIndex = 2;

            }
            else
            {
                treeView1.ImageIndex = 3;
                treeView1.SelectedImageIndex = 3;

            }
            #endregion

            #region 顯示slot及port名稱
            if (treeView1.Nodes.Count > 0)
            {
                treeView1.Nodes.Clear();
            }
            //去除舊的節點


            PortNames portNames = new PortNames(17); // 自訂 class
            UInt32 Value = GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name");//判斷 com port 以整數或Slot&Port型式顯示

            // Only slots with a P1 key get a node, so a slot holding P2 alone shows nothing here
            // even though RegPortNumber records it.
            if (Value == 0)
            {
                // With Value 0 the tree numbers ports 1 to 8 per prefix, as btn_ComSaveReg_Click
                // does, so a registry written by that handler shows the same names here.
                for (int n = 0, ch = 1, sp = 0; n < Sys.GetSlotCount(); n++)
                {
                    TreeNode parentNode = new TreeNode();
                    if (RegPorts[n, 0])
                    {
                        parentNode = treeView1.Nodes.Add("Slot" + n);

                        for (int i = 0; i < 4; i++)
                        {
                            if (RegPorts[n, i])
                            {

                                parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());

                                ch = ch + 1;
                                if (ch > 8)
                                {
                                    sp = sp + 1;
                                    ch = 1;
                                }

                            }

                        }

                    }


                }
            }
            else if (Value == 1) //拆分reg port 
            {
                // With Value 1 names start at prefix index 6 and number 6 and keep counting under
                // that prefix: four ports in slot 0 become numbers 6 to 9, and the next slot
                // continues at 10.
                for (int n = 0, sp = 6, ch = 6; n < Sys.GetSlotCount(); n++)
                {
                    TreeNode parentNode = new TreeNode();
                    if (RegPorts[n, 0])
                    {
                        // Nodes here are labelled only Slot<n>, without the module text that
                        // btn_ComSaveReg_Click adds.
                        parentNode = treeView1.Nodes.Add("Slot" + n);

                        for (int i = 0; i < 4; i++)
                        {
                            if (RegPorts[n, i])
                            {
                                parentNode.Nodes.Add(portNames.Port_Prefix[sp] + ch.ToString());
                                ch = ch + 1;
                            }
                        }
                    }
                }
            }

            treeView1.ExpandAll();
            #endregion

            #region 更新PMismatch_Flash 及 timer

            // Expected ports per slot from the module name: 2, 4, or 0 for a blank slot.
            int[] SlotPortNumber = new int[8]; //COM needed

            for (int i = 0; i < Sys.GetSlotCount(); i++)
            {
                if (SlotPort[i].Text.IndexOf("8112") != -1 || SlotPort[i].Text.IndexOf("821") != -1 || SlotPort[i].Text.IndexOf("8142") != -1)
                {
                    SlotPortNumber[i] = 2;
                }
                else if (SlotPort[i].Text.IndexOf("8114") != -1 || SlotPort[i].Text.IndexOf("8144") != -1)
                {
                    SlotPortNumber[i] = 4;
                }
            }
            SetPortMismatchDefaultValue();
            for (int i = 0; i < Sys.GetSlotCount(); i++)
            {
                // Example: an 8114 slot expects 4; with only its P1 and P2 keys, RegPortNumber is
                // 2, so the slot is flagged. A blank slot with no keys compares 0 to 0 and is not
                // flagged. A single flag is enough to turn the blink timer on.
                if (SlotPortNumber[i] != RegPortNumber[i])
                {
                    PMismatch_Flash[i] = true;
                    timerPMismatch.Enabled = true;// 啟用timer控制
                }
            }
            #endregion

            #region 自動開啟com setting頁面

            RegistryKey local = Microsoft.Win32.Registry.LocalMachine;
            RegistryKey rk2 = local.OpenSubKey("LANNOTRA", true);
            // When Set8114Name is missing, GetValue returns the supplied default false, whose text
            // is False, and that triggers the write of 0 below. A stored value is compared by its
            // text as well, so only a value whose text is False gets replaced.
            object o = rk2.GetValue("Set8114Name", false);
            rk2.Close();

            if (o.ToString() == false.ToString())
            {
               // 寫入預設值
               PAC_Reg.RegSetDWORD(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name", 0);
            }

            // Read again after the possible default write, so a fresh device gets 0 and the check
            // boxes reflect it; the tree above was built with the value read earlier.
            UInt32 set8114Name = GetReg(@"HKEY_LOCAL_MACHINE\LANNOTRA\Set8114Name");

             
            // A value of 0 checks checkNSA; any other value checks checkCOM.
            if (set8114Name == 0)
            {

                checkNSA.Checked = true;
            }
            else
            {
                checkCOM.Checked = true;


            }
          

            #endregion

        }
        #endregion

        #region HTTP

        /// <summary>
        /// Flips the scan label on each tick to make it blink.
        /// </summary>
        private void timer87KnotScan_Tick(object sender, System.EventArgs e)
        {
            lbl87Knotscan.Visible = !lbl87Knotscan.Visible;
        }
        /// <summary>
        /// An OK with an empty selected path stores a single backslash instead of an empty string.
        /// </summary>
        private void btnHttpPath_Click(object sender, System.EventArgs e)
        {
            FolderBrowserDialog FolderDialog = new FolderBrowserDialog();

            if (FolderDialog.ShowDialog() == DialogResult.OK)
            {
                if (FolderDialog.SelectedPath == "")
                {
                    textBoxHTTP.Text = @"\";
                }
                else
                {
                    textBoxHTTP.Text = FolderDialog.SelectedPath;
                }
            }

        }
        #endregion

        #region LAN TAB PAGE
       

        /// <summary>
        /// Checking adds a tab named 8135, moves panel8135_Config onto it, selects DHCP and writes
        /// 1 to LANNOTRA\8135. Unchecking hides the panel, removes the last tab, writes 0 and
        /// deletes Comm\8135. The removal takes whichever tab is last, which is the 8135 tab only
        /// if no other tab was added after it.
        /// </summary>
        private void chk8135Enable_CheckStateChanged_1(object sender, EventArgs e)
        {
            if (chk8135Enable.Checked)
            {
                TabPage tabPage8135 = new TabPage();
                //add tab
                tabPage8135.Text = "8135";

                tabControl_LAN.TabPages.Add(tabPage8135);
                //add 8135 control

                panel8135_Config.Parent = tabPage8135;
                panel8135_Config.Visible = true;
                //write reg for browser dll

                rbnUseDHCP_IP.Checked = true;

                PAC_Reg.RegSetDWORD(@"HKEY_LOCAL_MACHINE\LANNOTRA\8135", 1);
            }
            else
            {
                panel8135_Config.Visible = false;
                tabControl_LAN.TabPages.RemoveAt(tabControl_LAN.TabPages.Count - 1);
                PAC_Reg.RegSetDWORD(@"HKEY_LOCAL_MACHINE\LANNOTRA\8135", 0);
                //write reg for browser dll
                PAC_Reg.RegDeleteKey(@"HKEY_LOCAL_MACHINE\Comm\8135");
            }
        }

        /// <summary>
        /// Makes the four address boxes editable only when DHCP is not selected.
        /// </summary>
        private void rbnUseDHCP_IP_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!rbnUseDHCP_IP.Checked)
            {
                txt8135_IP.ReadOnly = false;
                txt8135_Mask.ReadOnly = false;
                txt8135_Gateway.ReadOnly = false;
                txt8135_DNS.ReadOnly = false;
            }
            else
            {
                txt8135_IP.ReadOnly = true;
                txt8135_Mask.ReadOnly = true;
                txt8135_Gateway.ReadOnly = true;
                txt8135_DNS.ReadOnly = true;

            }
        }

        /// <summary>
        /// Mirror of the DHCP handler from the manual button's side, so a change on either radio
        /// button leaves the boxes in the same state.
        /// </summary>
        private void rbnDirAssign_IP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnDirAssign_IP.Checked)
            {

                txt8135_IP.ReadOnly = false;
                txt8135_Mask.ReadOnly = false;
                txt8135_Gateway.ReadOnly = false;
                txt8135_DNS.ReadOnly = false;

            }
            else
            {
                txt8135_IP.ReadOnly = true;
                txt8135_Mask.ReadOnly = true;
                txt8135_Gateway.ReadOnly = true;
                txt8135_DNS.ReadOnly = true;
            }
        }

        /// <summary>
        /// Writes the 8135 TCP/IP values and then the driver key. In manual mode, IP, mask, gateway
        /// and DNS are each written only when ipRegex matches their text, and the box is first
        /// replaced with just the matched part. An invalid IP or mask shows a Retry/Cancel box and
        /// skips that value, but the method goes on to the other fields and to
        /// BuildReg_Portfor8135series either way. A gateway or DNS that does not match is written
        /// as an empty string instead.
        /// </summary>
        private void btn8135Set_Click_1(object sender, EventArgs e)
        {
            {
                #region Write Reg 
                {
                    if (!rbnUseDHCP_IP.Checked)
                    {

                        SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\EnableDHCP", 0);

                        Match ipMatch;

                        if (ipRegex.IsMatch(txt8135_IP.Text))
                        {
                            ipMatch = ipRegex.Match(txt8135_IP.Text);
                            // Writing back the matched part drops any text around it, so the box
                            // shows exactly what is stored.
                            txt8135_IP.Text = ipMatch.ToString();
                            SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\IpAddress", txt8135_IP.Text, txt8135_IP.Text.Length);
                        }
                        else
                        {
                            DialogResult result;
                            result = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                            // Retry clears and focuses the box for new input, and Cancel moves
                            // focus to the main tab control; neither answer stops the rest of the
                            // save.
                            if (result == DialogResult.Retry)
                            {
                                txt8135_IP.Text = "";
                                txt8135_IP.Focus();
                            }
                            else if (result == DialogResult.Cancel)
                            {
                                tabControl.Focus();
                            }
                        }
                        if (ipRegex.IsMatch(txt8135_Mask.Text))
                        {
                            ipMatch = ipRegex.Match(txt8135_Mask.Text);
                            txt8135_Mask.Text = ipMatch.ToString();
                            SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\Subnetmask", txt8135_Mask.Text, txt8135_Mask.Text.Length);
                        }
                        else
                        {
                            DialogResult result;
                            result = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                            if (result == DialogResult.Retry)
                            {
                                txt8135_Mask.Text = "";
                                txt8135_Mask.Focus();
                            }
                            else if (result == DialogResult.Cancel)
                            {
                                tabControl.Focus();
                            }
                        }
                        if (ipRegex.IsMatch(txt8135_Gateway.Text))
                        {
                            ipMatch = ipRegex.Match(txt8135_Gateway.Text);
                            txt8135_Gateway.Text = ipMatch.ToString();
                            SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\DefaultGateway", txt8135_Gateway.Text, txt8135_Gateway.Text.Length);
                        }
                        else
                        {
                            SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\DefaultGateway", "", User_PWD_len);
                        }
                        if (ipRegex.IsMatch(txt8135_DNS.Text))
                        {
                            ipMatch = ipRegex.Match(txt8135_DNS.Text);
                            txt8135_DNS.Text = ipMatch.ToString();
                            SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\DNS", txt8135_DNS.Text, User_PWD_len);
                        }
                        else
                        {
                            SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\DNS", "", User_PWD_len);
                        }

                    }
                    else if (rbnUseDHCP_IP.Checked)
                    {
                        // DHCP mode removes only the DNS value and sets EnableDHCP to 1; stored
                        // IP, mask and gateway values are left in place.
                        PAC_Reg.RegDeleteValue(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\DNS");
                        SetReg(@"HKEY_LOCAL_MACHINE\Comm\8135\Parms\TcpIp\EnableDHCP", 1);

                    }
                }
                #endregion
            }
            #region Deal with Build Reginfo
            {
                // The slot box text must be a whole number in Int16 range, or Convert.ToInt16
                // throws; nothing in this handler catches it.
                BuildReg_Portfor8135series(Convert.ToInt16(cmb8135Slot.Text));

            }
            #endregion

        }
        /// <summary>
        /// Fills the 8135 driver key at Reg8135_subPath with fixed NDIS driver values plus an
        /// interrupt and I/O address taken from the slot. The key must already exist, because
        /// OpenSubKey does not create it. A negative slot writes nothing and only closes the keys.
        /// </summary>
        private void BuildReg_Portfor8135series(int slot_port)
        {

            int SysIntr_Base = 38; //>8135  _use fix irq and sysintr 
            


            Microsoft.Win32.RegistryKey _rootKey = Microsoft.Win32.Registry.LocalMachine;
            Microsoft.Win32.RegistryKey _regDriversKey =
            _rootKey.OpenSubKey(Reg8135_subPath, true);

            if (slot_port >= 0)
            {
                _regDriversKey.SetValue("DisplayName", "8135 Fast Ethernet Adapter");
                _regDriversKey.SetValue("Group", "NDIS");
                _regDriversKey.SetValue("ImagePath", "8135.dll");


                // CreateSubKey opens Parms if it exists, so saving again overwrites the same
                // values rather than failing.
                Microsoft.Win32.RegistryKey _parmsKey = _regDriversKey.CreateSubKey("Parms");
                _parmsKey.SetValue("BusNumber", 1, Microsoft.Win32.RegistryValueKind.DWord);

                _parmsKey.SetValue("BusType", 1, Microsoft.Win32.RegistryValueKind.DWord);

                _parmsKey.SetValue("IrqNumber", 10, Microsoft.Win32.RegistryValueKind.DWord);
                // SysIntr is the base plus the slot number: slot 2 gives 40.
                _parmsKey.SetValue("SysIntr", SysIntr_Base + slot_port, Microsoft.Win32.RegistryValueKind.DWord);

                // Each slot gets its own 0x1000 block plus 0x10: slot 0 gives 0x1010 and slot 2
                // gives 0x3010.
                uint IoAddress_LanChip = Convert.ToUInt32(0x1000 * (slot_port + 1) + 0x10);
                _parmsKey.SetValue("IoAddress", IoAddress_LanChip, Microsoft.Win32.RegistryValueKind.DWord);

                _parmsKey.SetValue("XmitBuffer", 32, Microsoft.Win32.RegistryValueKind.DWord);
                _parmsKey.SetValue("RecvBuffer", 32, Microsoft.Win32.RegistryValueKind.DWord);

                _parmsKey.Close();

                Microsoft.Win32.RegistryKey _Linkage = _regDriversKey.CreateSubKey("Linkage");
                // Route is stored as a multi-string list with a single entry.
                _Linkage.SetValue("Route", new string[] { "8135" }
                        , Microsoft.Win32.RegistryValueKind.MultiString);

                _Linkage.Close();
            }


            _regDriversKey.Close();
            _rootKey.Close();


        }

        /// <summary>
        /// Same read-only rule as the 8135 page, applied to the second LAN's four boxes.
        /// </summary>
        private void rbnUseDHCP_IP2_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rbnUseDHCP_IP2.Checked)
            {

                txtLAN2_IP.ReadOnly = true;
                txtLAN2_Mask.ReadOnly = true;
                txtLAN2_Gateway.ReadOnly = true;
                txtLAN2_DNS.ReadOnly = true;

            }
            else
            {


                txtLAN2_IP.ReadOnly = false;
                txtLAN2_Mask.ReadOnly = false;
                txtLAN2_Gateway.ReadOnly = false;
                txtLAN2_DNS.ReadOnly = false;


            }
        }

        /// <summary>
        /// Mirror of the second LAN's DHCP handler from the manual button's side, leaving the boxes
        /// in the same state.
        /// </summary>
        private void rbnDirAssign_IP2_CheckedChanged_1(object sender, EventArgs e)
        {
            if (!rbnDirAssign_IP2.Checked)
            {

                txtLAN2_IP.ReadOnly = true;
                txtLAN2_Mask.ReadOnly = true;
                txtLAN2_Gateway.ReadOnly = true;
                txtLAN2_DNS.ReadOnly = true;

            }
            else
            {

                txtLAN2_IP.ReadOnly = false;
                txtLAN2_Mask.ReadOnly = false;
                txtLAN2_Gateway.ReadOnly = false;
                txtLAN2_DNS.ReadOnly = false;


            }

        }
        #endregion
        #endregion
         
      }

   }
