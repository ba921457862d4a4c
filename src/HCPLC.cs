using System;
using System.Data;
using EasyModbus;
using System.Threading;
using System.Windows.Forms;
using System.Text;

namespace WELNOVIA
{
    public     class HCPLC
    {
          /// <summary>
          /// These are coil numbers passed to WriteSingleCoil. HC设备通讯信号 is also the index into the
          /// data snapshot that gates every barcode read.
          /// </summary>
          public static int  HC设备通讯信号 = 888 ;
           public static int 设备自动运行信号 = 10 ;
            public static int       上位机读取扫码超时信号 = 830 ;
            public static int    测试1站与上位机通讯异常信号 = 831 ;
            public static int   测试2站与上位机通讯异常信号   = 832 ;
            public static int      测试3站与上位机通讯异常信号    = 833 ;
            public static int     下料站与上位机通信异常信号     = 834 ;
            public static int    测试1站MES通过信号 = 835 ;
            public static int     测试1站MES未通过信号     = 836 ;
            public static int     测试2站MES通过信号     = 837 ;
            public static int      测试2站MES未通过信号     = 838 ;
            public static int     测试3站MES通过信号    = 839 ;
            public static int      测试3站MES未通过信号     = 840;
            /// <summary>
            /// The pass and fail coils of the three stations alternate: CH1 uses 841 and 842, CH2
            /// uses 843 and 844, and CH3 uses 845 and 846.
            /// </summary>
            public static int     CH1下料站MES是通过信号    = 841;
            public static int    CH2下料站MES是通过信号     = 843;
            public static int     CH3下料站MES是通过信号     = 845;
            public static int     CH1下料站MES是未通过信号     = 842;
            public static int      CH2下料站MES是未通过信号      = 844;
            public static int      CH3下料站MES是未通过信号      = 846;
            public static int       CH1下料手有料 = 850;

            public static int      CH2下料手有料 = 851;

            public static int      CH3下料手有料 = 0 ;



            public static int   提示扫码    =    847;
                /// <summary>
                /// These are register start addresses. CH1WriteCode writes the block at 300, and
                /// ReadCode1, ReadCode2 and ReadCode3 each read 80 input registers from 400, 500
                /// and 600.
                /// </summary>
                public static int 上位机写入上料夹爪条码寄存器   =  300 ;
              public static int 上位机读取测试1站条码寄存器   = 400 ;
              public static int      上位机读取测试2站条码寄存器  =  500 ;
              public static int		上位机读取测试3站条码寄存器   =  600 ;
              public static int       上位机读取下料夹爪条码寄存器 = 700 ;

        /// <summary>
        /// Holds the last coil snapshot, shared by all instances and by the reader thread. ReadPlc
        /// replaces the array reference rather than filling it, so all 1200 entries stay false
        /// until its first read while connected.
        /// </summary>
        public static bool[] data = new bool[1200];
        /// <summary>
        /// This is the coil address used by HcSaoMa, which only ever sets it to true.
        /// </summary>
        public static int 上位机写入扫码完成 = 849;






        /// <summary>
        /// Every method here uses this one static connection, including the background reader
        /// thread that HC循环读取条码 starts. Connecting or disconnecting it affects all instances at
        /// once.
        /// </summary>
        public static ModbusClient modbusClient = new ModbusClient("127.0.0.1", 502);

        /// <summary>
        /// Holds the most recent reader thread. Each call to HC循环读取条码 overwrites it with a new one.
        /// </summary>
        private Thread ch1sgrating;

        /// <summary>
        /// Makes a single connect attempt when not connected and returns the resulting state, so
        /// unlike the station methods it does not retry. If Connect throws, the exception leaves
        /// this method.
        /// </summary>
        public bool HCPLC_IsCon()

        {
            if (!modbusClient.Connected)
            {
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Because this is static, it closes the shared client for every instance. Later calls to
        /// the station methods reconnect in their retry loops.
        /// </summary>
        public static void Constop()
        {
     
            modbusClient.Disconnect();
        }

        /// <summary>
        /// Copies the coils from address 0 into data. When the client is not connected, the
        /// previous snapshot is kept, so the ReadCode methods may act on an old value of coil 888.
        /// </summary>
        public void ReadPlc()
        {
           
            if (modbusClient.Connected)
            {
                data = modbusClient.ReadCoils(0, 1000);
            }
        }

#region  单独发送各站信号
        /// <summary>
        /// Blocks until the shared client reports connected, calling Connect on every pass with no
        /// delay and no attempt limit, then sets coil 835 through HcCH1MesOk. The other outer
        /// methods in this region repeat the same loop for their own coils.
        /// </summary>
        public void CH1MES通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
             
                HcCH1MesOk();
            }
        }

      

