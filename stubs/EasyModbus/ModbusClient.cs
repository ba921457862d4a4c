// Stand-in for the EasyModbus library's ModbusClient, as HCPLC uses it: a small real Modbus TCP
// client (read coils fc 1, read input registers fc 4, write single coil fc 5, write multiple
// registers fc 16) over one TCP connection, unit 1, one request at a time.
using System;
using System.IO;
using System.Net.Sockets;
using EasyModbus.Exceptions;

namespace EasyModbus.Exceptions
{
    /// <summary>
    /// No connection, or the connection failed during a request.
    /// </summary>
    public class ConnectionException : Exception
    {
        public ConnectionException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>
    /// The server answered with a Modbus exception code.
    /// </summary>
    public class ModbusException : Exception
    {
        public ModbusException(string message) : base(message) { }
    }
}

namespace EasyModbus
{
    public class ModbusClient
    {
        /// <summary>
        /// Fixed at one second here for connecting, sending and receiving; the library's client has
        /// a settable ConnectionTimeout property instead.
        /// </summary>
        private const int Timeout = 1000;
        private readonly object sync = new object();
        private TcpClient tcp;
        private NetworkStream stream;
        private ushort transaction;

        public ModbusClient(string ipAddress, int port)
        {
            IPAddress = ipAddress;
            Port = port;
        }

        public string IPAddress { get; set; }

        public int Port { get; set; }

        public bool Connected
        {
            get { TcpClient c = tcp; return c != null && c.Connected; }
        }

        /// <summary>
        /// Opens the TCP connection; throws ConnectionException when the server cannot be reached.
        /// </summary>
        public void Connect()
        {
            lock (sync)
            {
                Close();
                TcpClient c = new TcpClient();
                try
                {
                    if (!c.ConnectAsync(IPAddress, Port).Wait(Timeout))
                    {
                        throw new ConnectionException("connection timed out: " + IPAddress + ":" + Port);
                    }
                }
                catch (AggregateException ex)
                {
                    c.Close();
                    throw new ConnectionException("connection error: " + IPAddress + ":" + Port, ex.InnerException);
                }
                catch (ConnectionException)
                {
                    c.Close();
                    throw;
                }
                c.ReceiveTimeout = Timeout;
                c.SendTimeout = Timeout;
                tcp = c;
                stream = c.GetStream();
            }
        }

        public void Disconnect()
        {
            lock (sync)
            {
                Close();
            }
        }

        public bool[] ReadCoils(int startingAddress, int quantity)
        {
            byte[] reply = Request(1, Word(startingAddress, quantity));
            bool[] coils = new bool[quantity];
            for (int i = 0; i < quantity; i++)
            {
                coils[i] = (reply[1 + i / 8] & (1 << (i % 8))) != 0;
            }
            return coils;
        }

        public int[] ReadInputRegisters(int startingAddress, int quantity)
        {
            byte[] reply = Request(4, Word(startingAddress, quantity));
            int[] registers = new int[quantity];
            for (int i = 0; i < quantity; i++)
            {
                registers[i] = (reply[1 + 2 * i] << 8) | reply[2 + 2 * i];
            }
            return registers;
        }

        public void WriteSingleCoil(int startingAddress, bool value)
        {
            Request(5, Word(startingAddress, value ? 0xFF00 : 0));
        }

        public void WriteMultipleRegisters(int startingAddress, int[] values)
        {
            byte[] data = new byte[5 + 2 * values.Length];
            Array.Copy(Word(startingAddress, values.Length), data, 4);
            data[4] = (byte)(2 * values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                data[5 + 2 * i] = (byte)(values[i] >> 8);
                data[6 + 2 * i] = (byte)values[i];
            }
            Request(16, data);
        }

        private static byte[] Word(int first, int second)
        {
            return new byte[] { (byte)(first >> 8), (byte)first, (byte)(second >> 8), (byte)second };
        }

        /// <summary>
        /// Sends one request and returns the reply's data after the function code.
        /// </summary>
        private byte[] Request(byte function, byte[] data)
        {
            lock (sync)
            {
                if (!Connected)
                {
                    throw new ConnectionException("not connected: " + IPAddress + ":" + Port);
                }
                try
                {
                    transaction++;
                    byte[] frame = new byte[8 + data.Length];
                    frame[0] = (byte)(transaction >> 8);
                    frame[1] = (byte)transaction;
                    frame[4] = (byte)((data.Length + 2) >> 8);
                    frame[5] = (byte)(data.Length + 2);
                    // The unit identifier is fixed at 1 here; the library's client takes it from
                    // its settable UnitIdentifier property.
                    frame[6] = 1;
                    frame[7] = function;
                    Array.Copy(data, 0, frame, 8, data.Length);
                    stream.Write(frame, 0, frame.Length);

                    byte[] header = ReadExactly(7);
                    byte[] pdu = ReadExactly(((header[4] << 8) | header[5]) - 1);
                    if (header[0] != frame[0] || header[1] != frame[1] || pdu.Length < 2)
                    {
                        throw new IOException("unexpected Modbus reply");
                    }
                    if (pdu[0] == (function | 0x80))
                    {
                        throw new ModbusException("Modbus exception code " + pdu[1] + " for function " + function);
                    }
                    if (pdu[0] != function)
                    {
                        throw new IOException("unexpected Modbus reply");
                    }
                    byte[] reply = new byte[pdu.Length - 1];
                    Array.Copy(pdu, 1, reply, 0, reply.Length);
                    return reply;
                }
                catch (IOException ex)
                {
                    Close();
                    throw new ConnectionException("connection error: " + ex.Message, ex);
                }
            }
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[Math.Max(count, 0)];
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    throw new IOException("connection closed by the server");
                }
                read += n;
            }
            return buffer;
        }

        private void Close()
        {
            if (tcp != null)
            {
                tcp.Close();
                tcp = null;
                stream = null;
            }
        }
    }
}
