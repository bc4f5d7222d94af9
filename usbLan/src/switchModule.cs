using System.Globalization;
using System.IO.Ports;
using System.Net.Sockets;

namespace usbLan
{
    public class switchModule
    {
        /// <summary>
        /// Open Selected Channel
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>MAX 384</returns>
        public static string openChannelUSB(SerialPort usbPort, int channelNumber)
        {
            // Builds a command such as "SW:Sopen 5;". The channel number is sent unchecked, and
            // range checking is left to the instrument.
            string sendStr = "SW:Sopen " + channelNumber + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Open Selected Channel
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>MAX 384</returns>
        public static string openChannelTCP(Socket tcpConnect, int channelNumber)
        {
            string sendStr = "SW:Sopen " + channelNumber + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Open Selected Channel And Cycle
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <param name="period">Period(ms)</param>
        /// <param name="width">Conduction Period(ms)</param>
        /// <returns>MAX 384</returns>
        public static string cycleChannelUSB(SerialPort usbPort, int channelNumber, double period, double width)
        {
            // The doubles are formatted with the invariant culture, so 1.5 is sent as "1.5"
            // whatever the machine's decimal separator, and the fields stay apart.
            string sendStr = "SW:Sloop " + channelNumber + "," + period.ToString(CultureInfo.InvariantCulture) + "," + width.ToString(CultureInfo.InvariantCulture) + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Open Selected Channel And Cycle
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <param name="period">Period(ms)</param>
        /// <param name="width">Conduction Period(ms)</param>
        /// <returns>MAX 384</returns>
        public static string cycleChannelTCP(Socket tcpConnect, int channelNumber, double period, double width)
        {
            // Formats a decimal period or width with the invariant culture, like the USB version.
            string sendStr = "SW:Sloop " + channelNumber + "," + period.ToString(CultureInfo.InvariantCulture) + "," + width.ToString(CultureInfo.InvariantCulture) + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Multichannel cycle
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumbers">Channel Number</param>
        /// <param name="width">Conduction Period(ms)</param>
        /// <returns>MAX 384</returns>
        public static string cycleMultichannelUSB(SerialPort usbPort, int[] channelNumbers, double width)
        {
            // For channels {1,2,3} with width 10, this builds "SW:Mloop 1,2,3,10;". The width is
            // always the last field. An empty array sends only the width.
            string sendStr = "SW:Mloop ";
            for (int i = 0; i < channelNumbers.Length; i++)
                sendStr += channelNumbers[i] + ",";
            sendStr += width.ToString(CultureInfo.InvariantCulture) + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Multichannel cycle
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumbers">Channel Number</param>
        /// <param name="width">Conduction Period(ms)</param>
        /// <returns>MAX 384</returns>
        public static string cycleMultichannelTCP(Socket tcpConnect, int[] channelNumbers, double width)
        {
            // Builds the same layout as the USB version: the channels, each followed by a comma,
            // then the width.
            string sendStr = "SW:Mloop ";
            for (int i = 0; i < channelNumbers.Length; i++)
                sendStr += channelNumbers[i] + ",";
            sendStr += width.ToString(CultureInfo.InvariantCulture) + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Close output channel
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        public static string closeChannelUSB(SerialPort usbPort)
        {
            string sendStr = "SW:Close;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Close output channel
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        public static string closeChannelTCP(Socket tcpConnect)
        {
            string sendStr = "SW:Close;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }
    }
}