        /// <summary>
        /// Writes coil 835 only if the client is already connected and never reconnects, so callers
        /// that need a connection go through CH1MES通过信号.
        /// </summary>
        public void HcCH1MesOk()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(测试1站MES通过信号, true);
            }
        }

        /// <summary>
        /// Sets coil 849 to true. With no connection it returns without writing and without
        /// reconnecting.
        /// </summary>
        public void HcSaoMa()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(上位机写入扫码完成, true);
            }
        }

        /// <summary>
        /// Uses the same retry loop as CH1MES通过信号, then sets coil 836 through HcCH1MesNg.
        /// </summary>
        public void CH1MES未通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
              
                HcCH1MesNg();
            }
        }



        /// <summary>
        /// Writes coil 836. An exception from the write is not caught here and reaches the caller.
        /// </summary>
        public void HcCH1MesNg()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(测试1站MES未通过信号, true);
            }
        }

        /// <summary>
        /// Retries until connected, then sets coil 837 through HcCH2MesOk.
        /// </summary>
        public void CH2MES通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
               
                HcCH2MesOk();
            }
        }



        /// <summary>
        /// Any exception from the write is swallowed, so the caller cannot tell a failed write of
        /// coil 837 from a successful one.
        /// </summary>
        public void HcCH2MesOk()
        {

            try
            {
                if (modbusClient.Connected)
                {
                    modbusClient.WriteSingleCoil(测试2站MES通过信号, true);
                }
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Retries until connected, then sets coil 838 through HcCH2MesNg.
        /// </summary>
        public void CH2MES未通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
              
                HcCH2MesNg();
            }
        }



        public void HcCH2MesNg()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(测试2站MES未通过信号, true);
            }
        }

        /// <summary>
        /// Retries until connected, then sets coil 839 through HcCH3MesOk.
        /// </summary>
        public void CH3MES通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
             
                HcCH3MesOk();
            }
        }



        public void HcCH3MesOk()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(测试3站MES通过信号, true);
            }
        }

        /// <summary>
        /// Retries until connected, then sets coil 840 through HcCH3MesNg.
        /// </summary>
        public void CH3MES未通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
             
                HcCH3MesNg();
            }
        }



        public void HcCH3MesNg()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(测试3站MES未通过信号, true);
            }
        }


        /// <summary>
        /// Retries until connected, then sets coil 841 (CH1下料站MES是通过信号) through CH1XLOK.
        /// </summary>
        public void HCCH1下料站MES通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
                
                CH1XLOK();
            }
        }
        public void CH1XLOK()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(CH1下料站MES是通过信号, true);
            }
        }
        /// <summary>
        /// Retries until connected, then sets coil 842 through CH1XLNG.
        /// </summary>
        public void HCCH1下料站MES未通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
              
                CH1XLNG();
            }
        }
        public void CH1XLNG()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(CH1下料站MES是未通过信号, true);
            }
        }

        /// <summary>
        /// Retries until connected, then sets coil 843 through CH2XLOK.
        /// </summary>
        public void HCCH2下料站MES通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
             
                CH2XLOK();
            }
        }
        public void CH2XLOK()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(CH2下料站MES是通过信号, true);
            }
        }
        /// <summary>
        /// Retries until connected, then sets coil 844 through CH2XLNG.
        /// </summary>
        public void HCCH2下料站MES未通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
             
                CH2XLNG();
            }
        }
        public void CH2XLNG()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(CH2下料站MES是未通过信号, true);
            }
        }

        /// <summary>
        /// Retries until connected, then sets coil 845 through CH3XLOK.
        /// </summary>
        public void HCCH3下料站MES通过信号()
        {
           while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
             
                CH3XLOK();
            }
        }
        /// <summary>
        /// Like HcCH2MesOk, this swallows any exception from writing coil 845.
        /// </summary>
        public void CH3XLOK()
        {
            try
            {
                if (modbusClient.Connected)
                {
                    modbusClient.WriteSingleCoil(CH3下料站MES是通过信号, true);
                }
            }
            catch (System.Exception)
            {
            }
           
        }
        /// <summary>
        /// Retries until connected, then sets coil 846 through CH3XLNG.
        /// </summary>
        public void HCCH3下料站MES未通过信号()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }
            if (modbusClient.Connected)
            {
             
                CH3XLNG();
            }
        }
        public void CH3XLNG()
        {
            if (modbusClient.Connected)
            {
                modbusClient.WriteSingleCoil(CH3下料站MES是未通过信号, true);
            }
        }


        #endregion

        #region 写条码
        /// <summary>
        /// Retries Connect until the client is connected, then writes the barcode once through
        /// CH1WriteCode.
        /// </summary>
        public void HC条码写入()
        {
            while (true)
            {
                if (modbusClient.Connected)
                {
                    break;
                }
                modbusClient.Connect();
            }

            if (modbusClient.Connected)
            {
             
                CH1WriteCode();
            }





        }

        /// <summary>
        /// An empty code writes nothing and leaves coil 847 as it was. A null Form1.PlcCode passes
        /// the inequality check, but GetBytes then throws and the catch swallows it, so nothing is
        /// written in that case either.
        /// </summary>
        public void CH1WriteCode()
        {
            try
            {
                if (Form1.PlcCode != "")
                {
                    // 将字符串转换为字节数组
                    byte[] asciiBytes = Encoding.ASCII.GetBytes(Form1.PlcCode);
                    // This rounds up to whole registers. For example, 5 bytes need 5/2 + 1 = 3
                    // registers. At least the 80 registers a barcode is read from are written, the
                    // rest as zeros.
                    int[] values = new int[Math.Max(80, (asciiBytes.Length / 2) + (asciiBytes.Length % 2 == 0 ? 0 : 1))];
                    // 将字节数组转换为 16 位整数数组
                    for (int i = 0; i < asciiBytes.Length; i += 2)
                    {
                        // Packs each byte pair big-endian: for "AB", 0x41 << 8 | 0x42 gives
                        // 0x4142. An odd final byte goes in the high half with a zero low half.
                        // Characters outside ASCII become '?' before packing.
                        values[i / 2] = (asciiBytes[i] << 8) | (i + 1 < asciiBytes.Length ? asciiBytes[i + 1] : 0);
                    }
                    // The barcode goes to register 300 (上位机写入上料夹爪条码寄存器). The
                    // zeros overwrite the tail of a longer code written earlier.
                    modbusClient.WriteMultipleRegisters(上位机写入上料夹爪条码寄存器, values);
                    // Coil 847 (提示扫码) is cleared only after the register
                    // write succeeds, because an exception from that write skips this line.
                    modbusClient.WriteSingleCoil(提示扫码, false);
                }
            }
            catch (Exception)
            {
            }
            

        }
        #endregion

        #region 读条码

        /// <summary>
        /// Holds the last decoded barcode for station 1. It is null until a read passes the filter,
        /// and the reader thread writes it.
        /// </summary>
        public string CH1条码读取;
        public void ReadCode1()
        {
            try
            {

                // This reads entry 888 of the coil snapshot, the heartbeat coil of the block
                // ReadPlc reads from address 0. If ReadPlc has not run yet, every entry is false,
                // so no barcode is read.
                if (data[HC设备通讯信号])
                {
                    if (modbusClient.Connected)
                    {
                        // Reads 80 input registers (160 bytes) from address 400. When the client
                        // is not connected, the read is skipped and no reconnect is attempted.
                        int[] CapacityData = modbusClient.ReadInputRegisters(上位机读取测试1站条码寄存器, 80);



                        string ReadCH1 = string.Empty;
                        // Zero bytes are dropped wherever they occur, not just at the end, so the
                        // registers 0x4100 and 0x0042 decode to "AB".
                        for (int i = 0; i < CapacityData.Length; i++)              
                        {
                            // 将寄存器中的高字节和低字节转换为 ASCII 码
                            byte highByteReg = (byte)(CapacityData[i] >> 8);
                            byte lowByteReg = (byte)(CapacityData[i] & 0xFF);
                            // 只存储非空字符
                            if (highByteReg != 0)
                            {
                                ReadCH1 += ((char)highByteReg).ToString();
                            }
                            if (lowByteReg != 0)
                            {
                                ReadCH1 += ((char)lowByteReg).ToString();
                            }
                        }

                        // The string is kept only if it contains at least one decimal digit or is
                        // empty. A result with no digits, such as "ABC", leaves CH1条码读取 at its
                        // previous value, while an all-zero block sets it to "".
                        if (ReadCH1.Contains("1") || ReadCH1.Contains("2") || ReadCH1.Contains("3") || ReadCH1.Contains("4") || ReadCH1.Contains("5") || ReadCH1.Contains("6") || ReadCH1.Contains("7") ||
                            ReadCH1.Contains("8") || ReadCH1.Contains("9") || ReadCH1.Contains("0") || ReadCH1 == "")
                        {
                            CH1条码读取 = ReadCH1;
                        }
                    }

                   






                }


            }
            catch (Exception)
            {
            }
          

        }
        /// <summary>
        /// Station 2 counterpart of CH1条码读取, filled by ReadCode2.
        /// </summary>
        public string CH2条码读取;

        /// <summary>
        /// Follows the same steps as ReadCode1, including the coil 888 gate, the byte decoding and
        /// the digit filter, but reads input registers 500 to 579 and stores the result in CH2条码读取.
        /// </summary>
        public void ReadCode2()
        {
            try
            {


                if (data[HC设备通讯信号])
                {
                    if (modbusClient.Connected)
                    {
                        int[] CapacityData = modbusClient.ReadInputRegisters(上位机读取测试2站条码寄存器, 80);


                        string ReadCH2 = string.Empty;
                        for (int i = 0; i < CapacityData.Length; i++)
                        {
                            // 将寄存器中的高字节和低字节转换为 ASCII 码
                            byte highByteReg = (byte)(CapacityData[i] >> 8);
                            byte lowByteReg = (byte)(CapacityData[i] & 0xFF);
                            // 只存储非空字符
                            if (highByteReg != 0)
                            {
                                ReadCH2 += ((char)highByteReg).ToString();
                            }
                            if (lowByteReg != 0)
                            {
                                ReadCH2 += ((char)lowByteReg).ToString();
                            }
                        }
                        if (ReadCH2.Contains("1") || ReadCH2.Contains("2") || ReadCH2.Contains("3") || ReadCH2.Contains("4") || ReadCH2.Contains("5") || ReadCH2.Contains("6") || ReadCH2.Contains("7") ||
                    ReadCH2.Contains("8") || ReadCH2.Contains("9") || ReadCH2.Contains("0") || ReadCH2 == "")
                            CH2条码读取 = ReadCH2;
                    }



               




                }


            }
            catch (Exception)
            {
            }
           

        }
        /// <summary>
        /// Station 3 counterpart of CH1条码读取, filled by ReadCode3.
        /// </summary>
        public string CH3条码读取;

        /// <summary>
        /// Follows the same steps as ReadCode1, but reads input registers 600 to 679 and stores the
        /// result in CH3条码读取.
        /// </summary>
        public void ReadCode3()
        {
            try
            {


                if (data[HC设备通讯信号])
                {
                    if (modbusClient.Connected)
                    {
                        int[] CapacityData = modbusClient.ReadInputRegisters(上位机读取测试3站条码寄存器, 80);


                        string ReadCH3 = string.Empty;
                        for (int i = 0; i < CapacityData.Length; i++)
                        {
                            // 将寄存器中的高字节和低字节转换为 ASCII 码
                            byte highByteReg = (byte)(CapacityData[i] >> 8);
                            byte lowByteReg = (byte)(CapacityData[i] & 0xFF);
                            // 只存储非空字符
                            if (highByteReg != 0)
                            {
                                ReadCH3 += ((char)highByteReg).ToString();
                            }
                            if (lowByteReg != 0)
                            {
                                ReadCH3 += ((char)lowByteReg).ToString();
                            }
                        }
                        if (ReadCH3.Contains("1") || ReadCH3.Contains("2") || ReadCH3.Contains("3") || ReadCH3.Contains("4") || ReadCH3.Contains("5") || ReadCH3.Contains("6") || ReadCH3.Contains("7") ||
                    ReadCH3.Contains("8") || ReadCH3.Contains("9") || ReadCH3.Contains("0") || ReadCH3 == "")
                            CH3条码读取 = ReadCH3;
                    }

                    






                }


            }
            catch (Exception)
            {
            }
            

        }

        /// <summary>
        /// Starts a background thread so the reads do not block the caller and do not keep the
        /// process alive at exit. The thread runs CodeThree once and then ends, so repeated reading
        /// needs repeated calls.
        /// </summary>
        public void HC循环读取条码()
        {
            ch1sgrating = new Thread(CodeThree);
            ch1sgrating.IsBackground = true;
            ch1sgrating.Start();
        }

        /// <summary>
        /// Reads stations 1, 2 and 3 in turn. Each read catches its own exceptions, so a failure at
        /// one station does not stop the next.
        /// </summary>
        public void CodeThree()
        {
            ReadCode1();
            ReadCode2();
            ReadCode3();
            
        }
        #endregion

    }
}
