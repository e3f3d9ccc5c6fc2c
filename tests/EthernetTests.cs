/*
 * Drives the utility's IP tab through its controls and checks what each set button writes under
 * Comm in the registry for LAN1, LAN2 and the 8135 module. Each test calls Start, opens tabIP,
 * types or clicks, and then reads values back with Reg. Numeric values are compared as ints,
 * addresses as strings, and a value that was removed is expected to read as null. The 8135 tests
 * also check that the module's tab page and the LANNOTRA 8135 flag follow the enable check box.
 */
using System.Windows.Forms;
using Xunit;

namespace WINPAC_Utility.Tests
{
    public class EthernetTests : UtilityTest
    {
        private const string LAN1 = @"Comm\LAN1\Parms\TcpIp";
        private const string LAN2 = @"Comm\LAN2\Parms\TcpIp";
        private const string Net8135 = @"Comm\8135\Parms\TcpIp";

        [Fact]
        public void Lan1ShowsAndWritesAFixedAddress()
        {
            Start();
            Open("tabIP");
            Assert.True(Get<RadioButton>("radioButtonDHCPDisable").Checked);
            Assert.Equal("10.0.0.100", Get<TextBox>("textBoxIP").Text);
            Assert.Equal("255.255.255.0", Get<TextBox>("textBoxMask").Text);

            Type("textBoxIP", "10.1.2.3");
            Type("textBoxMask", "255.255.0.0");
            Type("textBoxGate", "10.1.0.1");
            Type("textBoxDNS", "10.1.0.2");
            Click("buttonIPset");

            Assert.Equal(0, Reg(LAN1, "EnableDHCP"));
            Assert.Equal("10.1.2.3", Reg(LAN1, "IpAddress"));
            Assert.Equal("255.255.0.0", Reg(LAN1, "Subnetmask"));
            Assert.Equal("10.1.0.1", Reg(LAN1, "DefaultGateway"));
            Assert.Equal("10.1.0.2", Reg(LAN1, "DNS"));

            // Choosing DHCP and pressing set again turns EnableDHCP to 1; the address values are
            // not checked after that.
            Get<RadioButton>("radioButtonDHCPEnable").Checked = true;
            Click("buttonIPset");
            Assert.Equal(1, Reg(LAN1, "EnableDHCP"));
        }

        [Fact]
        public void AddressRulesRefuseCutOutAndClear()
        {
            Start();
            Open("tabIP");
            // Each field gets a different kind of input: the IP is refused and cleared, the mask
            // is taken out of the text around it, and both the empty gateway and "none" for DNS
            // are stored as empty strings.
            Type("textBoxIP", "not an address");
            Type("textBoxMask", "mask 255.255.255.0 here");
            Type("textBoxGate", "");
            Type("textBoxDNS", "none");

            // The click must raise the "IP input invalid!" message, which is answered with Retry;
            // the registry then still holds the old address.
            Assert.Equal("IP input invalid!", Answer(() => Click("buttonIPset"), "Retry"));
            Assert.Equal("", Get<TextBox>("textBoxIP").Text);
            Assert.Equal("10.0.0.100", Reg(LAN1, "IpAddress"));
            Assert.Equal("255.255.255.0", Get<TextBox>("textBoxMask").Text);
            Assert.Equal("255.255.255.0", Reg(LAN1, "Subnetmask"));
            // The gateway, DNS and DHCP values are still written even though the IP was refused.
            Assert.Equal("", Reg(LAN1, "DefaultGateway"));
            Assert.Equal("", Reg(LAN1, "DNS"));
            Assert.Equal(0, Reg(LAN1, "EnableDHCP"));
        }

        [Fact]
        public void Lan2ShowsDhcpAndWritesAFixedAddress()
        {
            Start();
            Open("tabIP");
            // LAN2 is on the second page of tabControl_LAN; with DHCP chosen, its IP box is
            // read-only and shows 0.0.0.0.
            Get<TabControl>("tabControl_LAN").SelectedTab = Get<TabPage>("tabPage2");
            Assert.True(Get<RadioButton>("rbnUseDHCP_IP2").Checked);
            Assert.True(Get<TextBox>("txtLAN2_IP").ReadOnly);
            Assert.Equal("0.0.0.0", Get<TextBox>("txtLAN2_IP").Text);

            Get<RadioButton>("rbnDirAssign_IP2").Checked = true;
            Type("txtLAN2_IP", "10.2.0.5");
            Type("txtLAN2_Mask", "255.0.0.0");
            Type("txtLAN2_Gateway", "10.2.0.1");
            // While the address is fixed, an empty DNS box is stored as an empty string.
            Type("txtLAN2_DNS", "");
            Click("btnLAN2Set");

            Assert.Equal(0, Reg(LAN2, "EnableDHCP"));
            Assert.Equal("10.2.0.5", Reg(LAN2, "IpAddress"));
            Assert.Equal("255.0.0.0", Reg(LAN2, "Subnetmask"));
            Assert.Equal("10.2.0.1", Reg(LAN2, "DefaultGateway"));
            Assert.Equal("", Reg(LAN2, "DNS"));

            Type("txtLAN2_DNS", "10.2.0.9");
            Click("btnLAN2Set");
            Get<RadioButton>("rbnUseDHCP_IP2").Checked = true;
            Click("btnLAN2Set");
            Assert.Equal(1, Reg(LAN2, "EnableDHCP"));
            Assert.Null(Reg(LAN2, "DNS"));
        }

