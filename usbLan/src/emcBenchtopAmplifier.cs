using System;
using System.Linq;
using System.IO.Ports;
using System.Net.Sockets;
using System.Globalization;

namespace usbLan
{
    /// <summary>
    /// Every member is static and stateless: the caller opens, configures and owns the SerialPort
    /// or Socket, and each USB method has a TCP twin that builds the identical command text, so a
    /// change to one command string must be made in both.
    /// </summary>
    public class emcBenchtopAmplifier
    {
        /// <summary>
        /// send instruction for close or open output function
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object which need to be preset </param>
        /// <param name="status">true or false which show whether close or open</param>
        /// <returns>the string which have received.</returns>
        public static string setOutputStatusUSB(SerialPort usbPort, bool status)
        {
            string orderSet = "EMC:SetOutputStatus " + (status ? "1" : "0") + ";";

            // The reply is returned raw, without trimming or parsing, so callers see any NUL
            // padding the transport leaves.
            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for close or open output function
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object which need to be preset </param>
        /// <returns>the string which have received.</returns>
        public static string setOutputStatusTCP(Socket tcpConnect, bool status)
        {
            string orderSet = "EMC:SetOutputStatus " + (status ? "1" : "0") + ";";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for set up frequency
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object which need to be preset </param>
        /// <param name="frequency">frequency which the instruction need to set up</param>
        /// <returns>the string which have received.</returns>
        public static string setFrequencyUSB(SerialPort usbPort, decimal frequency)
        {
            // The value is formatted with three decimals and the invariant culture, so 1234.5 is
            // sent as "EMC:SetFreq 1234.500;" regardless of the machine's decimal separator; extra
            // digits are rounded, not truncated.
            string orderSet = "EMC:SetFreq " + frequency.ToString("F3", CultureInfo.InvariantCulture) + ";";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for set up frequency
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object which need to be preset </param>
        /// <param name="frequency">frequency which the instruction need to set up</param>
        /// <returns>the string which have received.</returns>
        public static string setFrequencyTCP(Socket tcpConnect, decimal frequency)
        {
            string orderSet = "EMC:SetFreq " + frequency.ToString("F3", CultureInfo.InvariantCulture) + ";";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for set up attenuation
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object which need to be preset </param>
        /// <param name="attenuation">attenuation which the instruction need to set up</param>
        /// <returns>the string which have received.</returns>
        public static string setAttenuationUSB(SerialPort usbPort, decimal attenuation)
        {
            // One decimal place is sent, so an attenuation of 10.25 goes out rounded by the "F1"
            // format, and 10 goes out as "10.0".
            string orderSet = "EMC:SetATT " + attenuation.ToString("F1", CultureInfo.InvariantCulture) + ";";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for set up attenuation
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object which need to be preset </param>
        /// <param name="attenuation">attenuation which the instruction need to set up</param>
        /// <returns>the string which have received.</returns>
        public static string setAttenuationTCP(Socket tcpConnect, decimal attenuation)
        {
            string orderSet = "EMC:SetATT " + attenuation.ToString("F1", CultureInfo.InvariantCulture) + ";";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for setting up output power
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <param name="outputPower">the output power which set up</param>
        /// <returns>the string which have received.</returns>
        public static string setOutputPowerUSB(SerialPort usbPort, decimal outputPower)
        {
            // Same one-decimal invariant format as attenuation; a negative power keeps its minus
            // sign, as in "-3.5".
            string orderSet = "EMC:SetOutPower " + outputPower.ToString("F1", CultureInfo.InvariantCulture) + ";";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for setting up output power
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <param name="outputPower">the output power which set up</param>
        /// <returns>the string which have received.</returns>
        public static string setOutputPowerTCP(Socket tcpConnect, decimal outputPower)
        {
            string orderSet = "EMC:SetOutPower " + outputPower.ToString("F1", CultureInfo.InvariantCulture) + ";";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for setting up alc status
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <param name="status">true or false mean open alc and close alc</param>
        /// <returns>the string which have received.</returns>
        public static string setAlcStatusUSB(SerialPort usbPort, bool status)
        {
            string orderSet = "EMC:SetAlcStatus " + (status ? "1" : "0") + ";";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for setting up alc status
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <param name="status">true or false mean open alc and close alc</param>
        /// <returns>the string which have received.</returns>
        public static string setAlcStatusTCP(Socket tcpConnect, bool status)
        {
            string orderSet = "EMC:SetAlcStatus " + (status ? "1" : "0") + ";";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }


        /// <summary>
        /// send instruction for reading the status of output
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>if true ,output has open, if false, output has close </returns>
        public static bool getOutputStatusUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetOutputStatus?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            // Trailing NUL characters are stripped before parsing, because Convert.ToInt32 throws
            // FormatException on them; any reply other than the integer 1, such as "0" or "2",
            // reads as off.
            return (Convert.ToInt32(receiveString.TrimEnd('\0')) == 1);
        }

        /// <summary>
        /// send instruction for reading the status of output
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>if true ,output has open, if false, output has close</returns>
        public static bool getOutputStatusTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetOutputStatus?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);

            return (Convert.ToInt32(receiveString.TrimEnd('\0')) == 1);
        }

        /// <summary>
        /// send instruction for reading the frequency from a device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object </param>
        /// <returns>frequency value</returns>
        public static decimal getFrequencyUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetFreq?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            // Unlike the status getters, no NUL characters are trimmed here, so a reply padded
            // with them makes Convert.ToDecimal throw FormatException; the invariant culture means
            // "1000.500" parses with a dot whatever the machine's locale.
            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading the frequency from a device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object </param>
        /// <returns>frequency value</returns>
        public static decimal getFrequencyTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetFreq?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading the attenuation from a device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object </param>
        /// <returns>attenuation value</returns>
        public static decimal getAttenuationUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetATT?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading the attenuation from a device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object </param>
        /// <returns>attenuation value</returns>
        public static decimal getAttenuationTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetATT?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);

            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading input power from a device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>the string which have received.</returns>
        public static string getInputPowerUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetInPower?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            // The input power is returned as raw text rather than parsed, so NUL padding and the
            // device's own formatting reach the caller unchanged.
            return receiveString;
        }

        /// <summary>
        /// send instruction for reading input power from a device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>the string which have received.</returns>
        public static string getInputPowerTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetInPower?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for reading output power from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object which need to be preset</param>
        /// <returns>output power value</returns>
        public static decimal getOutputPowerUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetOutPower?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading output power from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>output power value</returns>
        public static decimal getOutputPowerTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetOutPower?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading the value of alc from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <param name="alcPower">alc power value which is volatile </param>
        /// <returns>alc has opened or not </returns>
        public static bool getAlcStatusUSB(SerialPort usbPort, out decimal alcPower)
        {
            string orderSet = "EMC:GetAlcStatus?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            string[] arrString = receiveString.Split(',');
            // The reply must hold at least two comma-separated fields, "status,power"; with no
            // comma arrString has one element and arrString[1] throws IndexOutOfRangeException
            // before alcPower is assigned.
            bool alc_status = (Convert.ToInt32(arrString[0].TrimEnd('\0')) == 1);
            // Only the first field is NUL-trimmed, so NUL padding after the power value makes this
            // parse throw FormatException.
            alcPower = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            return alc_status;
        }

        /// <summary>
        /// send instruction for reading the value of alc from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <param name="alcPower">alc power value which is volatile </param>
        /// <returns>alc has opened or not</returns>
        public static bool getAlcStatusTCP(Socket tcpConnect, out decimal alcPower)
        {
            string orderSet = "EMC:GetAlcStatus?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            string[] arrString = receiveString.Split(',');
            // Same two-field "status,power" layout as the USB version; a reply without a comma
            // throws IndexOutOfRangeException on the next line.
            bool alc_status = (Convert.ToInt32(arrString[0].TrimEnd('\0')) == 1);
            alcPower = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            return alc_status;
        }

        /// <summary>
        /// send instruction for reading the value of vswr from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>vswr value</returns>
        public static string getOutputVswrUSB(SerialPort usbPort)
        {
            // The VSWR reply is returned as raw text, not converted to a number, unlike the output
            // power getter.
            string orderSet = "EMC:GetOutVSWR?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);

            return receiveString;
        }

        /// <summary>
        /// send instruction for reading the value of vswr from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>vswr value</returns>
        public static string getOutputVswrTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetOutVSWR?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);

            return receiveString;
        }

        /// <summary>
        /// send instruction for reading temperature from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>temperature value</returns>
        public static decimal getTemperatureUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetTemp?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading temperature from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>temperature value </returns>
        public static decimal getTemperatureTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetTemp?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return (Convert.ToDecimal(receiveString, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// send instruction for reading frequency range from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>frequency range </returns>
        public static decimal[] getFrequencyRangeUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetFreqRange?;";

            // Only the USB range readers trim NUL padding before splitting; the TCP twin and the
            // attenuation range readers parse the raw reply.
            string receiveString = Global.sendOrderUSB(usbPort, orderSet).TrimEnd('\0');
            // The reply is split on '-', for example "10-6000" gives 10 and 6000, so a negative
            // bound like "-10-0" splits into an empty first field and FormatException is thrown.
            // Only the first two fields are read; any further ones are ignored.
            string[] arrString = receiveString.Split('-');
            decimal[] frequency_range = new decimal[2];
            frequency_range[0] = Convert.ToDecimal(arrString[0], CultureInfo.InvariantCulture);
            frequency_range[1] = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            return frequency_range;
        }

        /// <summary>
        /// send instruction for reading frequency range from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>frequency range</returns>
        public static decimal[] getFrequencyRangeTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetFreqRange?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            // No NUL trimming here, so a padded upper bound throws FormatException on parse.
            string[] arrString = receiveString.Split('-');
            decimal[] frequency_range = new decimal[2];
            frequency_range[0] = Convert.ToDecimal(arrString[0], CultureInfo.InvariantCulture);
            frequency_range[1] = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            return frequency_range;
        }

        /// <summary>
        /// send instruction for reading attenuation range from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>attenuation range</returns>
        public static decimal[] getAttenuationRangeUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetAttRange?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            // Same "low-high" split as the frequency range, with element 0 as the low end and
            // element 1 as the high end.
            string[] arrString = receiveString.Split('-');
            decimal[] attenuation_range = new decimal[2];
            attenuation_range[0] = Convert.ToDecimal(arrString[0], CultureInfo.InvariantCulture);
            attenuation_range[1] = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            return attenuation_range;
        }

        /// <summary>
        /// send instruction for reading attenuation range from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>attenuation range</returns>
        public static decimal[] getAttenuationRangeTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetAttRange?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            string[] arrString = receiveString.Split('-');
            decimal[] attenuation_range = new decimal[2];
            attenuation_range[0] = Convert.ToDecimal(arrString[0], CultureInfo.InvariantCulture);
            attenuation_range[1] = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            return attenuation_range;
        }


