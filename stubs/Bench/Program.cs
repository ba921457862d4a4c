// stubs/Bench: the test bench that stands in for the station's devices and servers on loopback:
// the two leak testers (127.0.0.1:9999 slave 01, 127.0.0.2:9999 slave 02), the HC PLC's Modbus
// TCP server (127.0.0.1:502) and the MES/SPC HTTP server (http://127.0.0.1:8090/).
// Usage: mono Bench.exe [--ch1-leak <Pa>] [--ch2-leak <Pa>]
using System;
using System.Globalization;
using System.Threading;

namespace Bench
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            double ch1Leak = 0, ch2Leak = 0;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                double value = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                if (args[i] == "--ch1-leak") ch1Leak = value;
                else if (args[i] == "--ch2-leak") ch2Leak = value;
            }
            var ch1 = LeakTester.Start("127.0.0.1", 9999, 1, ch1Leak);
            var ch2 = LeakTester.Start("127.0.0.2", 9999, 2, ch2Leak);
            HcPlcServer.Start("127.0.0.1", 502);
            MesServer.Start("http://127.0.0.1:8090/");
            Console.WriteLine("Bench running (Ctrl+C to stop).");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
