using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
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

        public serialLink()
        {
            if (File.Exists(PORT))
                throw new InvalidOperationException(PORT + " is bridged already (stubs/start.sh?): stop that socat first");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,link=" + PORT + ",raw,echo=0 tcp:127.0.0.1:" + testDevice.port) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(PORT); i++)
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
