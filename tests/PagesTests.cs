/*
 * Tests the configuration pages one at a time: system information, auto execution, slot and serial
 * port setup, key properties, memory split and backplane compatibility. Each test starts the form,
 * opens a page by name and checks what it shows for the seeded device. It then changes controls
 * and checks the registry values or DeviceDir files the page writes. SetIni and SetReg change the
 * seeded device before Start or before a page opens, depending on when the page reads that value.
 * Tree flattens the slot page's tree view into strings so a whole port layout can be compared at
 * once.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WINPAC_Utility.Tests
{
    public class PagesTests : UtilityTest
    {
        [Fact]
        public void SystemInformationShowsModulesAndFlash()
        {
            Start();
            Open("tabSysCon");

            Assert.Equal("I-8142W", Get<TextBox>("textBoxS0").Text);
            Assert.Equal("I-8114W", Get<TextBox>("textBoxS1").Text);
            Assert.Equal("I-87017W", Get<TextBox>("textBoxS2").Text);
            Assert.Equal("I-8017HW", Get<TextBox>("textBoxS3").Text);
            // The fifth slot is empty, and the 87K warning timer stays off while COM0 is free.
            Assert.Equal("", Get<TextBox>("textBoxS4").Text);
            Assert.Equal("Intel J3 75ns X 2", Get<TextBox>("textBoxFlashTypeOS").Text);
            Assert.Equal("MXIC MX29GL256F X 1", Get<TextBox>("textBoxFlashType").Text);
            Assert.False(Get<Timer>("timer87KnotScan").Enabled);
        }

        [Fact]
        public void An87KModuleBehindABusyCom0BlinksTheWarning()
        {
            Start();
            // This is set after Start but before the page opens, so the page sees COM0 as busy
            // when it scans.
            SetIni("COM0InUse", "1");
            Open("tabSysCon");

            // The 87K module in slot 2 is no longer shown while the 8K module in slot 3 still is,
            // and the warning label shows with its timer running.
            Assert.Equal("", Get<TextBox>("textBoxS2").Text);
            Assert.Equal("I-8017HW", Get<TextBox>("textBoxS3").Text);
            Assert.True(Get<Timer>("timer87KnotScan").Enabled);
            Assert.True(Get<Label>("lbl87Knotscan").Visible);
        }

        [Fact]
        public void AutoExecutionShowsBrowsesAndWritesThePrograms()
        {
            Start();
            Open("tabAutoExe");
            Assert.Equal(@"\System_Disk\Tools\WinPAC_Utility\autorun_arm.exe", Get<TextBox>("textBoxPro1").Text);
            Assert.Equal(@"\Micro_SD\Logger.exe", Get<TextBox>("textBoxPro2").Text);
            Assert.Equal("", Get<TextBox>("textBoxPro3").Text);

            string program = Path.Combine(DeviceDir, "Configuration.exe");
            // Only the file dialog's choice is handled, and the chosen path goes into textBoxPro3
            // unchanged.
            Answers(() => Click("buttonBro3"), Choosing(program));
            Assert.Equal(program, Get<TextBox>("textBoxPro3").Text);
            Type("textBoxPro2", "");
            Click("buttonSaveSet");

            // textBoxPro3 maps to Launch83 and textBoxPro2 to Launch82. The cleared slot keeps an
            // empty Launch value but loses its Depend value, and the empty slot after it gets no
            // Depend value.
            Assert.Equal(program, Reg("init", "Launch83"));
            Assert.Equal(new byte[] { 0x46, 0x00 }, Reg("init", "Depend83"));
            Assert.Equal("", Reg("init", "Launch82"));
            Assert.Null(Reg("init", "Depend82"));
            Assert.Null(Reg("init", "Depend84"));
        }

        [Fact]
        public void OnOs1007AutoExecutionWritesNoDepend()
        {
            Start();
            SetIni("OSVersion", "1.0.0.7");
            Open("tabAutoExe");
            Type("textBoxPro3", @"\Micro_SD\Other.exe");
            Type("textBoxPro2", "");
            Click("buttonSaveSet");

            Assert.Equal(@"\Micro_SD\Other.exe", Reg("init", "Launch83"));
            Assert.Null(Reg("init", "Depend83"));
            Assert.Equal(new byte[] { 0x46, 0x00 }, Reg("init", "Depend82"));
        }

        private string[] Tree()
        {
            return Get<TreeView>("treeView1").Nodes.Cast<TreeNode>()
                .Select(n => n.Text + ":" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(p => p.Text))).ToArray();
        }

        [Fact]
        public void SlotScanShowsModulesPortsDriverAndMismatch()
        {
            Start();
            Open("tabSlotSerial");

            Assert.Equal("I-8142W", Get<TextBox>("txtbS0PName").Text);
            Assert.Equal("I-8114W", Get<TextBox>("txtbS1PName").Text);
            // Slots 2 and 3 show no name on this page, although the system page lists modules
            // there.
            Assert.Equal("", Get<TextBox>("txtbS2PName").Text);
            Assert.Equal("", Get<TextBox>("txtbS3PName").Text);
            Assert.Equal(new[] { "Slot0:MSA1,MSA2" }, Tree());
            Assert.Equal(2, Get<TreeView>("treeView1").ImageIndex);
            // Slot 1 holds an I-8114W but has no port keys yet, so only it mismatches and the
            // mismatch timer runs.
            Assert.Equal(new[] { false, true, false, false }, Get<bool[]>("PMismatch_Flash").Take(4));
            Assert.True(Get<Timer>("timerPMismatch").Enabled);
            Assert.True(Get<CheckBox>("checkNSA").Checked);

            // A device that has no BuiltOut key yet: no ports, both serial slots mismatch.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Drivers\BuiltOut");
            Click("btnSlotScan");
            Assert.Empty(Tree());
            // With the keys gone, slot 0 mismatches too.
            Assert.Equal(new[] { true, true, false, false }, Get<bool[]>("PMismatch_Flash").Take(4));
        }

        [Fact]
        public void SetWritesThePortKeysTheModulesNeed()
        {
            SetReg(@"Drivers\BuiltOut\Slot3P1", "Prefix", "MSA");
            Start();
            Open("tabSlotSerial");
            // Set rebuilds the ports from the modules: two MSA ports for the I-8142W, then four
            // more numbered on from there for the I-8114W, so Slot1P4 gets index 6.
            Click("btn_ComSaveReg");

            Assert.Equal(new[] { "Slot0:I-8142W:MSA1,MSA2", "Slot1:I-8114W:MSA3,MSA4,MSA5,MSA6" }, Tree());
            Assert.Equal("MSA", Reg(@"Drivers\BuiltOut\Slot1P4", "Prefix"));
            Assert.Equal(6, Reg(@"Drivers\BuiltOut\Slot1P4", "Index"));
            Assert.Equal(2, Reg(@"Drivers\BuiltOut\Slot0P2", "Index"));
            // The extra key for empty slot 3 is removed.
            Assert.Null(Reg(@"Drivers\BuiltOut\Slot3P1", "Prefix"));
            Assert.Equal(3, Get<TreeView>("treeView1").ImageIndex);

            Click("btnSlotScan");
            // A rescan reads names from the keys only, so the module names drop out, and with no
            // mismatch left the timer stops.
            Assert.Equal(new[] { "Slot0:MSA1,MSA2", "Slot1:MSA3,MSA4,MSA5,MSA6" }, Tree());
            Assert.False(Get<Timer>("timerPMismatch").Enabled);
        }

        [Fact]
        public void PortNamesWrapAfterEightInMode0AndClimbFromCom6InMode1()
        {
            SetIni("Slot0", "I-8114W");
            SetIni("Slot2", "I-8144W");
            Start();
            Open("tabSlotSerial");
            Click("btn_ComSaveReg");
            // In MSA mode the numbers run from 1 to 8 over the first two four-port modules, then
            // the next module starts over at 1 with the prefix MSB.
            Assert.Equal(new[] { "Slot0:I-8114W:MSA1,MSA2,MSA3,MSA4", "Slot1:I-8114W:MSA5,MSA6,MSA7,MSA8", "Slot2:I-8144W:MSB1,MSB2,MSB3,MSB4" }, Tree());
            Assert.Equal("MSB", Reg(@"Drivers\BuiltOut\Slot2P1", "Prefix"));
            Assert.Equal(1, Reg(@"Drivers\BuiltOut\Slot2P1", "Index"));

            // In COM mode the numbers start at COM6 and keep climbing: 6–9 and 10–13, then 14–17
            // for slot 2.
            Click("checkCOM");
            Click("btn_ComSaveReg");
            Assert.Equal("Slot2:I-8144W:COM14,COM15,COM16,COM17", Tree()[2]);
            Assert.Equal("COM", Reg(@"Drivers\BuiltOut\Slot2P4", "Prefix"));
            Assert.Equal(17, Reg(@"Drivers\BuiltOut\Slot2P4", "Index"));

            Click("btnSlotScan");
            // A rescan shows the same numbers.
            Assert.Equal(new[] { "Slot0:COM6,COM7,COM8,COM9", "Slot1:COM10,COM11,COM12,COM13", "Slot2:COM14,COM15,COM16,COM17" }, Tree());
        }

        [Fact]
        public void AnExtraPortKeyCountsAsAMismatch()
        {
            SetReg(@"Drivers\BuiltOut\Slot3P1", "Prefix", "MSA");
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"Drivers\BuiltOut\Slot0P2");
            Start();
            Open("tabSlotSerial");

            // Slot 0 lacks its second port, slot 1 has no ports and slot 3 has a port with no
            // module, so all three mismatch.
            Assert.Equal(new[] { true, true, false, true }, Get<bool[]>("PMismatch_Flash").Take(4));
            // The scan lists only the keys that remain: MSA1 under Slot0 and MSA2 under Slot3.
            Assert.Equal(new[] { "Slot0:MSA1", "Slot3:MSA2" }, Tree());
        }

        [Fact]
        public void ComAndMsaBoxesStayOpposite()
        {
            Start();
            Open("tabSlotSerial");
            Click("checkCOM");
            // Each box writes Set8114Name at once and clears the other box: 1 for COM, 0 for MSA.
            Assert.Equal(1, Reg("LANNOTRA", "Set8114Name"));
            Assert.False(Get<CheckBox>("checkNSA").Checked);

            Click("checkNSA");
            Assert.Equal(0, Reg("LANNOTRA", "Set8114Name"));
            Assert.False(Get<CheckBox>("checkCOM").Checked);
        }

        [Fact]
        public void KeyPropertyShowsAndWritesTheKeys()
        {
            Start();
            Open("tabKey");
            Assert.Equal(@"\Windows\explorer.exe", Get<TextBox>("txtF1_APPath").Text);
            Assert.True(Get<CheckBox>("chkF1_APPath").Checked);
            Assert.False(Get<CheckBox>("chkF2_APPath").Checked);
            Assert.False(Get<CheckBox>("chkF6Backlight").Checked);

            Type("txtF2_APPath", @"\Micro_SD\Key2.exe");
            Click("chkF2_APPath");
            Click("chkF6Backlight");
            // Giving F6 an application unchecks and disables its backlight box.
            Click("chkF6_APPath");
            Assert.False(Get<CheckBox>("chkF6Backlight").Checked);
            Assert.False(Get<CheckBox>("chkF6Backlight").Enabled);
            Click("btnKeySet");

            Assert.Equal(@"\Micro_SD\Key2.exe", Reg(@"HARDWARE\DEVICEMAP\KEYBD\F2", "AP Path"));
            Assert.Equal(1, Reg(@"HARDWARE\DEVICEMAP\KEYBD\F2", "CallAP"));
            Assert.Equal(1, Reg(@"HARDWARE\DEVICEMAP\KEYBD\F6", "CallAP"));
            // F1's seeded CallAP stays 1, and the backlight no longer uses F6.
            Assert.Equal(1, Reg(@"HARDWARE\DEVICEMAP\KEYBD\F1", "CallAP"));
            Assert.Equal(0, Reg(@"Drivers\BuiltIn\Backlight", "ActiveKeyF6"));
        }

        [Fact]
        public void MemoryPageShowsTheSplitAndHandsItToTheDevice()
        {
            Start();
            // The start fills the page's labels too, with the page size already read.
            Assert.Equal("16384KB", Get<Label>("labelAllocStor").Text);
            Open("tabConfigSet");
            Assert.Equal("5200KB", Get<Label>("labelUseStor").Text);
            Assert.Equal("16384KB", Get<Label>("labelAllocStor").Text);
            Assert.Equal("20800KB", Get<Label>("labelUsePro").Text);
            Assert.Equal("49152KB", Get<Label>("labelAllocPro").Text);

            Get<TrackBar>("trackBar1").Value = 8000;
            // A slider value of 8000 gives 8000 × 4 = 32000KB of storage, and the program side
            // gets the rest of the 16384 + 49152 = 65536KB total: 65536 − 32000 = 33536KB.
            Assert.Equal("32000KB", Get<Label>("labelAllocStor").Text);
            Assert.Equal("33536KB", Get<Label>("labelAllocPro").Text);
            Click("buttonSaveSRAMSize");
            // The device is handed the page count, not the KB figure.
            Assert.Equal("8000", File.ReadAllText(Path.Combine(DeviceDir, "storage_pages")).Trim());

            Open("tabSaveReg");
            Open("tabConfigSet");
            // Leaving and reopening the page reads 8000 back.
            Assert.Equal(8000, Get<TrackBar>("trackBar1").Value);
        }

        [Fact]
        public void TheSliderSnapsToItsLimits()
        {
            Start();
            Open("tabConfigSet");
            TrackBar slider = Get<TrackBar>("trackBar1");
            slider.Value = 50;
            // Values under 128 snap up to 128.
            Assert.Equal(128, slider.Value);
            slider.Value = 16384 - 10;
            // A value within 1024 of 16384 snaps down to 15360, yet the storage label still shows
            // 16384KB.
            Assert.Equal(16384 - 1024, slider.Value);
            Assert.Equal("16384KB", Get<Label>("labelAllocStor").Text);
            slider.Value = 16384 - 1500;
            // 14884 is below that limit, so it stays as set.
            Assert.Equal(16384 - 1500, slider.Value);
            Assert.Equal("16384KB", Get<Label>("labelAllocStor").Text);
        }

        [Fact]
        public void BackplaneCompatibilityShowsAndWritesTheMode()
        {
            Start();
            Open("tabPageBKCP");
            Assert.True(Get<RadioButton>("radioButtonBKCPNEW").Checked);
            Assert.Equal("WinCon", Get<TextBox>("textBox1").Text);

            Get<RadioButton>("radioButtonBKCPOLD").Checked = true;
            Click("buttonBKCP");
            // OLD writes BKCP 1 and NEW writes 0, and reopening the page reads the value back.
            Assert.Equal(1, Reg("LANNOTRA", "BKCP"));
            Open("tabSaveReg");
            Open("tabPageBKCP");
            Assert.True(Get<RadioButton>("radioButtonBKCPOLD").Checked);

            Get<RadioButton>("radioButtonBKCPNEW").Checked = true;
            Click("buttonBKCP");
            Assert.Equal(0, Reg("LANNOTRA", "BKCP"));
        }
    }
}