        /// <summary>
        /// send instruction for reading the alarm information from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>the error message from device</returns>
        public static string getAlarmUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetAlarm?;";
            // Trim removes NUL characters from both ends, while the TCP version returns the reply
            // untouched, so the two variants can return different strings for the same alarm.
            string receiveString = Global.sendOrderUSB(usbPort, orderSet).Trim('\0');
            return receiveString;
        }
        /// <summary>
        /// send instruction for reading the alarm information from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>the error message from device</returns>
        public static string getAlarmTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetAlarm?;";
            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for reading the status of power amplifier from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>the work status code from device</returns>
        public static int getWorkstatusUSB(SerialPort usbPort)
        {
            // This command has no "EMC:" prefix, unlike every other command in the class, so the
            // prefix must not be added when copying it.
            string orderSet = "getWorkstatus?;";

            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            // Convert.ToInt32 throws FormatException on any non-numeric text, including trailing
            // NUL padding, since nothing is trimmed here.
            return Convert.ToInt32(receiveString);
        }
        /// <summary>
        /// send instruction for reading the status of power amplifier from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>the work status code from device</returns>
        public static int getWorkstatusTCP(Socket tcpConnect)
        {
            string orderSet = "getWorkstatus?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return Convert.ToInt32(receiveString);
        }

