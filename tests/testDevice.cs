using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using deviceStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace usbLan.Tests
{
    /// <summary>
    /// The device stand-in from stubs/, started once in this process on a free port of 127.0.0.1,
    /// so that the tests can read the state that their commands leave in it.
    /// </summary>
    static class testDevice
    {
        public static readonly device instrument = new device();
        public static readonly int port = ((IPEndPoint)server.start(instrument, 0).LocalEndpoint).Port;

        public static void reset()
        {
            lock (instrument) instrument.reset();
        }

        /// <summary>
        /// Restores the power-on state and opens a TCP link to it, as a library caller does.
        /// </summary>
        public static Socket connect()
        {
            reset();
            return commonModule.openConnectTCP("127.0.0.1", "127.0.0.1", port);
        }

        /// <summary>
        /// A peer on a free port of 127.0.0.1 that answers the first command with the given text,
        /// for replies that the stand-in never gives; returns the port.
        /// </summary>
        public static int listening(string reply)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            listener.BeginAcceptTcpClient(accepted =>
            {
                using (TcpClient client = listener.EndAcceptTcpClient(accepted))
                {
                    NetworkStream stream = client.GetStream();
                    stream.Read(new byte[256], 0, 256);
                    stream.Write(Encoding.ASCII.GetBytes(reply), 0, reply.Length);
                    Thread.Sleep(1000);
                }
                listener.Stop();
            }, null);
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }
    }

    /// <summary>
    /// The classes that need /dev/ttyUSB0 share one bridge.
    /// </summary>
    [CollectionDefinition("serial link")]
    public class serialCollection : ICollectionFixture<serialLink>
    {
    }

    /// <summary>
    /// socat's pty at /dev/ttyUSB0, bridged to the test device as stubs/start.sh bridges it for the
    /// forms; the runner preloads the modem-line shim that lets Mono open it.
    /// </summary>
    public class serialLink : IDisposable
    {
        public const string PORT = "/dev/ttyUSB0";
        readonly Process socat;

        public serialLink() : this(PORT, testDevice.port)
        {
        }

        /// <summary>
        /// Bridges a pty at link to the given port of 127.0.0.1.
        /// </summary>
        internal serialLink(string link, int port)
        {
            if (File.Exists(link))
                throw new InvalidOperationException(link + " is bridged already (stubs/start.sh?): stop that socat first");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + link + ",raw,echo=0 tcp:127.0.0.1:" + port) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(link); i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            // A plain kill lets socat remove its link.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit();
        }
    }
}
