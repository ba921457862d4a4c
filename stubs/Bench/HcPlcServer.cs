// PLACEHOLDER (issue 6 fills this file): HC PLC Modbus TCP server stand-in.
namespace Bench
{
    public class HcPlcServer
    {
        public static HcPlcServer Start(string ip, int port) => new HcPlcServer();
    }
}
