using System;
using System.Globalization;
using System.IO.Ports;
using System.Net.Sockets;

namespace usbLan
{
    public class multichannelAttenuatorModule
    {
        /// <summary>
        /// Query scan settings
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>Channel:Start Step-Stop Step-Multiple Step-Dwell Time-Loop Count</returns>
        public static string getCycleSettingsUSB(SerialPort usbPort, int channelNumber)
        {
            // The "?" follows the channel number, for example "AT:GetLoop 2?;".
            string sendStr = "AT:GetLoop " + channelNumber + "?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query scan settings
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>Channel:Start Step-Stop Step-Multiple Step-Dwell Time-Loop Count</returns>
        public static string getCycleSettingsTCP(Socket tcpConnect, int channelNumber)
        {
            string sendStr = "AT:GetLoop " + channelNumber + "?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Step set timeout status feedback
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <returns>2,1</returns>
        public static string getProtectionStatusUSB(SerialPort usbPort)
        {
            // Takes no channel and asks the instrument for its protection status.
            string sendStr = "AT:GetProtectionStatus?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Step set timeout status feedback
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <returns>2,1</returns>
        public static string getProtectionStatusTCP(Socket tcpConnect)
        {
            string sendStr = "AT:GetProtectionStatus?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current working status
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>0:Close, 1:Fixed Step, 2:Cycle</returns>
        public static string getStatusUSB(SerialPort usbPort, int channelNumber)
        {
            // Returns the raw reply; the caller has to parse the 0/1/2 mode out of it.
            string sendStr = "AT:GetStatus " + channelNumber + "?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current working status
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>0:Close, 1:Fixed Step, 2:Cycle</returns>
        public static string getStatusTCP(Socket tcpConnect, int channelNumber)
        {
            string sendStr = "AT:GetStatus " + channelNumber + "?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current Step size
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>0.25dB, 0.5dB, 1.0dB.Default 1.0dB</returns>
        public static string getStepsizeUSB(SerialPort usbPort, int channelNumber)
        {
            string sendStr = "AT:GetStepsize " + channelNumber + "?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the current Step size
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>0.25dB, 0.5dB, 1.0dB.Default 1.0dB</returns>
        public static string getStepsizeTCP(Socket tcpConnect, int channelNumber)
        {
            string sendStr = "AT:GetStepsize " + channelNumber + "?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query fixed step
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>Channel:Fixed Step</returns>
        public static string getFixedStepUSB(SerialPort usbPort, int channelNumber)
        {
            // The reply is in the form "channel:step", so split it on ":" to get the step.
            string sendStr = "AT:GetStep " + channelNumber + "?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query fixed step
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>Channel:Fixed Step</returns>
        public static string getFixedStepTCP(Socket tcpConnect, int channelNumber)
        {
            string sendStr = "AT:GetStep " + channelNumber + "?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the control bits of the channel 
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>Control Bits</returns>
        public static string getControlBitsUSB(SerialPort usbPort, int channelNumber)
        {
            // The channel number is placed before the "?", the same as the other per-channel
            // queries.
            string sendStr = "AT:GetBits " + channelNumber + "?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Query the control bits of the channel 
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <returns>Control Bits</returns>
        public static string getControlBitsTCP(Socket tcpConnect, int channelNumber)
        {
            string sendStr = "AT:GetBits " + channelNumber + "?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Set scan settings
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <param name="startStep">Stsrt Step</param>
        /// <param name="stopStep">Stop Step</param>
        /// <param name="multiStepsize">Multiple Step</param>
        /// <param name="dwellTime">Dwell Time</param>
        /// <param name="loopCount">Loop Count</param>
        /// <returns>MAX 31.5dB</returns>
        public static string setCycleUSB(SerialPort usbPort, int channelNumber, int startStep, int stopStep, int multiStepsize, double dwellTime, int loopCount)
        {
            // The fields are separated by "-", for example "AT:SetLoop 1-0-10-2-100-5;". A
            // negative value would add another "-" and shift every field after it. A decimal
            // dwellTime is formatted with the invariant culture, so 0.1 is sent as "0.1".
            string sendStr = "AT:SetLoop " + channelNumber + "-" + startStep + "-" + stopStep + "-" + multiStepsize + "-" + dwellTime.ToString(CultureInfo.InvariantCulture) + "-" + loopCount + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Set scan settings
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <param name="startStep">Stsrt Step</param>
        /// <param name="stopStep">Stop Step</param>
        /// <param name="multiStepsize">Multiple Step</param>
        /// <param name="dwellTime">Dwell Time</param>
        /// <param name="loopCount">Loop Count</param>
        /// <returns>MAX 31.5dB</returns>
        public static string setCycleTCP(Socket tcpConnect, int channelNumber, int startStep, int stopStep, int multiStepsize, double dwellTime, int loopCount)
        {
            // This uses the same "-" separated layout as the USB version, so negative numbers
            // change how the fields line up.
            string sendStr = "AT:SetLoop " + channelNumber + "-" + startStep + "-" + stopStep + "-" + multiStepsize + "-" + dwellTime.ToString(CultureInfo.InvariantCulture) + "-" + loopCount + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Multichannel cycle
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channel1">Channel 1</param>
        /// <param name="channel2">Channel 2</param>
        /// <param name="channel3">Channel 3</param>
        /// <param name="channel4">Channel 4</param>
        /// <param name="channel5">Channel 5</param>
        /// <param name="channel6">Channel 6</param>
        /// <param name="channel7">Channel 7</param>
        /// <param name="channel8">Channel 8</param>
        public static string startCycleUSB(SerialPort usbPort, Boolean channel1, Boolean channel2, Boolean channel3, Boolean channel4, Boolean channel5, Boolean channel6, Boolean channel7, Boolean channel8)
        {
            // Always sends exactly eight flags in order from channel 1 to 8; for example, channels
            // 1 and 3 give "AT:StartLoop 1,0,1,0,0,0,0,0;".
            string sendStr = "AT:StartLoop " + (channel1 ? "1," : "0,") + (channel2 ? "1," : "0,") + (channel3 ? "1," : "0,") + (channel4 ? "1," : "0,") + (channel5 ? "1," : "0,") + (channel6 ? "1," : "0,") + (channel7 ? "1," : "0,") + (channel8 ? "1" : "0") + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Multichannel cycle
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channel1">Channel 1</param>
        /// <param name="channel2">Channel 2</param>
        /// <param name="channel3">Channel 3</param>
        /// <param name="channel4">Channel 4</param>
        /// <param name="channel5">Channel 5</param>
        /// <param name="channel6">Channel 6</param>
        /// <param name="channel7">Channel 7</param>
        /// <param name="channel8">Channel 8</param>
        public static string startCycleTCP(Socket tcpConnect, Boolean channel1, Boolean channel2, Boolean channel3, Boolean channel4, Boolean channel5, Boolean channel6, Boolean channel7, Boolean channel8)
        {
            // Sends the same eight-flag mask; the last flag has no trailing comma.
            string sendStr = "AT:StartLoop " + (channel1 ? "1," : "0,") + (channel2 ? "1," : "0,") + (channel3 ? "1," : "0,") + (channel4 ? "1," : "0,") + (channel5 ? "1," : "0,") + (channel6 ? "1," : "0,") + (channel7 ? "1," : "0,") + (channel8 ? "1" : "0") + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Set fixed step
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <param name="fixedStep">Fixed Step</param>
        public static string setFixedStepUSB(SerialPort usbPort, int channelNumber, int fixedStep)
        {
            // For example, channel 2 with step 10 gives "AT:SetStep 2-10;". A negative step would
            // add a second "-".
            string sendStr = "AT:SetStep " + channelNumber + "-" + fixedStep + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Set fixed step
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channelNumber">Channel Number</param>
        /// <param name="fixedStep">Fixed Step</param>
        public static string setFixedStepTCP(Socket tcpConnect, int channelNumber, int fixedStep)
        {
            // Uses the same "channel-step" layout as the USB version.
            string sendStr = "AT:SetStep " + channelNumber + "-" + fixedStep + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Multi-channel fixed
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channel1">Channel 1</param>
        /// <param name="channel2">Channel 2</param>
        /// <param name="channel3">Channel 3</param>
        /// <param name="channel4">Channel 4</param>
        /// <param name="channel5">Channel 5</param>
        /// <param name="channel6">Channel 6</param>
        /// <param name="channel7">Channel 7</param>
        /// <param name="channel8">Channel 8</param>
        public static string startFixedUSB(SerialPort usbPort, Boolean channel1, Boolean channel2, Boolean channel3, Boolean channel4, Boolean channel5, Boolean channel6, Boolean channel7, Boolean channel8)
        {
            // Uses the same eight-flag mask as StartLoop; flags set to 0 leave those channels out
            // of the command.
            string sendStr = "AT:StartStep " + (channel1 ? "1," : "0,") + (channel2 ? "1," : "0,") + (channel3 ? "1," : "0,") + (channel4 ? "1," : "0,") + (channel5 ? "1," : "0,") + (channel6 ? "1," : "0,") + (channel7 ? "1," : "0,") + (channel8 ? "1" : "0") + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Multi-channel fixed
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channel1">Channel 1</param>
        /// <param name="channel2">Channel 2</param>
        /// <param name="channel3">Channel 3</param>
        /// <param name="channel4">Channel 4</param>
        /// <param name="channel5">Channel 5</param>
        /// <param name="channel6">Channel 6</param>
        /// <param name="channel7">Channel 7</param>
        /// <param name="channel8">Channel 8</param>
        public static string startFixedTCP(Socket tcpConnect, Boolean channel1, Boolean channel2, Boolean channel3, Boolean channel4, Boolean channel5, Boolean channel6, Boolean channel7, Boolean channel8)
        {
            // Uses the same eight-flag mask, in order from channel 1 to channel 8.
            string sendStr = "AT:StartStep " + (channel1 ? "1," : "0,") + (channel2 ? "1," : "0,") + (channel3 ? "1," : "0,") + (channel4 ? "1," : "0,") + (channel5 ? "1," : "0,") + (channel6 ? "1," : "0,") + (channel7 ? "1," : "0,") + (channel8 ? "1" : "0") + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Stop multi-channel cycle
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <param name="channel1">Channel 1</param>
        /// <param name="channel2">Channel 2</param>
        /// <param name="channel3">Channel 3</param>
        /// <param name="channel4">Channel 4</param>
        /// <param name="channel5">Channel 5</param>
        /// <param name="channel6">Channel 6</param>
        /// <param name="channel7">Channel 7</param>
        /// <param name="channel8">Channel 8</param>
        public static string stopCycleUSB(SerialPort usbPort, Boolean channel1, Boolean channel2, Boolean channel3, Boolean channel4, Boolean channel5, Boolean channel6, Boolean channel7, Boolean channel8)
        {
            // The mask picks which channels stop; channels flagged 0 are not included in this
            // command.
            string sendStr = "AT:StopLoop " + (channel1 ? "1," : "0,") + (channel2 ? "1," : "0,") + (channel3 ? "1," : "0,") + (channel4 ? "1," : "0,") + (channel5 ? "1," : "0,") + (channel6 ? "1," : "0,") + (channel7 ? "1," : "0,") + (channel8 ? "1" : "0") + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Stop multi-channel cycle
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <param name="channel1">Channel 1</param>
        /// <param name="channel2">Channel 2</param>
        /// <param name="channel3">Channel 3</param>
        /// <param name="channel4">Channel 4</param>
        /// <param name="channel5">Channel 5</param>
        /// <param name="channel6">Channel 6</param>
        /// <param name="channel7">Channel 7</param>
        /// <param name="channel8">Channel 8</param>
        public static string stopCycleTCP(Socket tcpConnect, Boolean channel1, Boolean channel2, Boolean channel3, Boolean channel4, Boolean channel5, Boolean channel6, Boolean channel7, Boolean channel8)
        {
            // Uses the same eight-flag stop mask, in order from channel 1 to channel 8.
            string sendStr = "AT:StopLoop " + (channel1 ? "1," : "0,") + (channel2 ? "1," : "0,") + (channel3 ? "1," : "0,") + (channel4 ? "1," : "0,") + (channel5 ? "1," : "0,") + (channel6 ? "1," : "0,") + (channel7 ? "1," : "0,") + (channel8 ? "1" : "0") + ";";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }
    }
}
