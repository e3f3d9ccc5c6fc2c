/*
 * Tests the network page's HTTP root, its FTP options and its FTP account list, and builds and
 * reads the account block of eeprom.bin under DeviceDir directly. WriteAccounts seeds the block
 * before Start, and ReadBlock and ReadAccounts read back what the page stored after
 * btnFTPLoginSet. Both sides use the same FtpStart offset and the same layout: a two-byte CRC
 * followed by ten 20-byte fields. Users reads users.txt, which the tests expect to hold one line
 * per account: a name, a tab and a password. OpenUsers, Add and Delete drive the account sub-tab
 * and pump messages so that selection changes take effect before the next click.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WINPAC_270_Utility;
using Xunit;

namespace WINPAC_Utility.Tests
{
    public class NetworkTests : UtilityTest
    {
        /// <summary>
        /// Byte offset of the account block in eeprom.bin, shared by the writer and both readers.
        /// </summary>
        private const long FtpStart = 145665;

        /// <summary>
        /// The EEPROM's account block: CRC, then five names and passwords of 20 bytes.
        /// </summary>
        private static void WriteAccounts(bool goodCrc, params string[] namesAndPasswords)
        {
            // Fields alternate name and password, so the i-th argument lands at byte i × 20 and
            // unused fields stay zero. For (admin, secret), admin fills bytes 0–4 and secret fills
            // bytes 20–25.
            byte[] data = new byte[200];
            for (int i = 0; i < namesAndPasswords.Length; i++)
            {
                Encoding.ASCII.GetBytes(namesAndPasswords[i]).CopyTo(data, i * 20);
            }
            byte[] crc = new Crc16().ComputeChecksumBytes(data);
            // A bad CRC is made by flipping the low bit of the first checksum byte, so it always
            // differs from the real one.
            crc[0] ^= (byte)(goodCrc ? 0 : 1);
            // FileMode.Create recreates the file on every call, so no earlier block survives.
            using (FileStream fs = new FileStream(Path.Combine(DeviceDir, "eeprom.bin"), FileMode.Create))
            {
                fs.Seek(FtpStart, SeekOrigin.Begin);
                fs.Write(crc, 0, 2);
                fs.Write(data, 0, 200);
            }
        }

        private static byte[] ReadBlock()
        {
            byte[] block = new byte[202];
            using (FileStream fs = new FileStream(Path.Combine(DeviceDir, "eeprom.bin"), FileMode.Open))
            {
                fs.Seek(FtpStart, SeekOrigin.Begin);
                fs.Read(block, 0, 202);
            }
            return block;
        }

        private static string[] ReadAccounts()
        {
            byte[] block = ReadBlock();
            byte[] data = new byte[200];
            System.Array.Copy(block, 2, data, 0, 200);
            // The stored CRC must match the data before any field is read.
            Assert.Equal(new Crc16().ComputeChecksumBytes(data), new byte[] { block[0], block[1] });
            string[] fields = new string[10];
            for (int i = 0; i < 10; i++)
            {
                // Trailing zeros are trimmed, so an unused field reads as an empty string.
                fields[i] = Encoding.ASCII.GetString(data, i * 20, 20).TrimEnd('\0');
            }
            return fields;
        }

        private static string Users
        {
            get
            {
                string users = Path.Combine(DeviceDir, "users.txt");
                // A missing file reads as empty, which the bad-CRC test relies on.
                return File.Exists(users) ? File.ReadAllText(users) : "";
            }
        }

        private string[] Listed()
        {
            ListView list = Get<ListView>("listViewFTP");
            string[] names = new string[list.Items.Count];
            for (int i = 0; i < names.Length; i++)
            {
                // Item texts are trimmed of zeros the same way as the EEPROM fields, so they
                // compare as plain names.
                names[i] = list.Items[i].Text.TrimEnd('\0');
            }
            return names;
        }

        private void OpenUsers()
        {
            Open("tabPageFTP");
            // Index 1 is the account sub-tab, and DoEvents lets its selection handlers run before
            // the test reads the list.
            Get<TabControl>("tabControl_subFTP").SelectedIndex = 1;
            Application.DoEvents();
        }

        private void Add(string name, string password)
        {
            Type("txtFTPUsername", name);
            Type("txtFTPPassword", password);
            Click("btnFTPLogin_Add");
        }

        [Fact]
        public void HttpRootIsPickedAndWritten()
        {
            Start();
            Open("tabPageFTP");
            string[] title = Answers(() => Click("btnHttpPath"), delegate(Form dialog)
            {
                foreach (Control c in dialog.Controls)
                {
                    TreeView tree = c as TreeView;
                    if (tree != null)
                    {
                        tree.SelectedNode = tree.Nodes[0];
                    }
                }
                // After the tree's first node is picked, the dialog is closed with OK, which fills
                // textBoxHTTP.
                Pressing("OK")(dialog);
            });
            Assert.Equal(new[] { "Browse For Folder" }, title);
            string picked = Get<TextBox>("textBoxHTTP").Text;
            // Only the part before any zero character is compared, and it must differ from the
            // default web root.
            Assert.NotEqual(@"\Windows\www\wwwpub", picked.Split('\0')[0]);

            Click("buttonHTTP");
            Assert.Equal(picked, Reg(@"Comm\HTTPD\VROOTS\/", "Default"));
        }

        [Fact]
        public void FtpChoicesAreWrittenAtOnceAndTheFolderOnSetting()
        {
            Start();
            Open("tabPageFTP");
            Get<RadioButton>("radioButtonFTPDisable").Checked = true;
            Get<RadioButton>("radioButtonUnallow").Checked = true;
            Get<RadioButton>("radioButtonAllowUpload").Checked = true;
            // Each radio button is written to the registry as soon as it is checked, with no
            // button press.
            Assert.Equal(0, Reg(@"Comm\FTPD", "IsEnabled"));
            Assert.Equal(0, Reg(@"Comm\FTPD", "AllowAnonymous"));
            Assert.Equal(1, Reg(@"Comm\FTPD", "AllowAnonymousUpload"));

            Type("textBoxFTP", @"\Temp\ftp");
            Click("btnFTP");
            // Unlike the choices above, the FTP folder is written only when btnFTP is clicked.
            Assert.Equal(@"\Temp\ftp", Reg(@"Comm\FTPD", "DefaultDir"));
        }

        [Fact]
        public void UsersAreListedAddedAndStored()
        {
            WriteAccounts(true, "admin", "secret");
            Start();
            OpenUsers();
            Assert.Equal(new[] { "admin" }, Listed());
            // users.txt already holds the seeded account right after the start.
            Assert.Equal("admin\tsecret\n", Users);

            Add("guest", "pw");
            // Adding changes only the list; the EEPROM block is written by btnFTPLoginSet.
            Assert.Equal(new[] { "admin", "guest" }, Listed());
            Assert.Equal("Login succeeds.The users of FTP have been enabled right now", Answer(() => Click("btnFTPLoginSet"), "OK"));
            Assert.Equal(new[] { "admin", "secret", "guest", "pw", "", "", "", "", "", "" }, ReadAccounts());
            // CRC-16/ARC of the block, low byte first.
            Assert.Equal(new byte[] { 0x16, 0xB1 }, ReadBlock().Take(2));
            Assert.Equal("admin\tsecret\nguest\tpw\n", Users);
        }

        [Fact]
        public void DeletingAnAccountMovesTheLastIntoItsPlace()
        {
            WriteAccounts(true, "a1", "p1", "a2", "p2", "a3", "p3");
            Start();
            OpenUsers();
            // Deleting the first of three accounts moves the last one, a3, into slot 0, which
            // gives a3 then a2 rather than a shifted list.
            Delete(0);

            // users.txt drops the account at once, before the setting is stored.
            Assert.DoesNotContain("a1\t", Users);
            Answer(() => Click("btnFTPLoginSet"), "OK");
            Assert.Equal(new[] { "a3", "p3", "a2", "p2", "", "", "", "", "", "" }, ReadAccounts());
            Assert.Equal(new[] { "a3", "a2" }, Listed());

            // Deleting the last item moves nothing.
            Delete(1);
            Assert.Equal(new[] { "a3" }, Listed());
            Assert.Equal("a3\tp3\n", Users);
        }

        private void Delete(int index)
        {
            ListViewItem item = Get<ListView>("listViewFTP").Items[index];
            // The item is both focused and selected, and messages are pumped, before Del is
            // clicked.
            item.Focused = true;
            item.Selected = true;
            Application.DoEvents();
            Click("btnFTPLogin_Del");
        }

        [Fact]
        public void AccountRulesRefuseASixthAnEmptyFieldAndLongText()
        {
            WriteAccounts(true, "a1", "p1", "a2", "p2", "a3", "p3", "a4", "p4");
            Start();
            OpenUsers();

            Assert.Equal("Either user name field or password field  can't be null!", Answer(() => Add("a5", ""), "OK"));
            // A 21-character name is refused.
            Assert.Equal("The length of input characters must less than 20", Answer(() => Add(new string('x', 21), "p5"), "OK"));
            Add("a5", "p5");
            // The fifth account is accepted and the sixth refused, so the list keeps five.
            Assert.StartsWith("The maximum number of FTP accounts you can create is 5.", Answer(() => Add("a6", "p6"), "OK"));
            Assert.Equal(new[] { "a1", "a2", "a3", "a4", "a5" }, Listed());
        }

        [Fact]
        public void ABadCrcLeavesTheListAndUsersAsTheyWere()
        {
            WriteAccounts(false, "admin", "secret");
            Start();
            OpenUsers();

            // With a bad CRC the block is ignored: the list stays empty and users.txt is never
            // written.
            Assert.Empty(Listed());
            Assert.Equal("", Users);
        }

        [Fact]
        public void FileServerSettingsStartsItsTool()
        {
            Start();
            Open("tabPageFTP");
            // Index 2 selects the file-server sub-tab.
            Get<TabControl>("tabControl_subFTP").SelectedIndex = 2;
            Application.DoEvents();
            Click("butFileServerSetting");

            Assert.Contains("Share_file_system_setting.exe", LogAfterTool("Share_file_system_setting.exe"));
        }
    }
}
