using System.Net;
using System.Net.Sockets;
using System.Threading;
using Remote.Comm.Handler;
using Remote.Model;

namespace Remote.Tests
{
    /// <summary>
    /// Runs stubs/RemoteServer in the test process on a free loopback port.
    /// </summary>
    public class StandInServer
    {
        public readonly string Url = "http://127.0.0.1:" + FreePort() + "/";

        public StandInServer()
        {
            // Background thread, so the server never keeps the test process alive after the tests
            // finish.
            new Thread(() => RemoteServer.Program.Main(new[] { Url })) { IsBackground = true }.Start();
            // Set before polling, so the readiness queries reach this server.
            HandlerSendM2S.ServerUrl = Url;
            // Polls up to 50 times at 100 ms, about five seconds, then continues even if the
            // server never answered.
            for (int i = 0; i < 50 && HandlerQueryM2S.Instance.Query_Manager_OpRecord(new PagerModel()) == null; i++)
            {
                Thread.Sleep(100);
            }
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
