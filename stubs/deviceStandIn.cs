// Device stand-in, not part of the product: these machines have none of the RF instruments that
// usbLan drives, so this plain console program answers every command the library sends, as
// shared/DEVICE.md describes, and keeps the state that the setting commands change. It listens on
// 127.0.0.1 (port from the command line, default 5100); socat bridges /dev/ttyUSB0 to it
// (stubs/start.sh). Run: mono deviceStandIn.exe [port]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace deviceStandIn
{
    /// <summary>
    /// A reply code for a command the device refuses: E2 unknown command, E3 no space before the
    /// parameter, E4 a parameter that is not a number, E5 a value out of range.
    /// </summary>
    public class deviceError : Exception
    {
        public deviceError(string code) : base(code) { }
    }

    /// <summary>
    /// One multichannel instrument (AT: or PS:), eight channels each with its own state; index 0
    /// is unused, so a channel number is its index.
    /// </summary>
    public class multichannel
    {
        public readonly int bits;
        public readonly decimal stepsize;
        public int[] fixedStep = new int[9];
        public int[] status = new int[9];
        public string[] loop = Enumerable.Repeat("0-0-0-0-0", 9).ToArray();

        public multichannel(int bits, decimal stepsize)
        {
            this.bits = bits;
            this.stepsize = stepsize;
        }
    }

    public class device
    {
        // The device's fixed properties.
        public const string IDENTITY = "StandIn,RF instrument stand-in,SN000001,1.0";
        public const string MAC = "02-00-00-00-00-01";
        public const int ATTENUATOR_BITS = 6;
        public const decimal ATTENUATOR_STEPSIZE = 0.5m;
        public const int PHASE_SHIFTER_BITS = 6;
        public const decimal PHASE_SHIFTER_STEPSIZE = 5.625m;
        public const int SWITCH_CHANNELS = 8;
        public const decimal FREQUENCY_LOW = 10, FREQUENCY_HIGH = 6000;
        public const decimal ATTENUATION_LOW = 0, ATTENUATION_HIGH = 31.5m;
        public const decimal INPUT_POWER = -10.0m;
        public const decimal OUTPUT_VSWR = 1.25m;
        public const decimal TEMPERATURE = 35.5m;
        public const string PROTECTION_STATUS = "0";
        public const string ALARM = "0";

        // State set by commands; reset() gives the power-on state.
        public int baudrate;
        public int attenuatorStep, phaseShifterStep;
        public int switchOpen;
        public int[] switchCycle;
        public decimal switchPeriod, switchWidth;
        public multichannel multiAttenuator, multiPhaseShifter;
        public bool outputOn, alcOn, powerSupplyOn, agcOn;
        public decimal frequency, attenuation, outputPower, agcValue;

        readonly Dictionary<string, Func<string>> queries = new Dictionary<string, Func<string>>();
        readonly Dictionary<string, Func<string, string>> commands = new Dictionary<string, Func<string, string>>();

        public device()
        {
            reset();
            queries["*IDN?"] = () => IDENTITY;
            queries["GetMAC?"] = () => MAC;
            queries["Reset"] = () => { reset(); return ""; };
            commands["SetBaudrate"] = p =>
            {
                int rate = integer(p);
                if (rate != 9600 && rate != 115200) throw new deviceError("E5");
                baudrate = rate;
                return "OK";
            };
            commands["AT:ATT"] = p => { attenuatorStep = inRange(integer(p), 0, (1 << ATTENUATOR_BITS) - 1); return "OK"; };
            queries["AT:ATT?"] = () => text(attenuatorStep);
            queries["AT:ATTS?"] = () => text(ATTENUATOR_STEPSIZE);
            commands["PS:PS"] = p => { phaseShifterStep = inRange(integer(p), 0, (1 << PHASE_SHIFTER_BITS) - 1); return "OK"; };
            queries["PS:PS?"] = () => text(phaseShifterStep);
            queries["PS:PSS?"] = () => text(PHASE_SHIFTER_STEPSIZE);
            addSwitch();
            addMultichannel("AT:", () => multiAttenuator);
            addMultichannel("PS:", () => multiPhaseShifter);
            addAmplifier();
        }

        public void reset()
        {
            baudrate = 115200;
            attenuatorStep = phaseShifterStep = 0;
            switchOpen = 0;
            switchCycle = new int[0];
            switchPeriod = switchWidth = 0;
            multiAttenuator = new multichannel(ATTENUATOR_BITS, ATTENUATOR_STEPSIZE);
            multiPhaseShifter = new multichannel(PHASE_SHIFTER_BITS, PHASE_SHIFTER_STEPSIZE);
            outputOn = alcOn = powerSupplyOn = agcOn = false;
            frequency = FREQUENCY_LOW;
            attenuation = ATTENUATION_LOW;
            outputPower = agcValue = 0;
        }

        /// <summary>
        /// Answers one command, given without its ';'. "Reset" answers nothing.
        /// </summary>
        public string answer(string command)
        {
            int space = command.IndexOf(' ');
            string name = space < 0 ? command : command.Substring(0, space);
            string parameter = space < 0 ? null : command.Substring(space + 1);
            try
            {
                if (parameter == null && queries.ContainsKey(name))
                    return queries[name]();
                if (parameter != null && commands.ContainsKey(name))
                    return commands[name](parameter);
                // "AT:ATT5": a command glued to a number-like parameter.
                if (parameter == null && commands.Keys.Any(c => name.StartsWith(c) && name.Length > c.Length
                                                            && (char.IsDigit(name[c.Length]) || name[c.Length] == '-')))
                    return "E3";
                return commands.ContainsKey(name) ? "E4" : "E2";
            }
            catch (deviceError e)
            {
                return e.Message;
            }
        }

        void addSwitch()
        {
            commands["SW:Sopen"] = p =>
            {
                switchOpen = inRange(integer(p), 1, SWITCH_CHANNELS);
                switchCycle = new int[0];
                return "OK";
            };
            commands["SW:Sloop"] = p =>
            {
                string[] fields = split(p, ',', 3);
                int channel = inRange(integer(fields[0]), 1, SWITCH_CHANNELS);
                decimal period = positive(number(fields[1])), width = positive(number(fields[2]));
                switchOpen = 0;
                switchCycle = new[] { channel };
                switchPeriod = period;
                switchWidth = width;
                return "OK";
            };
            commands["SW:Mloop"] = p =>
            {
                string[] fields = p.Split(',');
                if (fields.Length < 2) throw new deviceError("E4");
                int[] channels = fields.Take(fields.Length - 1).Select(f => integer(f)).ToArray();
                decimal width = positive(number(fields.Last()));
                foreach (int channel in channels) inRange(channel, 1, SWITCH_CHANNELS);
                switchOpen = 0;
                switchCycle = channels;
                switchPeriod = 0;
                switchWidth = width;
                return "OK";
            };
            queries["SW:Close"] = () =>
            {
                switchOpen = 0;
                switchCycle = new int[0];
                return "OK";
            };
        }

        void addMultichannel(string prefix, Func<multichannel> instrument)
        {
            commands[prefix + "SetStep"] = p =>
            {
                multichannel m = instrument();
                string[] fields = split(p, '-', 2);
                int channel = inRange(integer(fields[0]), 1, 8);
                m.fixedStep[channel] = inRange(integer(fields[1]), 0, (1 << m.bits) - 1);
                return "OK";
            };
            commands[prefix + "SetLoop"] = p =>
            {
                multichannel m = instrument();
                string[] fields = split(p, '-', 6);
                int channel = inRange(integer(fields[0]), 1, 8);
                int start = inRange(integer(fields[1]), 0, (1 << m.bits) - 1);
                int stop = inRange(integer(fields[2]), 0, (1 << m.bits) - 1);
                int multiple = inRange(integer(fields[3]), 1, (1 << m.bits) - 1);
                decimal dwell = positive(number(fields[4]));
                int count = inRange(integer(fields[5]), 0, 65535);
                m.loop[channel] = start + "-" + stop + "-" + multiple + "-" + text(dwell) + "-" + count;
                return "OK";
            };
            commands[prefix + "StartStep"] = p => setStatus(instrument(), p, 1);
            commands[prefix + "StartLoop"] = p => setStatus(instrument(), p, 2);
            commands[prefix + "StopLoop"] = p => setStatus(instrument(), p, 0);
            commands[prefix + "GetStep"] = p => perChannel(p, c => c + ":" + instrument().fixedStep[c]);
            commands[prefix + "GetLoop"] = p => perChannel(p, c => c + ":" + instrument().loop[c]);
            commands[prefix + "GetStatus"] = p => perChannel(p, c => text(instrument().status[c]));
            commands[prefix + "GetStepsize"] = p => perChannel(p, c => text(instrument().stepsize));
            commands[prefix + "GetBits"] = p => perChannel(p, c => text(instrument().bits));
            queries[prefix + "GetProtectionStatus?"] = () => PROTECTION_STATUS;
        }

        void addAmplifier()
        {
            commands["EMC:SetOutputStatus"] = p => { outputOn = flag(p); return "OK"; };
            commands["EMC:SetFreq"] = p => { frequency = inRange(number(p), FREQUENCY_LOW, FREQUENCY_HIGH); return "OK"; };
            commands["EMC:SetATT"] = p => { attenuation = inRange(number(p), ATTENUATION_LOW, ATTENUATION_HIGH); return "OK"; };
            commands["EMC:SetOutPower"] = p => { outputPower = number(p); return "OK"; };
            commands["EMC:SetAlcStatus"] = p => { alcOn = flag(p); return "OK"; };
            commands["EMC:SetPowerSupply"] = p => { powerSupplyOn = flag(p); return "OK"; };
            // The status digit and the value are glued: "1" + "12.5" is on, 12.5.
            commands["EMC:SetAGC"] = p =>
            {
                if (p.Length < 2) throw new deviceError("E4");
                decimal value = number(p.Substring(1));
                agcOn = flag(p.Substring(0, 1));
                agcValue = value;
                return "OK";
            };
            queries["EMC:GetOutputStatus?"] = () => text(outputOn);
            queries["EMC:GetFreq?"] = () => frequency.ToString("F3", CultureInfo.InvariantCulture);
            queries["EMC:GetATT?"] = () => text(attenuation);
            queries["EMC:GetOutPower?"] = () => text(outputPower);
            queries["EMC:GetAlcStatus?"] = () => text(alcOn) + "," + text(outputPower);
            queries["EMC:GetAGC?"] = () => text(agcOn) + "," + text(agcValue) + "," + text(outputPower - INPUT_POWER);
            queries["EMC:GetPowerSupply?"] = () => text(powerSupplyOn);
            queries["EMC:GetInPower?"] = () => text(INPUT_POWER);
            queries["EMC:GetOutVSWR?"] = () => text(OUTPUT_VSWR);
            queries["EMC:GetTemp?"] = () => text(TEMPERATURE);
            queries["EMC:GetFreqRange?"] = () => text(FREQUENCY_LOW) + "-" + text(FREQUENCY_HIGH);
            queries["EMC:GetAttRange?"] = () => text(ATTENUATION_LOW) + "-" + text(ATTENUATION_HIGH);
            queries["EMC:GetAlarm?"] = () => ALARM;
            queries["getWorkstatus?"] = () => text(outputOn);
        }

        /// <summary>
        /// Sets the status of the channels flagged 1 in "f1,...,f8".
        /// </summary>
        static string setStatus(multichannel m, string parameter, int status)
        {
            bool[] flags = split(parameter, ',', 8).Select(flag).ToArray();
            for (int c = 1; c <= 8; c++)
                if (flags[c - 1]) m.status[c] = status;
            return "OK";
        }

        /// <summary>
        /// Answers a query "c?" for channel c, or for all eight joined by ',' when c is 0.
        /// </summary>
        static string perChannel(string parameter, Func<int, string> reply)
        {
            if (!parameter.EndsWith("?")) throw new deviceError("E4");
            int channel = inRange(integer(parameter.TrimEnd('?')), 0, 8);
            if (channel > 0) return reply(channel);
            return string.Join(",", Enumerable.Range(1, 8).Select(reply));
        }

        static string[] split(string parameter, char separator, int count)
        {
            string[] fields = parameter.Split(separator);
            if (fields.Length != count) throw new deviceError("E4");
            return fields;
        }

        static int integer(string s)
        {
            int value;
            if (!int.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value))
                throw new deviceError("E4");
            return value;
        }

        static decimal number(string s)
        {
            decimal value;
            if (!decimal.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
                throw new deviceError("E4");
            return value;
        }

        static bool flag(string s)
        {
            return inRange(integer(s), 0, 1) == 1;
        }

        static T inRange<T>(T value, T low, T high) where T : IComparable<T>
        {
            if (value.CompareTo(low) < 0 || value.CompareTo(high) > 0) throw new deviceError("E5");
            return value;
        }

        static decimal positive(decimal value)
        {
            if (value <= 0) throw new deviceError("E5");
            return value;
        }

        static string text(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        static string text(bool value)
        {
            return value ? "1" : "0";
        }
    }

    /// <summary>
    /// Serves one device to every TCP client on 127.0.0.1; a command ends with ';' and its reply is
    /// sent at once, with no line ending.
    /// </summary>
    public class server
    {
        public static TcpListener start(device instrument, int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accepting = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = listener.AcceptTcpClient(); }
                    catch (SocketException) { return; }
                    catch (ObjectDisposedException) { return; }
                    new Thread(() => serve(instrument, client)) { IsBackground = true }.Start();
                }
            });
            accepting.IsBackground = true;
            accepting.Start();
            return listener;
        }

        static void serve(device instrument, TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            StringBuilder pending = new StringBuilder();
            byte[] buffer = new byte[1024];
            try
            {
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    pending.Append(Encoding.ASCII.GetString(buffer, 0, n));
                    int end;
                    while ((end = pending.ToString().IndexOf(';')) >= 0)
                    {
                        string command = pending.ToString(0, end);
                        pending.Remove(0, end + 1);
                        string reply;
                        lock (instrument) reply = instrument.answer(command);
                        byte[] bytes = Encoding.ASCII.GetBytes(reply);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5100;
            start(new device(), port);
            Console.WriteLine("Device stand-in listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
