namespace QUALABEX
{
    partial class main_parent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelIP = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.buttonEthernet = new System.Windows.Forms.Button();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.comboBoxSerialPort = new System.Windows.Forms.ComboBox();
            this.buttonBluetooth = new System.Windows.Forms.Button();
            this.labelConnectionStatus = new System.Windows.Forms.Label();
            this.pictureBoxStart = new System.Windows.Forms.PictureBox();
            this.labelStart = new System.Windows.Forms.Label();
            this.pictureBoxPause = new System.Windows.Forms.PictureBox();
            this.labelPause = new System.Windows.Forms.Label();
            this.pictureBoxStop = new System.Windows.Forms.PictureBox();
            this.labelStop = new System.Windows.Forms.Label();
            this.pictureBoxResume = new System.Windows.Forms.PictureBox();
            this.labelResume = new System.Windows.Forms.Label();
            this.pictureBoxRtOn = new System.Windows.Forms.PictureBox();
            this.labelRtOn = new System.Windows.Forms.Label();
            this.pictureBoxRtOff = new System.Windows.Forms.PictureBox();
            this.labelRtOff = new System.Windows.Forms.Label();
            this.pictureBoxPowerOff = new System.Windows.Forms.PictureBox();
            this.labelPowerOff = new System.Windows.Forms.Label();
            this.pictureBoxMenu = new System.Windows.Forms.PictureBox();
            this.labelMenu = new System.Windows.Forms.Label();
            this.labelScreen = new System.Windows.Forms.Label();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.serialPortBlueTooth = new System.IO.Ports.SerialPort(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // labelIP
            // 
            this.labelIP.Location = new System.Drawing.Point(12, 15);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(62, 17);
            this.labelIP.TabIndex = 0;
            this.labelIP.Text = "Unit IP";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(80, 12);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(120, 20);
            this.textBoxIP.TabIndex = 1;
            // 
            // labelPort
            // 
            this.labelPort.Location = new System.Drawing.Point(210, 15);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(60, 17);
            this.labelPort.TabIndex = 2;
            this.labelPort.Text = "HTTP port";
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Location = new System.Drawing.Point(275, 12);
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            65531,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownPort.TabIndex = 3;
            this.numericUpDownPort.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // buttonEthernet
            // 
            this.buttonEthernet.Location = new System.Drawing.Point(345, 10);
            this.buttonEthernet.Name = "buttonEthernet";
            this.buttonEthernet.Size = new System.Drawing.Size(75, 23);
            this.buttonEthernet.TabIndex = 4;
            this.buttonEthernet.Text = "Ethernet";
            this.buttonEthernet.UseVisualStyleBackColor = true;
            this.buttonEthernet.Click += new System.EventHandler(this.buttonEthernet_Click);
            // 
            // labelSerialPort
            // 
            this.labelSerialPort.Location = new System.Drawing.Point(12, 43);
            this.labelSerialPort.Name = "labelSerialPort";
            this.labelSerialPort.Size = new System.Drawing.Size(62, 17);
            this.labelSerialPort.TabIndex = 5;
            this.labelSerialPort.Text = "Serial port";
            // 
            // comboBoxSerialPort
            // 
            this.comboBoxSerialPort.Location = new System.Drawing.Point(80, 40);
            this.comboBoxSerialPort.Name = "comboBoxSerialPort";
            this.comboBoxSerialPort.Size = new System.Drawing.Size(120, 21);
            this.comboBoxSerialPort.TabIndex = 6;
            // 
            // buttonBluetooth
            // 
            this.buttonBluetooth.Location = new System.Drawing.Point(345, 38);
            this.buttonBluetooth.Name = "buttonBluetooth";
            this.buttonBluetooth.Size = new System.Drawing.Size(75, 23);
            this.buttonBluetooth.TabIndex = 7;
            this.buttonBluetooth.Text = "Bluetooth";
            this.buttonBluetooth.UseVisualStyleBackColor = true;
            this.buttonBluetooth.Click += new System.EventHandler(this.buttonBluetooth_Click);
            // 
            // labelConnectionStatus
            // 
            this.labelConnectionStatus.Location = new System.Drawing.Point(12, 70);
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            this.labelConnectionStatus.Size = new System.Drawing.Size(408, 17);
            this.labelConnectionStatus.TabIndex = 8;
            this.labelConnectionStatus.Text = "Connection Status: -";
            // 
            // pictureBoxStart
            // 
            this.pictureBoxStart.Image = global::QUALABEX.Properties.Resources.REC_b;
            this.pictureBoxStart.Location = new System.Drawing.Point(17, 95);
            this.pictureBoxStart.Name = "pictureBoxStart";
            this.pictureBoxStart.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxStart.TabIndex = 9;
            this.pictureBoxStart.TabStop = false;
            this.pictureBoxStart.Click += new System.EventHandler(this.pictureBoxStart_Click);
            // 
            // labelStart
            // 
            this.labelStart.Location = new System.Drawing.Point(12, 138);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(50, 17);
            this.labelStart.TabIndex = 10;
            this.labelStart.Text = "Start";
            this.labelStart.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxPause
            // 
            this.pictureBoxPause.Image = global::QUALABEX.Properties.Resources.pause_b;
            this.pictureBoxPause.Location = new System.Drawing.Point(69, 95);
            this.pictureBoxPause.Name = "pictureBoxPause";
            this.pictureBoxPause.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxPause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPause.TabIndex = 11;
            this.pictureBoxPause.TabStop = false;
            this.pictureBoxPause.Click += new System.EventHandler(this.pictureBoxPause_Click);
            // 
            // labelPause
            // 
            this.labelPause.Location = new System.Drawing.Point(64, 138);
            this.labelPause.Name = "labelPause";
            this.labelPause.Size = new System.Drawing.Size(50, 17);
            this.labelPause.TabIndex = 12;
            this.labelPause.Text = "Pause";
            this.labelPause.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxStop
            // 
            this.pictureBoxStop.Image = global::QUALABEX.Properties.Resources.stop_b;
            this.pictureBoxStop.Location = new System.Drawing.Point(121, 95);
            this.pictureBoxStop.Name = "pictureBoxStop";
            this.pictureBoxStop.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxStop.TabIndex = 13;
            this.pictureBoxStop.TabStop = false;
            this.pictureBoxStop.Click += new System.EventHandler(this.pictureBoxStop_Click);
            // 
            // labelStop
            // 
            this.labelStop.Location = new System.Drawing.Point(116, 138);
            this.labelStop.Name = "labelStop";
            this.labelStop.Size = new System.Drawing.Size(50, 17);
            this.labelStop.TabIndex = 14;
            this.labelStop.Text = "Stop";
            this.labelStop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxResume
            // 
            this.pictureBoxResume.Image = global::QUALABEX.Properties.Resources.play_b_new;
            this.pictureBoxResume.Location = new System.Drawing.Point(173, 95);
            this.pictureBoxResume.Name = "pictureBoxResume";
            this.pictureBoxResume.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxResume.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxResume.TabIndex = 15;
            this.pictureBoxResume.TabStop = false;
            this.pictureBoxResume.Click += new System.EventHandler(this.pictureBoxResume_Click);
            // 
            // labelResume
            // 
            this.labelResume.Location = new System.Drawing.Point(168, 138);
            this.labelResume.Name = "labelResume";
            this.labelResume.Size = new System.Drawing.Size(50, 17);
            this.labelResume.TabIndex = 16;
            this.labelResume.Text = "Resume";
            this.labelResume.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxRtOn
            // 
            this.pictureBoxRtOn.Image = global::QUALABEX.Properties.Resources.output_b;
            this.pictureBoxRtOn.Location = new System.Drawing.Point(225, 95);
            this.pictureBoxRtOn.Name = "pictureBoxRtOn";
            this.pictureBoxRtOn.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxRtOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRtOn.TabIndex = 17;
            this.pictureBoxRtOn.TabStop = false;
            this.pictureBoxRtOn.Click += new System.EventHandler(this.pictureBoxRtOn_Click);
            // 
            // labelRtOn
            // 
            this.labelRtOn.Location = new System.Drawing.Point(220, 138);
            this.labelRtOn.Name = "labelRtOn";
            this.labelRtOn.Size = new System.Drawing.Size(50, 17);
            this.labelRtOn.TabIndex = 18;
            this.labelRtOn.Text = "RT On";
            this.labelRtOn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxRtOff
            // 
            this.pictureBoxRtOff.Image = global::QUALABEX.Properties.Resources.output_g;
            this.pictureBoxRtOff.Location = new System.Drawing.Point(277, 95);
            this.pictureBoxRtOff.Name = "pictureBoxRtOff";
            this.pictureBoxRtOff.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxRtOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRtOff.TabIndex = 19;
            this.pictureBoxRtOff.TabStop = false;
            this.pictureBoxRtOff.Click += new System.EventHandler(this.pictureBoxRtOff_Click);
            // 
            // labelRtOff
            // 
            this.labelRtOff.Location = new System.Drawing.Point(272, 138);
            this.labelRtOff.Name = "labelRtOff";
            this.labelRtOff.Size = new System.Drawing.Size(50, 17);
            this.labelRtOff.TabIndex = 20;
            this.labelRtOff.Text = "RT Off";
            this.labelRtOff.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxPowerOff
            // 
            this.pictureBoxPowerOff.Image = global::QUALABEX.Properties.Resources.OFF_b;
            this.pictureBoxPowerOff.Location = new System.Drawing.Point(329, 95);
            this.pictureBoxPowerOff.Name = "pictureBoxPowerOff";
            this.pictureBoxPowerOff.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxPowerOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxPowerOff.TabIndex = 21;
            this.pictureBoxPowerOff.TabStop = false;
            this.pictureBoxPowerOff.Click += new System.EventHandler(this.pictureBoxPowerOff_Click);
            // 
            // labelPowerOff
            // 
            this.labelPowerOff.Location = new System.Drawing.Point(324, 138);
            this.labelPowerOff.Name = "labelPowerOff";
            this.labelPowerOff.Size = new System.Drawing.Size(50, 17);
            this.labelPowerOff.TabIndex = 22;
            this.labelPowerOff.Text = "Power";
            this.labelPowerOff.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxMenu
            // 
            this.pictureBoxMenu.Image = global::QUALABEX.Properties.Resources.system_b;
            this.pictureBoxMenu.Location = new System.Drawing.Point(381, 95);
            this.pictureBoxMenu.Name = "pictureBoxMenu";
            this.pictureBoxMenu.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMenu.TabIndex = 23;
            this.pictureBoxMenu.TabStop = false;
            this.pictureBoxMenu.Click += new System.EventHandler(this.pictureBoxMenu_Click);
            // 
            // labelMenu
            // 
            this.labelMenu.Location = new System.Drawing.Point(376, 138);
            this.labelMenu.Name = "labelMenu";
            this.labelMenu.Size = new System.Drawing.Size(50, 17);
            this.labelMenu.TabIndex = 24;
            this.labelMenu.Text = "Menu";
            this.labelMenu.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelScreen
            // 
            this.labelScreen.Location = new System.Drawing.Point(12, 165);
            this.labelScreen.Name = "labelScreen";
            this.labelScreen.Size = new System.Drawing.Size(408, 240);
            this.labelScreen.TabIndex = 25;
            // 
            // timerMain
            // 
            this.timerMain.Enabled = true;
            this.timerMain.Interval = 500;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // main_parent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(432, 415);
            this.Controls.Add(this.labelIP);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.numericUpDownPort);
            this.Controls.Add(this.buttonEthernet);
            this.Controls.Add(this.labelSerialPort);
            this.Controls.Add(this.comboBoxSerialPort);
            this.Controls.Add(this.buttonBluetooth);
            this.Controls.Add(this.labelConnectionStatus);
            this.Controls.Add(this.pictureBoxStart);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.pictureBoxPause);
            this.Controls.Add(this.labelPause);
            this.Controls.Add(this.pictureBoxStop);
            this.Controls.Add(this.labelStop);
            this.Controls.Add(this.pictureBoxResume);
            this.Controls.Add(this.labelResume);
            this.Controls.Add(this.pictureBoxRtOn);
            this.Controls.Add(this.labelRtOn);
            this.Controls.Add(this.pictureBoxRtOff);
            this.Controls.Add(this.labelRtOff);
            this.Controls.Add(this.pictureBoxPowerOff);
            this.Controls.Add(this.labelPowerOff);
            this.Controls.Add(this.pictureBoxMenu);
            this.Controls.Add(this.labelMenu);
            this.Controls.Add(this.labelScreen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "main_parent";
            this.Text = "QUALABEX";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRtOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPowerOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Button buttonEthernet;
        private System.Windows.Forms.Label labelSerialPort;
        private System.Windows.Forms.ComboBox comboBoxSerialPort;
        private System.Windows.Forms.Button buttonBluetooth;
        private System.Windows.Forms.Label labelConnectionStatus;
        private System.Windows.Forms.PictureBox pictureBoxStart;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.PictureBox pictureBoxPause;
        private System.Windows.Forms.Label labelPause;
        private System.Windows.Forms.PictureBox pictureBoxStop;
        private System.Windows.Forms.Label labelStop;
        private System.Windows.Forms.PictureBox pictureBoxResume;
        private System.Windows.Forms.Label labelResume;
        private System.Windows.Forms.PictureBox pictureBoxRtOn;
        private System.Windows.Forms.Label labelRtOn;
        private System.Windows.Forms.PictureBox pictureBoxRtOff;
        private System.Windows.Forms.Label labelRtOff;
        private System.Windows.Forms.PictureBox pictureBoxPowerOff;
        private System.Windows.Forms.Label labelPowerOff;
        private System.Windows.Forms.PictureBox pictureBoxMenu;
        private System.Windows.Forms.Label labelMenu;
        private System.Windows.Forms.Label labelScreen;
        private System.Windows.Forms.Timer timerMain;
        private System.IO.Ports.SerialPort serialPortBlueTooth;
    }
}
