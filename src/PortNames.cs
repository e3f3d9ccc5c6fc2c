using System;

namespace WINPAC_270_Utility
{
    /// <summary>
    /// The serial port name prefixes: "MSA", "MSB", ... from index 0, and "COM" at index 6.
    /// </summary>
    public class PortNames
    {
        public string[] Port_Prefix;

        public PortNames(int count)
        {
            Port_Prefix = new string[count];
            for (int i = 0; i < count; i++)
            {
                Port_Prefix[i] = "MS" + (char)('A' + i);
            }
            if (count > 6)
            {
                Port_Prefix[6] = "COM";
            }
        }
    }
}
