// Stand-in for the device's PACNET.Memory: the EEPROM is the file eeprom.bin in the device
// folder, the address being the offset; bytes never written read 0.
using System.IO;

namespace PACNET
{
    public static class Memory
    {
        private static bool writable;

        public static void EnableEEPROM(bool enable)
        {
            writable = enable;
        }

        /// <summary>
        /// The type argument is not used here, so every call reads or writes eeprom.bin, whereas
        /// the device library uses it to choose between SRAM and EEPROM.
        /// </summary>
        public static bool ReadMemory(uint address, byte[] data, uint length, int type)
        {
            System.Array.Clear(data, 0, (int)length);
            string file = Device.PathOf("eeprom.bin");
            if (!File.Exists(file))
            {
                return true;
            }
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                if (address < fs.Length)
                {
                    fs.Seek(address, SeekOrigin.Begin);
                    fs.Read(data, 0, (int)length);
                }
            }
            return true;
        }

        public static bool WriteMemory(uint address, byte[] data, uint length, int type)
        {
            if (!writable)
            {
                return false;
            }
            using (FileStream fs = new FileStream(Device.PathOf("eeprom.bin"), FileMode.OpenOrCreate, FileAccess.Write))
            {
                fs.Seek(address, SeekOrigin.Begin);
                fs.Write(data, 0, (int)length);
            }
            return true;
        }
    }
}
