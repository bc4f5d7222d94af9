using System.IO.Ports;
using System.Net.Sockets;

namespace usbLan
{
    public class PhaseShifterModule
    {
        /// <summary>
        /// Set the phase step
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="step">Phase Step</param>
        /// <returns>0 ~ 360° or 0 ~ 180°</returns>
        public static string setPhaseValueStepUSB(SerialPort usbPort, int step)
        {
            // The step is an integer count. The phase in degrees is this count times the step size
            // reported by PS:PSS?.
            string sendStr = "PS:PS " + step + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Set the phase step
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="step">Phase Step</param>
        /// <returns>0 ~ 360° or 0 ~ 180°</returns>
        public static string setPhaseValueStepTCP(Socket tcpConnect, int step)
        {
            // Sends the step count unchecked; a value out of range is left for the instrument to
            // reject.
            string sendStr = "PS:PS " + step + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query current settings
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <returns>Step</returns>
        public static string getCurrentSettingsUSB(SerialPort usbPort)
        {
            string sendStr = "PS:PS?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query current settings
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <returns>Step</returns>
        public static string getCurrentSettingsTCP(Socket tcpConnect)
        {
            string sendStr = "PS:PS?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current Step size
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <returns>0.05°、0.1°.、0.25° 、0.5°、1.0°.Default 1.0°</returns>
        public static string getStepsizeUSB(SerialPort usbPort)
        {
            // Reads the step size, which gives the degrees of one step passed to
            // setPhaseValueStep.
            string sendStr = "PS:PSS?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current Step size
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <returns>0.05°、0.1°.、0.25° 、0.5°、1.0°.Default 1.0°</returns>
        public static string getStepsizeTCP(Socket tcpConnect)
        {
            string sendStr = "PS:PSS?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }
    }
}
