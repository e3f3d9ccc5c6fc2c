// Stand-in for the device (not its real library): finds the device folder that replaces the
// controller, reads its description from device.ini and writes its log.
using System;
using System.Collections.Generic;
using System.IO;

namespace PACNET
{
    internal static class Device
    {
        /// <summary>
        /// The folder named by WINPAC_DEVICE, else "device" in the current directory.
        /// </summary>
        public static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("WINPAC_DEVICE");
                return string.IsNullOrEmpty(dir) ? Path.GetFullPath("device") : dir;
            }
        }

        public static string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        /// <summary>
        /// The value of key in device.ini, read anew on each call; "" when it is missing.
        /// </summary>
        public static string Get(string key)
        {
            Dictionary<string, string> ini = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in File.ReadAllLines(PathOf("device.ini")))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && !line.StartsWith("#"))
                {
                    ini[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            string value;
            return ini.TryGetValue(key, out value) ? value : "";
        }

        public static int GetInt(string key)
        {
            int value;
            return int.TryParse(Get(key), out value) ? value : 0;
        }

        public static void Log(string line)
        {
            File.AppendAllText(PathOf("device.log"), line + "\n");
        }
    }
}
