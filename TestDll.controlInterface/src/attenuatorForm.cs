/*
 * Drives an attenuator over a serial (USB) port or a TCP socket through the usbLan helper modules.
 * The constructor selects USB and fills the port and local-IP lists. The Connect button opens or
 * closes one link, and its caption is the only record of whether a link is open. Step-size, set
 * and query clicks each use whichever radio button is checked, together with the shared usbPort or
 * tcpConnect field. Every device reply goes through checkReceiveString, which turns a listed error
 * code into a description.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;


namespace TestDll.controlInterface
{
    public partial class attenuatorForm : Form
    {
        /// <summary>
        /// Both links start null and are set only by a successful open in btConnectDevice_Click;
        /// every later command reads them from here.
        /// </summary>
        SerialPort usbPort = null;
        Socket tcpConnect = null;
        /// <summary>
        /// A reply counts as an error only if it equals one of these strings exactly; a longer
        /// reply that merely contains "E1" passes as success.
        /// </summary>
        string[] errorCodes = { "E1", "E2", "E3", "E4", "E5" };

        public attenuatorForm()
        {
            InitializeComponent();
            rbUSB.Checked = true;
            gbUSBport.Enabled = true;
            gbLANport.Enabled = false;
            // The refresh handlers ignore their sender and arguments, so calling them with nulls
            // fills both lists once at start-up.
            btRefreshCOMx_Click(null, null);
            btRefreshLocalIP_Click(null, null);
        }

        /// <summary>
        /// Marking every key press as handled stops typing into the combo boxes, so a port, baud
        /// rate or IP can only be picked from its list.
        /// </summary>
        private void comboBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void btRefreshCOMx_Click(object sender, EventArgs e)
        {
            cbbCOMx.Items.Clear();
            string[] coms = usbLan.commonModule.getCOMnames();
            for (int i = 0; i < coms.Length; i++)
            {
                cbbCOMx.Items.Add(coms[i]);
            }
            // The first entry is preselected so Connect has a port to use; an empty result adds no
            // items and selects nothing.
            if (coms.Length > 0)
            {
                cbbCOMx.Text = coms[0];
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
                        // A blank or non-numeric baud text makes Convert.ToInt32 throw, and that
                        // failure is reported as a connect failure.
                        usbPort = usbLan.commonModule.openConnectUSB(cbbCOMx.Text, Convert.ToInt32(cbbBaud.Text));
                        tbDeviceInfos.Text = usbLan.commonModule.getProductInformationUSB(usbPort);
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = Color.Red;
                        btConnect.BackColor = Color.LimeGreen;
                    }
                    catch
                    {
                        tbDeviceInfos.Text = "";
                        // Any throw after the open attempt, such as during the product-information
                        // read, closes the port again, and the caption stays "Connect Device" so
                        // the next click retries.
                        usbLan.commonModule.closeConnectUSB(usbPort);
                        MessageBox.Show("Connect failure!");
                    }
                }
                else
                {
                    try
                    {
                        usbLan.commonModule.closeConnectUSB(usbPort);
                        btConnect.Text = "Connect Device";
                        btConnect.ForeColor = Color.Blue;
                        btConnect.BackColor = Color.Transparent;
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
                        // The socket is bound to the chosen local IP and connects to the typed
                        // device address; the port comes from a numeric box limited to 0–65535.
                        tcpConnect = usbLan.commonModule.openConnectTCP(cbbLocalIP.Text, tbDeviceIP.Text, Convert.ToInt32(nudDevicePort.Value));
                        tbDeviceInfos.Text = usbLan.commonModule.getProductInformationTCP(tcpConnect);
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = Color.Red;
                        btConnect.BackColor = Color.LimeGreen;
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
                        btConnect.ForeColor = Color.Blue;
                        btConnect.BackColor = Color.Transparent;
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
            string rightHints = "";
            // The list is cleared before the read, so a failed read leaves no values from an
            // earlier step size.
            cbbAttValue.Items.Clear();
            try
            {
                if (rbUSB.Checked)
                {
                    tbStepsize.Text = usbLan.AttenuatorModule.getStepsizeUSB(usbPort);
                }
                else
                {
                    tbStepsize.Text = usbLan.AttenuatorModule.getStepsizeTCP(tcpConnect);
                }
                rightHints = checkReceiveString(tbStepsize.Text, "Get stepsize successful!");
                MessageBox.Show(rightHints);
                for (int i = 0; i < Math.Pow(2, Convert.ToDouble(nudControlBits.Value)); i++)
                {
                    cbbAttValue.Items.Add((i * Convert.ToDouble(tbStepsize.Text)).ToString());
                }
                // Index 0 is the 0 dB entry, so the selection always starts at no attenuation.
                cbbAttValue.SelectedIndex = 0;
            }
            catch
            {
                MessageBox.Show("Get stepsize failure!");
            }
        }

        private void btSetAttenuation_Click(object sender, EventArgs e)
        {
            string rightHints = "";           
            try
            {
                if (rbUSB.Checked)
                {
                    // The device gets the list index, which is the step count, not the dB text;
                    // index 5 at 0.5 dB means 2.5 dB.
                    tbRecStr.Text = usbLan.AttenuatorModule.setAttenuationStepUSB(usbPort, cbbAttValue.SelectedIndex);
                }
                else
                {
                    tbRecStr.Text = usbLan.AttenuatorModule.setAttenuationStepTCP(tcpConnect, cbbAttValue.SelectedIndex);
                }
                rightHints = checkReceiveString(tbRecStr.Text, "Set Attenuation successful!");                
                MessageBox.Show(rightHints);
            }
            catch
            {
                MessageBox.Show("Set Attenuation failure!");
            }
        }

        private void btQuery_Click(object sender, EventArgs e)
        {
            string rightHints = "";
            try
            {
                if (rbUSB.Checked)
                {
                    tbQuery.Text = usbLan.AttenuatorModule.getCurrentSettingsUSB(usbPort);
                }
                else
                {
                    tbQuery.Text = usbLan.AttenuatorModule.getCurrentSettingsTCP(tcpConnect);
                }
                rightHints = checkReceiveString(tbQuery.Text, "Get settings successful!");
                MessageBox.Show(rightHints);
            }
            catch
            {
                MessageBox.Show("Get settings failure!");
            }
        }

        /// <summary>
        /// Returns the description of an exact error code, or otherwise the success text passed in.
        /// For example, "E3" returns its looked-up description and "0.5" returns rightHints.
        /// </summary>
        private string checkReceiveString(string recStr, string rightHints)
        {
            string str = "";
            //check whether hava error flags in the string
            if (Array.IndexOf(errorCodes, recStr) >= 0)
            {
               str = usbLan.commonModule.queryErrorDescription(recStr);
            }
            else
            {
                str = rightHints;
            }
            return str;
        }        
    }
}
