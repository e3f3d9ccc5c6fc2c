/*
 * Gives the system-settings tests a shared harness. Each test gets an empty registry and a fresh
 * copy of stubs/device, with /System_Disk linked to it, before it builds the form. Helpers then
 * find controls by field name through reflection, click them, and answer the modal dialogs they
 * open from a timer that ticks inside the dialog's message loop. The registry, device.ini and
 * device.log are read or edited directly. Every test touches the same directory, registry files
 * and link, so the tests cannot run in parallel.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using WINPAC_270_Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WINPAC_Utility.Tests
{
    /// <summary>
    /// Each test starts on a fresh copy of stubs/device, laid out as run.sh lays it, and drives
    /// the form as a user does.
    /// </summary>
    public abstract class UtilityTest : IDisposable
    {
        /// <summary>
        /// Sits next to the test assembly and is deleted and re-copied for every test.
        /// </summary>
        protected static readonly string DeviceDir = Path.Combine(Path.GetDirectoryName(typeof(UtilityTest).Assembly.Location), "device");
        protected WINPACUtilityForm320 Form;

        static UtilityTest()
        {
            // Set once, before any instance exists, so the form and Mono's registry resolve to the
            // copied tree. MONO_REGISTRY_PATH keeps registry writes in files under the device
            // directory.
            Environment.SetEnvironmentVariable("WINPAC_DEVICE", DeviceDir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(DeviceDir, "registry"));
        }

        protected UtilityTest()
        {
            string stubs = Path.GetDirectoryName(typeof(UtilityTest).Assembly.Location);
            // Walks up from the assembly's directory until a parent holds stubs/device, so the
            // tests work from any build output folder.
            while (!Directory.Exists(Path.Combine(stubs, "stubs", "device")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }
            // Deleting the keys through the registry drops what Mono holds of them.
            foreach (string name in Registry.LocalMachine.GetSubKeyNames())
            {
                Registry.LocalMachine.DeleteSubKeyTree(name);
            }
            if (Directory.Exists(DeviceDir))
            {
                Directory.Delete(DeviceDir, true);
            }
            // cp -a copies recursively and keeps attributes and links. WaitForExit makes sure the
            // copy is complete before the form starts.
            Process.Start("cp", "-a \"" + Path.Combine(stubs, "stubs", "device") + "\" \"" + DeviceDir + "\"").WaitForExit();
            string link = "/System_Disk";
            // && binds tighter than ||. The link is made when nothing exists at /System_Disk or
            // when it is already a link; a real file or directory there is left untouched.
            if (!File.Exists(link) && !Directory.Exists(link) || new FileInfo(link).Attributes.HasFlag(FileAttributes.ReparsePoint))
            {
                // -sfn replaces an existing link in place instead of creating a new link inside
                // the directory it points to.
                Process.Start("ln", "-sfn \"" + Path.Combine(DeviceDir, "System_Disk") + "\" " + link).WaitForExit();
            }
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Dispose();
            }
        }

        /// <summary>
        /// Creates and shows the window as Program.Main does.
        /// </summary>
        protected void Start()
        {
            // Disposes any earlier window, so Start can be called twice in one test to get a new
            // form.
            Dispose();
            Form = new WINPACUtilityForm320();
            Form.Show();
            Application.DoEvents();
        }

        protected T Get<T>(string field)
        {
            // GetField returns null for an unknown name, so a misspelled field fails with
            // NullReferenceException. A wrong T fails the cast.
            return (T)typeof(WINPACUtilityForm320).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
        }

        protected void Open(string tabPage)
        {
            TabControl tabs = Get<TabControl>("tabControl");
            tabs.SelectedTab = Get<TabPage>(tabPage);
            // DoEvents processes the pending messages, so the tab-change handlers have run by the
            // time Open returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a menu item, a button or a check box.
        /// </summary>
        protected void Click(string control)
        {
            object c = Get<object>(control);
            if (c is MenuItem)
            {
                ((MenuItem)c).PerformClick();
            }
            else if (c is Button)
            {
                ((Button)c).PerformClick();
            }
            else
            {
                // Anything that is not a menu item or button is treated as a check box. Raising
                // OnClick toggles it as a mouse click would, and any other control type makes the
                // reflected call throw.
                typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            }
            // Pumps messages so that work the handler posts to the form has run before the test
            // asserts.
            Application.DoEvents();
        }

        protected void Type(string textBox, string text)
        {
            Get<TextBox>(textBox).Text = text;
        }

        /// <summary>
        /// Runs act and answers the modal dialogs that it opens, one answer each in turn. Returns
        /// what each showed: a message box's message, else the dialog's title.
        /// </summary>
        protected string[] Answers(Action act, params Action<Form>[] answers)
        {
            string[] shown = new string[answers.Length];
            ArrayList seen = new ArrayList();
            // A Forms timer ticks on the UI thread, and it keeps ticking while ShowDialog inside
            // act runs its own message loop, which is how a blocking dialog gets answered.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Iterates over a copy because answering closes the dialog, which would change
                // OpenForms during the loop.
                foreach (Form dialog in new ArrayList(Application.OpenForms))
                {
                    // Dialogs already answered and any beyond the last answer are ignored. Slots
                    // for dialogs that never opened stay null.
                    if (dialog.Modal && dialog.Visible && !seen.Contains(dialog) && seen.Count < answers.Length)
                    {
                        // A form with a private msgbox_text field is read as a message box and
                        // gives its message. Any other dialog gives its title.
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown[seen.Count] = text != null ? (string)text.GetValue(dialog) : dialog.Text;
                        seen.Add(dialog);
                        // Answer i goes to the i-th new modal dialog. For example, Answers(act,
                        // Pressing("Yes"), Pressing("OK")) answers the first dialog with Yes and
                        // the second with OK.
                        answers[seen.Count - 1](dialog);
                    }
                }
            };
            timer.Start();
            act();
            timer.Dispose();
            return shown;
        }

        /// <summary>
        /// Answers one dialog by clicking its button with that text.
        /// </summary>
        protected string Answer(Action act, string button)
        {
            // Returns null if act opens no dialog.
            return Answers(act, Pressing(button))[0];
        }

        protected static Action<Form> Pressing(string button)
        {
            return delegate(Form dialog)
            {
                foreach (Control c in dialog.Controls)
                {
                    // Ampersands are removed first, so a button labelled "&OK" matches "OK". If
                    // nothing matches, the answer throws.
                    if (c is Button && c.Text.Replace("&", "") == button)
                    {
                        ((Button)c).PerformClick();
                        return;
                    }
                }
                throw new InvalidOperationException("no button " + button);
            };
        }

        /// <summary>
        /// Answers a file dialog as a user does: the file name typed, then Open.
        /// </summary>
        protected static Action<Form> Choosing(string file)
        {
            return delegate(Form dialog)
            {
                foreach (Control c in dialog.Controls)
                {
                    // The exact type test skips ComboBox subclasses. Combo boxes whose text holds
                    // "(" keep their text, and every other plain combo box receives the file name.
                    if (c.GetType() == typeof(ComboBox) && !c.Text.Contains("("))
                    {
                        c.Text = file;
                    }
                }
                Pressing("Open")(dialog);
            };
        }

        protected static object Reg(string key, string value)
        {
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(key))
            {
                // Returns null when either the key or the value is missing, which the tests use to
                // check for deletions.
                return k == null ? null : k.GetValue(value);
            }
        }

        protected static void SetReg(string key, string value, object data)
        {
            // CreateSubKey opens the key, or creates it with any missing parents.
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(key))
            {
                k.SetValue(value, data);
            }
        }

        protected static void SetIni(string key, string value)
        {
            string ini = Path.Combine(DeviceDir, "device.ini");
            // Multiline mode rewrites every line that begins with "key=", so SetIni("Battery2",
            // "1") turns "Battery2=…" into "Battery2=1". If there is no such line, the file is
            // left unchanged. The key goes into the pattern unescaped.
            File.WriteAllText(ini, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(ini), "(?m)^" + key + "=.*$", key + "=" + value));
        }

        protected static string Log
        {
            get
            {
                string log = Path.Combine(DeviceDir, "device.log");
                // Gives an empty string before the first tool has written a log.
                return File.Exists(log) ? File.ReadAllText(log) : "";
            }
        }

        /// <summary>
        /// Waits a moment for a started tool program to write the device log.
        /// </summary>
        protected static string LogAfterTool(string tool)
        {
            // Polls up to 50 times at 100 ms, about five seconds. It returns the log even on
            // timeout, so the caller's Contains assertion fails with the log's text.
            for (int i = 0; i < 50 && !Log.Contains(tool); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return Log;
        }
    }
}
