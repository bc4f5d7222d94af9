/*
 * Drives a phase shifter from a Windows form over a serial port or a TCP socket. The constructor
 * starts in USB mode and fills the port and local IP lists. The connect button's caption doubles
 * as the connection state: "Connect Device" means nothing is open. The stepsize, set and query
 * buttons send through whichever interface radio button is checked, show the reply, and pass it to
 * checkReceiveString to choose a message. usbPort and tcpConnect are shared by every handler and
 * are also closed in Dispose.
 */
using System;
using System.Windows.Forms;

namespace TestDll.controlInterface
{
    public partial class phaseShifterForm : Form
    {
        /// <summary>
        /// Set by the connect handler and read by all device commands; null until a USB connect
        /// returns a port.
        /// </summary>
        private System.IO.Ports.SerialPort usbPort = null;
        private System.Net.Sockets.Socket tcpConnect = null;
         
        /// <summary>
        /// A reply is treated as a device error only when it equals one of these codes exactly
        /// (Array.IndexOf uses default string equality, so case and surrounding text matter).
        /// </summary>
        string[] errorCodes = { "E1", "E2", "E3", "E4", "E5" };
        public phaseShifterForm()
        {
            InitializeComponent();

            // Matches the group enable states that rbUSB_Click sets, so the form opens consistent
            // with a USB selection.
            rbUSB.Checked = true;
            gbUSBport.Enabled = true;
            gbLANport.Enabled = false;
            // Called directly with null arguments; both refresh handlers ignore sender and e.
            btRefreshCOMx_Click(null,null);
            btRefreshLocalIP_Click(null,null);
        }

        /********************************************************************************/
        private void comboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key handled blocks typing, so the combo boxes take values only from
            // their lists or from code, which keeps the baud text numeric for Convert.ToInt32.
            e.Handled = true;
        }

