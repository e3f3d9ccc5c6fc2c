/*
 * Checks what the main form shows right after Start for the seeded device. It also checks how the
 * hardware identity chosen at start changes the title, the model text, the resolution list, the
 * visible pages and the display key that settings are written to.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WINPAC_Utility.Tests
{
    public class StartTest : UtilityTest
    {
        [Fact]
        public void StartShowsTheDevice()
        {
            Start();

            Assert.Equal("WinPAC Utility [1.0.0.0]", Form.Text);
            Assert.Equal("System Settings", Get<TabControl>("tabControl").SelectedTab.Text);
            Assert.Equal("WP-883x (128MB)", Get<TextBox>("textBoxMtype").Text);
            Assert.Equal("00:0D:E0:80:12:34", Get<TextBox>("textBoxMAC").Text);
            Assert.Equal("00:0D:E0:80:12:35", Get<TextBox>("textBoxMAC2").Text);
            Assert.Equal("01-2B-3C-4D-5E-6F-70-81", Get<TextBox>("textBoxSN").Text);
            // The version texts carry a zero character after the version and date, so only their
            // start is compared.
            Assert.StartsWith("1.3.0.3 , 2013/04/17 09:45:12\0", Get<TextBox>("textBoxOSVer").Text);
            Assert.StartsWith("1.3.2.1 , 2013/03/21 10:20:30\0", Get<TextBox>("textBoxEbootVersion").Text);
            Assert.Equal("2.0.1.7", Get<TextBox>("textBoxWinSDK").Text);
            Assert.StartsWith("3.5.7283.00\0", Get<TextBox>("textBoxDotNet").Text);
            Assert.StartsWith("3.5.5692.0\0", Get<TextBox>("textBoxSQL").Text);
            Assert.Equal("PXA270 520MHz", Get<TextBox>("textBoxCPU").Text);
            Assert.Equal("0xB3", Get<TextBox>("textBoxBKVersion").Text);
            Assert.StartsWith("2013/05/02 14:30:12\0", Get<TextBox>("textBoxLastSaveDate").Text);
            Assert.Equal("OK", Get<TextBox>("txtbBattery1").Text);
            // The second battery is shown in red while the first reads OK.
            Assert.Equal(Color.Red, Get<TextBox>("txtbBattery2").ForeColor);
            Assert.Equal(new object[] { "640 * 480", "800 * 600" }, System.Linq.Enumerable.Cast<object>(Get<ComboBox>("cmb_Resolution").Items));
            Assert.False(Get<CheckBox>("cbxAutorunUSB").Checked);
            // Start also runs the system-information export tool.
            Assert.Contains("Export_System_Information.exe", LogAfterTool("Export_System_Information.exe"));
        }

        [Fact]
        public void HardwareIdComesFromMq200ThenModuleTypeThenC270W()
        {
            // A MODULETYPE HWID of VP3500 turns the form into ViewPAC, with another title, model
            // and resolution list, a single LAN sub-tab and no backplane page.
            SetReg(@"HARDWARE\MODULETYPE", "HWID", "VP3500");
            Start();
            Assert.Equal("ViewPAC Utility [1.0.0.0]", Form.Text);
            Assert.Equal("VP-23xx (48MB)", Get<TextBox>("textBoxMtype").Text);
            Assert.Equal(new object[] { "320 * 240", "640 * 480" }, System.Linq.Enumerable.Cast<object>(Get<ComboBox>("cmb_Resolution").Items));
            Assert.Single(Get<TabControl>("tabControl_LAN").TabPages);
            Assert.False(Get<TabControl>("tabControl").TabPages.Contains(Get<TabPage>("tabPageBKCP")));

            Get<ComboBox>("cmb_Resolution").SelectedIndex = 1;
            // The 640 * 480 choice first warns, then is written under the Intel display key.
            Assert.StartsWith("The 640 * 480 screen resolution only applies", Answer(() => Click("btn_Dis_Setting"), "OK"));
            Assert.Equal(640, Reg(@"Drivers\Display\Intel", "CxScreen"));

            // Seeding an MQ200 width before the second Start makes the form WinPAC again, since
            // MQ200 is checked before MODULETYPE, and the stored 800 selects 800 * 600.
            SetReg(@"Drivers\Display\MQ200", "CxScreen", 800);
            Start();
            Assert.Equal("WinPAC Utility [1.0.0.0]", Form.Text);
            Assert.Equal("800 * 600", Get<ComboBox>("cmb_Resolution").Text);
            Get<ComboBox>("cmb_Resolution").SelectedIndex = 0;
            Get<ComboBox>("cmb_Bpp").SelectedIndex = 3;
            Get<ComboBox>("cmb_Fre").SelectedIndex = 1;
            // Resolution index 0, Bpp index 3 and frequency index 1 are written under the MQ200
            // key as 320 × 240, 16 and 60.
            Click("btn_Dis_Setting");
            Assert.Equal(320, Reg(@"Drivers\Display\MQ200", "CxScreen"));
            Assert.Equal(240, Reg(@"Drivers\Display\MQ200", "CyScreen"));
            Assert.Equal(16, Reg(@"Drivers\Display\MQ200", "Bpp"));
            Assert.Equal(60, Reg(@"Drivers\Display\MQ200", "Freq"));
        }
    }
}
