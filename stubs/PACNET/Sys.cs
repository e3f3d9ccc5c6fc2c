// Stand-in for the device's PACNET.Sys: the controller's facts come from device.ini.
using System.Windows.Forms;

namespace PACNET
{
    /// <summary>
    /// Each getter rereads device.ini through Device, and a missing key gives "" (0 for the slot
    /// count) rather than a hardware value; Reboot only logs and closes this program instead of
    /// restarting the controller.
    /// </summary>
    public static class Sys
    {
        public static int GetSlotCount()
        {
            return Device.GetInt("SlotCount");
        }

        public static string GetMacAddress(int lan)
        {
            return Device.Get("MAC" + lan);
        }

        public static string GetSerialNumber()
        {
            return Device.Get("SerialNumber");
        }

        public static string GetEbootVersion()
        {
            return Device.Get("EbootVersion");
        }

        public static string GetOSVersion()
        {
            return Device.Get("OSVersion");
        }

        public static string GetPacSDKVersion()
        {
            return Device.Get("SDKVersion");
        }

        public static string GetPacNetVersion()
        {
            return Device.Get("PACNETVersion");
        }

        public static string GetCPUVersion()
        {
            return Device.Get("CPUVersion");
        }

        public static string GetBackplaneID()
        {
            return Device.Get("BackplaneVersion");
        }

        /// <summary>
        /// 1 OK, 0 low, -1 no such battery.
        /// </summary>
        public static int GetBatteryLevel(int battery)
        {
            string level = Device.Get("Battery" + battery);
            return level == "" ? -1 : int.Parse(level);
        }

        /// <summary>
        /// The device restarts, which ends this program.
        /// </summary>
        public static void Reboot()
        {
            Device.Log("reboot");
            Application.Exit();
        }
    }
}
