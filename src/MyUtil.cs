/*
 * Holds the CRC-16 for 485 frames, a sub-array copier, and the same hex formatting as
 * MY_DataChange, which myComLibAPI uses for its TX and RX log lines.
 */
namespace RF24_Tool
{
    class MyUtil
    {
        //计算485报文CRC：输入byte缓冲区及长度
        public static short get485Msg_CRC(byte[] uDes, short len)
        {
            int isum;
            short i, j;
            int iCRC = 0xffff;

            // An empty or negative len returns 0, not the 0xFFFF start value. The final cast to
            // short turns results of 0x8000 and above negative, so 0xFFFF becomes -1.
            if (len <= 0)
            {
                return 0;
            }

            for (i = 0; i < len; i++)
            {
                isum = uDes[i] & 0xff;
                iCRC ^= isum;
                for (j = 0; j < 8; j++)
                {
                    if ((iCRC & 0x0001) != 0)
                    {
                        iCRC = (iCRC >> 1) ^ 0xA001;
                    }
                    else
                    {
                        iCRC >>= 1;
                    }
                }
            }

            return (short)iCRC;
        }

        public static byte[] getByteArr(byte[] data, int start, int end)
        {
            // end is exclusive, so start 2 and end 5 copy data[2] to data[4]. When end equals
            // start the result is an empty array, and when end is below start it throws
            // OverflowException.
            int len = end - start;
            byte[] result = new byte[len];

            for (int i = 0; i < len; i++)
            {
                result[i] = data[start + i];

            }

            return result;
        }


        public static string byteArray_HexStr(byte[] msg, int len)
        {
            int j;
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

        //0429
        public static char HexByte_Char(byte tData)
        {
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



    }
}
