// Stand-in for the HslCommunication library: the two Mitsubishi PLC clients the station uses
// (MelsecFxSerial for SanlingPLC, MelsecMcNet for PLCConnect) and their result types. The real
// clients talk to a PLC over a serial port or Ethernet; this stand-in is the PLC itself, in
// memory (device and protocol together): bit devices M, X, Y and word devices D keyed by
// address, X/Y numbered in octal as on an FX PLC, strings packed two characters per word
// (first character in the low byte), every write stored and read back. Nothing is dialled.
// Each client object is its own PLC memory: the program holds one client of each kind
// (Form1.f1.plc's FX link, PLCConnect's MC link), and everything that reads what Form1.f1.plc
// writes (PLCConfig, Electricity, tests) goes through that same object.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace HslCommunication
{
    public class OperateResult
    {
        public bool IsSuccess { get; set; }
    }

    public class OperateResult<T> : OperateResult
    {
        public T Content { get; set; }
    }
}

namespace HslCommunication.ModBus { }
namespace HslCommunication.Profinet.Omron { }

namespace HslCommunication.Profinet.Melsec
{
    /// <summary>
    /// The in-memory PLC behind both clients: bit devices M/X/Y and word device D. A word
    /// access to a bit device covers 16 consecutive points; a bit access to D is refused.
    /// </summary>
    public abstract class MelsecDevice
    {
        private readonly Dictionary<string, bool> bits = new Dictionary<string, bool>();
        private readonly Dictionary<int, short> words = new Dictionary<int, short>();

        public OperateResult<bool> ReadBool(string address)
        {
            OperateResult<bool[]> read = ReadBits(address, 1);
            return new OperateResult<bool> { IsSuccess = read.IsSuccess, Content = read.IsSuccess && read.Content[0] };
        }

        public OperateResult Write(string address, bool value)
        {
            char device;
            int number;
            lock (bits)
            {
                if (!Parse(address, out device, out number) || device == 'D')
                {
                    return new OperateResult();
                }
                bits[device.ToString() + number] = value;
            }
            return new OperateResult { IsSuccess = true };
        }

        public OperateResult Write(string address, short value)
        {
            return WriteWords(address, new short[] { value });
        }

        protected OperateResult<bool[]> ReadBits(string address, int length)
        {
            char device;
            int number;
            lock (bits)
            {
                if (!Parse(address, out device, out number) || device == 'D')
                {
                    return new OperateResult<bool[]>();
                }
                bool[] values = new bool[length];
                for (int i = 0; i < length; i++)
                {
                    bool bit;
                    values[i] = bits.TryGetValue(device.ToString() + (number + i), out bit) && bit;
                }
                return new OperateResult<bool[]> { IsSuccess = true, Content = values };
            }
        }

        protected OperateResult<short[]> ReadWords(string address, int length)
        {
            char device;
            int number;
            lock (bits)
            {
                if (!Parse(address, out device, out number))
                {
                    return new OperateResult<short[]>();
                }
                short[] values = new short[length];
                for (int i = 0; i < length; i++)
                {
                    if (device == 'D')
                    {
                        words.TryGetValue(number + i, out values[i]);
                        continue;
                    }
                    for (int b = 0; b < 16; b++)
                    {
                        bool bit;
                        if (bits.TryGetValue(device.ToString() + (number + i * 16 + b), out bit) && bit)
                        {
                            values[i] |= (short)(1 << b);
                        }
                    }
                }
                return new OperateResult<short[]> { IsSuccess = true, Content = values };
            }
        }

        protected OperateResult WriteWords(string address, short[] values)
        {
            char device;
            int number;
            lock (bits)
            {
                if (!Parse(address, out device, out number))
                {
                    return new OperateResult();
                }
                for (int i = 0; i < values.Length; i++)
                {
                    if (device == 'D')
                    {
                        words[number + i] = values[i];
                        continue;
                    }
                    for (int b = 0; b < 16; b++)
                    {
                        bits[device.ToString() + (number + i * 16 + b)] = (values[i] & (1 << b)) != 0;
                    }
                }
            }
            return new OperateResult { IsSuccess = true };
        }