        [Fact]
        public void The8135ModuleTabWritesItsSlotAndGoesAway()
        {
            Start();
            Open("tabIP");
            TabControl lan = Get<TabControl>("tabControl_LAN");
            // Until chk8135Enable is clicked only the LAN1 and LAN2 pages exist; each click adds
            // or removes the third page and sets LANNOTRA 8135 to 1 or 0.
            Assert.Equal(2, lan.TabPages.Count);

            Click("chk8135Enable");
            Assert.Equal(3, lan.TabPages.Count);
            Assert.Equal(1, Reg("LANNOTRA", "8135"));

            lan.SelectedIndex = 2;
            // DoEvents lets the form handle the tab change before its controls are read, and
            // txt8135S2 then shows the module in slot 2.
            Application.DoEvents();
            Assert.Equal("I-87017W", Get<TextBox>("txt8135S2").Text);
            // Slot index 2 gives SysIntr 40 and IoAddress 0x3010, and index 0 in the next test
            // gives 38 and 0x1010; no other slots are checked.
            Get<ComboBox>("cmb8135Slot").SelectedIndex = 2;
            Get<RadioButton>("rbnDirAssign_IP").Checked = true;
            Type("txt8135_IP", "10.3.0.7");
            Type("txt8135_Mask", "255.255.255.0");
            Click("btn8135Set");

            Assert.Equal(0, Reg(Net8135, "EnableDHCP"));
            Assert.Equal("10.3.0.7", Reg(Net8135, "IpAddress"));
            // A gateway that was never typed is stored as an empty string.
            Assert.Equal("", Reg(Net8135, "DefaultGateway"));
            Assert.Equal(40, Reg(@"Comm\8135\Parms", "SysIntr"));
            Assert.Equal(0x3010, Reg(@"Comm\8135\Parms", "IoAddress"));

            // Turning the module off also removes its driver and TCP/IP values, not only the tab
            // page.
            Click("chk8135Enable");
            Assert.Equal(2, lan.TabPages.Count);
            Assert.Equal(0, Reg("LANNOTRA", "8135"));
            Assert.Null(Reg(@"Comm\8135\Parms", "SysIntr"));
            Assert.Null(Reg(Net8135, "IpAddress"));
        }

        [Fact]
        public void The8135DriverKeysFollowTheSlotAndShowAgain()
        {
            // The flag is set before Start, so the form shows the 8135 page at once, while
            // lbl8135inSlot stays empty because no slot has been written yet.
            SetReg("LANNOTRA", "8135", 1);
            Start();
            Open("tabIP");
            Assert.Equal(3, Get<TabControl>("tabControl_LAN").TabPages.Count);
            Assert.Equal("", Get<Label>("lbl8135inSlot").Text);
            Get<TabControl>("tabControl_LAN").SelectedIndex = 2;
            Application.DoEvents();
            Get<ComboBox>("cmb8135Slot").SelectedIndex = 0;
            // Pressing set without choosing a fixed address keeps DHCP on and writes no DNS value.
            Click("btn8135Set");

            Assert.Equal(1, Reg(Net8135, "EnableDHCP"));
            Assert.Null(Reg(Net8135, "DNS"));
            Assert.Equal(38, Reg(@"Comm\8135\Parms", "SysIntr"));
            Assert.Equal(0x1010, Reg(@"Comm\8135\Parms", "IoAddress"));

            // Leaving the IP tab and opening it again reloads it; the label now shows "0",
            // matching the slot chosen at index 0.
            Open("tabSaveReg");
            Open("tabIP");
            Assert.Equal("0", Get<Label>("lbl8135inSlot").Text);
            Assert.Equal(3, Get<TabControl>("tabControl_LAN").TabPages.Count);
        }
    }
}
