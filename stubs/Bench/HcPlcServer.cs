// Stand-in for the HC line PLC that HCPLC talks to: a Modbus TCP server (unit id not checked)
// with 2000 coils and 1000 registers. Function codes 1 (read coils), 4 (read input registers),
// 5 (write single coil) and 16 (write multiple registers, into the same register table); any
// other function gets exception 1, an address out of range exception 2.
// As the line PLC it keeps the heartbeat coil 888 and the auto-run coil 10 on, and when the PC
// clears the scan prompt coil 847 (after writing a barcode to the loader registers 300-379)
// the part moves on to test station 1: registers 400-479 take the loader's code and the
// loader's registers are cleared.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Bench
{
    public class HcPlcServer : IDisposable
    {
        public readonly bool[] Coils = new bool[2000];
        public readonly ushort[] Registers = new ushort[1000];
        private readonly TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        private HcPlcServer(string ip, int port)
        {
            Coils[888] = true;
            Coils[10] = true;
            Coils[847] = true;
            listener = new TcpListener(IPAddress.Parse(ip), port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>The port listened on (the one asked for, or the one given for port 0).</summary>
        public int Port { get; private set; }

        public static HcPlcServer Start(string ip, int port)
        {
            HcPlcServer server = new HcPlcServer(ip, port);
            new Thread(server.Accept) { IsBackground = true }.Start();
            return server;
        }

        /// <summary>Stops listening and drops every connection.</summary>
        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient client in clients)
                {
                    client.Close();
                }
                clients.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    byte[] header = ReadExactly(stream, 7);
                    if (header == null)
                    {
                        break;
                    }
                    // The protocol identifier in header bytes 2-3 is not checked, whereas a Modbus
                    // TCP server expects 0 there; only the length field in bytes 4-5 is used, to
                    // read the rest of the frame.
                    byte[] pdu = ReadExactly(stream, ((header[4] << 8) | header[5]) - 1);
                    if (pdu == null || pdu.Length < 1)
                    {
                        break;
                    }
                    byte[] answer = Handle(pdu);
                    byte[] frame = new byte[7 + answer.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((answer.Length + 1) >> 8);
                    frame[5] = (byte)(answer.Length + 1);
                    frame[6] = header[6];
                    Array.Copy(answer, 0, frame, 7, answer.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                client.Close();
                lock (clients)
                {
                    clients.Remove(client);
                }
            }
        }

        /// <summary>Answers one request PDU (function code and data) with the reply PDU.</summary>
        private byte[] Handle(byte[] pdu)
        {
            byte function = pdu[0];
            if (pdu.Length < 5)
            {
                return new byte[] { (byte)(function | 0x80), 3 };
            }
            int address = (pdu[1] << 8) | pdu[2];
            int value = (pdu[3] << 8) | pdu[4];
            lock (Coils)
            {
                switch (function)
                {
                    case 1:
                        if (value < 1 || address + value > Coils.Length)
                        {
                            return new byte[] { 0x81, 2 };
                        }
                        byte[] coils = new byte[2 + (value + 7) / 8];
                        coils[0] = 1;
                        coils[1] = (byte)((value + 7) / 8);
                        for (int i = 0; i < value; i++)
                        {
                            if (Coils[address + i])
                            {
                                coils[2 + i / 8] |= (byte)(1 << (i % 8));
                            }
                        }
                        return coils;
                    case 4:
                        // Only the table size bounds the count; the standard limit of 125
                        // registers per read is not checked.
                        if (value < 1 || address + value > Registers.Length)
                        {
                            return new byte[] { 0x84, 2 };
                        }
                        byte[] registers = new byte[2 + 2 * value];
                        registers[0] = 4;
                        registers[1] = (byte)(2 * value);
                        for (int i = 0; i < value; i++)
                        {
                            registers[2 + 2 * i] = (byte)(Registers[address + i] >> 8);
                            registers[3 + 2 * i] = (byte)Registers[address + i];
                        }
                        return registers;
                    case 5:
                        if (address >= Coils.Length)
                        {
                            return new byte[] { 0x85, 2 };
                        }
                        // The standard accepts only 0xFF00 or 0x0000 and answers any other value
                        // with exception 3; here every value other than 0xFF00 turns the coil off,
                        // and the reply echoes the request.
                        Coils[address] = value == 0xFF00;
                        if (address == 847 && !Coils[847])
                        {
                            Array.Copy(Registers, 300, Registers, 400, 80);
                            Array.Clear(Registers, 300, 80);
                        }
                        return (byte[])pdu.Clone();
                    case 16:
                        // The byte count in pdu[5] is not compared with 2 * value, and the
                        // standard cap of 123 registers is not applied; a request passes if it
                        // carries at least the data bytes its count needs.
                        if (pdu.Length < 6 + 2 * value || value < 1 || address + value > Registers.Length)
                        {
                            return new byte[] { 0x90, 2 };
                        }
                        for (int i = 0; i < value; i++)
                        {
                            Registers[address + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        }
                        return new byte[] { 16, pdu[1], pdu[2], pdu[3], pdu[4] };
                    default:
                        return new byte[] { (byte)(function | 0x80), 1 };
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[Math.Max(count, 0)];
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n == 0)
                {
                    return null;
                }
                read += n;
            }
            return buffer;
        }
    }
}
