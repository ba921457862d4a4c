// PLACEHOLDER (issue 3 replaces it): the leak-tester TCP client.
using System;

namespace WELNOVIA.Net
{
    public class TesterClient
    {
        public TesterClient(int CH) { }

        public bool IsConnect { get; private set; }

        public void btnConnect(string timeoutMs, string ip, string port) { }

        public void btnSendData(string hex) => throw new NotImplementedException();
    }
}
