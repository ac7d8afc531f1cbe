/*
 * Static helpers that turn byte arrays into text (raw characters, comma-separated decimals or
 * spaced upper-case hex), parse hex digits back into bytes, and compute a CRC-16. None of the
 * methods check len against the array, so a larger len throws IndexOutOfRangeException.
 */
namespace RF24_Tool
{
    class MY_DataChange
    {
        //将字节数组转字符字符
        public static string byteArray_IntStr(byte[] msg, int len)
        {
            // Each byte maps to the char with the same code, so 0x41 gives 'A'.
            char[] tt = new char[len];
            for (int i = 0; i < len; i++)
            {
                tt[i] = (char)msg[i];
            }
            return new string(tt);
        }

        //0507测试
        public static string byteArray_String(byte[] msg, int len)
        {
            int temp;
            // Every value is followed by a comma, so {1, 255} gives "1,255," and len 0 gives an
            // empty string.
            string tStr = "";
            for (int i = 0; i < len; i++)
            {
                temp = msg[i];
                tStr += temp.ToString();
                tStr += ",";
            }
            return tStr;
        }

        public static string byteArray_HexStr(byte[] msg, int len)
        {
            int j;
            // Each byte takes three chars, two hex digits and a space, so {0x1A, 0x05} gives "1A
            // 05 " with a trailing space.
            char[] tmpArr = new char[len * 3];
            j = 0;
            for (int i = 0; i < len; i++)
            {
                byte ch = msg[i];
                tmpArr[j++] = HexByte_Char((byte)((ch >> 4) & 0xF));
                tmpArr[j++] = HexByte_Char((byte)(ch & 0xF));
                tmpArr[j++] = ' ';
            }
            return new string(tmpArr);
        }



        //十六进制转字节码
        public static byte HexToByte(string temp)
        {
            byte tByte = 0;
            char ch;
            char ch1;
            // temp needs at least two characters. "3F" gives 3 shifted left by four plus 15, which
            // is 0x3F. A non-hex first character makes the high nibble 0, while a non-hex second
            // character makes the whole result 0.
            ch = temp[0];
            ch1 = temp[1];
            if ((ch >= 'A') && (ch <= 'F'))
            {
                tByte = (byte)(ch - 'A' + 10);
            }
            else if ((ch >= '0') && (ch <= '9'))
            {
                tByte = (byte)(ch - '0');
            }
            else if ((ch >= 'a') && (ch <= 'f'))
            {
                tByte = (byte)(ch - 'a' + 10);
            }
            else
            {
                tByte = 0;
            }
            tByte <<= 4;
            if ((ch1 >= 'A') && (ch1 <= 'F'))
            {
                tByte += (byte)(ch1 - 'A' + 10);
            }
            else if (ch1 >= '0' && ch1 <= '9')
            {
                tByte += (byte)(ch1 - '0');
            }
            else if (ch1 >= 'a' && ch1 <= 'f')
            {
                tByte += (byte)(ch1 - 'a' + 10);
            }
            else
            {
                tByte = 0;
            }
            return tByte;
        }

        /// <summary>
        /// 字符转ASCII BCD码
        /// </summary>
        /// <param name="tData"></param>
        /// <returns></returns>
        public static byte AsciiToBCD_Low(byte tData)
        {
            // Decodes one ASCII hex digit in either case, so '7' gives 7 and 'c' gives 12, and
            // anything else gives 0.
            byte hdata = 0;
            char ch;
            ch = (char)tData;

            if ((ch >= 'A') && (ch <= 'F'))
            {
                hdata = (byte)(ch - 'A' + 10);
            }
            else if (ch >= '0' && ch <= '9')
            {
                hdata = (byte)(ch - '0');
            }
            else if (ch >= 'a' && ch <= 'f')
            {
                hdata = (byte)(ch - 'a' + 10);
            }
            else
            {
                hdata = 0;
            }
            return hdata;
        }

        public static char HexByte_Char(byte tData)
        {
            // Values above 15 give '\0'. Values 0-9 count up from 0x30 ('0'), and 10-15 count up
            // from 0x41 ('A'), so 11 gives 'B'.
            if (tData > 15)
            {
                return '\0';
            }
            if (tData < 10)
            {
                return (char)(tData + 0x30);
            }
            else
            {
                return (char)(tData - 10 + 0x41);
            }
        }

        //公共CRC算法0413
        public static int CRCCalc(byte[] msgBuf, int len)
        {
            int wCRCTalbeAbs = 0xA001;
            // This is CRC-16 with start value 0xFFFF and the reflected polynomial 0xA001, as used
            // by Modbus, and the bytes "123456789" give 0x4B37.
            int wCRC = 0xFFFF;

            for (int i = 0; i < len; ++i)
            {
                wCRC ^= msgBuf[i];
                
                for (byte j = 0; j < 8; ++j)
                {
                    // The masks keep wCRC within 16 bits, so the result lies between 0 and 0xFFFF.
                    int tFlag = wCRC & 1;
                    wCRC >>= 1;
                    wCRC &= 0x7FFF;

                    if (tFlag == 1)
                    {
                        wCRC ^= wCRCTalbeAbs;
                    }
                   
                    wCRC &= 0xFFFF;
                }
            }

            return wCRC;
        }



    }
}
