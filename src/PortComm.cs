using System;

namespace WELNOVIA
{
    class PortComm
    {
        /// <summary>
        /// 发送Modbus指令转Modbus
        /// </summary>
        public byte[] SendData(string sendtext)
        {
            byte[] data = StrtoHexbyte(sendtext);
            int uu = Crc16_Modbus(data, data.Length);
            // Each CRC byte is printed as lowercase hex without padding, so a value below 0x10
            // comes out as one digit and is zero-padded below to keep two hex digits per byte.
            string aa = Convert.ToString(uu >> 8 & 0xFF, 16);
            string bb = Convert.ToString(uu & 0xFF, 16);
            if (aa.Length == 1)
            {
                aa = "0" + aa;
            }
            if (bb.Length == 1)
            {
                bb = "0" + bb;
            }
            // Modbus RTU sends the CRC low byte first, so bb (low) goes before aa (high). Example:
            // CRC 0x1234 appends "3412".
            sendtext = sendtext + bb + aa;
            if (sendtext.Length > 0)
            {
                // The text is parsed again so the returned frame holds the command bytes followed
                // by the two CRC bytes.
                byte[] msg = StrtoHexbyte(sendtext);
                return msg;
            }
            return null;
        }

        /// <summary>
        /// CRC校验
        /// </summary>
        private int Crc16_Modbus(byte[] modbusdata, int length)
        {
            int item;
            int temp;
            int crc16 = 0xFFFF;
            for (item = 0; item < length; item++)
            {
                crc16 = crc16 ^ (modbusdata[item] & 0xFF);
                for (temp = 0; temp < 8; temp++)
                {
                    // 0xA001 is the bit-reversed Modbus polynomial; the CRC shifts right one bit
                    // per step, eight steps per byte, starting from 0xFFFF.
                    if ((crc16 & 0x0001) == 1)
                    {
                        crc16 = (crc16 >> 1) ^ 0xA001;
                    }
                    else
                    {
                        crc16 = crc16 >> 1;
                    }
                }
            }
            return crc16;
        }

        /// <summary>
        /// 16进制字符串转换成byte数组
        /// </summary>
        private static byte[] StrtoHexbyte(string hexstring)
        {
            hexstring = hexstring.Replace(" ", "");
            int i;
            // Spaces are removed first; an odd leftover character is dropped by the integer
            // division, and any non-hex pair makes Convert.ToByte throw.
            byte[] data = new byte[hexstring.Length / 2];
            for (i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hexstring.Substring(i * 2, 2), 16);
            }
            return data;
        }

        // PLACEHOLDER (issue 3 replaces these): reply parsers.
        public Model.CH_PARAMS ReadParams(string hex) => throw new NotImplementedException();
        public Model.LeakResult ReadLeak(string hex) => throw new NotImplementedException();

        /// <summary>
        /// byte数组转16进制字符串
        /// </summary>
        public string ByteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            try
            {
                if (bytes != null)
                {
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        // Each byte becomes two uppercase digits plus a space, so the result ends
                        // with a trailing space, and null input gives an empty string.
                        returnStr += bytes[i].ToString("X2");
                        returnStr += " ";
                    }
                }
                return returnStr;
            }
            catch (Exception)
            {
                return returnStr;
            }
        }
    }
}
