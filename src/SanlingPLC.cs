/*
 * Mirrors signals from a Mitsubishi FX PLC into public fields over a single MelsecFxSerial link
 * and writes commands back to it. ReadSignal and ReadSignal2 each first probe one bit (M888 or X6)
 * and store only whether that read got a reply in PLCIsRun. They read the remaining registers only
 * when the probe succeeded. Each field changes only when its own read succeeds, so a failed read
 * leaves the previous value in place. The command methods write fixed values or caller values to D
 * and M registers without checking PLCIsRun or the write result.
 */
using HslCommunication.Profinet.Omron;
using HslCommunication;
using HslCommunication.ModBus;
using HslCommunication.Profinet.Melsec;

namespace WELNOVIA
{
    public class SanlingPLC
    {
        public bool SaoMa;
        public bool Wulian;
        public short CH1扫码;
        public short 模式;
        public bool 获取条码;
        public bool 安全门打开报警;
        public bool 安全光栅报警;
        public bool 物料异常报警;
        public short RCH1扫码完成写入; //写入
        public bool 设备异常;


        public short 最小皮带速度; 
        public short 最大皮带速度;
        public bool R对接;   

        public bool 顶升气缸动点;
        public bool 顶升气缸原点;

        public bool 下压气缸动点;
        public bool 下压气缸原点;

        public bool 下游要料信号;
        public bool 上游要料信号;

        public bool 堵孔气缸动点;
        public bool 堵孔气缸原点;

        public bool 充气气缸动点;
        public bool 充气气缸原点;

        public bool 阻挡1气缸动点;
        public bool 阻挡1气缸原点;

        public bool 阻挡2气缸动点;
        public bool 阻挡2气缸原点;

        public bool CH1开始扫码;
        public bool CH2开始扫码;

        /// <summary>
        /// The one link used by every read and write in this class.
        /// </summary>
        public MelsecFxSerial melsecFx = new MelsecFxSerial(); 
        /// <summary>
        /// Holds whether the latest probe read succeeded, not the value of the probed bit; each
        /// ReadSignal or ReadSignal2 call overwrites it.
        /// </summary>
        public bool PLCIsRun =false;

        //连接三菱私有协议，访问X\Y\M\S\D\T\C数据
        
