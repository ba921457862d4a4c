// PLACEHOLDER (issue 4 fills this file): MES/SPC HTTP server stand-in.
namespace Bench
{
    public class MesServer
    {
        public static MesServer Start(string prefix) => new MesServer();
    }
}
