/*
 * Drives a multichannel attenuator from a Windows form, over either a serial port or a TCP socket.
 * The constructor fills the port, local IP and channel lists. btConnect_Click opens or closes one
 * link and stores it in usbPort or tcpConnect, and every later handler picks one of these by
 * reading rbUSB at click time. Get Control Bits must run before Get Stepsize, because the stepsize
 * handler builds the step lists from both results, and the fixed and cycle handlers send the
 * selected list positions as step counts. Each device call writes its raw reply to a text box,
 * checkReceiveString turns that reply into a success or error message, and Dispose calls the close
 * routine for both links.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using usbLan;

namespace TestDll.controlInterface
{
    /// <summary>
    /// This form is a test window for a multichannel attenuator. It talks to one device over a
    /// serial port or TCP, chosen by rbUSB, and shows each raw reply next to a hint text.
    /// </summary>
    public class multichannelAttenuatorForm : Form
    {
        private Label label10;
        private GroupBox gbInterface;
        private RadioButton rbLan;
        private RadioButton rbUSB;
        private GroupBox gbLANport;
        private Button btRefreshLocalIP;
        private Label label5;
        private Label label6;
        private Label label7;
        private ComboBox cbbLocalIP;
        private TextBox tbDeviceIP;
        private NumericUpDown nudDevicePort;
        private GroupBox gbUSBport;
        private Button btRefreshCOMx;
        private Label label8;
        private Label label9;
        private ComboBox cbbBaud;
        private ComboBox cbbCOMx;
        private Button btQuery;
        private Button btSetFixedAttenuation;
        private Button btGetStepsize;
        private Button btConnect;
        private TextBox tbRecStr;
        /// <summary>
        /// Holds the raw stepsize reply, which btGetStepsize_Click also parses as a double when it
        /// builds the attenuation lists.
        /// </summary>
        private TextBox tbStepsize;
        private Label label12;
        private Label label2;
        private Label label1;
        /// <summary>
        /// The designer limits this to 1–8 with a default of 1. The control bits, stepsize, fixed
        /// and cycle handlers all take their channel from it.
        /// </summary>
        private NumericUpDown nudChannelNumber;
        private Label label13;
        private Label label14;
        /// <summary>
        /// Its item positions are step counts. The designer text "0" is what shows before Get
        /// Stepsize has built the list.
        /// </summary>
        private ComboBox cbbFixedAttenuation;
        private NumericUpDown nudCount;
        private NumericUpDown nudDwellTime;
        private Label label23;
        /// <summary>
        /// This keeps the NumericUpDown default range of 0–100 and starts at 1. It is passed to the
        /// cycle call as an int.
        /// </summary>
        private NumericUpDown nudMultiStep;
        private Label label22;
        private ComboBox cbbStartValue;
        private Label label21;
        /// <summary>
        /// Filled together with the fixed and start lists. After a successful fill its default is
        /// index 1, one step above the start default.
        /// </summary>
        private ComboBox cbbStopValue;
        private Button btStartCycle;

        /// <summary>
        /// Only one of these is used per click, depending on rbUSB. Both stay null until Connect
        /// succeeds for that interface.
        /// </summary>
        private SerialPort usbPort = null;
        /// <summary>
        /// Holds the socket from the last successful TCP connect. A failed connect leaves it as it
        /// was, and closing does not set it back to null.
        /// </summary>
        private Socket tcpConnect = null;
        private GroupBox gbItems;
        private RadioButton rbMAC;
        private RadioButton rbBits;
        private RadioButton rbProtect;
        private RadioButton rbStep;
        private RadioButton rbStepsize;
        private RadioButton rbStatus;
        private RadioButton rbLoopset;
        /// <summary>
        /// Among the handlers, only btQuery_Click reads this, and it uses the item index as the
        /// channel number.
        /// </summary>
        private ComboBox cbbChannel;
        private Label labelChannel;
        private Label label3;
        private Label label15;
        private Label label16;
        private Button btGetControlBits;
        private TextBox tbControlBits;
        /// <summary>
        /// These are the device error codes recognised by checkReceiveString. queryErrorDescription
        /// turns them into readable text.
        /// </summary>
        private string[] errorCodes = new string[5] { "E1", "E2", "E3", "E4", "E5" };
        private GroupBox gbFixed;
        private GroupBox gbCycle;
        private RadioButton rbInformation;
        private TextBox tbReceiveFixed;
        private Label label4;
        private Label label11;
        private TextBox tbReceiveCycle;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every line after it uses controls that it
        /// creates.
        /// </summary>
        public multichannelAttenuatorForm()
        {
            InitializeComponent();
            // The USB default must match the group enabling that rbUSB_Click applies.
            rbUSB.Checked = true;
            gbUSBport.Enabled = true;
            gbLANport.Enabled = false;
            // These handlers ignore their arguments, so they are called with null to fill the port
            // and IP lists at start-up.
            btRefreshCOMx_Click(null, null);
            btRefreshLocalIP_Click(null, null);
            #region add control channel item
            // "All" sits at index 0 and C1–C8 at indices 1–8. This lets the query calls pass
            // SelectedIndex directly as the channel number, with 0 meaning all channels.
            cbbChannel.Items.Clear();
            cbbChannel.Items.Add("All");
            for (int i = 1; i <= 8; i++)
            {
                cbbChannel.Items.Add("C" + i.ToString());
            }
            // This overrides the designer's "C1" text, so queries start on "All".
            cbbChannel.SelectedIndex = 0;
            #endregion
        }

        /// <summary>
        /// Marking the key as handled stops the character from reaching the control, so a combo box
        /// wired to this accepts no typed text.
        /// </summary>
        private void comboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        #region//自定义函数      
        private void btRefreshCOMx_Click(object sender, EventArgs e)
        {
            // The list is cleared before it is refilled, so pressing Refresh twice does not
            // duplicate entries and a port that has gone does not linger.
            this.cbbCOMx.Items.Clear();
            string[] strComm = commonModule.getCOMnames();
            for (int i = 0; i < strComm.Length; i++)
            {
                this.cbbCOMx.Items.Add(strComm[i]);
            }
            // The first entry is preselected only when the list is not empty. Otherwise the combo
            // text stays as it was.
            if (strComm.Length > 0)
            {
                this.cbbCOMx.Text = strComm[0];
            }
        }

        /// <summary>
        /// Same pattern as the COM refresh. The addresses listed here are later passed as the first
        /// argument of openConnectTCP.
        /// </summary>
        private void btRefreshLocalIP_Click(object sender, EventArgs e)
        {
            this.cbbLocalIP.Items.Clear();
            string[] strLocalIP = commonModule.getLocalIPs();
            for (int i = 0; i < strLocalIP.Length; i++)
            {
                this.cbbLocalIP.Items.Add(strLocalIP[i]);
            }
            if (strLocalIP.Length > 0)
            {
                this.cbbLocalIP.Text = strLocalIP[0];
            }
        }
        #endregion

        #region //usb lan operation
        /// <summary>
        /// This only toggles which settings group can be edited. An open link is not closed, so
        /// after switching, handlers use the other field while the first link stays open.
        /// </summary>
        private void rbUSB_Click(object sender, EventArgs e)
        {
            rbUSB.Checked = true;
            gbUSBport.Enabled = true;
            gbLANport.Enabled = false;
        }

        /// <summary>
        /// Mirror of rbUSB_Click for the Ethernet side. Switching here while a serial link is open
        /// leaves that link open, and later requests go to tcpConnect.
        /// </summary>
        private void rbLan_Click(object sender, EventArgs e)
        {
            rbLan.Checked = true;
            gbUSBport.Enabled = false;
            gbLANport.Enabled = true;
        }

        /// <summary>
        /// The button caption is the connection state. Connect versus close is decided by comparing
        /// it with "Connect Device", so any caption change must be matched here.
        /// </summary>
        private void btConnect_Click(object sender, EventArgs e)
        {
            // Connecting uses the interface that rbUSB selects at this click; closing uses the one
            // that is open, even if the other interface has been selected since.
            if (btConnect.Text == "Connect Device" ? rbUSB.Checked : usbPort != null && usbPort.IsOpen)
            {
                // Inside the serial branch, this second caption test separates opening from
                // closing. For example, with USB selected and the caption "Connect Device", the
                // outer test is true and this one opens the port.
                if (btConnect.Text == "Connect Device")
                {
                    try
                    {
                        // A non-numeric baud text throws in Convert.ToInt32 and is reported as a
                        // connect failure.
                        usbPort = commonModule.openConnectUSB(cbbCOMx.Text, Convert.ToInt32(cbbBaud.Text));
                        // Only a successful open reaches these lines, so the caption changes to
                        // the close state only when usbPort holds the new port.
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = Color.Red;
                        btConnect.BackColor = Color.LimeGreen;
                    }
                    catch
                    {
                        // The assignment above did not complete, so usbPort still holds its
                        // previous value here.
                        commonModule.closeConnectUSB(usbPort);
                        // The caption is left as "Connect Device", so the next click tries to open
                        // again.
                        MessageBox.Show("Connect failure!");
                    }
                }
                else
                {
                    try
                    {
                        // If closing throws, the caption stays "Close Connect", so the form still
                        // treats the link as open.
                        commonModule.closeConnectUSB(usbPort);
                        btConnect.Text = "Connect Device";
                        btConnect.ForeColor = Color.Blue;
                        btConnect.BackColor = Color.Transparent;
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
                        // The designer limits nudDevicePort to 0–65535 with a default of 5100, so
                        // the conversion to int cannot overflow.
                        tcpConnect = commonModule.openConnectTCP(cbbLocalIP.Text, tbDeviceIP.Text, Convert.ToInt32(nudDevicePort.Value));
                        btConnect.Text = "Close Connect";
                        btConnect.ForeColor = Color.Red;
                        btConnect.BackColor = Color.LimeGreen;
                    }
                    catch
                    {
                        // As in the serial branch, tcpConnect still holds its previous value here,
                        // either the previous socket or null.
                        commonModule.closeConnectTCP(tcpConnect);
                        MessageBox.Show("Connect failure!");
                    }
                }
                else
                {
                    try
                    {
                        commonModule.closeConnectTCP(tcpConnect);
                        btConnect.Text = "Connect Device";
                        btConnect.ForeColor = Color.Blue;
                        btConnect.BackColor = Color.Transparent;
                    }
                    catch
                    {
                        MessageBox.Show("Close failure!");
                    }
                }
            }
        }
        #endregion

        #region //控制器功能operation
        private void btGetControlBits_Click(object sender, EventArgs e)
        {
            string hintStr = "";
            try
            {
                // rbUSB is read at click time, so the request goes to whichever link matches the
                // current selection.
                if (rbUSB.Checked)
                {
                    // This uses nudChannelNumber (1–8). The Query panel uses cbbChannel instead,
                    // whose index 0 means all.
                    tbControlBits.Text = multichannelAttenuatorModule.getControlBitsUSB(usbPort, Convert.ToInt32(nudChannelNumber.Value));
                }
                else
                {
                    tbControlBits.Text = multichannelAttenuatorModule.getControlBitsTCP(tcpConnect, Convert.ToInt32(nudChannelNumber.Value));
                }
                // tbControlBits must hold the plain bit count, because btGetStepsize_Click parses
                // it as an integer.
                hintStr = checkReceiveString(tbControlBits.Text, "Get Control Bits successful!");
            }
            catch
            {
                hintStr = "Get Control Bits failure!";
            }
            MessageBox.Show(hintStr);
        }


        /// <summary>
        /// This reads the stepsize and fills the fixed, start and stop lists with every reachable
        /// attenuation.
        /// </summary>
        private void btGetStepsize_Click(object sender, EventArgs e)
        {
            string hintStr = "";
            // The lists are cleared before the request, so values built for another channel or
            // stepsize never stay on screen after a failed read.
            cbbFixedAttenuation.Items.Clear();
            cbbStartValue.Items.Clear();
            cbbStopValue.Items.Clear();
            try
            {
                if (rbUSB.Checked)
                {
                    // The raw reply goes straight into tbStepsize, and the loop below reads it
                    // back as a double for every entry.
                    tbStepsize.Text = multichannelAttenuatorModule.getStepsizeUSB(usbPort, Convert.ToInt32(nudChannelNumber.Value));
                }
                else
                {
                    tbStepsize.Text = multichannelAttenuatorModule.getStepsizeTCP(tcpConnect, Convert.ToInt32(nudChannelNumber.Value));
                }
                // This message is set before the lists are built, but any exception in the loop or
                // in the index selections replaces it with the failure text.
                hintStr = checkReceiveString(tbStepsize.Text, "Get stepsize successful!");
                // The loop bound is 2 to the power of the control bits, so Get Control Bits must
                // run first; an empty or non-numeric tbControlBits throws here and the catch shows
                // the stepsize failure text even if the stepsize was read. For example, 6 bits and
                // a 0.5 dB stepsize give 64 entries: 0, 0.5, … 31.5.
                for (int i = 0; i < Math.Pow(2, Convert.ToInt32(tbControlBits.Text)); i++)
                {
                    // Item position i is the step index. The set and cycle calls send
                    // SelectedIndex, not the dB value, so the order of these lists must stay i ×
                    // stepsize.
                    cbbFixedAttenuation.Items.Add(i * Convert.ToDouble(tbStepsize.Text));
                    // All three lists get the same values, so one index means the same dB in the
                    // fixed, start and stop boxes.
                    cbbStartValue.Items.Add(i * Convert.ToDouble(tbStepsize.Text));
                    cbbStopValue.Items.Add(i * Convert.ToDouble(tbStepsize.Text));
                }
                cbbFixedAttenuation.SelectedIndex = 0;
                cbbStartValue.SelectedIndex = 0;
                // Index 1 needs at least two entries, which means control bits of 1 or more. With
                // 0 bits there is only one entry, this throws, and the catch reports a failure.
                cbbStopValue.SelectedIndex = 1;
            }
            catch
            {
                hintStr = "Get stepsize failure!";
            }
            MessageBox.Show(hintStr);
        }

        /// <summary>
        /// This sets one channel to a fixed step and then starts it.
        /// </summary>
        private void btSetFixedAttenuation_Click(object sender, EventArgs e)
        {
            string hintStr = "";
            // The start calls take one flag per channel in order C1 to C8, and only the flag
            // matching nudChannelNumber is set.
            bool chnl1 = false;
            bool chnl2 = false;
            bool chnl3 = false;
            bool chnl4 = false;
            bool chnl5 = false;
            bool chnl6 = false;
            bool chnl7 = false;
            bool chnl8 = false;
            // nudChannelNumber is limited to 1–8, so exactly one flag is set and default is never
            // reached.
            switch (Convert.ToInt32(nudChannelNumber.Value))
            {
                case 1:
                    chnl1 = true;
                    break;
                case 2:
                    chnl2 = true;
                    break;
                case 3:
                    chnl3 = true;
                    break;
                case 4:
                    chnl4 = true;
                    break;
                case 5:
                    chnl5 = true;
                    break;
                case 6:
                    chnl6 = true;
                    break;
                case 7:
                    chnl7 = true;
                    break;
                case 8:
                    chnl8 = true;
                    break;
                default:
                    break;
            }
            try
            {
                if (rbUSB.Checked)
                {
                    // The fixed value is sent as a step count, not in dB. For example, index 4
                    // with a 0.5 dB stepsize means 2 dB.
                    tbReceiveFixed.Text = multichannelAttenuatorModule.setFixedStepUSB(
                        usbPort, Convert.ToInt32(nudChannelNumber.Value), cbbFixedAttenuation.SelectedIndex);
                    // Set must come before start. The start flags select only the channel that was
                    // just set. Both replies are shown one per line.
                    tbReceiveFixed.Text += "\r\n" + multichannelAttenuatorModule.startFixedUSB(usbPort, 
                        chnl1, chnl2, chnl3, chnl4, chnl5, chnl6, chnl7, chnl8);
                }
                else
                {
                    tbReceiveFixed.Text = multichannelAttenuatorModule.setFixedStepTCP(tcpConnect,
                        Convert.ToInt32(nudChannelNumber.Value), cbbFixedAttenuation.SelectedIndex);
                    tbReceiveFixed.Text += "\r\n" + multichannelAttenuatorModule.startFixedTCP(tcpConnect, 
                        chnl1, chnl2, chnl3, chnl4, chnl5, chnl6, chnl7, chnl8);
                }
                // Both lines are checked, so an error code in either the set reply or the start
                // reply turns the hint into that error's description.
                hintStr = checkReceiveString(tbReceiveFixed.Text, "Set fixed attenuation successful!");
            }
            catch
            {
                hintStr = "Set fixed attenuation failure!";
            }
            MessageBox.Show(hintStr);
        }

        /// <summary>
        /// This sends the sweep settings for one channel and then starts that channel's cycle.
        /// </summary>
        private void btStartCycle_Click(object sender, EventArgs e)
        {
            string hintStr = "";
            bool chnl1 = false;
            bool chnl2 = false;
            bool chnl3 = false;
            bool chnl4 = false;
            bool chnl5 = false;
            bool chnl6 = false;
            bool chnl7 = false;
            bool chnl8 = false;
            // Same channel-to-flag mapping as in btSetFixedAttenuation_Click. Exactly one channel
            // is started.
            switch (Convert.ToInt32(nudChannelNumber.Value))
            {
                case 1:
                    chnl1 = true;
                    break;
                case 2:
                    chnl2 = true;
                    break;
                case 3:
                    chnl3 = true;
                    break;
                case 4:
                    chnl4 = true;
                    break;
                case 5:
                    chnl5 = true;
                    break;
                case 6:
                    chnl6 = true;
                    break;
                case 7:
                    chnl7 = true;
                    break;
                case 8:
                    chnl8 = true;
                    break;
                default:
                    break;
            }
            try
            {
                if (rbUSB.Checked)
                {
                    // Start and stop are step indices, like the fixed value. Dwell time is in ms
                    // and allows 0.1 to 2000 in 0.1 steps. Loop count allows 0 to 65535.
                    tbReceiveCycle.Text = multichannelAttenuatorModule.setCycleUSB(usbPort,
                        Convert.ToInt32(nudChannelNumber.Value), cbbStartValue.SelectedIndex, cbbStopValue.SelectedIndex,
                        Convert.ToInt32(nudMultiStep.Value), Convert.ToDouble(nudDwellTime.Value), Convert.ToInt32(nudCount.Value));
                    // Start is sent only after the cycle settings. If setCycleUSB throws, this
                    // call is skipped and the catch reports a failure.
                    tbReceiveCycle.Text += "\r\n" + multichannelAttenuatorModule.startCycleUSB(usbPort, 
                        chnl1, chnl2, chnl3, chnl4, chnl5, chnl6, chnl7, chnl8);
                }
                else
                {
                    // The TCP branch sends the same six values in the same order as the serial
                    // branch.
                    tbReceiveCycle.Text = multichannelAttenuatorModule.setCycleTCP(tcpConnect,
                        Convert.ToInt32(nudChannelNumber.Value), cbbStartValue.SelectedIndex, cbbStopValue.SelectedIndex,
                        Convert.ToInt32(nudMultiStep.Value), Convert.ToDouble(nudDwellTime.Value), Convert.ToInt32(nudCount.Value));
                    tbReceiveCycle.Text += "\r\n" + multichannelAttenuatorModule.startCycleTCP(tcpConnect, 
                        chnl1, chnl2, chnl3, chnl4, chnl5, chnl6, chnl7, chnl8);
                }
                // tbReceiveCycle is replaced on each click, so only this click's two replies are
                // checked.
                hintStr = checkReceiveString(tbReceiveCycle.Text, "Set cycle successful!");
            }
            catch
            {
                hintStr = "Set cycle failure!";
            }
            MessageBox.Show(hintStr);
        }

        /// <summary>
        /// Each query writes its reply to tbRecStr. The information, MAC and protection queries
        /// ignore cbbChannel, and the other five pass its index.
        /// </summary>
        private void btQuery_Click(object sender, EventArgs e)
        {
            string hintStr = "";
            try
            {
                // The first checked item wins. rbStepsize is checked in the designer, so one
                // branch always runs.
                if (rbInformation.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        tbRecStr.Text = commonModule.getProductInformationUSB(usbPort);
                    }
                    else
                    {
                        tbRecStr.Text = commonModule.getProductInformationTCP(tcpConnect);
                    }
                }
                else if (rbMAC.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        tbRecStr.Text = commonModule.getMAC_USB(usbPort);
                    }
                    else
                    {
                        tbRecStr.Text = commonModule.getMAC_TCP(tcpConnect);
                    }
                }
                else if (rbProtect.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getProtectionStatusUSB(usbPort);
                    }
                    else
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getProtectionStatusTCP(tcpConnect);
                    }
                }
                else if (rbBits.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        // cbbChannel.SelectedIndex is passed directly, so 0 queries all channels
                        // and 1–8 query C1–C8.
                        tbRecStr.Text = multichannelAttenuatorModule.getControlBitsUSB(usbPort, cbbChannel.SelectedIndex);
                    }
                    else
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getControlBitsTCP(tcpConnect, cbbChannel.SelectedIndex);
                    }
                }
                else if (rbStep.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getFixedStepUSB(usbPort, cbbChannel.SelectedIndex);
                    }
                    else
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getFixedStepTCP(tcpConnect, cbbChannel.SelectedIndex);
                    }
                }
                else if (rbStepsize.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getStepsizeUSB(usbPort, cbbChannel.SelectedIndex);
                    }
                    else
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getStepsizeTCP(tcpConnect, cbbChannel.SelectedIndex);
                    }
                }
                else if (rbStatus.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getStatusUSB(usbPort, cbbChannel.SelectedIndex);
                    }
                    else
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getStatusTCP(tcpConnect, cbbChannel.SelectedIndex);
                    }
                }
                else if (rbLoopset.Checked)
                {
                    if (rbUSB.Checked)
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getCycleSettingsUSB(usbPort, cbbChannel.SelectedIndex);
                    }
                    else
                    {
                        tbRecStr.Text = multichannelAttenuatorModule.getCycleSettingsTCP(tcpConnect, cbbChannel.SelectedIndex);
                    }
                }
                // Only a whole-reply match against E1–E5 switches the hint to an error
                // description.
                hintStr = checkReceiveString(tbRecStr.Text, "Query successful!");
            }
            catch
            {
                hintStr = "Query failure!";
            }
            MessageBox.Show(hintStr);
        }

        /// <summary>
        /// Only an exact match of a whole reply to one of errorCodes counts as a device error; replies
        /// joined by line breaks are checked one by one, and the first error found is described. Any
        /// other text, including an empty string, returns rightHints.
        /// </summary>
        private string checkReceiveString(string recStr, string rightHints)
        {
            string hintStr = "";
            // Array.Find returns null when no piece matches, which selects rightHints below. For
            // example, a reply of E2 followed by E4 gives E2. Array.IndexOf compares strings
            // exactly and case-sensitively, so "e2" or "E2 " does not count as an error.
            string errorStr = Array.Find(recStr.Split(new string[] { "\r\n" }, StringSplitOptions.None),
                                         reply => Array.IndexOf(errorCodes, reply) >= 0);
            if (errorStr != null)
            {
                // queryErrorDescription receives only the bare code, one of the five in
                // errorCodes, not the whole reply text.
                hintStr = commonModule.queryErrorDescription(errorStr);
            }
            else
            {
                hintStr = rightHints;
            }
            return hintStr;
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Only an explicit dispose closes the links. A call with disposing false skips them.
            if (disposing)
            {
                // A connection still open when the form goes is closed with it.
                usbLan.commonModule.closeConnectUSB(usbPort);
                usbLan.commonModule.closeConnectTCP(tcpConnect);
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label10 = new System.Windows.Forms.Label();
            this.gbInterface = new System.Windows.Forms.GroupBox();
            this.rbLan = new System.Windows.Forms.RadioButton();
            this.rbUSB = new System.Windows.Forms.RadioButton();
            this.gbLANport = new System.Windows.Forms.GroupBox();
            this.btRefreshLocalIP = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbLocalIP = new System.Windows.Forms.ComboBox();
            this.tbDeviceIP = new System.Windows.Forms.TextBox();
            this.nudDevicePort = new System.Windows.Forms.NumericUpDown();
            this.gbUSBport = new System.Windows.Forms.GroupBox();
            this.btRefreshCOMx = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbBaud = new System.Windows.Forms.ComboBox();
            this.cbbCOMx = new System.Windows.Forms.ComboBox();
            this.btQuery = new System.Windows.Forms.Button();
            this.btSetFixedAttenuation = new System.Windows.Forms.Button();
            this.btGetStepsize = new System.Windows.Forms.Button();
            this.btConnect = new System.Windows.Forms.Button();
            this.tbRecStr = new System.Windows.Forms.TextBox();
            this.tbStepsize = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudChannelNumber = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbFixedAttenuation = new System.Windows.Forms.ComboBox();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.nudDwellTime = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.nudMultiStep = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.cbbStartValue = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbbStopValue = new System.Windows.Forms.ComboBox();
            this.btStartCycle = new System.Windows.Forms.Button();
            this.gbItems = new System.Windows.Forms.GroupBox();
            this.rbInformation = new System.Windows.Forms.RadioButton();
            this.rbMAC = new System.Windows.Forms.RadioButton();
            this.rbBits = new System.Windows.Forms.RadioButton();
            this.rbProtect = new System.Windows.Forms.RadioButton();
            this.rbStep = new System.Windows.Forms.RadioButton();
            this.rbStepsize = new System.Windows.Forms.RadioButton();
            this.rbStatus = new System.Windows.Forms.RadioButton();
            this.rbLoopset = new System.Windows.Forms.RadioButton();
            this.cbbChannel = new System.Windows.Forms.ComboBox();
            this.labelChannel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btGetControlBits = new System.Windows.Forms.Button();
            this.tbControlBits = new System.Windows.Forms.TextBox();
            this.gbFixed = new System.Windows.Forms.GroupBox();
            this.tbReceiveFixed = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbCycle = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbReceiveCycle = new System.Windows.Forms.TextBox();
            this.gbInterface.SuspendLayout();
            this.gbLANport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).BeginInit();
            this.gbUSBport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChannelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDwellTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMultiStep)).BeginInit();
            this.gbItems.SuspendLayout();
            this.gbFixed.SuspendLayout();
            this.gbCycle.SuspendLayout();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(7, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(635, 3);
            this.label10.TabIndex = 45;
            // 
            // gbInterface
            // 
            this.gbInterface.Controls.Add(this.rbLan);
            this.gbInterface.Controls.Add(this.rbUSB);
            this.gbInterface.ForeColor = System.Drawing.Color.Blue;
            this.gbInterface.Location = new System.Drawing.Point(12, 13);
            this.gbInterface.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbInterface.Name = "gbInterface";
            this.gbInterface.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbInterface.Size = new System.Drawing.Size(113, 63);
            this.gbInterface.TabIndex = 41;
            this.gbInterface.TabStop = false;
            this.gbInterface.Tag = "";
            this.gbInterface.Text = "Select Interface";
            // 
            // rbLan
            // 
            this.rbLan.AutoSize = true;
            this.rbLan.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbLan.Location = new System.Drawing.Point(29, 37);
            this.rbLan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbLan.Name = "rbLan";
            this.rbLan.Size = new System.Drawing.Size(76, 21);
            this.rbLan.TabIndex = 0;
            this.rbLan.TabStop = true;
            this.rbLan.Text = "Ethernet";
            this.rbLan.UseVisualStyleBackColor = true;
            this.rbLan.Click += new System.EventHandler(this.rbLan_Click);
            // 
            // rbUSB
            // 
            this.rbUSB.AutoSize = true;
            this.rbUSB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbUSB.Location = new System.Drawing.Point(57, 18);
            this.rbUSB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbUSB.Name = "rbUSB";
            this.rbUSB.Size = new System.Drawing.Size(49, 21);
            this.rbUSB.TabIndex = 0;
            this.rbUSB.TabStop = true;
            this.rbUSB.Text = "USB";
            this.rbUSB.UseVisualStyleBackColor = true;
            this.rbUSB.Click += new System.EventHandler(this.rbUSB_Click);
            // 
            // gbLANport
            // 
            this.gbLANport.Controls.Add(this.btRefreshLocalIP);
            this.gbLANport.Controls.Add(this.label5);
            this.gbLANport.Controls.Add(this.label6);
            this.gbLANport.Controls.Add(this.label7);
            this.gbLANport.Controls.Add(this.cbbLocalIP);
            this.gbLANport.Controls.Add(this.tbDeviceIP);
            this.gbLANport.Controls.Add(this.nudDevicePort);
            this.gbLANport.ForeColor = System.Drawing.Color.Blue;
            this.gbLANport.Location = new System.Drawing.Point(344, 13);
            this.gbLANport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbLANport.Name = "gbLANport";
            this.gbLANport.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbLANport.Size = new System.Drawing.Size(297, 98);
            this.gbLANport.TabIndex = 39;
            this.gbLANport.TabStop = false;
            this.gbLANport.Tag = "";
            // 
            // btRefreshLocalIP
            // 
            this.btRefreshLocalIP.Location = new System.Drawing.Point(230, 14);
            this.btRefreshLocalIP.Name = "btRefreshLocalIP";
            this.btRefreshLocalIP.Size = new System.Drawing.Size(59, 23);
            this.btRefreshLocalIP.TabIndex = 6;
            this.btRefreshLocalIP.Text = "Refresh";
            this.btRefreshLocalIP.UseVisualStyleBackColor = true;
            this.btRefreshLocalIP.Click += new System.EventHandler(this.btRefreshLocalIP_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Device Port";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "Device IP";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 17);
            this.label7.TabIndex = 5;
            this.label7.Text = "select Local IP";
            // 
            // cbbLocalIP
            // 
            this.cbbLocalIP.ForeColor = System.Drawing.Color.Blue;
            this.cbbLocalIP.FormattingEnabled = true;
            this.cbbLocalIP.Location = new System.Drawing.Point(101, 14);
            this.cbbLocalIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbLocalIP.Name = "cbbLocalIP";
            this.cbbLocalIP.Size = new System.Drawing.Size(123, 25);
            this.cbbLocalIP.TabIndex = 4;
            // 
            // tbDeviceIP
            // 
            this.tbDeviceIP.ForeColor = System.Drawing.Color.Blue;
            this.tbDeviceIP.Location = new System.Drawing.Point(101, 42);
            this.tbDeviceIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDeviceIP.Name = "tbDeviceIP";
            this.tbDeviceIP.Size = new System.Drawing.Size(123, 25);
            this.tbDeviceIP.TabIndex = 7;
            this.tbDeviceIP.Text = "192.168.1.225";
            // 
            // nudDevicePort
            // 
            this.nudDevicePort.ForeColor = System.Drawing.Color.Blue;
            this.nudDevicePort.Location = new System.Drawing.Point(101, 69);
            this.nudDevicePort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudDevicePort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudDevicePort.Name = "nudDevicePort";
            this.nudDevicePort.Size = new System.Drawing.Size(83, 25);
            this.nudDevicePort.TabIndex = 5;
            this.nudDevicePort.Value = new decimal(new int[] {
            5100,
            0,
            0,
            0});
            // 
            // gbUSBport
            // 
            this.gbUSBport.Controls.Add(this.btRefreshCOMx);
            this.gbUSBport.Controls.Add(this.label8);
            this.gbUSBport.Controls.Add(this.label9);
            this.gbUSBport.Controls.Add(this.cbbBaud);
            this.gbUSBport.Controls.Add(this.cbbCOMx);
            this.gbUSBport.ForeColor = System.Drawing.Color.Blue;
            this.gbUSBport.Location = new System.Drawing.Point(132, 13);
            this.gbUSBport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbUSBport.Name = "gbUSBport";
            this.gbUSBport.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbUSBport.Size = new System.Drawing.Size(206, 98);
            this.gbUSBport.TabIndex = 40;
            this.gbUSBport.TabStop = false;
            this.gbUSBport.Tag = "";
            // 
            // btRefreshCOMx
            // 
            this.btRefreshCOMx.Location = new System.Drawing.Point(129, 40);
            this.btRefreshCOMx.Name = "btRefreshCOMx";
            this.btRefreshCOMx.Size = new System.Drawing.Size(70, 23);
            this.btRefreshCOMx.TabIndex = 6;
            this.btRefreshCOMx.Text = "Refresh";
            this.btRefreshCOMx.UseVisualStyleBackColor = true;
            this.btRefreshCOMx.Click += new System.EventHandler(this.btRefreshCOMx_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "select Baudrate";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 17);
            this.label9.TabIndex = 5;
            this.label9.Text = "select USB port";
            // 
            // cbbBaud
            // 
            this.cbbBaud.ForeColor = System.Drawing.Color.Blue;
            this.cbbBaud.FormattingEnabled = true;
            this.cbbBaud.Items.AddRange(new object[] {
            "9600",
            "115200"});
            this.cbbBaud.Location = new System.Drawing.Point(113, 65);
            this.cbbBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbBaud.Name = "cbbBaud";
            this.cbbBaud.Size = new System.Drawing.Size(86, 25);
            this.cbbBaud.TabIndex = 4;
            this.cbbBaud.Text = "115200";
            // 
            // cbbCOMx
            // 
            this.cbbCOMx.ForeColor = System.Drawing.Color.Blue;
            this.cbbCOMx.FormattingEnabled = true;
            this.cbbCOMx.Location = new System.Drawing.Point(113, 14);
            this.cbbCOMx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbCOMx.Name = "cbbCOMx";
            this.cbbCOMx.Size = new System.Drawing.Size(86, 25);
            this.cbbCOMx.TabIndex = 4;
            // 
            // btQuery
            // 
            this.btQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btQuery.Location = new System.Drawing.Point(564, 312);
            this.btQuery.Name = "btQuery";
            this.btQuery.Size = new System.Drawing.Size(82, 26);
            this.btQuery.TabIndex = 37;
            this.btQuery.Text = "Query";
            this.btQuery.UseVisualStyleBackColor = false;
            this.btQuery.Click += new System.EventHandler(this.btQuery_Click);
            // 
            // btSetFixedAttenuation
            // 
            this.btSetFixedAttenuation.BackColor = System.Drawing.SystemColors.Control;
            this.btSetFixedAttenuation.Location = new System.Drawing.Point(6, 46);
            this.btSetFixedAttenuation.Name = "btSetFixedAttenuation";
            this.btSetFixedAttenuation.Size = new System.Drawing.Size(157, 26);
            this.btSetFixedAttenuation.TabIndex = 38;
            this.btSetFixedAttenuation.Text = "Set Fixed Attenuation";
            this.btSetFixedAttenuation.UseVisualStyleBackColor = false;
            this.btSetFixedAttenuation.Click += new System.EventHandler(this.btSetFixedAttenuation_Click);
            // 
            // btGetStepsize
            // 
            this.btGetStepsize.BackColor = System.Drawing.SystemColors.Control;
            this.btGetStepsize.Location = new System.Drawing.Point(166, 153);
            this.btGetStepsize.Name = "btGetStepsize";
            this.btGetStepsize.Size = new System.Drawing.Size(114, 26);
            this.btGetStepsize.TabIndex = 36;
            this.btGetStepsize.Text = "Get Stepsize";
            this.btGetStepsize.UseVisualStyleBackColor = false;
            this.btGetStepsize.Click += new System.EventHandler(this.btGetStepsize_Click);
            // 
            // btConnect
            // 
            this.btConnect.BackColor = System.Drawing.SystemColors.Control;
            this.btConnect.Location = new System.Drawing.Point(11, 83);
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new System.Drawing.Size(113, 26);
            this.btConnect.TabIndex = 35;
            this.btConnect.Text = "Connect Device";
            this.btConnect.UseVisualStyleBackColor = false;
            this.btConnect.Click += new System.EventHandler(this.btConnect_Click);
            // 
            // tbRecStr
            // 
            this.tbRecStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbRecStr.Location = new System.Drawing.Point(443, 364);
            this.tbRecStr.Multiline = true;
            this.tbRecStr.Name = "tbRecStr";
            this.tbRecStr.ReadOnly = true;
            this.tbRecStr.Size = new System.Drawing.Size(200, 76);
            this.tbRecStr.TabIndex = 34;
            // 
            // tbStepsize
            // 
            this.tbStepsize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStepsize.Location = new System.Drawing.Point(361, 154);
            this.tbStepsize.Name = "tbStepsize";
            this.tbStepsize.ReadOnly = true;
            this.tbStepsize.Size = new System.Drawing.Size(52, 25);
            this.tbStepsize.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(442, 344);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 17);
            this.label12.TabIndex = 29;
            this.label12.Text = "Return String";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "Stepsize(dB)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(286, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 31;
            this.label1.Text = "Control Bits";
            // 
            // nudChannelNumber
            // 
            this.nudChannelNumber.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudChannelNumber.ForeColor = System.Drawing.Color.Blue;
            this.nudChannelNumber.Location = new System.Drawing.Point(109, 123);
            this.nudChannelNumber.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudChannelNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChannelNumber.Name = "nudChannelNumber";
            this.nudChannelNumber.Size = new System.Drawing.Size(51, 25);
            this.nudChannelNumber.TabIndex = 26;
            this.nudChannelNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 17);
            this.label13.TabIndex = 31;
            this.label13.Text = "Select Channel";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(8, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 17);
            this.label14.TabIndex = 1;
            this.label14.Text = "Fixed Value(dB)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbbFixedAttenuation
            // 
            this.cbbFixedAttenuation.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbFixedAttenuation.ForeColor = System.Drawing.Color.Blue;
            this.cbbFixedAttenuation.FormattingEnabled = true;
            this.cbbFixedAttenuation.Location = new System.Drawing.Point(105, 15);
            this.cbbFixedAttenuation.Name = "cbbFixedAttenuation";
            this.cbbFixedAttenuation.Size = new System.Drawing.Size(56, 25);
            this.cbbFixedAttenuation.TabIndex = 14;
            this.cbbFixedAttenuation.Text = "0";
            // 
            // nudCount
            // 
            this.nudCount.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudCount.ForeColor = System.Drawing.Color.Blue;
            this.nudCount.Location = new System.Drawing.Point(112, 127);
            this.nudCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.nudCount.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(56, 25);
            this.nudCount.TabIndex = 58;
            // 
            // nudDwellTime
            // 
            this.nudDwellTime.DecimalPlaces = 1;
            this.nudDwellTime.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDwellTime.ForeColor = System.Drawing.Color.Blue;
            this.nudDwellTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDwellTime.Location = new System.Drawing.Point(112, 98);
            this.nudDwellTime.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.nudDwellTime.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudDwellTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDwellTime.Name = "nudDwellTime";
            this.nudDwellTime.Size = new System.Drawing.Size(56, 25);
            this.nudDwellTime.TabIndex = 57;
            this.nudDwellTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(33, 129);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 17);
            this.label23.TabIndex = 37;
            this.label23.Text = "Loop count";
            // 
            // nudMultiStep
            // 
            this.nudMultiStep.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMultiStep.ForeColor = System.Drawing.Color.Blue;
            this.nudMultiStep.Location = new System.Drawing.Point(112, 69);
            this.nudMultiStep.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.nudMultiStep.Name = "nudMultiStep";
            this.nudMultiStep.Size = new System.Drawing.Size(56, 25);
            this.nudMultiStep.TabIndex = 56;
            this.nudMultiStep.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(8, 100);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 17);
            this.label22.TabIndex = 41;
            this.label22.Text = "Dwell Time(ms)";
            // 
            // cbbStartValue
            // 
            this.cbbStartValue.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbStartValue.ForeColor = System.Drawing.Color.Blue;
            this.cbbStartValue.FormattingEnabled = true;
            this.cbbStartValue.Location = new System.Drawing.Point(112, 11);
            this.cbbStartValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbbStartValue.Name = "cbbStartValue";
            this.cbbStartValue.Size = new System.Drawing.Size(56, 25);
            this.cbbStartValue.TabIndex = 44;
            this.cbbStartValue.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(9, 71);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(97, 17);
            this.label21.TabIndex = 40;
            this.label21.Text = "Multiple of Step";
            // 
            // cbbStopValue
            // 
            this.cbbStopValue.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbbStopValue.ForeColor = System.Drawing.Color.Blue;
            this.cbbStopValue.FormattingEnabled = true;
            this.cbbStopValue.Location = new System.Drawing.Point(112, 40);
            this.cbbStopValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbbStopValue.Name = "cbbStopValue";
            this.cbbStopValue.Size = new System.Drawing.Size(56, 25);
            this.cbbStopValue.TabIndex = 43;
            this.cbbStopValue.Text = "0";
            // 
            // btStartCycle
            // 
            this.btStartCycle.BackColor = System.Drawing.SystemColors.Control;
            this.btStartCycle.Location = new System.Drawing.Point(11, 156);
            this.btStartCycle.Name = "btStartCycle";
            this.btStartCycle.Size = new System.Drawing.Size(157, 26);
            this.btStartCycle.TabIndex = 38;
            this.btStartCycle.Text = "Start Cycle Attenuation";
            this.btStartCycle.UseVisualStyleBackColor = false;
            this.btStartCycle.Click += new System.EventHandler(this.btStartCycle_Click);
            // 
            // gbItems
            // 
            this.gbItems.BackColor = System.Drawing.SystemColors.Control;
            this.gbItems.Controls.Add(this.rbInformation);
            this.gbItems.Controls.Add(this.rbMAC);
            this.gbItems.Controls.Add(this.rbBits);
            this.gbItems.Controls.Add(this.rbProtect);
            this.gbItems.Controls.Add(this.rbStep);
            this.gbItems.Controls.Add(this.rbStepsize);
            this.gbItems.Controls.Add(this.rbStatus);
            this.gbItems.Controls.Add(this.rbLoopset);
            this.gbItems.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(5)))), ((int)(((byte)(241)))));
            this.gbItems.Location = new System.Drawing.Point(446, 115);
            this.gbItems.Name = "gbItems";
            this.gbItems.Size = new System.Drawing.Size(200, 194);
            this.gbItems.TabIndex = 47;
            this.gbItems.TabStop = false;
            // 
            // rbInformation
            // 
            this.rbInformation.AutoSize = true;
            this.rbInformation.Location = new System.Drawing.Point(5, 17);
            this.rbInformation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbInformation.Name = "rbInformation";
            this.rbInformation.Size = new System.Drawing.Size(137, 21);
            this.rbInformation.TabIndex = 9;
            this.rbInformation.Text = "Query Information";
            this.rbInformation.UseVisualStyleBackColor = true;
            // 
            // rbMAC
            // 
            this.rbMAC.AutoSize = true;
            this.rbMAC.Location = new System.Drawing.Point(5, 38);
            this.rbMAC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbMAC.Name = "rbMAC";
            this.rbMAC.Size = new System.Drawing.Size(93, 21);
            this.rbMAC.TabIndex = 8;
            this.rbMAC.Text = "Query MAC";
            this.rbMAC.UseVisualStyleBackColor = true;
            // 
            // rbBits
            // 
            this.rbBits.AutoSize = true;
            this.rbBits.Location = new System.Drawing.Point(5, 80);
            this.rbBits.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbBits.Name = "rbBits";
            this.rbBits.Size = new System.Drawing.Size(139, 21);
            this.rbBits.TabIndex = 8;
            this.rbBits.Text = "Query Channel Bits";
            this.rbBits.UseVisualStyleBackColor = true;
            // 
            // rbProtect
            // 
            this.rbProtect.AutoSize = true;
            this.rbProtect.Location = new System.Drawing.Point(5, 59);
            this.rbProtect.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbProtect.Name = "rbProtect";
            this.rbProtect.Size = new System.Drawing.Size(150, 21);
            this.rbProtect.TabIndex = 8;
            this.rbProtect.Text = "Query Protect Status";
            this.rbProtect.UseVisualStyleBackColor = true;
            // 
            // rbStep
            // 
            this.rbStep.AutoSize = true;
            this.rbStep.Location = new System.Drawing.Point(5, 101);
            this.rbStep.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbStep.Name = "rbStep";
            this.rbStep.Size = new System.Drawing.Size(177, 21);
            this.rbStep.TabIndex = 8;
            this.rbStep.Text = "Query Channel Fixed Step";
            this.rbStep.UseVisualStyleBackColor = true;
            // 
            // rbStepsize
            // 
            this.rbStepsize.AutoSize = true;
            this.rbStepsize.Checked = true;
            this.rbStepsize.Location = new System.Drawing.Point(5, 122);
            this.rbStepsize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbStepsize.Name = "rbStepsize";
            this.rbStepsize.Size = new System.Drawing.Size(166, 21);
            this.rbStepsize.TabIndex = 8;
            this.rbStepsize.TabStop = true;
            this.rbStepsize.Text = "Query Channel Stepsize";
            this.rbStepsize.UseVisualStyleBackColor = true;
            // 
            // rbStatus
            // 
            this.rbStatus.AutoSize = true;
            this.rbStatus.Location = new System.Drawing.Point(5, 143);
            this.rbStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbStatus.Name = "rbStatus";
            this.rbStatus.Size = new System.Drawing.Size(155, 21);
            this.rbStatus.TabIndex = 8;
            this.rbStatus.Text = "Query Channel Stauts";
            this.rbStatus.UseVisualStyleBackColor = true;
            // 
            // rbLoopset
            // 
            this.rbLoopset.AutoSize = true;
            this.rbLoopset.Location = new System.Drawing.Point(5, 164);
            this.rbLoopset.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbLoopset.Name = "rbLoopset";
            this.rbLoopset.Size = new System.Drawing.Size(169, 21);
            this.rbLoopset.TabIndex = 8;
            this.rbLoopset.Text = "Query Channel Loop Set";
            this.rbLoopset.UseVisualStyleBackColor = true;
            // 
            // cbbChannel
            // 
            this.cbbChannel.ForeColor = System.Drawing.Color.Blue;
            this.cbbChannel.FormattingEnabled = true;
            this.cbbChannel.Location = new System.Drawing.Point(500, 314);
            this.cbbChannel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbbChannel.Name = "cbbChannel";
            this.cbbChannel.Size = new System.Drawing.Size(48, 25);
            this.cbbChannel.TabIndex = 48;
            this.cbbChannel.Text = "C1";
            // 
            // labelChannel
            // 
            this.labelChannel.AutoSize = true;
            this.labelChannel.Location = new System.Drawing.Point(448, 317);
            this.labelChannel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(53, 17);
            this.labelChannel.TabIndex = 49;
            this.labelChannel.Text = "Channel";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(433, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(3, 320);
            this.label3.TabIndex = 45;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(13, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 17);
            this.label15.TabIndex = 1;
            this.label15.Text = "Start Value(dB)";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(13, 43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 17);
            this.label16.TabIndex = 1;
            this.label16.Text = "Stop Value(dB)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btGetControlBits
            // 
            this.btGetControlBits.BackColor = System.Drawing.SystemColors.Control;
            this.btGetControlBits.Location = new System.Drawing.Point(166, 121);
            this.btGetControlBits.Name = "btGetControlBits";
            this.btGetControlBits.Size = new System.Drawing.Size(114, 26);
            this.btGetControlBits.TabIndex = 36;
            this.btGetControlBits.Text = "Get Control Bits";
            this.btGetControlBits.UseVisualStyleBackColor = false;
            this.btGetControlBits.Click += new System.EventHandler(this.btGetControlBits_Click);
            // 
            // tbControlBits
            // 
            this.tbControlBits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbControlBits.Location = new System.Drawing.Point(361, 121);
            this.tbControlBits.Name = "tbControlBits";
            this.tbControlBits.ReadOnly = true;
            this.tbControlBits.Size = new System.Drawing.Size(52, 25);
            this.tbControlBits.TabIndex = 32;
            // 
            // gbFixed
            // 
            this.gbFixed.Controls.Add(this.btSetFixedAttenuation);
            this.gbFixed.Controls.Add(this.cbbFixedAttenuation);
            this.gbFixed.Controls.Add(this.label14);
            this.gbFixed.Controls.Add(this.tbReceiveFixed);
            this.gbFixed.Controls.Add(this.label4);
            this.gbFixed.Location = new System.Drawing.Point(16, 183);
            this.gbFixed.Name = "gbFixed";
            this.gbFixed.Size = new System.Drawing.Size(169, 156);
            this.gbFixed.TabIndex = 59;
            this.gbFixed.TabStop = false;
            // 
            // tbReceiveFixed
            // 
            this.tbReceiveFixed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbReceiveFixed.Location = new System.Drawing.Point(11, 96);
            this.tbReceiveFixed.Multiline = true;
            this.tbReceiveFixed.Name = "tbReceiveFixed";
            this.tbReceiveFixed.ReadOnly = true;
            this.tbReceiveFixed.Size = new System.Drawing.Size(150, 52);
            this.tbReceiveFixed.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 17);
            this.label4.TabIndex = 31;
            this.label4.Text = "Return String";
            // 
            // gbCycle
            // 
            this.gbCycle.Controls.Add(this.label11);
            this.gbCycle.Controls.Add(this.tbReceiveCycle);
            this.gbCycle.Controls.Add(this.cbbStartValue);
            this.gbCycle.Controls.Add(this.label23);
            this.gbCycle.Controls.Add(this.btStartCycle);
            this.gbCycle.Controls.Add(this.nudDwellTime);
            this.gbCycle.Controls.Add(this.label16);
            this.gbCycle.Controls.Add(this.label22);
            this.gbCycle.Controls.Add(this.label15);
            this.gbCycle.Controls.Add(this.label21);
            this.gbCycle.Controls.Add(this.nudMultiStep);
            this.gbCycle.Controls.Add(this.cbbStopValue);
            this.gbCycle.Controls.Add(this.nudCount);
            this.gbCycle.Location = new System.Drawing.Point(191, 185);
            this.gbCycle.Name = "gbCycle";
            this.gbCycle.Size = new System.Drawing.Size(177, 255);
            this.gbCycle.TabIndex = 60;
            this.gbCycle.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 185);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 17);
            this.label11.TabIndex = 60;
            this.label11.Text = "Return String";
            // 
            // tbReceiveCycle
            // 
            this.tbReceiveCycle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbReceiveCycle.Location = new System.Drawing.Point(11, 205);
            this.tbReceiveCycle.Multiline = true;
            this.tbReceiveCycle.Name = "tbReceiveCycle";
            this.tbReceiveCycle.ReadOnly = true;
            this.tbReceiveCycle.Size = new System.Drawing.Size(158, 44);
            this.tbReceiveCycle.TabIndex = 59;
            // 
            // multichannelAttenuatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 444);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.gbCycle);
            this.Controls.Add(this.gbFixed);
            this.Controls.Add(this.labelChannel);
            this.Controls.Add(this.cbbChannel);
            this.Controls.Add(this.gbItems);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.gbInterface);
            this.Controls.Add(this.gbLANport);
            this.Controls.Add(this.gbUSBport);
            this.Controls.Add(this.btQuery);
            this.Controls.Add(this.btGetControlBits);
            this.Controls.Add(this.btGetStepsize);
            this.Controls.Add(this.btConnect);
            this.Controls.Add(this.tbRecStr);
            this.Controls.Add(this.tbControlBits);
            this.Controls.Add(this.tbStepsize);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudChannelNumber);
            this.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "multichannelAttenuatorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multichannel Attenuator Form";
            this.gbInterface.ResumeLayout(false);
            this.gbInterface.PerformLayout();
            this.gbLANport.ResumeLayout(false);
            this.gbLANport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).EndInit();
            this.gbUSBport.ResumeLayout(false);
            this.gbUSBport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChannelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDwellTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMultiStep)).EndInit();
            this.gbItems.ResumeLayout(false);
            this.gbItems.PerformLayout();
            this.gbFixed.ResumeLayout(false);
            this.gbFixed.PerformLayout();
            this.gbCycle.ResumeLayout(false);
            this.gbCycle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