        /********************************************************************************/
        private void btRefreshCOMx_Click(object sender, EventArgs e)
        {
            cbbCOMx.Items.Clear();
            string[] comNames = usbLan.commonModule.getCOMnames();
            for (int i = 0; i < comNames.Length; i++)
            {
                cbbCOMx.Items.Add(comNames[i]);
            }
            // With no ports found, no default is picked.
            if (comNames.Length > 0)
            {
                cbbCOMx.Text = comNames[0];
            }
        }
        private void btRefreshLocalIP_Click(object sender, EventArgs e)
        {
            cbbLocalIP.Items.Clear();
            string[] localIPs = usbLan.commonModule.getLocalIPs();
            for (int i = 0; i < localIPs.Length; i++)
            {
                cbbLocalIP.Items.Add(localIPs[i]);
            }
            if (localIPs.Length > 0)
            {
                cbbLocalIP.Text = localIPs[0];
            }
        }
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
        private void btConnectDevice_Click(object sender, EventArgs e)
        {
            // Connecting uses the interface selected now; closing, the one that is open.
            if (btConnect.Text == "Connect Device" ? rbUSB.Checked : usbPort != null && usbPort.IsOpen)
            {
                if (btConnect.Text == "Connect Device")
                {
                    try
                    {
                        // If this throws, usbPort keeps its earlier value; if the product query
                        // below throws instead, usbPort already holds the new port.
                        usbPort = usbLan.commonModule.openConnectUSB(cbbCOMx.Text, Convert.ToInt32(cbbBaud.Text));
                        tbDeviceInfos.Text = usbLan.commonModule.getProductInformationUSB(usbPort);
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = System.Drawing.Color.Red;
                        btConnect.BackColor = System.Drawing.Color.LimeGreen;
                    }
                    catch
                    {
                        tbDeviceInfos.Text = "";
                        // Closes whatever usbPort holds at this point, which is the newly opened
                        // port when only the information query failed.
                        usbLan.commonModule.closeConnectUSB(usbPort);
                        MessageBox.Show("Connect failure!");
                    }
                }
                else
                {
                    try
                    {
                        // The caption resets only after the close succeeds; if it throws, the form
                        // still shows "Close Connect".
                        usbLan.commonModule.closeConnectUSB(usbPort);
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
            //LAN
            else
            {
                if (btConnect.Text == "Connect Device")
                {
                    try
                    {
                        // The port control is limited to 0–65535, so the decimal always fits in an
                        // int.
                        tcpConnect = usbLan.commonModule.openConnectTCP(cbbLocalIP.Text, tbDeviceIP.Text, Convert.ToInt32(nudDevicePort.Value));
                        tbDeviceInfos.Text = usbLan.commonModule.getProductInformationTCP(tcpConnect);
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = System.Drawing.Color.Red;
                        btConnect.BackColor = System.Drawing.Color.LimeGreen;
                    }
                    catch
                    {
                        tbDeviceInfos.Text = "";
                        usbLan.commonModule.closeConnectTCP(tcpConnect);
                        MessageBox.Show("Connect failure!");
                    }
                }
                else
                {
                    try
                    {
                        usbLan.commonModule.closeConnectTCP(tcpConnect);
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
        private void btGetStepsize_Click(object sender, EventArgs e)
        {
            string HintString = "";
            // Cleared first so a failed request leaves no list built from an older stepsize.
            cbbAttValue.Items.Clear();
            try
            {
                if (rbUSB.Checked)
                {
                    tbStepsize.Text = usbLan.PhaseShifterModule.getStepsizeUSB(usbPort);
                }
                else
                {
                    tbStepsize.Text = usbLan.PhaseShifterModule.getStepsizeTCP(tcpConnect);
                }
                HintString = checkReceiveString(tbStepsize.Text, "Get stepsize successful!");
                MessageBox.Show(HintString);

                for (int i = 0; i < Math.Pow(2, Convert.ToDouble(nudControlBits.Value)); i++)
                {
                    cbbAttValue.Items.Add((i * Convert.ToDouble(tbStepsize.Text)).ToString());
                }
                // The list always has at least one entry, since 2^0 is 1, so index 0 exists.
                cbbAttValue.SelectedIndex = 0;


            }
            catch
            {
                MessageBox.Show("Get stepsize failure!");
            }
        }
        private void btSetPhaseValue_Click(object sender, EventArgs e)
        {
            string HintString = "";
            try
            {
                if (rbUSB.Checked)
                {
                    // Sends the selected index, a step count, not the degree text; SelectedIndex
                    // is -1 while the list is empty or has no selection.
                    tbRecStr.Text = usbLan.PhaseShifterModule.setPhaseValueStepUSB(usbPort, cbbAttValue.SelectedIndex);
                }
                else
                {
                    tbRecStr.Text = usbLan.PhaseShifterModule.setPhaseValueStepTCP(tcpConnect, cbbAttValue.SelectedIndex);
                }
                HintString = checkReceiveString(tbRecStr.Text, "Set phase value successful!");
                MessageBox.Show(HintString);

            }
            catch
            {
                MessageBox.Show("Set phase value failure!");
            }
        }
        private void btQuery_Click(object sender, EventArgs e)
        {
            string HintString = "";
            try
            {
                if (rbUSB.Checked)
                {
                    tbQuery.Text = usbLan.PhaseShifterModule.getCurrentSettingsUSB(usbPort);
                }
                else
                {
                    tbQuery.Text = usbLan.PhaseShifterModule.getCurrentSettingsTCP(tcpConnect);
                }
                HintString = checkReceiveString(tbQuery.Text, "Get settings successful!");
                MessageBox.Show(HintString);
            }
            catch
            {
                MessageBox.Show("Get settings failure!");
            }
        }
        private string checkReceiveString(string recStr, string rightHints)
        {
            string HintString = "";
            //检查 - Returned string IS NOT  Valid 
            if (Array.IndexOf(errorCodes, recStr) >= 0)
            {
                // Only replies that match a listed code reach the error-description lookup. Every
                // other reply, including an empty one, counts as success.
                HintString = usbLan.commonModule.queryErrorDescription(recStr);
            }
            else
            {
                HintString = rightHints;
            }

            return HintString;
        }

    
    }
}
