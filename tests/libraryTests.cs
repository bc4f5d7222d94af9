using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using deviceStandIn;
using Xunit;

namespace usbLan.Tests
{
    public class libraryTests : IDisposable
    {
        readonly device instrument = testDevice.instrument;
        /// <summary>
        /// Opened when xUnit builds the instance, that is, before each test.
        /// </summary>
        readonly Socket tcp = testDevice.connect();

        public void Dispose()
        {
            commonModule.closeConnectTCP(tcp);
        }

        [Fact]
        public void commonModuleListsConnectsIdentifiesAndResets()
        {
            // Every address getLocalIPs lists must parse as IPv4; an empty list also passes.
            Assert.All(commonModule.getLocalIPs(), ip => Assert.Equal(AddressFamily.InterNetwork, IPAddress.Parse(ip).AddressFamily));
            Assert.True(tcp.Connected);
            Assert.Equal(device.IDENTITY, commonModule.getProductInformationTCP(tcp));
            Assert.Equal(device.MAC, commonModule.getMAC_TCP(tcp));
            AttenuatorModule.setAttenuationStepTCP(tcp, 9);
            commonModule.resetDeviceTCP(tcp);
            Assert.Equal("0", AttenuatorModule.getCurrentSettingsTCP(tcp));
            commonModule.closeConnectTCP(tcp);
            Assert.False(tcp.Connected);
        }

        [Fact]
        public void attenuatorSetsStepAndReadsItBack()
        {
            Assert.Equal("OK", AttenuatorModule.setAttenuationStepTCP(tcp, 17));
            Assert.Equal("17", AttenuatorModule.getCurrentSettingsTCP(tcp));
            Assert.Equal("0.5", AttenuatorModule.getStepsizeTCP(tcp));
        }

        [Fact]
        public void phaseShifterSetsStepAndReadsItBack()
        {
            Assert.Equal("OK", PhaseShifterModule.setPhaseValueStepTCP(tcp, 33));
            Assert.Equal("33", PhaseShifterModule.getCurrentSettingsTCP(tcp));
            // The step size is written with the invariant culture, so 5.625 keeps all its digits.
            Assert.Equal("5.625", PhaseShifterModule.getStepsizeTCP(tcp));
        }

        [Fact]
        public void switchOpensCyclesAndCloses()
        {
            Assert.Equal("OK", switchModule.openChannelTCP(tcp, 4));
            Assert.Equal(4, instrument.switchOpen);
            Assert.Equal("OK", switchModule.cycleChannelTCP(tcp, 2, 20, 5));
            Assert.Equal(new[] { 2 }, instrument.switchCycle);
            Assert.Equal(20m, instrument.switchPeriod);
            Assert.Equal("OK", switchModule.cycleMultichannelTCP(tcp, new[] { 1, 3, 8 }, 7));
            Assert.Equal(new[] { 1, 3, 8 }, instrument.switchCycle);
            Assert.Equal(7m, instrument.switchWidth);
            // Close clears both the open channel and the cycle.
            Assert.Equal("OK", switchModule.closeChannelTCP(tcp));
            Assert.Empty(instrument.switchCycle);
        }

        /// <summary>
        /// Both multichannel modules have the same calls; each row runs one module's TCP twins.
        /// </summary>
        [Theory]
        [InlineData(typeof(multichannelAttenuatorModule), "0.5")]
        [InlineData(typeof(multichannelPhaseShifterModule), "5.625")]
        public void multichannelSetsStartsStopsAndQueries(Type module, string stepsize)
        {
            // Looks up the static method with the TCP suffix and calls it with the socket first,
            // then the row's arguments. Both modules must therefore keep matching method names and
            // parameter orders.
            Func<string, object[], string> call = (name, args) =>
                (string)module.GetMethod(name + "TCP").Invoke(null, new object[] { tcp }.Concat(args).ToArray());
            // Flags for channels 1 to 8. Only the third is true, so start and stop act on channel
            // 3 alone.
            object[] third = { false, false, true, false, false, false, false, false };
            multichannel m = module == typeof(multichannelAttenuatorModule) ? instrument.multiAttenuator : instrument.multiPhaseShifter;

            Assert.Equal("OK", call("setFixedStep", new object[] { 3, 12 }));
            Assert.Equal("OK", call("startFixed", third));
            Assert.Equal(12, m.fixedStep[3]);
            Assert.Equal("3:12", call("getFixedStep", new object[] { 3 }));
            Assert.Equal("1", call("getStatus", new object[] { 3 }));
            Assert.Equal("OK", call("setCycle", new object[] { 3, 2, 9, 3, 12.5, 4 }));
            Assert.Equal("3:2-9-3-12.5-4", call("getCycleSettings", new object[] { 3 }));
            Assert.Equal("OK", call("startCycle", third));
            // Channel 0 asks for all eight statuses. Channel 3 went from 1 after the fixed start
            // to 2 after the loop start.
            Assert.Equal("0,0,2,0,0,0,0,0", call("getStatus", new object[] { 0 }));
            Assert.Equal("OK", call("stopCycle", third));
            // stopCycle sets status 0 on channel 3, whatever it held before.
            Assert.Equal("0", call("getStatus", new object[] { 3 }));
            Assert.Equal(stepsize, call("getStepsize", new object[] { 3 }));
            Assert.Equal("6,6,6,6,6,6,6,6", call("getControlBits", new object[] { 0 }));
            Assert.Equal(device.PROTECTION_STATUS, call("getProtectionStatus", new object[0]));
        }

