// Stand-in for the device's PACNET.MISC.
using System.Text;

namespace PACNET
{
    public static class MISC
    {
        /// <summary>
        /// The UTF-16LE text in bytes, up to its first NUL.
        /// </summary>
        public static string WideString(byte[] bytes)
        {
            string text = Encoding.Unicode.GetString(bytes);
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }
    }
}