        /// <summary>
        /// send instruction for Set PowerSupply from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <param name="powerstate">true or false mean open power supply and close power supply</param>
        /// <returns>the string which have received.</returns>
        public static string SetPowerSupplyUSB(SerialPort usbPort, bool powerstate)
        {
            string receiveString = "";
            // Both branches differ only in the trailing digit, 0 for off and 1 for on, which is
            // the same encoding the other setters build with a conditional.
            if (!powerstate)
            {
                string orderSetzero = "EMC:SetPowerSupply 0;";
                receiveString = Global.sendOrderUSB(usbPort, orderSetzero);
            }
            else
            {
                string orderSetone = "EMC:SetPowerSupply 1;";
                receiveString = Global.sendOrderUSB(usbPort, orderSetone);
            }
            return receiveString;
        }
        /// <summary>
        /// send instruction for Set PowerSupply from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <param name="powerstate">true or false mean open power supply and close power supply</param>
        /// <returns>the string which have received.</returns>
        public static string SetPowerSupplyTCP(Socket tcpConnect, bool powerstate)
        {
            string receiveString = "";
            if (!powerstate)
            {
                string orderSetzero = "EMC:SetPowerSupply 0;";
                receiveString = Global.sendOrderTCP(tcpConnect, orderSetzero);

            }
            else
            {
                string orderSetone = "EMC:SetPowerSupply 1;";
                receiveString = Global.sendOrderTCP(tcpConnect, orderSetone);
            }
            return receiveString;
        }


