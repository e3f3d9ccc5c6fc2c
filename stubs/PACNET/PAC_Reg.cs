// Stand-in for the device's PACNET.PAC_Reg: the same calls done on Microsoft.Win32.Registry.
// A path such as "HKEY_LOCAL_MACHINE\Comm\FTPD\IsEnabled" names a value by its last part; with a
// trailing backslash it names the key itself. Strings are read into the caller's own buffer.
using System;
using Microsoft.Win32;

namespace PACNET
{
    public static class PAC_Reg
    {
        private const string Root = @"HKEY_LOCAL_MACHINE\";

        private static string KeyPath(string path)
        {
            return path.StartsWith(Root, StringComparison.OrdinalIgnoreCase) ? path.Substring(Root.Length).TrimEnd('\\') : path.TrimEnd('\\');
        }

        /// <summary>
        /// Splits a value path into its key and value name.
        /// </summary>
        private static string Split(string path, out string valueName)
        {
            string key = KeyPath(path);
            int cut = path.EndsWith(@"\") ? key.Length : key.LastIndexOf('\\');
            valueName = cut < key.Length ? key.Substring(cut + 1) : "";
            return cut < 0 ? "" : key.Substring(0, cut);
        }

        private static object GetValue(string path)
        {
            string name;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Split(path, out name)))
            {
                return key == null ? null : key.GetValue(name);
            }
        }

        private static void SetValue(string path, object value, RegistryValueKind kind)
        {
            string name;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Split(path, out name)))
            {
                key.SetValue(name, value, kind);
            }
        }

        /// <summary>
        /// Writes text into buffer's own characters: at most max characters, then a NUL.
        /// </summary>
        private static unsafe void Fill(string buffer, string text, int max)
        {
            max = Math.Min(max, buffer.Length - 1);
            if (max < 0)
            {
                return;
            }
            int n = Math.Min(text.Length, max);
            fixed (char* p = buffer)
            {
                for (int i = 0; i < n; i++)
                {
                    p[i] = text[i];
                }
                p[n] = '\0';
            }
        }

        public static uint RegGetDWORD(string path)
        {
            object value = GetValue(path);
            return value is int ? unchecked((uint)(int)value) : 0;
        }

        public static bool RegGetString(string path, string buffer, uint size)
        {
            // A missing value reads as an empty string.
            object value = GetValue(path);
            Fill(buffer, value == null ? "" : value.ToString(), (int)size - 1);
            return value != null;
        }

        public static bool RegGetValueByIndex(string keyPath, uint index, string buffer)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath(keyPath)))
            {
                string[] names = key == null ? new string[0] : key.GetValueNames();
                if (index >= names.Length)
                {
                    return false;
                }
                Fill(buffer, names[index], buffer.Length);
                return true;
            }
        }

        public static uint RegCountValue(string keyPath)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath(keyPath)))
            {
                return key == null ? 0 : (uint)key.ValueCount;
            }
        }

        public static bool RegKeyExist(string path)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath(path)))
            {
                if (key != null)
                {
                    return true;
                }
            }
            return GetValue(path) != null;
        }

        public static bool RegSetDWORD(string path, uint value)
        {
            SetValue(path, unchecked((int)value), RegistryValueKind.DWord);
            return true;
        }

        /// <summary>
        /// Here size is not used and the text is stored only up to its first NUL, whereas the
        /// device call takes size as the length of the string to store.
        /// </summary>
        public static bool RegSetString(string path, string value, uint size)
        {
            int end = value.IndexOf('\0');
            SetValue(path, end < 0 ? value : value.Substring(0, end), RegistryValueKind.String);
            return true;
        }

        public static bool RegDeleteValue(string path)
        {
            string name;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(Split(path, out name), true))
            {
                if (key == null || key.GetValue(name) == null)
                {
                    return false;
                }
                key.DeleteValue(name);
                return true;
            }
        }

        public static bool RegDeleteKey(string keyPath)
        {
            Registry.LocalMachine.DeleteSubKeyTree(KeyPath(keyPath), false);
            return true;
        }
    }
}
