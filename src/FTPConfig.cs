using System;

namespace WINPAC_270_Utility
{
    public partial class WINPACUtilityForm320
    {
        /// <summary>
        /// The FTP accounts as stored in the EEPROM: Account_No names and passwords of
        /// User_PWD_Len bytes each, and their CRC.
        /// </summary>
        public class FTPConfig
        {
            public uint Account_No;
            public uint User_PWD_Len;
            public byte[,] username;
            public byte[,] password;
            public byte[] crc16 = new byte[2];

            public FTPConfig(uint accountNo, uint userPwdLen)
            {
                Account_No = accountNo;
                User_PWD_Len = userPwdLen;
                username = new byte[accountNo, userPwdLen];
                password = new byte[accountNo, userPwdLen];
            }
        }
    }
}
