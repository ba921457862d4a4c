/*
 * Builds Modbus RTU request frames from hex text and turns hex reply strings into parameter and
 * leak-result models. Requests go through SendData, which converts the text to bytes, computes the
 * CRC-16 over them and converts the text plus CRC back to bytes. Replies go through ReadParams or
 * ReadLeak, which read fixed register positions with Word and Float. Both expect a hex string with
 * no spaces. ByteToHexStr renders bytes as spaced uppercase hex.
 */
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
            int crc = Crc16_Modbus(data, data.Length);
            // Convert.ToString with base 16 gives lowercase digits with no padding, so values
            // below 0x10 come back as one digit and are padded to two below.
            string high = Convert.ToString(crc >> 8 & 0xFF, 16);
            string low = Convert.ToString(crc & 0xFF, 16);
            if (high.Length == 1)
            {
                high = "0" + high;
            }
            if (low.Length == 1)
            {
                low = "0" + low;
            }
            // Modbus RTU sends the CRC low byte first, so low goes before high. Example:
            // CRC 0x1234 appends "3412".
            sendtext = sendtext + low + high;
            if (sendtext.Length > 0)
            {
                return StrtoHexbyte(sendtext);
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
            // Standard Modbus CRC-16: start at 0xFFFF, shift right bit by bit, and XOR with the
            // reflected polynomial 0xA001 whenever the dropped bit was 1. An empty input returns
            // 0xFFFF unchanged.
            int crc16 = 0xFFFF;
            for (item = 0; item < length; item++)
            {
                crc16 = crc16 ^ (modbusdata[item] & 0xFF);
                for (temp = 0; temp < 8; temp++)
                {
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
            // Spaces are stripped so "01 03" and "0103" parse alike. An odd trailing character is
            // dropped by the integer division, and a non-hex pair makes Convert.ToByte throw.
            hexstring = hexstring.Replace(" ", "");
            int i;
            byte[] data = new byte[hexstring.Length / 2];
            for (i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hexstring.Substring(i * 2, 2), 16);
            }
            return data;
        }

        /// <summary>
        /// 仪器的单位序号对应的名称，顺序同测试参数界面的 PUnit/LUnit 列表。
        /// </summary>
        private static readonly string[] PressureUnits = { "Pa", "KPa", "MPa", "bar", "Psi", "kg/cm^2", "atm", "mmHg" };
        private static readonly string[] LeakUnits = { "Pa", "KPa", "mbar", "sccm", "ccm3/s", "Pa/s" };

        /// <summary>
        /// 解析读取参数的回复 (自 0x03E8 读 29 个寄存器)：前 6 个字之后是 0x03EE 起的参数块，
        /// 即 7 个时间字 (0.1 s)、7 个浮点数 (低字在前)、压力单位和泄漏单位的序号。
        /// </summary>
        public Model.CH_PARAMS ReadParams(string hex)
        {
            Model.CH_PARAMS p = new Model.CH_PARAMS();
            // Time words are tenths of a second, so a raw word of 25 becomes "2.5".
            p.FullTime = (Word(hex, 6) / 10.0).ToString();
            p.BalanTime = (Word(hex, 7) / 10.0).ToString();
            p.TestTime1 = (Word(hex, 8) / 10.0).ToString();
            p.ExhaustTime = (Word(hex, 9) / 10.0).ToString();
            p.RelieveDelay = (Word(hex, 10) / 10.0).ToString();
            p.DelayTime1 = (Word(hex, 11) / 10.0).ToString();
            p.DelayTime2 = (Word(hex, 12) / 10.0).ToString();
            p.FPtoplimit = Float(hex, 13);
            p.FPlowlimit = Float(hex, 15);
            p.BalanPreMax = Float(hex, 17);
            p.BalanPreMin = Float(hex, 19);
            p.Leaktoplimit = Float(hex, 21);
            p.Leaklowlimit = Float(hex, 23);
            p.Evolume = Float(hex, 25);
            p.PUnit_index = Word(hex, 27);
            p.LUnit_index = Word(hex, 28);
            // An index past the end of the name table yields an empty unit name instead of
            // throwing.
            p.PUnit = p.PUnit_index < PressureUnits.Length ? PressureUnits[p.PUnit_index] : "";
            p.LUnit = p.LUnit_index < LeakUnits.Length ? LeakUnits[p.LUnit_index] : "";
            // The progress bar takes the raw fill-time word in tenths, not the divided value.
            p.progressBar_value = Word(hex, 6);
            return p;
        }

        /// <summary>
        /// 解析读取结果的回复 (自 0x040A 读 25 个寄存器)：字 1 为结果 (1 OK, 2 NG, 0 无)，
        /// 字 2-3 测试压力，4-5 大漏，6-7 微漏。
        /// </summary>
        public Model.LeakResult ReadLeak(string hex)
        {
            Model.LeakResult r = new Model.LeakResult();
            int result = Word(hex, 1);
            // Any code other than 1 or 2 leaves Result empty.
            r.Result = result == 1 ? "OK" : result == 2 ? "NG" : "";
            r.LeakPressure = Float(hex, 2);
            r.BigLeak = Float(hex, 4);
            r.SmallLeak = Float(hex, 6);
            return r;
        }

        /// <summary>
        /// 回复中第 k 个寄存器 (数据从第 6 个字符开始，每个寄存器 4 个字符)。
        /// </summary>
        private static int Word(string hex, int k)
        {
            // Register k occupies four hex characters after the six-character reply header. For
            // example, k = 6 reads characters 30 to 33.
            return Convert.ToInt32(hex.Substring(6 + 4 * k, 4), 16);
        }

        /// <summary>
        /// 第 k、k+1 个寄存器组成的浮点数 (低字在前)，转为显示的文本。
        /// </summary>
        private static string Float(string hex, int k)
        {
            // The second register supplies the high 16 bits. GetBytes and ToSingle use the same
            // byte order, so the int's bits are read back as an IEEE float. For example, words
            // 0x0000 and 0x3F80 give 0x3F800000, which is 1.
            int bits = Word(hex, k + 1) << 16 | Word(hex, k);
            return BitConverter.ToSingle(BitConverter.GetBytes(bits), 0).ToString();
        }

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
                        // Each byte is written as two uppercase digits followed by a space, so the
                        // result has a trailing space. A null array gives "".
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