        /// <summary>
        /// send instruction for get PowerSupply state from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <returns>power supply has opened or not</returns>
        public static bool GetPowerSupplyUSB(SerialPort usbPort)
        {
            string orderSet = "EMC:GetPowerSupply?;";
            string receiveString = Global.sendOrderUSB(usbPort, orderSet);

            return (Convert.ToInt32(receiveString.TrimEnd('\0')) == 1);
        }

        /// <summary>
        /// send instruction for get PowerSupply state from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <returns>power supply has opened or not</returns>
        public static bool GetPowerSupplyTCP(Socket tcpConnect)
        {
            string orderSet = "EMC:GetPowerSupply?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);

            return (Convert.ToInt32(receiveString.TrimEnd('\0')) == 1);
        }

        /// <summary>
        /// send instruction for setting up agc from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <param name="status">true or false mean open agc and close agc</param>
        /// <param name="AGCvalue">AGCvalue that would be set </param>
        /// <returns>the string which have received.</returns>
        public static string SetAGCUSB(SerialPort usbPort, bool status, decimal AGCvalue)
        {
            // No separator is placed between the status digit and the value, so status true with
            // 12.5 sends "EMC:SetAGC 112.5;" and status false with 12.5 sends "EMC:SetAGC 012.5;".
            string orderSet = "EMC:SetAGC " + (status ? "1" : "0") +
                AGCvalue.ToString("F1", CultureInfo.InvariantCulture) + ";";

            // The value is always formatted to one decimal place with a dot, so 3 is sent as "3.0"
            // and 2.25 is rounded by the "F1" format.
            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for setting up agc from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <param name="status">true or false mean open agc and close agc</param>
        /// <param name="AGCvalue">AGCvalue that would be set </param>
        /// <returns>the string which have received.</returns>
        public static string SetAGCTCP(Socket tcpConnect, bool status, decimal AGCvalue)
        {
            string orderSet = "EMC:SetAGC " + (status ? "1" : "0") +
                AGCvalue.ToString("F1", CultureInfo.InvariantCulture) + ";";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            return receiveString;
        }

        /// <summary>
        /// send instruction for get agc value from the device
        /// </summary>
        /// <param name="usbPort">set up a SerialPort object</param>
        /// <param name="AgcValue">agc value which are volatility</param>
        /// <param name="CuGain">CuGain which are volatility</param>
        /// <returns>agc has opened or not</returns>
        public static bool GetAGCUSB(SerialPort usbPort, out decimal AgcValue, out decimal CuGain)
        {
            string orderSet = "EMC:GetAGC?;";
            string receiveString = Global.sendOrderUSB(usbPort, orderSet);
            // The whole reply is NUL-trimmed before splitting, and the reply must hold three
            // comma-separated fields, "status,agc,gain"; fewer throws IndexOutOfRangeException and
            // leaves the out values unassigned.
            string[] arrString = receiveString.Trim('\0').Split(',');
            // This TrimEnd is redundant after the Trim above, but it is harmless.
            bool agc_status = (Convert.ToInt32(arrString[0].TrimEnd('\0')) == 1);
            AgcValue = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            CuGain = Convert.ToDecimal(arrString[2], CultureInfo.InvariantCulture);
            return agc_status;
        }

        /// <summary>
        /// send instruction for get agc value from the device
        /// </summary>
        /// <param name="tcpConnect">set up a Socket object</param>
        /// <param name="AgcValue">agc value which are volatility</param>
        /// <param name="CuGain">CuGain which are volatility</param>
        /// <returns>agc has opened or not</returns>
        public static bool GetAGCTCP(Socket tcpConnect, out decimal AgcValue, out decimal CuGain)
        {
            string orderSet = "EMC:GetAGC?;";

            string receiveString = Global.sendOrderTCP(tcpConnect, orderSet);
            // Same three-field "status,agc,gain" layout as the USB version; here both ends are
            // trimmed, unlike the other TCP readers.
            string[] arrString = receiveString.Trim('\0').Split(',');
            bool agc_status = (Convert.ToInt32(arrString[0].TrimEnd('\0')) == 1);
            AgcValue = Convert.ToDecimal(arrString[1], CultureInfo.InvariantCulture);
            CuGain = Convert.ToDecimal(arrString[2], CultureInfo.InvariantCulture);
            return agc_status;
        }
    }
}
