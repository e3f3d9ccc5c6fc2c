/*
 * Checks the system-settings controls of the utility form end to end. Each test starts a fresh
 * window through the base class, clicks or sets named controls, then reads back the registry
 * values, device.ini or device.log entries, and the dialogs that result. Timer ticks are raised
 * directly, so the battery blink can be stepped without waiting on real time.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WINPAC_Utility.Tests
{
    public class SystemSettingsTests : UtilityTest
    {
        [Fact]
        public void TaskBarWritesAutoHideAndOnTop()
        {
            Start();
            // Each call toggles the check box. The asserts show that AutoHide records the new
            // state and OnTop records the inverse, so both checked gives 1 and 0.
            Click("checkBoxAutoHide");
            Click("checkBoxOnTop");

            Assert.Equal(1, Reg(@"SOFTWARE\Microsoft\Shell\AutoHide", "Default"));
            Assert.Equal(0, Reg(@"SOFTWARE\Microsoft\Shell\OnTop", "Default"));
        }

        [Fact]
        public void BlankDesktopRemovesAndRestoresMyDevice()
        {
            Start();
            Click("checkBoxemptydesktop");
            Assert.Equal(1, Reg("LANNOTRA", "emptydesktop"));
            // Checking the box removes the value under that GUID name. Unchecking writes "My
            // Device" back, so one test covers both directions.
            Assert.Null(Reg(@"Explorer\Desktop", "{000214A0-0000-0000-C000-000000000046}"));

            Click("checkBoxemptydesktop");
            Assert.Equal(0, Reg("LANNOTRA", "emptydesktop"));
            Assert.Equal("My Device", Reg(@"Explorer\Desktop", "{000214A0-0000-0000-C000-000000000046}"));
        }

        [Fact]
        public void DisplayResolutionSettingWritesTheChosenSize()
        {
            Start();
            // The handler reads this index only when the button is clicked. Index 1 is the entry
            // that gives 800 by 600.
            Get<ComboBox>("cmb_Resolution").SelectedIndex = 1;
            Click("btn_Dis_Setting");

            Assert.Equal(800, Reg(@"Drivers\Display\Intel", "CxScreen"));
            Assert.Equal(600, Reg(@"Drivers\Display\Intel", "CyScreen"));
        }

        [Fact]
        public void OpeningThePageBlinksALowBattery()
        {
            Start();
            Open("tabIP");
            // Both tabs are opened in turn, so the page change that starts the battery timer runs.
            // The timer is checked as enabled before the loop begins to wait on it.
            Open("tabSaveReg");
            Assert.True(Get<Timer>("timerBattery1").Enabled);

            TextBox battery2 = Get<TextBox>("txtbBattery2");
            // Polls for up to 40 times 50 ms while pumping messages, so the real timer can tick.
            // The asserts rely on the copied device files reporting battery 2 as low and battery 1
            // as OK.
            for (int i = 0; i < 40 && battery2.Text != "low power"; i++)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
            }
            Assert.Equal("low power", battery2.Text);
            Assert.Equal(Color.Red, battery2.ForeColor);
            Assert.Equal("OK", Get<TextBox>("txtbBattery1").Text);
        }

        [Fact]
        public void BatteryBlinkAlternatesAndFollowsTheLevel()
        {
            Start();
            Timer timer = Get<Timer>("timerBattery1");
            TextBox battery2 = Get<TextBox>("txtbBattery2");
            // Each tick flips the low-battery text between "low power" and empty. A third tick
            // after Battery2 is set to 1 shows "OK" in black, so the level is read again on every
            // tick.
            Tick(timer);
            Assert.Equal("low power", battery2.Text);
            Tick(timer);
            Assert.Equal("", battery2.Text);

            SetIni("Battery2", "1");
            Tick(timer);
            Assert.Equal("OK", battery2.Text);
            Assert.Equal(Color.Black, battery2.ForeColor);
        }

        private static void Tick(Timer timer)
        {
            // Calling the protected OnTick raises Tick at once on this thread, so the test needs
            // no sleeps or message pumping.
            typeof(Timer).GetMethod("OnTick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(timer, new object[] { System.EventArgs.Empty });
        }

        [Fact]
        public void AutorunBoxesWriteTheirStateAndTheLaunchProgram()
        {
            Start();
            Click("cbxAutorunUSB");
            // Only the clicked source becomes 1. SD card stays at 2, and Launch100 points at the
            // autorun program inside the utility folder.
            Assert.Equal(1, Reg(@"LANNOTRA\AutoRunCE", "USBdevice"));
            Assert.Equal(2, Reg(@"LANNOTRA\AutoRunCE", "SDCard"));
            Assert.Equal(@"\System_Disk\Tools\WinPAC_Utility\autorun_arm.exe", Reg("init", "Launch100"));

            Click("cbxAutorunUSB");
            Assert.Equal(2, Reg(@"LANNOTRA\AutoRunCE", "USBdevice"));
            Assert.Equal("", Reg("init", "Launch100"));
        }

        [Fact]
        public void AutorunWithoutAUtilityFolderWarnsAndClearsTheLaunch()
        {
            Start();
            // Without this folder the form warns. It still stores the SD card box as checked, but
            // it empties Launch100 rather than naming a program that isn't there.
            Directory.Delete(Path.Combine(DeviceDir, @"System_Disk/Tools/WinPAC_Utility"), true);

            Assert.Equal("Can't find utility directory", Answer(() => Click("cbxAutorunSD"), "OK"));
            Assert.Equal(1, Reg(@"LANNOTRA\AutoRunCE", "SDCard"));
            Assert.Equal("", Reg("init", "Launch100"));
        }

        [Fact]
        public void ConfigureStartsTheTimeServerTool()
        {
            Start();
            Click("butConfigureTime");

            // The tool runs as a separate process, so the log is polled rather than read once.
            Assert.Contains("Configuration.exe", LogAfterTool("Configuration.exe"));
        }

        [Fact]
        public void ViewRegistryStartsTheViewerOrWarns()
        {
            Start();
            // The designer hides this button, so its click is raised directly.
            System.Action viewRegistry = delegate
            {
                typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Get<Button>("buttonViewReg"), new object[] { System.EventArgs.Empty });
            };
            viewRegistry();
            Assert.Contains("RegView.exe", LogAfterTool("RegView.exe"));

            // With the viewer file gone, the same click shows a message box, and Answer presses
            // its OK button.
            File.Delete(Path.Combine(DeviceDir, @"System_Disk/Tools/RegistryViewer/RegView.exe"));
            Assert.Equal("Can not find Registry Viwer!", Answer(viewRegistry, "OK"));
        }
    }
}
