/*
 * Drives the main menu's commands through the UI and checks what they change in the registry, in
 * the files under DeviceDir, in the command log and in the dialogs they raise. Each test calls
 * Start first and then clicks a menu item by name. Confirmation dialogs go through Answer, and the
 * text it returns is the prompt that was shown. ChangeSystemSettings and AssertDefaults work as a
 * pair: the first moves several system settings away from their defaults, and the second checks
 * every box and registry value that the restore commands must reset.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WINPAC_Utility.Tests
{
    public class MenuTests : UtilityTest
    {
        /// <summary>
        /// Only the date part is compared, with StartsWith or Contains, so the time written after
        /// it never matters.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyy/MM/dd");

        [Fact]
        public void SaveWritesAndFlushesTheSaveDate()
        {
            Start();
            Click("menuSave");

            // A save must reach three places: the registry value, the page's text box and the
            // values.xml file under DeviceDir.
            Assert.StartsWith(Today, (string)Reg("LANNOTRA", "RegistryUpdate"));
            Assert.StartsWith(Today, Get<TextBox>("textBoxLastSaveDate").Text);
            Assert.Contains(Today, File.ReadAllText(Path.Combine(DeviceDir, "registry/LocalMachine/lannotra/values.xml")));
        }

        [Fact]
        public void SaveAndRebootSavesThenReboots()
        {
            Start();
            Click("menuSaveAndReboot");

            Assert.StartsWith(Today, (string)Reg("LANNOTRA", "RegistryUpdate"));
            // Both reboot paths require the HotPlug key under LANNOTRA to be gone and a reboot
            // line to be in the log.
            Assert.Null(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"LANNOTRA\HotPlug"));
            Assert.Contains("reboot", Log);
            // After Save and Reboot the main form must no longer be visible.
            Assert.False(Form.Visible);
        }

        [Fact]
        public void RebootWithoutSaveKeepsTheSaveDate()
        {
            Start();
            Click("menuWithoutSave");

            // The seeded save date is the one the start page shows, and finding it unchanged
            // proves nothing was saved before the reboot.
            Assert.Equal("2013/05/02 14:30:12", Reg("LANNOTRA", "RegistryUpdate"));
            Assert.Null(Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"LANNOTRA\HotPlug"));
            Assert.Contains("reboot", Log);
        }

        private void ChangeSystemSettings()
        {
            // The options sit on two pages, and checkCOM is on the slot page, so that page is
            // opened before it is clicked.
            Click("checkBoxAutoHide");
            Click("checkBoxemptydesktop");
            Click("cbxAutorunUSB");
            Open("tabSlotSerial");
            Click("checkCOM");
        }

        private void AssertDefaults()
        {
            foreach (string box in new[] { "checkBoxAutoHide", "checkBoxOnTop", "checkBoxemptydesktop", "cbxAutorunUSB", "cbxAutorunSD", "checkCOM" })
            {
                Assert.False(Get<CheckBox>(box).Checked, box);
            }
            // checkNSA is the one box checked by default, which matches Set8114Name 0 below, since
            // checkCOM and checkNSA are kept opposite.
            Assert.True(Get<CheckBox>("checkNSA").Checked);
            Assert.Equal(0, Reg(@"SOFTWARE\Microsoft\Shell\AutoHide", "Default"));
            Assert.Equal(0, Reg(@"SOFTWARE\Microsoft\Shell\OnTop", "Default"));
            Assert.Equal(0, Reg("LANNOTRA", "emptydesktop"));
            Assert.Equal(2, Reg(@"LANNOTRA\AutoRunCE", "USBdevice"));
            Assert.Equal("", Reg("init", "Launch100"));
            Assert.Equal(0, Reg("LANNOTRA", "Set8114Name"));
        }

        [Fact]
        public void RestoreDefaultSettingsAfterYes()
        {
            Start();
            ChangeSystemSettings();
            // Answering No must leave the changed box as it was, so only the Yes answer below
            // restores.
            Answer(() => Click("menuItemDefaultSettings"), "No");
            Assert.True(Get<CheckBox>("checkBoxAutoHide").Checked);

            Assert.Equal("Restore the default settings?", Answer(() => Click("menuItemDefaultSettings"), "Yes"));
            AssertDefaults();
            // Unlike Reset System To Default, this command must not reboot.
            Assert.DoesNotContain("reboot", Log);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Start();
            Open("tabIP");
            Open("tabSaveReg");
            Click("menuExit");

            Assert.True(Form.IsDisposed);
            // Exit must also leave the battery timer stopped.
            Assert.False(Get<Timer>("timerBattery1").Enabled);
        }

        [Fact]
        public void ResetSystemToDefaultRestoresAndReboots()
        {
            Start();
            ChangeSystemSettings();
            Assert.Equal("Reset the system to its default settings and reboot?", Answer(() => Click("menuReSystemDefault"), "Yes"));

            AssertDefaults();
            Assert.Contains("reboot", Log);
        }

        [Fact]
        public void ReleaseNotesShowsTheNotesBesideTheProgram()
        {
            Start();
            // The expected text is read from ReleaseNotes.txt beside the test assembly, so the
            // dialog must show that file's whole content.
            string notes = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(MenuTests).Assembly.Location), "ReleaseNotes.txt"));

            Assert.Equal(notes, Answer(() => Click("menuItemReleaseNotes"), "OK"));
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            Start();

            Assert.Equal("WinPAC Utility [1.0.0.0]", Answer(() => Click("menuAbout"), "OK"));
        }

        [Fact]
        public void ImportHandsTheChosenFileToTheDevice()
        {
            Start();
            string file = Path.Combine(DeviceDir, "settings.reg");
            File.WriteAllText(file, "REGEDIT4\n");

            // Answers handles each dialog in turn: the file dialog titled Open has the file
            // chosen, then the success message is pressed OK, and the returned array holds both
            // texts.
            Assert.Equal(new[] { "Open", "Import registry key succeeded." }, Answers(() => Click("menuItemImReg"), Choosing(file), Pressing("OK")));
            Assert.Contains("import_reg " + file, Log);

            // Cancelling the file dialog must hand nothing on, so the log keeps exactly one
            // import_reg line.
            Answer(() => Click("menuItemImReg"), "Cancel");
            Assert.Single(Log.Split('\n'), line => line.StartsWith("import_reg"));
        }

        [Fact]
        public void ExportHandsHklmToTheDevice()
        {
            Start();

            Assert.Equal("Export registry key succeeded.", Answer(() => Click("menuItemExReg"), "OK"));
            // 0x80000002 is the Win32 HKEY_LOCAL_MACHINE handle value, and it is followed by an
            // empty quoted key name.
            Assert.Contains("export_reg 0x80000002 \"\"", Log);
        }

        [Fact]
        public void StoreHandsTheChosenFileToFlash()
        {
            Start();
            string file = Path.Combine(DeviceDir, "all.reg");
            File.WriteAllText(file, "REGEDIT4\n");

            Assert.Equal(new[] { "Open", "Store registry setting succeeded." }, Answers(() => Click("menuItemStoreReg"), Choosing(file), Pressing("OK")));
            // The file path must be followed by the word single.
            Assert.Contains("store_reg_to_flash " + file + " single", Log);
        }

        [Fact]
        public void DumpAsksTheDeviceToDumpTheRegistry()
        {
            // With IsPairedFlash set to 1 before the start, the dump is asked for in paired mode.
            SetReg(@"Drivers\BuiltIn\FlashDisk", "IsPairedFlash", 1);
            Start();

            Assert.Equal("Dump registry setting succeeded.", Answer(() => Click("menuItemDumpReg"), "OK"));
            Assert.Contains("dump_reg_to_file paired", Log);
        }
    }
}
