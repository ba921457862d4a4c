// PLACEHOLDER (issue 3 fills this file): leak-tester device stand-in.
namespace Bench
{
    public class LeakTester
    {
        public static LeakTester Start(string ip, int port, byte slave, double leak) => new LeakTester();
    }
}
