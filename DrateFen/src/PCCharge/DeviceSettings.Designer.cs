namespace DrateFen.PCCharge
{
    partial class DeviceSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.grpDevice = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvDevice = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDevice = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCommType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbComPort = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbBaud = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDatabits = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIPPort = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkIPSSL = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSSLCertificate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSwipeTimeout = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLoggingLevel = new System.Windows.Forms.TextBox();
            this.grpDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevice)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDevice
            // 
            this.grpDevice.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.grpDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpDevice.Controls.Add(this.label20);
            this.grpDevice.Controls.Add(this.btnSave);
            this.grpDevice.Controls.Add(this.btnClear);
            this.grpDevice.Controls.Add(this.btnCancel);
            this.grpDevice.Controls.Add(this.dgvDevice);
            this.grpDevice.Controls.Add(this.label1);
            this.grpDevice.Controls.Add(this.cmbType);
            this.grpDevice.Controls.Add(this.label2);
            this.grpDevice.Controls.Add(this.cmbDevice);
            this.grpDevice.Controls.Add(this.label3);
            this.grpDevice.Controls.Add(this.cmbCommType);
            this.grpDevice.Controls.Add(this.label4);
            this.grpDevice.Controls.Add(this.cmbComPort);
            this.grpDevice.Controls.Add(this.label5);
            this.grpDevice.Controls.Add(this.cmbBaud);
            this.grpDevice.Controls.Add(this.label6);
            this.grpDevice.Controls.Add(this.cmbDatabits);
            this.grpDevice.Controls.Add(this.label7);
            this.grpDevice.Controls.Add(this.cmbParity);
            this.grpDevice.Controls.Add(this.label8);
            this.grpDevice.Controls.Add(this.txtIPAddress);
            this.grpDevice.Controls.Add(this.label9);
            this.grpDevice.Controls.Add(this.txtIPPort);
            this.grpDevice.Controls.Add(this.label10);
            this.grpDevice.Controls.Add(this.chkIPSSL);
            this.grpDevice.Controls.Add(this.label11);
            this.grpDevice.Controls.Add(this.txtSSLCertificate);
            this.grpDevice.Controls.Add(this.label12);
            this.grpDevice.Controls.Add(this.txtSwipeTimeout);
            this.grpDevice.Controls.Add(this.label13);
            this.grpDevice.Controls.Add(this.txtLoggingLevel);
            this.grpDevice.Location = new System.Drawing.Point(20, 12);
            this.grpDevice.Name = "grpDevice";
            this.grpDevice.Size = new System.Drawing.Size(930, 560);
            this.grpDevice.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(3, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.TabIndex = 17;
            this.label20.Text = "Device Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Text = "Device Type";
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(122, 44);
            this.cmbType.Name = "cmbType";
            this.cmbType.TabIndex = 1;
            this.cmbType.Size = new System.Drawing.Size(150, 21);
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] {
            "Esign",
            "CardSwipe",
            "PinPad",
            "CardProcessor"});
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Text = "Device";
            // 
            // cmbDevice
            // 
            this.cmbDevice.Location = new System.Drawing.Point(122, 69);
            this.cmbDevice.Name = "cmbDevice";
            this.cmbDevice.TabIndex = 2;
            this.cmbDevice.Size = new System.Drawing.Size(250, 21);
            this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 97);
            this.label3.Name = "label3";
            this.label3.Text = "Comm Type";
            // 
            // cmbCommType
            // 
            this.cmbCommType.Location = new System.Drawing.Point(122, 94);
            this.cmbCommType.Name = "cmbCommType";
            this.cmbCommType.TabIndex = 3;
            this.cmbCommType.Size = new System.Drawing.Size(150, 21);
            this.cmbCommType.Items.AddRange(new object[] {
            "Serial",
            "TCP/IP"});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 122);
            this.label4.Name = "label4";
            this.label4.Text = "COM Port";
            // 
            // cmbComPort
            // 
            this.cmbComPort.Location = new System.Drawing.Point(122, 119);
            this.cmbComPort.Name = "cmbComPort";
            this.cmbComPort.TabIndex = 4;
            this.cmbComPort.Size = new System.Drawing.Size(150, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 147);
            this.label5.Name = "label5";
            this.label5.Text = "Baud";
            // 
            // cmbBaud
            // 
            this.cmbBaud.Location = new System.Drawing.Point(122, 144);
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.TabIndex = 5;
            this.cmbBaud.Size = new System.Drawing.Size(150, 21);
            this.cmbBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 172);
            this.label6.Name = "label6";
            this.label6.Text = "Data Bits";
            // 
            // cmbDatabits
            // 
            this.cmbDatabits.Location = new System.Drawing.Point(122, 169);
            this.cmbDatabits.Name = "cmbDatabits";
            this.cmbDatabits.TabIndex = 6;
            this.cmbDatabits.Size = new System.Drawing.Size(150, 21);
            this.cmbDatabits.Items.AddRange(new object[] {
            "7",
            "8"});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 197);
            this.label7.Name = "label7";
            this.label7.Text = "Parity";
            // 
            // cmbParity
            // 
            this.cmbParity.Location = new System.Drawing.Point(122, 194);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.TabIndex = 7;
            this.cmbParity.Size = new System.Drawing.Size(150, 21);
            this.cmbParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(412, 47);
            this.label8.Name = "label8";
            this.label8.Text = "IP Address";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(522, 44);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.TabIndex = 8;
            this.txtIPAddress.Size = new System.Drawing.Size(150, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(412, 72);
            this.label9.Name = "label9";
            this.label9.Text = "IP Port";
            // 
            // txtIPPort
            // 
            this.txtIPPort.Location = new System.Drawing.Point(522, 69);
            this.txtIPPort.Name = "txtIPPort";
            this.txtIPPort.TabIndex = 9;
            this.txtIPPort.Size = new System.Drawing.Size(150, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(412, 97);
            this.label10.Name = "label10";
            this.label10.Text = "SSL";
            // 
            // chkIPSSL
            // 
            this.chkIPSSL.Location = new System.Drawing.Point(522, 94);
            this.chkIPSSL.Name = "chkIPSSL";
            this.chkIPSSL.TabIndex = 10;
            this.chkIPSSL.AutoSize = true;
            this.chkIPSSL.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(412, 122);
            this.label11.Name = "label11";
            this.label11.Text = "SSL Certificate";
            // 
            // txtSSLCertificate
            // 
            this.txtSSLCertificate.Location = new System.Drawing.Point(522, 119);
            this.txtSSLCertificate.Name = "txtSSLCertificate";
            this.txtSSLCertificate.TabIndex = 11;
            this.txtSSLCertificate.Size = new System.Drawing.Size(250, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(412, 147);
            this.label12.Name = "label12";
            this.label12.Text = "Swipe Timeout";
            // 
            // txtSwipeTimeout
            // 
            this.txtSwipeTimeout.Location = new System.Drawing.Point(522, 144);
            this.txtSwipeTimeout.Name = "txtSwipeTimeout";
            this.txtSwipeTimeout.TabIndex = 12;
            this.txtSwipeTimeout.Size = new System.Drawing.Size(150, 21);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(412, 172);
            this.label13.Name = "label13";
            this.label13.Text = "Logging Level";
            // 
            // txtLoggingLevel
            // 
            this.txtLoggingLevel.Location = new System.Drawing.Point(522, 169);
            this.txtLoggingLevel.Name = "txtLoggingLevel";
            this.txtLoggingLevel.TabIndex = 13;
            this.txtLoggingLevel.Size = new System.Drawing.Size(150, 21);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(122, 224);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 27);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(234, 224);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(96, 27);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "Add &New";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 224);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 27);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgvDevice
            // 
            this.dgvDevice.AllowUserToAddRows = false;
            this.dgvDevice.AllowUserToDeleteRows = false;
            this.dgvDevice.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dgvDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDevice.Location = new System.Drawing.Point(12, 259);
            this.dgvDevice.Name = "dgvDevice";
            this.dgvDevice.ReadOnly = true;
            this.dgvDevice.Size = new System.Drawing.Size(906, 291);
            this.dgvDevice.TabIndex = 23;
            this.dgvDevice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDevice_CellClick);
            // 
            // DeviceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.grpDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceSettings";
            this.Text = "Device Settings";
            this.Load += new System.EventHandler(this.DeviceSettings_Load);
            this.grpDevice.ResumeLayout(false);
            this.grpDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDevice)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel grpDevice;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvDevice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDevice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCommType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbComPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbBaud;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDatabits;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtIPPort;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkIPSSL;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSSLCertificate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSwipeTimeout;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtLoggingLevel;
    }
}
