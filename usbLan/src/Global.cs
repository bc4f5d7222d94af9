/*
 * Sends one text command to the instrument over a serial port or a TCP socket and gathers the
 * reply as a string, and the module classes route their commands through these two methods. Each
 * waits for the first byte of the reply and then reads until the line goes quiet, so a reply that
 * never comes yields an empty string rather than an error.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

namespace usbLan
{
    class Global
    {
        public static string sendOrderUSB(SerialPort usbPort, string sendStr)
        {
            usbPort.Write(sendStr);

            int n = 0, count = 0, readLen = 0;
            byte[] readBuf = new byte[512];
            // Polls for up to 1.5 s (150 × 10 ms) for the first byte of the reply.
            for (int i = 0; i < 150; i++)
            {
                n = usbPort.BytesToRead;
                if (n > 0) break;
                Thread.Sleep(10);
            }
            for (int i = 0; i < 150; i++)
            {
                int num = usbPort.BytesToRead;
                // Reads at readLen so each piece is appended. A reply longer than 512 bytes
                // throws here.
                if (num > 0) usbPort.Read(readBuf, readLen, num);
                if (num == 0)
                {
                    // count is never reset, so reading stops after the sixth empty poll in total,
                    // about 60 ms of silence.
                    count++;
                    Thread.Sleep(10);
                    if (count > 5) break;
                }
                else readLen += num;
            }
            return Encoding.UTF8.GetString(readBuf, 0, readLen).TrimEnd('\n');
        }

        /// <summary>
        /// Sends a command over TCP and collects the reply. A failed send throws to the caller, as
        /// no reply can follow it.
        /// </summary>
        public static string sendOrderTCP(Socket tcpConnect, string sendStr)
        {
            tcpConnect.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 100);
            tcpConnect.Send(Encoding.UTF8.GetBytes(sendStr));
            // Each Receive below gives up after 100 ms and throws, and the catch counts that.
            tcpConnect.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 100);
            string getMsg = "";
            int n = 0, errorCount = 0;
            // Waits up to 1 s (100 × 10 ms) for the first data.
            for (int i = 0; i < 100; i++)
            {
                if (tcpConnect.Available > 0) break;
                Thread.Sleep(10);
            }
            for (int i = 0; i < 50; i++)
            {
                byte[] data = new byte[1024];
                try
                {
                    n = tcpConnect.Receive(data);
                    // The buffer is new and zero-filled on each pass, so trimming '\0' drops its
                    // unused tail.
                    getMsg += Encoding.UTF8.GetString(data).TrimEnd('\0');
                    errorCount = 0;
                }
                catch
                {
                    errorCount++;
                    // Two timeouts in a row, about 200 ms of silence, end the reply.
                    if (errorCount >= 2) break;
                }
            }
            return getMsg;
        }
    }
}
