using System.IO.Ports;
using System.Net.Sockets;

namespace usbLan
{
    public class AttenuatorModule
    {
        /// <summary>
        /// Set attenuation step
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="step">Attenuation Step</param>
        /// <returns>MAX 31.5dB</returns>
        public static string setAttenuationStepUSB(SerialPort usbPort, int step)
        {
            // The step is an integer count of steps, not dB. The resulting attenuation depends on
            // the step size reported by AT:ATTS?.
            string sendStr = "AT:ATT " + step + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Set attenuation step
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="step">Attenuation Step</param>
        /// <returns>MAX 31.5dB</returns>
        public static string setAttenuationStepTCP(Socket tcpConnect, int step)
        {
            // Sends the step count unchecked; a value out of range is left for the instrument to
            // reject.
            string sendStr = "AT:ATT " + step + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query current settings
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        public static string getCurrentSettingsUSB(SerialPort usbPort)
        {
            string sendStr = "AT:ATT?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query current settings
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        public static string getCurrentSettingsTCP(Socket tcpConnect)
        {
            string sendStr = "AT:ATT?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current step size
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <returns>0.25dB, 0.5dB, 1.0dB.Default 1.0dB</returns>
        public static string getStepsizeUSB(SerialPort usbPort)
        {
            // Reads the step size, which gives the dB value of one step passed to
            // setAttenuationStep.
            string sendStr = "AT:ATTS?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current step size
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <returns>0.25dB, 0.5dB, 1.0dB.Default 1.0dB</returns>
        public static string getStepsizeTCP(Socket tcpConnect)
        {
            string sendStr = "AT:ATTS?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }
    }
}