        /// <summary>
        /// Characters two per word, the first in the low byte; trailing zero bytes are dropped.
        /// </summary>
        protected static string WordsToString(short[] values)
        {
            byte[] bytes = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
            {
                bytes[2 * i] = (byte)(values[i] & 0xFF);
                bytes[2 * i + 1] = (byte)((values[i] >> 8) & 0xFF);
            }
            return Encoding.ASCII.GetString(bytes).TrimEnd('\0');
        }

        /// <summary>
        /// The string cut or zero-padded to the given number of words.
        /// </summary>
        protected static short[] StringToWords(string value, int length)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(value ?? "");
            short[] values = new short[length];
            for (int i = 0; i < length * 2 && i < bytes.Length; i++)
            {
                values[i / 2] |= (short)(bytes[i] << (i % 2 == 0 ? 0 : 8));
            }
            return values;
        }

        /// <summary>
        /// "M110", "D500", "X27": the device letter and its point number; X and Y are octal.
        /// </summary>
        private static bool Parse(string address, out char device, out int number)
        {
            device = ' ';
            number = 0;
            if (string.IsNullOrEmpty(address) || address.Length < 2 || "MXYD".IndexOf(char.ToUpper(address[0])) < 0)
            {
                return false;
            }
            device = char.ToUpper(address[0]);
            int radix = device == 'X' || device == 'Y' ? 8 : 10;
            for (int i = 1; i < address.Length; i++)
            {
                int digit = address[i] - '0';
                if (digit < 0 || digit >= radix)
                {
                    return false;
                }
                number = number * radix + digit;
            }
            return true;
        }
    }

    /// <summary>
    /// FX PLC over its programming port (FX serial protocol): here the in-memory PLC.
    /// </summary>
    public class MelsecFxSerial : MelsecDevice
    {
        public OperateResult<bool[]> ReadBool(string address, ushort length)
        {
            return ReadBits(address, length);
        }

        public OperateResult<short[]> ReadInt16(string address, ushort length)
        {
            return ReadWords(address, length);
        }

        /// <summary>
        /// The memory write is immediate, so the returned task has already completed.
        /// </summary>
        public Task<OperateResult> WriteAsync(string address, ushort value)
        {
            return Task.FromResult(WriteWords(address, new short[] { (short)value }));
        }
    }

    /// <summary>
    /// Mitsubishi PLC over Ethernet (MC protocol): here the in-memory PLC. The address given
    /// to the constructor is never dialled.
    /// </summary>
    public class MelsecMcNet : MelsecDevice
    {
        public MelsecMcNet(string ipAddress, int port)
        {
        }

        /// <summary>
        /// The PLC is in this process, so the link is always up.
        /// </summary>
        public OperateResult ConnectServer()
        {
            return new OperateResult { IsSuccess = true };
        }

        public OperateResult<short> ReadInt16(string address)
        {
            OperateResult<short[]> read = ReadWords(address, 1);
            return new OperateResult<short> { IsSuccess = read.IsSuccess, Content = read.IsSuccess ? read.Content[0] : (short)0 };
        }

        /// <summary>
        /// Reads the given number of words as text.
        /// </summary>
        public OperateResult<string> ReadString(string address, ushort length)
        {
            OperateResult<short[]> read = ReadWords(address, length);
            return new OperateResult<string> { IsSuccess = read.IsSuccess, Content = read.IsSuccess ? WordsToString(read.Content) : null };
        }

        /// <summary>
        /// Writes the text into the given number of words, cut or zero-padded.
        /// </summary>
        public OperateResult Write(string address, string value, int length)
        {
            return WriteWords(address, StringToWords(value, length));
        }
    }
}
