// PLACEHOLDER (issue 6 replaces it): compile-level stand-in for EasyModbus.
using System;

namespace EasyModbus.Exceptions { }

namespace EasyModbus
{
    public class ModbusClient
    {
        public ModbusClient() { }
        public ModbusClient(string ipAddress, int port) { IPAddress = ipAddress; Port = port; }
        public string IPAddress { get; set; }
        public int Port { get; set; }
        public bool Connected { get; private set; }
        public void Connect() => throw new NotImplementedException();
        public void Disconnect() => throw new NotImplementedException();
        public bool[] ReadCoils(int startingAddress, int quantity) => throw new NotImplementedException();
        public int[] ReadInputRegisters(int startingAddress, int quantity) => throw new NotImplementedException();
        public void WriteSingleCoil(int startingAddress, bool value) => throw new NotImplementedException();
        public void WriteMultipleRegisters(int startingAddress, int[] values) => throw new NotImplementedException();
    }
}