        [Fact]
        public void amplifierSetsAndReadsEverySetting()
        {
            decimal alcPower, agcValue, gain;
            Assert.Equal("OK", emcBenchtopAmplifier.setOutputStatusTCP(tcp, true));
            Assert.True(emcBenchtopAmplifier.getOutputStatusTCP(tcp));
            // getWorkstatus follows the output state: 1 here, and 0 after output is switched off
            // at the end.
            Assert.Equal(1, emcBenchtopAmplifier.getWorkstatusTCP(tcp));
            Assert.Equal("OK", emcBenchtopAmplifier.setFrequencyTCP(tcp, 1234.5m));
            Assert.Equal(1234.5m, emcBenchtopAmplifier.getFrequencyTCP(tcp));
            Assert.Equal("OK", emcBenchtopAmplifier.setAttenuationTCP(tcp, 12.5m));
            Assert.Equal(12.5m, emcBenchtopAmplifier.getAttenuationTCP(tcp));
            Assert.Equal("OK", emcBenchtopAmplifier.setOutputPowerTCP(tcp, -3.5m));
            Assert.Equal(-3.5m, emcBenchtopAmplifier.getOutputPowerTCP(tcp));
            Assert.Equal("OK", emcBenchtopAmplifier.setAlcStatusTCP(tcp, true));
            Assert.True(emcBenchtopAmplifier.getAlcStatusTCP(tcp, out alcPower));
            Assert.Equal(-3.5m, alcPower);
            Assert.Equal("OK", emcBenchtopAmplifier.SetAGCTCP(tcp, true, 12.5m));
            Assert.True(emcBenchtopAmplifier.GetAGCTCP(tcp, out agcValue, out gain));
            Assert.Equal(12.5m, agcValue);
            // Gain is output power minus the fixed input power: -3.5 - (-10.0) = 6.5.
            Assert.Equal(-3.5m - device.INPUT_POWER, gain);
            Assert.Equal("OK", emcBenchtopAmplifier.SetPowerSupplyTCP(tcp, true));
            Assert.True(emcBenchtopAmplifier.GetPowerSupplyTCP(tcp));
            // Compared as text: the decimal -10.0m keeps its scale, so the reply is "-10.0" and
            // not "-10".
            Assert.Equal("-10.0", emcBenchtopAmplifier.getInputPowerTCP(tcp));
            Assert.Equal("1.25", emcBenchtopAmplifier.getOutputVswrTCP(tcp));
            Assert.Equal(35.5m, emcBenchtopAmplifier.getTemperatureTCP(tcp));
            Assert.Equal(new[] { 10m, 6000m }, emcBenchtopAmplifier.getFrequencyRangeTCP(tcp));
            Assert.Equal(new[] { 0m, 31.5m }, emcBenchtopAmplifier.getAttenuationRangeTCP(tcp));
            Assert.Equal(device.ALARM, emcBenchtopAmplifier.getAlarmTCP(tcp));
            Assert.Equal("OK", emcBenchtopAmplifier.setOutputStatusTCP(tcp, false));
            Assert.Equal(0, emcBenchtopAmplifier.getWorkstatusTCP(tcp));
        }

        [Fact]
        public void errorDescriptionFollowsTheCodeNumber()
        {
            Assert.Equal("Missing semicolon", commonModule.queryErrorDescription("E1"));
            Assert.Equal("Out of range parameters", commonModule.queryErrorDescription("E5"));
            // The test pins that a code outside E1 to E5, such as E0 or E6, throws
            // IndexOutOfRangeException rather than giving a text.
            Assert.Throws<IndexOutOfRangeException>(() => commonModule.queryErrorDescription("E0"));
            Assert.Throws<IndexOutOfRangeException>(() => commonModule.queryErrorDescription("E6"));
        }

