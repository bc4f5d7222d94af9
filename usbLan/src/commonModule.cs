using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;

namespace usbLan
{
    public class commonModule
    {
        /// <summary>
        /// Get a list of serial port names
        /// </summary>
        /// <returns>Serial port name list</returns>
        public static string[] getCOMnames()
        {
            // Returns null instead of an empty array when enumerating the ports fails, so callers
            // must check for null.
            string[] COMnames = null;
            try
            {
                COMnames = SerialPort.GetPortNames();   
            }
            catch (Exception)
            {
                
            }
            return COMnames;
        }

        /// <summary>
        /// Connect to USB device
        /// </summary>
        /// <param name="comPort">Serial port name</param>
        /// <param name="baudrate">Default baudrate of the instrument 9600</param>
        /// <returns>null when False</returns>
        public static SerialPort openConnectUSB(string comPort, int baudrate)
        {
            SerialPort usbPort = new SerialPort();
            usbPort.PortName = comPort;  
            usbPort.BaudRate = baudrate;
            usbPort.StopBits = StopBits.One;
            usbPort.DataBits = 8; 
            usbPort.Parity = Parity.None;
            usbPort.Open();
            return usbPort;
        }

        /// <summary>
        /// Disconnect from the USB device
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        public static void closeConnectUSB(SerialPort usbPort)
        {
            // A connection that was never opened (null) has nothing to close.
            if (usbPort != null) usbPort.Close();
        }

        /// <summary>
        /// Gets the identification information of the instrument
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <returns>Manufacturer,Device Name,Device SN,Software Version</returns>
        public static string getProductInformationUSB(SerialPort usbPort)
        {
            string sendStr = "*IDN?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Reset the instrument
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        public static void resetDeviceUSB(SerialPort usbPort)
        {
            // No reply is read after a reset; the 200 ms pause gives the instrument time before
            // the next command.
            usbPort.Write("Reset;");
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Gets the MAC address of the instrument
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <returns>MAC address</returns>
        public static string getMAC_USB(SerialPort usbPort)
        {
            string sendStr = "GetMAC?;";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Set USB-COM Port Serial Port Path Rate
        /// </summary>
        /// <param name="usbPort">Serial port instance</param>
        /// <returns>OK</returns>
        public static string setBaudrateUSB(SerialPort usbPort, int baudrate)
        {
            // The reply travels at the old rate. After this, the port has to be reopened at the
            // new baudrate to keep talking to the instrument.
            string sendStr = "SetBaudrate " + baudrate + ";";
            string returnStr = Global.sendOrderUSB(usbPort, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Error Code Description Query
        /// </summary>
        /// <param name="errorCode">Error Code,Such as E2、E3</param>
        /// <returns>Error Description</returns>
        public static string queryErrorDescription(string errorCode)
        {
            // The order matters: code "En" maps to entry n-1, so E1 is "Missing semicolon" and E5
            // is "Out of range parameters".
            string[] errorArray = { "Missing semicolon",
                                      "Incorrect command",
                                      "Missing space character",
                                      "Incorrect parameter format",
                                      "Out of range parameters" };
            // Only the second character is read, so "E12" is treated as E1. A digit of 0 or above
            // 5 throws an index exception, and a non-digit throws a format exception.
            string msgStr = errorArray[Convert.ToInt32(errorCode.Substring(1, 1)) - 1];
            return msgStr;
        }

        /// <summary>
        /// Get local network adapter IP address
        /// </summary>
        /// <returns>null when False</returns>
        public static string[] getLocalIPs()
        {
            List<string> ipList = new List<string>();
            try
            {
                string localName = Dns.GetHostName();
                IPAddress[] IpEntry = Dns.GetHostAddresses(localName);
                foreach (IPAddress ip in IpEntry)
                {
                    // Keeps only IPv4 addresses. If the DNS lookup fails, the result is an empty
                    // array, not null, despite the summary.
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ipList.Add(ip.ToString());
                    }
                }
            }
            catch (Exception)
            {

            }
            return ipList.ToArray();
        }

        /// <summary>
        /// Open TCP/IP connection
        /// </summary>
        /// <param name="localIP">Local IP</param>
        /// <param name="productIP">Instrument IP</param>
        /// <param name="productPort">Port</param>
        public static Socket openConnectTCP(string localIP, string productIP, int productPort)
        {
            Socket tcpConnect = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            EndPoint serverEndpoint = new IPEndPoint(IPAddress.Parse(productIP), productPort);
            EndPoint clientEndpoint = new IPEndPoint(IPAddress.Parse(localIP), 0);
            // ReuseAddress lets the bind succeed on a local address that is still in use; port 0
            // lets the system pick the local port.
            tcpConnect.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            tcpConnect.Bind(clientEndpoint);
            // Waits at most 2 s for the connection, and the socket is returned even if it never
            // connected, so check Connected before sending.
            IAsyncResult result = tcpConnect.BeginConnect(productIP, productPort, null, null);
            result.AsyncWaitHandle.WaitOne(2000, true);
            return tcpConnect;
        }

        /// <summary>
        /// Disconnect from TCP/IP connection
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection instance</param>
        public static void closeConnectTCP(Socket tcpConnect)
        {
            if (tcpConnect != null) tcpConnect.Close();
        }

        /// <summary>
        /// Gets the identification information of the instrument
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <returns>Manufacturer,Device Name,Device SN,Software Version</returns>
        public static string getProductInformationTCP(Socket tcpConnect)
        {
            string sendStr = "*IDN?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }

        /// <summary>
        /// Reset the instrument
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        public static void resetDeviceTCP(Socket tcpConnect)
        {
            tcpConnect.Send(Encoding.UTF8.GetBytes("Reset;"));
            // Sends the reset without reading a reply and pauses 100 ms, shorter than the 200 ms
            // used over USB.
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Gets the MAC address of the instrument
        /// </summary>
        /// <param name="tcpConnect">TCP/IP connection</param>
        /// <returns>MAC address</returns>
        public static string getMAC_TCP(Socket tcpConnect)
        {
            string sendStr = "GetMAC?;";
            string returnStr = Global.sendOrderTCP(tcpConnect, sendStr);
            return returnStr;
        }
    }
}