        public async void ReadSignal()
        {
            PLCIsRun = melsecFx.ReadBool("M888").IsSuccess;
            // M1 is read whether or not the link answered. When that read fails, Wulian keeps its
            // last value.
            OperateResult<bool> R_M1 = melsecFx.ReadBool("M1");
            if (R_M1.IsSuccess)
            {
                Wulian = R_M1.Content;
            }
            if   (PLCIsRun)
            {
                // Reads two consecutive bits starting at M700: index 0 goes to CH1开始扫码 and index 1
                // to CH2开始扫码.
                OperateResult<bool[]>         read3 = melsecFx.ReadBool("M700", 2);  //物料到位

                if (read3.IsSuccess)
                {
                    CH1开始扫码= read3.Content[0];
                    CH2开始扫码= read3.Content[1];
                }
            }
        }
        public void ReadSignal2()
        {
            // The value of X6 is discarded here; X6 is read again as the first of two bits further
            // down.
            PLCIsRun = melsecFx.ReadBool("X6").IsSuccess;
            if (PLCIsRun)
            {
                OperateResult<short[]> read2 = melsecFx.ReadInt16("D500", 1);

                if (read2.IsSuccess)
                {
                    // D500 is the same register that 正转 and 反转 write 0 or 1 into, so after either
                    // call this field shows that value.
                    CH1扫码 = read2.Content[0];
                }              

                OperateResult<bool> Read10 = melsecFx.ReadBool("M510");
                if (Read10.IsSuccess)
                {
                    // M510 is the bit that 对接 writes, so this reads back the last docking setting.
                    R对接 = Read10.Content;
                }


                OperateResult<short[]> read5 = melsecFx.ReadInt16("D520", 1);   // 最小皮带速度

                if (read5.IsSuccess)
                {
                    // D520 and D522 are the registers written by 皮带运行最小转速 and 皮带运行最大转速, so the
                    // speed limits read back what those methods set.
                    最小皮带速度 = read5.Content[0];
                }


                OperateResult<short[]> read6 = melsecFx.ReadInt16("D522", 1);   // 最大皮带速度

                if (read6.IsSuccess)
                {
                    最大皮带速度 = read6.Content[0];
                }


                OperateResult<bool[]> read7 = melsecFx.ReadBool("X6", 2);   //到位信号

                if (read7.IsSuccess)
                {
                    顶升气缸动点 = read7.Content[0];
                    顶升气缸原点 = read7.Content[1];
                }


                OperateResult<bool[]> read8 = melsecFx.ReadBool("X10", 2);   //动作信号

                if (read8.IsSuccess)
                {
                    下压气缸动点 = read8.Content[0];
                    下压气缸原点 = read8.Content[1];
                }


                OperateResult<bool[]> read11 = melsecFx.ReadBool("X15", 1);   //动作信号

                if (read11.IsSuccess)
                {
                    下游要料信号 = read11.Content[0];
                }


                OperateResult<bool[]> read12 = melsecFx.ReadBool("Y25", 1);   //动作信号

                if (read12.IsSuccess)
                {
                    上游要料信号 = read12.Content[0];
                }


                // Eight consecutive inputs starting at X20, taken in pairs: each cylinder gets its
                // action bit first, then its origin bit.
                OperateResult<bool[]> read13 = melsecFx.ReadBool("X20", 8);   //动作信号

                if (read13.IsSuccess)
                {
                    堵孔气缸动点 = read13.Content[0];
                    堵孔气缸原点 = read13.Content[1];
                    充气气缸动点 = read13.Content[2];
                    充气气缸原点 = read13.Content[3];
                    阻挡1气缸动点 = read13.Content[4];
                    阻挡1气缸原点 = read13.Content[5];
                    阻挡2气缸动点 = read13.Content[6];
                    阻挡2气缸原点 = read13.Content[7];

                }

            }
        }

        public void wCH1扫码完成写入()
        {
            // Returns without waiting for the write to finish, and its result is not checked.
            melsecFx.WriteAsync("D50", (ushort)10);
        }
        public void wCH2扫码完成写入()
        {
            melsecFx.WriteAsync("D51", (ushort)10);
        }
        public void 正转()
        {
            // D500 selects direction: 0 here and 1 in 反转.
            melsecFx.Write("D500", (short)0);
        }

        public void 反转()
        {
            melsecFx.Write("D500", (short)1);
        }
        public void 开启扫码()
        {
            melsecFx.Write("D501", (short)0);
        }
        public void 关闭扫码()
        {
            melsecFx.Write("D501", (short)1);
        }
        /// <summary>
        /// For the lifting cylinder, true on M500 means up.
        /// </summary>
        public void 顶升气缸上升()
        {
            melsecFx.Write("M500", true);
        }
        public void 顶升气缸下压()
        {
            melsecFx.Write("M500", false);
        }

        /// <summary>
        /// Polarity is reversed from the lifting cylinder: false on M501 means up and true means
        /// down.
        /// </summary>
        public void 下压气缸上升()
        {
            melsecFx.Write("M501", false);
        }
        public void 下压气缸下压()
        {
            melsecFx.Write("M501", true);
        }
        
        public void 堵孔气缸上升()
        {
            melsecFx.Write("M502", true);
        }
        public void 堵孔气缸下压()
        {
            melsecFx.Write("M502", false);
        }
        public void 流水线动作()
        {
            melsecFx.Write("M503", true);
        }
        public void 流水线停止()
        {
            melsecFx.Write("M503", false);
        }

        /// <summary>
        /// The int is cast to short without a range check, so 40000 would be written as -25536.
        /// </summary>
        public void 皮带运行转速(int A)
        {
            melsecFx.Write("D504", (short)A);
        }
        public void 皮带运行最大转速(int A)  
        {
            melsecFx.Write("D522", (short)A);
        }
        public void 皮带运行最小转速(int A)
        {            
            melsecFx.Write("D520", (short)A);
        }
        public void 对接(bool A)
        {
            melsecFx.Write("M510", A);
        }
    }
}
