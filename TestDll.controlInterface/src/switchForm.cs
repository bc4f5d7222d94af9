/*
 * A form that drives an eight-channel switch device over either a serial port or a TCP socket. All
 * device traffic goes through commonModule (ports, connections, product information) and
 * switchModule (channel commands), and each command's reply is shown in tbRecStr. The two
 * connection fields are shared by every handler. Each toggle button's caption doubles as its
 * state, so the text it is compared with must match what the handler sets. A device is expected to
 * be connected before any channel button is used, but the handlers pass whichever field rbUSB
 * selects even when that field is null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using usbLan;

namespace TestDll.controlInterface
{
    public partial class switchForm : Form
    {
        /// <summary>
        /// Only one of these two connections is used per call, picked by rbUSB.Checked at the
        /// moment of the call, not by the interface that was chosen when connecting; only closing
        /// the connection picks the one that is open.
        /// </summary>
        SerialPort usbPort = null;
        Socket tcpConnect = null;

        /// <summary>
        /// Starts in USB mode with the LAN settings disabled, fills both port lists and offers
        /// channels J1 to J8, with J1 shown first.
        /// </summary>
        public switchForm()
        {
            InitializeComponent();
            cbbChannel.Items.Clear();
            rbUSB.Checked = true;
            gbUSBport.Enabled = true;
            gbLANport.Enabled = false;
            // Neither refresh handler reads sender or e, so calling them with nulls only fills
            // their lists.
            btRefreshCOMx_Click(null, null);
            btRefreshLocalIP_Click(null, null);
            // Entry i is labelled J(i+1), and the channel handlers turn SelectedIndex back into
            // that number by adding one.
            for (int i = 0; i < 8; i++)
            {
                cbbChannel.Items.Add("J" + (i + 1).ToString());
            }
            cbbChannel.Text = "J1";
        }

        /// <summary>
        /// Every typed character is discarded, so these combo boxes change only through their
        /// drop-down lists, and cbbBaud keeps a listed value such as "115200" that Convert.ToInt32
        /// can parse.
        /// </summary>
        private void comboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        
        /// <summary>
        /// Rebuilds the port list from commonModule.getCOMnames and selects the first name when
        /// there is at least one.
        /// </summary>
        private void btRefreshCOMx_Click(object sender, EventArgs e)
        {
            cbbCOMx.Items.Clear();
            string[] comNames = commonModule.getCOMnames();
            for (int i = 0; i < comNames.Length; i++)
                cbbCOMx.Items.Add(comNames[i]);
            if (comNames.Length > 0)
                cbbCOMx.Text = comNames[0];
        }

        private void btRefreshLocalIP_Click(object sender, EventArgs e)
        {
            cbbLocalIP.Items.Clear();
            string[] ipsArray = commonModule.getLocalIPs();
            for (int i = 0; i < ipsArray.Length; i++)
                cbbLocalIP.Items.Add(ipsArray[i]);
            if (ipsArray.Length > 0)
                cbbLocalIP.Text = ipsArray[0];
        }

        /// <summary>
        /// Only the chosen interface's settings group stays editable, and rbUSB.Checked is what
        /// every later device call tests.
        /// </summary>
        private void rbUSB_Click(object sender, EventArgs e)
        {
            rbUSB.Checked = true;
            gbUSBport.Enabled = true;
            gbLANport.Enabled = false;
        }

        private void rbLan_Click(object sender, EventArgs e)
        {
            rbLan.Checked = true;
            gbUSBport.Enabled = false;
            gbLANport.Enabled = true;
        }

        /// <summary>
        /// The caption "Connect Device" means nothing is open. For example, after a USB connect
        /// followed by a click on Ethernet, Close still takes the USB branch, because
        /// usbPort.IsOpen is true.
        /// </summary>
        private void btConnectDevice_Click(object sender, EventArgs e)
        {
            // Connecting uses the interface selected now; closing, the one that is open.
            if (btConnect.Text == "Connect Device" ? rbUSB.Checked : usbPort != null && usbPort.IsOpen)
            {
                if (btConnect.Text == "Connect Device")
                {
                    try
                    {
                        // The baud text "115200" becomes 115200. A bad port name or unparsable
                        // text throws, and the catch below handles it.
                        usbPort = commonModule.openConnectUSB(cbbCOMx.Text, Convert.ToInt32(cbbBaud.Text));
                        tbDeviceInfos.Text = commonModule.getProductInformationUSB(usbPort);
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = System.Drawing.Color.Red;
                        btConnect.BackColor = System.Drawing.Color.LimeGreen;
                    }
                    catch
                    {
                        // The catch closes whatever usbPort holds, so a port opened before
                        // getProductInformationUSB threw is not left open, and the caption stays
                        // "Connect Device".
                        tbDeviceInfos.Text = "";
                        usbLan.commonModule.closeConnectUSB(usbPort);
                        MessageBox.Show("Connect failure!");
                    }
                }
                else
                {
                    try
                    {
                        // The caption resets only after the close succeeds. On failure it stays
                        // "Close Connect", so the next click tries to close again.
                        commonModule.closeConnectUSB(usbPort);
                        btConnect.Text = "Connect Device";
                        btConnect.ForeColor = System.Drawing.Color.Blue;
                        btConnect.BackColor = System.Drawing.Color.Transparent;
                        tbDeviceInfos.Text = "";
                    }
                    catch
                    {
                        MessageBox.Show("Close failure!");
                    }
                }
            }
            else
            {
                if (btConnect.Text == "Connect Device")
                {
                    try
                    {
                        // nudDevicePort holds a whole number from 0 to 65535, so a value such as
                        // 5100 converts to the int 5100.
                        tcpConnect = commonModule.openConnectTCP(cbbLocalIP.Text, tbDeviceIP.Text,
                                                                 Convert.ToInt32(nudDevicePort.Value));
                        tbDeviceInfos.Text = commonModule.getProductInformationTCP(tcpConnect);
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = System.Drawing.Color.Red;
                        btConnect.BackColor = System.Drawing.Color.LimeGreen;
                    }
                    catch
                    {
                        tbDeviceInfos.Text = "";
                        // As in the USB branch, this closes whatever tcpConnect holds when the
                        // open or the information query throws.
                        usbLan.commonModule.closeConnectTCP(tcpConnect);
                        MessageBox.Show("Connect failure!");
                    }
                }
                else
                {
                    try
                    {
                        commonModule.closeConnectTCP(tcpConnect);
                        btConnect.Text = "Connect Device";
                        btConnect.ForeColor = System.Drawing.Color.Blue;
                        btConnect.BackColor = System.Drawing.Color.Transparent;
                        tbDeviceInfos.Text = "";
                    }
                    catch
                    {
                        MessageBox.Show("Close failure!");
                    }
                }
            }
        }

        /// <summary>
        /// Toggles on its caption. J3 is SelectedIndex 2, so channel 3 is sent, and with no
        /// selection the channel is 0.
        /// </summary>
        private void btOpenChannel_Click(object sender, EventArgs e)
        {
            int channel = cbbChannel.SelectedIndex + 1;
            if (btOpenChannel.Text == "ON")
            {
                try
                {
                    // The connection is picked by the radio button's state now, not by the one
                    // used when connecting.
                    if (rbUSB.Checked)
                        tbRecStr.Text = switchModule.openChannelUSB(usbPort, channel);
                    else
                        tbRecStr.Text = switchModule.openChannelTCP(tcpConnect, channel);
                    btOpenChannel.Text = "OFF";
                    btOpenChannel.BackColor = System.Drawing.Color.LimeGreen;
                }
                catch
                {
                    MessageBox.Show("Open channel failure!");
                }
            }
            else
            {
                try
                {
                    if (rbUSB.Checked)
                        tbRecStr.Text = switchModule.closeChannelUSB(usbPort);
                    else
                        tbRecStr.Text = switchModule.closeChannelTCP(tcpConnect);
                    btOpenChannel.Text = "ON";
                    btOpenChannel.BackColor = System.Drawing.Color.Transparent;
                }
                catch
                {
                    MessageBox.Show("Close channel failure!");
                }
            }
        }

        /// <summary>
        /// The period and width come from two-place decimals between 0 and 2000, so the defaults
        /// send 10.0 and 5.0.
        /// </summary>
        private void btSingleStart_Click(object sender, EventArgs e)
        {
            int channel = cbbChannel.SelectedIndex + 1;
            double period = Convert.ToDouble(nudPeriod.Value);
            double pWidth = Convert.ToDouble(nudWidth.Value);
            if (btSingleStart.Text == "Start")
            {
                try
                {
                    if (rbUSB.Checked)
                        tbRecStr.Text = switchModule.cycleChannelUSB(usbPort, channel, period, pWidth);
                    else
                        tbRecStr.Text = switchModule.cycleChannelTCP(tcpConnect, channel, period, pWidth);
                    btSingleStart.Text = "Stop";
                    btSingleStart.BackColor = System.Drawing.Color.LimeGreen;
                }
                catch
                {
                    MessageBox.Show("Cycle channel failure!");
                }
            }
            else
            {
                try
                {
                    // Stopping sends the same closeChannel command as the OFF button, but each
                    // button's caption tracks only its own clicks.
                    if (rbUSB.Checked)
                        tbRecStr.Text = switchModule.closeChannelUSB(usbPort);
                    else
                        tbRecStr.Text = switchModule.closeChannelTCP(tcpConnect);
                    btSingleStart.Text = "Start";
                    btSingleStart.BackColor = System.Drawing.Color.Transparent;
                }
                catch
                {
                    MessageBox.Show("Stop channel failure!");
                }
            }
        }

        private void btMultiStart_Click(object sender, EventArgs e)
        {
            List<int> channels = new List<int>();
            // Controls are visited in the order they were added to the group. Every name there has
            // at least four characters, so Substring(0, 4) holds, and the channel number is the
            // single fifth character.
            foreach(Control item in gbCycleMulti.Controls)
            {
                if(string.Compare(item.Name.Substring(0, 4), "cbCH") == 0)
                {
                    CheckBox chItem = item as CheckBox;
                    if (chItem.Checked)
                        channels.Add(Convert.ToInt32(chItem.Name.Substring(4, 1)));
                }
            }

            int[] chArray = channels.ToArray();
            // Checking C2, C5 and C8 collects 8, 2, 5 in control order, and the sort sends 2, 5,
            // 8. With nothing checked, an empty array is sent.
            Array.Sort(chArray);
            // The channel list and width are read on Stop too, but only Start uses them.
            double mWidth = Convert.ToDouble(nudMwidth.Value);
            if (btMultiStart.Text == "Start")
            { 
                try
                {
                    if (rbUSB.Checked)
                        tbRecStr.Text = switchModule.cycleMultichannelUSB(usbPort, chArray, mWidth);
                    else
                        tbRecStr.Text = switchModule.cycleMultichannelTCP(tcpConnect, chArray, mWidth);
                    btMultiStart.Text = "Stop";
                    btMultiStart.BackColor = System.Drawing.Color.LimeGreen;
                }
                catch
                {
                    MessageBox.Show("Cycle channels failure!");
                }
            }
            else
            {
                try
                {
                    if (rbUSB.Checked)
                        tbRecStr.Text = switchModule.closeChannelUSB(usbPort);
                    else
                        tbRecStr.Text = switchModule.closeChannelTCP(tcpConnect);
                    btMultiStart.Text = "Start";
                    btMultiStart.BackColor = System.Drawing.Color.Transparent;
                }
                catch
                {
                    MessageBox.Show("Stop channels failure!");
                }
            }
        }
    }
}
