using System;

namespace WINPAC_270_Utility
{
    /// <summary>
    /// CRC-16/ARC: polynomial 0xA001 reflected, start value 0.
    /// </summary>
    public class Crc16
    {
        private const ushort polynomial = 0xA001;

        /// <summary>
        /// The CRC's two bytes, low byte first.
        /// </summary>
        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            ushort crc = 0;
            foreach (byte b in bytes)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (ushort)((crc >> 1) ^ polynomial);
                    }
                    else
                    {
                        crc = (ushort)(crc >> 1);
                    }
                }
            }
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}
