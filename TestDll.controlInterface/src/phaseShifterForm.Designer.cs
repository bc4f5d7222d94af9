namespace TestDll.controlInterface
{
    partial class phaseShifterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // A connection still open when the form goes is closed with it.
                usbLan.commonModule.closeConnectUSB(usbPort);
                usbLan.commonModule.closeConnectTCP(tcpConnect);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudControlBits = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbStepsize = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbDeviceInfos = new System.Windows.Forms.TextBox();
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
            this.btConnect = new System.Windows.Forms.Button();
            this.btGetStepsize = new System.Windows.Forms.Button();
            this.cbbAttValue = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btSetPhaseValue = new System.Windows.Forms.Button();
            this.tbQuery = new System.Windows.Forms.TextBox();
            this.btQuery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbRecStr = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudControlBits)).BeginInit();
            this.gbInterface.SuspendLayout();
            this.gbLANport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).BeginInit();
            this.gbUSBport.SuspendLayout();
            this.SuspendLayout();
            // 
            // nudControlBits
            // 
            this.nudControlBits.Location = new System.Drawing.Point(93, 176);
            this.nudControlBits.Name = "nudControlBits";
            this.nudControlBits.Size = new System.Drawing.Size(51, 25);
            this.nudControlBits.TabIndex = 0;
            this.nudControlBits.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Control Bits";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Stepsize(deg)";
            // 
            // tbStepsize
            // 
            this.tbStepsize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStepsize.Location = new System.Drawing.Point(250, 176);
            this.tbStepsize.Name = "tbStepsize";
            this.tbStepsize.ReadOnly = true;
            this.tbStepsize.Size = new System.Drawing.Size(81, 25);
            this.tbStepsize.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(417, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 17);
            this.label11.TabIndex = 23;
            this.label11.Text = "Device Information";
            // 
            // tbDeviceInfos
            // 
            this.tbDeviceInfos.Location = new System.Drawing.Point(420, 27);
            this.tbDeviceInfos.Multiline = true;
            this.tbDeviceInfos.Name = "tbDeviceInfos";
            this.tbDeviceInfos.ReadOnly = true;
            this.tbDeviceInfos.Size = new System.Drawing.Size(132, 88);
            this.tbDeviceInfos.TabIndex = 22;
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
            this.gbInterface.Size = new System.Drawing.Size(113, 71);
            this.gbInterface.TabIndex = 21;
            this.gbInterface.TabStop = false;
            this.gbInterface.Tag = "";
            this.gbInterface.Text = "Select Interface";
            // 
            // rbLan
            // 
            this.rbLan.AutoSize = true;
            this.rbLan.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbLan.Location = new System.Drawing.Point(29, 42);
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
            this.rbUSB.Location = new System.Drawing.Point(57, 21);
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
            this.gbLANport.Location = new System.Drawing.Point(12, 84);
            this.gbLANport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbLANport.Name = "gbLANport";
            this.gbLANport.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbLANport.Size = new System.Drawing.Size(401, 76);
            this.gbLANport.TabIndex = 19;
            this.gbLANport.TabStop = false;
            this.gbLANport.Tag = "";
            // 
            // btRefreshLocalIP
            // 
            this.btRefreshLocalIP.Location = new System.Drawing.Point(230, 14);
            this.btRefreshLocalIP.Name = "btRefreshLocalIP";
            this.btRefreshLocalIP.Size = new System.Drawing.Size(70, 23);
            this.btRefreshLocalIP.TabIndex = 6;
            this.btRefreshLocalIP.Text = "Refresh";
            this.btRefreshLocalIP.UseVisualStyleBackColor = true;
            this.btRefreshLocalIP.Click += new System.EventHandler(this.btRefreshLocalIP_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Device Port";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 49);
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
            this.cbbLocalIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
            // 
            // tbDeviceIP
            // 
            this.tbDeviceIP.ForeColor = System.Drawing.Color.Blue;
            this.tbDeviceIP.Location = new System.Drawing.Point(101, 46);
            this.tbDeviceIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDeviceIP.Name = "tbDeviceIP";
            this.tbDeviceIP.Size = new System.Drawing.Size(123, 25);
            this.tbDeviceIP.TabIndex = 7;
            this.tbDeviceIP.Text = "192.168.1.225";
            // 
            // nudDevicePort
            // 
            this.nudDevicePort.ForeColor = System.Drawing.Color.Blue;
            this.nudDevicePort.Location = new System.Drawing.Point(311, 47);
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
            this.gbUSBport.Size = new System.Drawing.Size(282, 71);
            this.gbUSBport.TabIndex = 20;
            this.gbUSBport.TabStop = false;
            this.gbUSBport.Tag = "";
            // 
            // btRefreshCOMx
            // 
            this.btRefreshCOMx.Location = new System.Drawing.Point(205, 17);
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
            this.label8.Location = new System.Drawing.Point(9, 43);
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
            this.cbbBaud.Location = new System.Drawing.Point(113, 39);
            this.cbbBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbBaud.Name = "cbbBaud";
            this.cbbBaud.Size = new System.Drawing.Size(86, 25);
            this.cbbBaud.TabIndex = 4;
            this.cbbBaud.Text = "115200";
            this.cbbBaud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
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
            this.cbbCOMx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
            // 
            // btConnect
            // 
            this.btConnect.BackColor = System.Drawing.SystemColors.Control;
            this.btConnect.Location = new System.Drawing.Point(420, 130);
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new System.Drawing.Size(132, 26);
            this.btConnect.TabIndex = 18;
            this.btConnect.Text = "Connect Device";
            this.btConnect.UseVisualStyleBackColor = false;
            this.btConnect.Click += new System.EventHandler(this.btConnectDevice_Click);
            // 
            // btGetStepsize
            // 
            this.btGetStepsize.BackColor = System.Drawing.SystemColors.Control;
            this.btGetStepsize.Location = new System.Drawing.Point(337, 175);
            this.btGetStepsize.Name = "btGetStepsize";
            this.btGetStepsize.Size = new System.Drawing.Size(114, 26);
            this.btGetStepsize.TabIndex = 18;
            this.btGetStepsize.Text = "Get Stepsize";
            this.btGetStepsize.UseVisualStyleBackColor = false;
            this.btGetStepsize.Click += new System.EventHandler(this.btGetStepsize_Click);
            // 
            // cbbAttValue
            // 
            this.cbbAttValue.FormattingEnabled = true;
            this.cbbAttValue.Location = new System.Drawing.Point(223, 207);
            this.cbbAttValue.Name = "cbbAttValue";
            this.cbbAttValue.Size = new System.Drawing.Size(108, 25);
            this.cbbAttValue.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(90, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Attenuation value(deg)";
            // 
            // btSetPhaseValue
            // 
            this.btSetPhaseValue.BackColor = System.Drawing.SystemColors.Control;
            this.btSetPhaseValue.Location = new System.Drawing.Point(337, 207);
            this.btSetPhaseValue.Name = "btSetPhaseValue";
            this.btSetPhaseValue.Size = new System.Drawing.Size(114, 26);
            this.btSetPhaseValue.TabIndex = 18;
            this.btSetPhaseValue.Text = "Set phase value";
            this.btSetPhaseValue.UseVisualStyleBackColor = false;
            this.btSetPhaseValue.Click += new System.EventHandler(this.btSetPhaseValue_Click);
            // 
            // tbQuery
            // 
            this.tbQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbQuery.Location = new System.Drawing.Point(223, 238);
            this.tbQuery.Name = "tbQuery";
            this.tbQuery.ReadOnly = true;
            this.tbQuery.Size = new System.Drawing.Size(108, 25);
            this.tbQuery.TabIndex = 2;
            // 
            // btQuery
            // 
            this.btQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btQuery.Location = new System.Drawing.Point(337, 239);
            this.btQuery.Name = "btQuery";
            this.btQuery.Size = new System.Drawing.Size(114, 26);
            this.btQuery.TabIndex = 18;
            this.btQuery.Text = "Query Settings";
            this.btQuery.UseVisualStyleBackColor = false;
            this.btQuery.Click += new System.EventHandler(this.btQuery_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(119, 244);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Current Settings";
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(11, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(540, 3);
            this.label10.TabIndex = 25;
            // 
            // tbRecStr
            // 
            this.tbRecStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbRecStr.Location = new System.Drawing.Point(457, 208);
            this.tbRecStr.Name = "tbRecStr";
            this.tbRecStr.ReadOnly = true;
            this.tbRecStr.Size = new System.Drawing.Size(95, 25);
            this.tbRecStr.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(457, 188);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 17);
            this.label12.TabIndex = 1;
            this.label12.Text = "Return String";
            // 
            // phaseShifterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 296);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbbAttValue);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbDeviceInfos);
            this.Controls.Add(this.gbInterface);
            this.Controls.Add(this.gbLANport);
            this.Controls.Add(this.gbUSBport);
            this.Controls.Add(this.btQuery);
            this.Controls.Add(this.btSetPhaseValue);
            this.Controls.Add(this.btGetStepsize);
            this.Controls.Add(this.btConnect);
            this.Controls.Add(this.tbRecStr);
            this.Controls.Add(this.tbQuery);
            this.Controls.Add(this.tbStepsize);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudControlBits);
            this.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "phaseShifterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phase Shifter Form";
            ((System.ComponentModel.ISupportInitialize)(this.nudControlBits)).EndInit();
            this.gbInterface.ResumeLayout(false);
            this.gbInterface.PerformLayout();
            this.gbLANport.ResumeLayout(false);
            this.gbLANport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).EndInit();
            this.gbUSBport.ResumeLayout(false);
            this.gbUSBport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown nudControlBits;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbStepsize;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbDeviceInfos;
        private System.Windows.Forms.GroupBox gbInterface;
        private System.Windows.Forms.RadioButton rbLan;
        private System.Windows.Forms.RadioButton rbUSB;
        private System.Windows.Forms.GroupBox gbLANport;
        private System.Windows.Forms.Button btRefreshLocalIP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbbLocalIP;
        private System.Windows.Forms.TextBox tbDeviceIP;
        private System.Windows.Forms.NumericUpDown nudDevicePort;
        private System.Windows.Forms.GroupBox gbUSBport;
        private System.Windows.Forms.Button btRefreshCOMx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbBaud;
        private System.Windows.Forms.ComboBox cbbCOMx;
        private System.Windows.Forms.Button btConnect;
        private System.Windows.Forms.Button btGetStepsize;
        private System.Windows.Forms.ComboBox cbbAttValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btSetPhaseValue;
        private System.Windows.Forms.TextBox tbQuery;
        private System.Windows.Forms.Button btQuery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbRecStr;
        private System.Windows.Forms.Label label12;
    }
}
