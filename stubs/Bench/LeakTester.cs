// stubs/Bench: stand-in for one leak-tester device of the station (the air-leak instrument of a
// channel): a Modbus RTU slave (frames with CRC) served over TCP. Coil 0 starts a test, coil 2
// reads 1 while it runs, coil 4 is the buzzer, coils 3, 5 and 6 take the end-of-upload, pressure
// and differential-pressure calibration commands. Holding registers from 0x03E8: 6 words, then at
// 0x03EE the parameter block the station uploads (7 times in 0.1 s, 7 floats low word first,
// pressure and leak unit index); from 0x040A the result: phase 0-5, result 0 none/1 OK/2 NG, test
// pressure, big leak, small leak (floats, low word first). The measured leak is a setting.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Bench
{
    public sealed class LeakTester : IDisposable
    {
        private const int Block = 0x03EE, Results = 0x040A;
        private readonly ushort[] registers = new ushort[0x0440];
        private readonly bool[] coils = new bool[8];
        private readonly int[] writes = new int[8];
        private readonly object sync = new object();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly TcpListener listener;
        private readonly byte slave;
        private readonly string name;
        private volatile bool stopped;

        /// <summary>The leak the next test measures (in the leak unit of the parameters).</summary>
        public double Leak { get; set; }

        private LeakTester(string ip, int port, byte slave, double leak)
        {
            this.slave = slave;
            Leak = leak;
            name = ip + ":" + port;
            // Until a set is uploaded: 4 s in all, 1 s each for balance, test and exhaust;
            // test pressure 200-300 KPa, balance 0-500 Pa, leak 0-50 Pa, volume 10.
            ushort[] times = { 40, 10, 10, 10, 0, 0, 0 };
            times.CopyTo(registers, Block);
            float[] limits = { 300, 200, 500, 0, 50, 0, 10 };
            for (int i = 0; i < limits.Length; i++)
            {
                SetFloat(Block + 7 + 2 * i, limits[i]);
            }
            registers[Block + 21] = 1;
            listener = new TcpListener(IPAddress.Parse(ip), port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public static LeakTester Start(string ip, int port, byte slave, double leak)
        {
            return new LeakTester(ip, port, slave, leak);
        }

        /// <summary>How many times a non-zero value was written to the coil.</summary>
        public int Writes(int coil)
        {
            lock (sync)
            {
                return writes[coil];
            }
        }

        public void Dispose()
        {
            stopped = true;
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients)
                {
                    try { c.Client.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                    c.Close();
                }
                clients.Clear();
            }
        }

        private void Accept()
        {
            while (!stopped)
            {
                TcpClient c;
                try
                {
                    c = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (clients)
                {
                    clients.Add(c);
                }
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient c)
        {
            var pending = new List<byte>();
            byte[] buffer = new byte[1024];
            try
            {
                NetworkStream stream = c.GetStream();
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    pending.AddRange(new ArraySegment<byte>(buffer, 0, n));
                    int length;
                    // Frames are cut at the length each function code implies, not at the
                    // 3.5-character silence that delimits Modbus RTU frames, so a request split
                    // across reads is joined and several in one read are answered in turn.
                    while ((length = RequestLength(pending)) > 0 && pending.Count >= length)
                    {
                        byte[] reply = Answer(pending.GetRange(0, length).ToArray());
                        pending.RemoveRange(0, length);
                        if (reply != null)
                        {
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                    // A function code outside the framed set gets no reply at all, and the bytes
                    // buffered after it are dropped too; the standard answers an unsupported
                    // function with exception 1.
                    if (length < 0)
                    {
                        pending.Clear();
                    }
                }
            }
            catch (Exception)
            {
            }
            lock (clients)
            {
                clients.Remove(c);
            }
            c.Close();
        }

        /// <summary>Length of the request at the head (0: not all there yet, -1: unknown function).</summary>
        private static int RequestLength(List<byte> p)
        {
            if (p.Count < 2)
            {
                return 0;
            }
            if (p[1] >= 1 && p[1] <= 6)
            {
                return 8;
            }
            if (p[1] == 15 || p[1] == 16)
            {
                return p.Count < 7 ? 0 : 9 + p[6];
            }
            return -1;
        }

        private byte[] Answer(byte[] q)
        {
            int n = q.Length;
            // Another slave's frame or a garbled one gets no answer, as on a bus.
            if (q[0] != slave || Crc(q, n - 2) != (q[n - 2] | q[n - 1] << 8))
            {
                return null;
            }
            int fc = q[1], address = q[2] << 8 | q[3], count = q[4] << 8 | q[5];
            lock (sync)
            {
                switch (fc)
                {
                    case 1:
                        if (count == 0 || address + count > coils.Length)
                        {
                            return Frame(fc | 0x80, 2);
                        }
                        byte[] bits = new byte[(count + 7) / 8];
                        for (int i = 0; i < count; i++)
                        {
                            if (coils[address + i])
                            {
                                bits[i / 8] |= (byte)(1 << i % 8);
                            }
                        }
                        return Frame(fc, Prefix(bits));
                    case 3:
                        // Only the table size bounds the count; the standard limit of 125
                        // registers per read is not checked.
                        if (count == 0 || address + count > registers.Length)
                        {
                            return Frame(fc | 0x80, 2);
                        }
                        byte[] words = new byte[2 * count];
                        for (int i = 0; i < count; i++)
                        {
                            words[2 * i] = (byte)(registers[address + i] >> 8);
                            words[2 * i + 1] = (byte)registers[address + i];
                        }
                        return Frame(fc, Prefix(words));
                    case 5:
                        if (address >= coils.Length)
                        {
                            return Frame(fc | 0x80, 2);
                        }
                        // Any non-zero value sets the coil, while the standard accepts only 0xFF00
                        // or 0x0000 and answers other values with exception 3.
                        WriteCoil(address, count != 0);
                        return Frame(fc, q[2], q[3], q[4], q[5]);
                    case 16:
                        // Every failure here, an out-of-range address included, gets exception 3,
                        // whereas the standard gives exception 2 for a bad address.
                        if (count == 0 || address + count > registers.Length || q[6] != 2 * count)
                        {
                            return Frame(fc | 0x80, 3);
                        }
                        for (int i = 0; i < count; i++)
                        {
                            registers[address + i] = (ushort)(q[7 + 2 * i] << 8 | q[8 + 2 * i]);
                        }
                        return Frame(fc, q[2], q[3], q[4], q[5]);
                    default:
                        return Frame(fc | 0x80, 1);
                }
            }
        }

        private void WriteCoil(int coil, bool on)
        {
            if (on)
            {
                writes[coil]++;
            }
            if (coil == 0 && on && !coils[2])
            {
                coils[2] = true;
                Console.WriteLine(name + " test started");
                new Thread(Run) { IsBackground = true }.Start();
            }
            else if (coil == 4)
            {
                coils[4] = on;
            }
            else if ((coil == 5 || coil == 6) && on)
            {
                Console.WriteLine(name + (coil == 5 ? " pressure calibrated" : " differential pressure calibrated"));
            }
        }

        /// <summary>
        /// One test: ready 0.5 s, fill for what the full time leaves, balance, test, then the result
        /// is judged and shown through exhaust; phase 0 and coil 2 off at the end.
        /// </summary>
        private void Run()
        {
            double full, balance, test, exhaust, pressure, top, low;
            lock (sync)
            {
                full = registers[Block] / 10.0;
                balance = registers[Block + 1] / 10.0;
                test = registers[Block + 2] / 10.0;
                exhaust = registers[Block + 3] / 10.0;
                pressure = (GetFloat(Block + 7) + GetFloat(Block + 9)) / 2;
                top = GetFloat(Block + 15);
                low = GetFloat(Block + 17);
                Array.Clear(registers, Results, 8);
                registers[Results] = 1;
            }
            Sleep(0.5);
            Phase(2, Results + 2, pressure);
            Sleep(Math.Max(0.5, full - 0.5 - balance - test - exhaust));
            Phase(3, Results + 2, pressure);
            Sleep(balance);
            Phase(4, Results + 4, Leak);
            Sleep(test);
            double leak = Leak;
            bool ok = leak >= low && leak <= top;
            lock (sync)
            {
                registers[Results + 1] = (ushort)(ok ? 1 : 2);
            }
            Phase(5, Results + 6, leak);
            Console.WriteLine(name + " leak " + leak + " (" + low + " - " + top + "): " + (ok ? "OK" : "NG"));
            Sleep(exhaust);
            lock (sync)
            {
                registers[Results] = 0;
                coils[2] = false;
            }
        }

        private void Phase(int phase, int register, double value)
        {
            lock (sync)
            {
                registers[Results] = (ushort)phase;
                SetFloat(register, (float)value);
            }
        }

        private void Sleep(double seconds)
        {
            Thread.Sleep((int)(seconds * 1000));
        }

        private void SetFloat(int register, float value)
        {
            int bits = BitConverter.ToInt32(BitConverter.GetBytes(value), 0);
            registers[register] = (ushort)bits;
            registers[register + 1] = (ushort)(bits >> 16);
        }

        private float GetFloat(int register)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(registers[register + 1] << 16 | registers[register]), 0);
        }

        private static byte[] Prefix(byte[] data)
        {
            byte[] withCount = new byte[data.Length + 1];
            withCount[0] = (byte)data.Length;
            data.CopyTo(withCount, 1);
            return withCount;
        }

        private byte[] Frame(int fc, params byte[] data)
        {
            byte[] frame = new byte[data.Length + 4];
            frame[0] = slave;
            frame[1] = (byte)fc;
            data.CopyTo(frame, 2);
            int crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        private static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }
    }
}