        [Fact]
        public void commandNumbersKeepTheirPointUnderACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("OK", switchModule.cycleChannelTCP(tcp, 1, 1.5, 0.5));
                Assert.Equal(1.5m, instrument.switchPeriod);
                Assert.Equal("OK", switchModule.cycleMultichannelTCP(tcp, new[] { 2 }, 0.25));
                Assert.Equal(0.25m, instrument.switchWidth);
                Assert.Equal("OK", multichannelAttenuatorModule.setCycleTCP(tcp, 1, 0, 1, 1, 0.5, 2));
                Assert.Equal("1:0-1-1-0.5-2", multichannelAttenuatorModule.getCycleSettingsTCP(tcp, 1));
                Assert.Equal("OK", emcBenchtopAmplifier.setFrequencyTCP(tcp, 1000.25m));
                Assert.Equal(1000.25m, emcBenchtopAmplifier.getFrequencyTCP(tcp));
            }
            finally
            {
                // Restored in finally, so a failed assert does not leave later tests on this
                // thread under de-DE.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void amplifierRepliesNeedEveryField()
        {
            decimal alcPower, agcValue, gain;
            // Each peer answers with one field too few, or with a flag that is neither 0 nor 1.
            // The test expects a short reply to throw IndexOutOfRangeException and the flag 2 to
            // read as false.
            Assert.Throws<IndexOutOfRangeException>(() => emcBenchtopAmplifier.getAlcStatusTCP(replying("1"), out alcPower));
            Assert.Throws<IndexOutOfRangeException>(() => emcBenchtopAmplifier.GetAGCTCP(replying("1,2.5"), out agcValue, out gain));
            Assert.Throws<IndexOutOfRangeException>(() => emcBenchtopAmplifier.getFrequencyRangeTCP(replying("6000")));
            Assert.False(emcBenchtopAmplifier.getOutputStatusTCP(replying("2")));
        }

        /// <summary>
        /// A peer that answers the first command with the given text, for replies that the stand-in
        /// never gives.
        /// </summary>
        static Socket replying(string reply)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the connect below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Serves a single connection. It reads the command in one read of up to 256 bytes,
            // writes the reply, keeps the connection open for a second, then stops listening.
            listener.BeginAcceptTcpClient(accepted =>
            {
                using (TcpClient client = listener.EndAcceptTcpClient(accepted))
                {
                    NetworkStream stream = client.GetStream();
                    stream.Read(new byte[256], 0, 256);
                    // reply.Length works as the byte count because ASCII encodes each of these
                    // characters as one byte.
                    stream.Write(Encoding.ASCII.GetBytes(reply), 0, reply.Length);
                    Thread.Sleep(1000);
                }
                listener.Stop();
            }, null);
            return commonModule.openConnectTCP("127.0.0.1", "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        }
    }

    [Collection("serial link")]
    public class serialTests
    {
        [Fact]
        public async Task serialPathCarriesCommandsEndToEnd()
        {
            testDevice.reset();
            Assert.Contains(serialLink.PORT, commonModule.getCOMnames());
            SerialPort usb = commonModule.openConnectUSB(serialLink.PORT, 115200);
            // A read that blocks after the reply would hang the run, so it is given 30 s.
            Task commands = Task.Run(() =>
            {
                Assert.Equal(device.IDENTITY, commonModule.getProductInformationUSB(usb));
                Assert.Equal(device.MAC, commonModule.getMAC_USB(usb));
                Assert.Equal("OK", AttenuatorModule.setAttenuationStepUSB(usb, 9));
                Assert.Equal("9", AttenuatorModule.getCurrentSettingsUSB(usb));
                Assert.Equal("OK", commonModule.setBaudrateUSB(usb, 9600));
                Assert.Equal(9600, testDevice.instrument.baudrate);
                commonModule.resetDeviceUSB(usb);
                Assert.Equal("0", AttenuatorModule.getCurrentSettingsUSB(usb));
            });
            // WhenAny returns whichever task ends first, so Assert.Same fails if the 30 s delay
            // wins. Awaiting commands afterwards rethrows any assert that failed inside it.
            Assert.Same(commands, await Task.WhenAny(commands, Task.Delay(30000)));
            await commands;
            commonModule.closeConnectUSB(usb);
            Assert.False(usb.IsOpen);
        }
    }
}
