// PLACEHOLDER (issue 6 replaces it): compile-level stand-in for HslCommunication.
using System;
using System.Threading.Tasks;

namespace HslCommunication
{
    public class OperateResult
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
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
    public class MelsecDevice
    {
        public OperateResult ConnectServer() => throw new NotImplementedException();
        public OperateResult<bool> ReadBool(string address) => throw new NotImplementedException();
        public OperateResult<bool[]> ReadBool(string address, ushort length) => throw new NotImplementedException();
        public OperateResult<short> ReadInt16(string address) => throw new NotImplementedException();
        public OperateResult<short[]> ReadInt16(string address, ushort length) => throw new NotImplementedException();
        public OperateResult<string> ReadString(string address, ushort length) => throw new NotImplementedException();
        public OperateResult Write(string address, bool value) => throw new NotImplementedException();
        public OperateResult Write(string address, short value) => throw new NotImplementedException();
        public OperateResult Write(string address, ushort value) => throw new NotImplementedException();
        public OperateResult Write(string address, int value) => throw new NotImplementedException();
        public OperateResult Write(string address, string value) => throw new NotImplementedException();
        public OperateResult Write(string address, string value, int length) => throw new NotImplementedException();
        public Task<OperateResult> WriteAsync(string address, ushort value) => throw new NotImplementedException();
    }

    public class MelsecFxSerial : MelsecDevice { }

    public class MelsecMcNet : MelsecDevice
    {
        public MelsecMcNet(string ipAddress, int port) { }
    }
}
