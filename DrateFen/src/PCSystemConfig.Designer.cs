namespace DrateFen
{
    partial class PCSystemConfig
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
            this.grbCommunication = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPCChargeVersion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCashier = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCashier = new System.Windows.Forms.TextBox();
            this.txtLastValidDate = new System.Windows.Forms.TextBox();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.txtTimeoutSettlement = new System.Windows.Forms.TextBox();
            this.txtTimeoutAuth = new System.Windows.Forms.TextBox();
            this.txtFileTransfer = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.txtIssuer = new System.Windows.Forms.TextBox();
            this.lblLastDate = new System.Windows.Forms.Label();
            this.txtSSLPort = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.chkEnable = new System.Windows.Forms.CheckBox();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.txtCertificate = new System.Windows.Forms.TextBox();
            this.lblFileTransfer = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblIssuer = new System.Windows.Forms.Label();
            this.lblSSLPort = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.rdbFileTransfer = new System.Windows.Forms.RadioButton();
            this.rdbIP = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDebitPro = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDebit = new System.Windows.Forms.Label();
            this.txtDebitMerchant = new System.Windows.Forms.TextBox();
            this.grbSettings = new System.Windows.Forms.Panel();
            this.grbUniterm = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtUnitermPassword = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtUnitermUserName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUnitermProfileNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUnitermPort = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUnitermHost = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUnitermPath = new System.Windows.Forms.TextBox();
            this.txtCreditMerchant = new System.Windows.Forms.TextBox();
            this.txtCreditPro = new System.Windows.Forms.TextBox();
            this.lblCredit = new System.Windows.Forms.Label();
            this.cmbProcessorType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.PnlButton = new System.Windows.Forms.Panel();
            this.GB_COMM_SETTING = new System.Windows.Forms.GroupBox();
            this.RT_CB_BaudRate = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.RT_TB_SerialPort = new System.Windows.Forms.TextBox();
            this.RT_LB_SerialPort = new System.Windows.Forms.Label();
            this.RT_TB_DestIP = new System.Windows.Forms.TextBox();
            this.RT_LB_DestIP = new System.Windows.Forms.Label();
            this.RT_TB_DestPort = new System.Windows.Forms.TextBox();
            this.RT_LB_DestPort = new System.Windows.Forms.Label();
            this.RT_CB_CommType = new System.Windows.Forms.ComboBox();
            this.RT_LB_CommType = new System.Windows.Forms.Label();
            this.RT_TB_TimeOut = new System.Windows.Forms.TextBox();
            this.RT_LB_TimeOut = new System.Windows.Forms.Label();
            this.RT_BN_STS = new System.Windows.Forms.Button();
            this.grbList = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.grbCommunication.SuspendLayout();
            this.grbSettings.SuspendLayout();
            this.grbUniterm.SuspendLayout();
            this.PnlButton.SuspendLayout();
            this.GB_COMM_SETTING.SuspendLayout();
            this.grbList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbCommunication
            // 
            this.grbCommunication.Controls.Add(this.txtPassword);
            this.grbCommunication.Controls.Add(this.lblPassword);
            this.grbCommunication.Controls.Add(this.txtPCChargeVersion);
            this.grbCommunication.Controls.Add(this.label5);
            this.grbCommunication.Controls.Add(this.lblCashier);
            this.grbCommunication.Controls.Add(this.label4);
            this.grbCommunication.Controls.Add(this.txtCashier);
            this.grbCommunication.Controls.Add(this.txtLastValidDate);
            this.grbCommunication.Controls.Add(this.txtUser);
            this.grbCommunication.Controls.Add(this.txtTimeoutSettlement);
            this.grbCommunication.Controls.Add(this.txtTimeoutAuth);
            this.grbCommunication.Controls.Add(this.txtFileTransfer);
            this.grbCommunication.Controls.Add(this.txtLocation);
            this.grbCommunication.Controls.Add(this.txtIssuer);
            this.grbCommunication.Controls.Add(this.lblLastDate);
            this.grbCommunication.Controls.Add(this.txtSSLPort);
            this.grbCommunication.Controls.Add(this.lblUser);
            this.grbCommunication.Controls.Add(this.txtPort);
            this.grbCommunication.Controls.Add(this.txtIPAddress);
            this.grbCommunication.Controls.Add(this.chkEnable);
            this.grbCommunication.Controls.Add(this.txtSerialNo);
            this.grbCommunication.Controls.Add(this.txtCertificate);
            this.grbCommunication.Controls.Add(this.lblFileTransfer);
            this.grbCommunication.Controls.Add(this.lblLocation);
            this.grbCommunication.Controls.Add(this.lblSerialNo);
            this.grbCommunication.Controls.Add(this.lblCertificate);
            this.grbCommunication.Controls.Add(this.lblIssuer);
            this.grbCommunication.Controls.Add(this.lblSSLPort);
            this.grbCommunication.Controls.Add(this.lblPort);
            this.grbCommunication.Controls.Add(this.lblIpAddress);
            this.grbCommunication.Controls.Add(this.rdbFileTransfer);
            this.grbCommunication.Controls.Add(this.rdbIP);
            this.grbCommunication.Location = new System.Drawing.Point(0, 83);
            this.grbCommunication.Name = "grbCommunication";
            this.grbCommunication.Size = new System.Drawing.Size(811, 185);
            this.grbCommunication.TabIndex = 0;
            this.grbCommunication.Text = "Communications";
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.Location = new System.Drawing.Point(601, 157);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(206, 20);
            this.txtPassword.TabIndex = 11;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(501, 161);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(91, 13);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Cashier Password";
            // 
            // txtPCChargeVersion
            // 
            this.txtPCChargeVersion.BackColor = System.Drawing.Color.White;
            this.txtPCChargeVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPCChargeVersion.Location = new System.Drawing.Point(593, 95);
            this.txtPCChargeVersion.Name = "txtPCChargeVersion";
            this.txtPCChargeVersion.Size = new System.Drawing.Size(214, 20);
            this.txtPCChargeVersion.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(489, 99);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "PC Charge Version";
            // 
            // lblCashier
            // 
            this.lblCashier.AutoSize = true;
            this.lblCashier.Location = new System.Drawing.Point(294, 161);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(73, 13);
            this.lblCashier.TabIndex = 1;
            this.lblCashier.Text = "Cashier Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(276, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 26);
            this.label4.TabIndex = 1;
            this.label4.Text = "               Timeout\r\n(Auth.,Settlement)";
            // 
            // txtCashier
            // 
            this.txtCashier.BackColor = System.Drawing.Color.White;
            this.txtCashier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashier.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashier.Location = new System.Drawing.Point(377, 157);
            this.txtCashier.Name = "txtCashier";
            this.txtCashier.Size = new System.Drawing.Size(110, 20);
            this.txtCashier.TabIndex = 10;
            // 
            // txtLastValidDate
            // 
            this.txtLastValidDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastValidDate.Location = new System.Drawing.Point(157, 125);
            this.txtLastValidDate.Name = "txtLastValidDate";
            this.txtLastValidDate.Size = new System.Drawing.Size(112, 20);
            this.txtLastValidDate.TabIndex = 16;
            // 
            // txtUser
            // 
            this.txtUser.BackColor = System.Drawing.Color.White;
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUser.Location = new System.Drawing.Point(157, 157);
            this.txtUser.Name = "txtUser";
            this.txtUser.ReadOnly = true;
            this.txtUser.Size = new System.Drawing.Size(112, 20);
            this.txtUser.TabIndex = 9;
            // 
            // txtTimeoutSettlement
            // 
            this.txtTimeoutSettlement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeoutSettlement.Location = new System.Drawing.Point(496, 125);
            this.txtTimeoutSettlement.Name = "txtTimeoutSettlement";
            this.txtTimeoutSettlement.Size = new System.Drawing.Size(89, 20);
            this.txtTimeoutSettlement.TabIndex = 18;
            // 
            // txtTimeoutAuth
            // 
            this.txtTimeoutAuth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeoutAuth.Location = new System.Drawing.Point(377, 125);
            this.txtTimeoutAuth.Name = "txtTimeoutAuth";
            this.txtTimeoutAuth.Size = new System.Drawing.Size(110, 20);
            this.txtTimeoutAuth.TabIndex = 17;
            // 
            // txtFileTransfer
            // 
            this.txtFileTransfer.BackColor = System.Drawing.Color.White;
            this.txtFileTransfer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileTransfer.Location = new System.Drawing.Point(496, 6);
            this.txtFileTransfer.Name = "txtFileTransfer";
            this.txtFileTransfer.Size = new System.Drawing.Size(311, 20);
            this.txtFileTransfer.TabIndex = 3;
            this.txtFileTransfer.Text = "C:\\Program Files\\Active-Charge\\";
            // 
            // txtLocation
            // 
            this.txtLocation.BackColor = System.Drawing.Color.White;
            this.txtLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLocation.Location = new System.Drawing.Point(593, 66);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(214, 20);
            this.txtLocation.TabIndex = 6;
            // 
            // txtIssuer
            // 
            this.txtIssuer.BackColor = System.Drawing.Color.White;
            this.txtIssuer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIssuer.Location = new System.Drawing.Point(157, 95);
            this.txtIssuer.Name = "txtIssuer";
            this.txtIssuer.Size = new System.Drawing.Size(112, 20);
            this.txtIssuer.TabIndex = 7;
            // 
            // lblLastDate
            // 
            this.lblLastDate.AutoSize = true;
            this.lblLastDate.Location = new System.Drawing.Point(69, 129);
            this.lblLastDate.Name = "lblLastDate";
            this.lblLastDate.Size = new System.Drawing.Size(79, 13);
            this.lblLastDate.TabIndex = 1;
            this.lblLastDate.Text = "Last Valid Date";
            // 
            // txtSSLPort
            // 
            this.txtSSLPort.BackColor = System.Drawing.Color.White;
            this.txtSSLPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSSLPort.Location = new System.Drawing.Point(157, 66);
            this.txtSSLPort.Name = "txtSSLPort";
            this.txtSSLPort.Size = new System.Drawing.Size(112, 20);
            this.txtSSLPort.TabIndex = 4;
            this.txtSSLPort.Text = "31405";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(88, 161);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(60, 13);
            this.lblUser.TabIndex = 1;
            this.lblUser.Text = "User Name";
            // 
            // txtPort
            // 
            this.txtPort.BackColor = System.Drawing.Color.White;
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPort.Location = new System.Drawing.Point(157, 37);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(112, 20);
            this.txtPort.TabIndex = 2;
            this.txtPort.Text = "31419";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.BackColor = System.Drawing.Color.White;
            this.txtIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIPAddress.Location = new System.Drawing.Point(157, 6);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(112, 20);
            this.txtIPAddress.TabIndex = 1;
            this.txtIPAddress.Text = "127.0.0.1";
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSize = true;
            this.chkEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnable.Location = new System.Drawing.Point(18, 38);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(101, 19);
            this.chkEnable.TabIndex = 3;
            this.chkEnable.Text = "Enable SSL";
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNo.Location = new System.Drawing.Point(377, 95);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(110, 20);
            this.txtSerialNo.TabIndex = 8;
            // 
            // txtCertificate
            // 
            this.txtCertificate.BackColor = System.Drawing.Color.White;
            this.txtCertificate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCertificate.Location = new System.Drawing.Point(377, 66);
            this.txtCertificate.Name = "txtCertificate";
            this.txtCertificate.Size = new System.Drawing.Size(110, 20);
            this.txtCertificate.TabIndex = 5;
            // 
            // lblFileTransfer
            // 
            this.lblFileTransfer.AutoSize = true;
            this.lblFileTransfer.Location = new System.Drawing.Point(399, 10);
            this.lblFileTransfer.Name = "lblFileTransfer";
            this.lblFileTransfer.Size = new System.Drawing.Size(91, 13);
            this.lblFileTransfer.TabIndex = 1;
            this.lblFileTransfer.Text = "Path to Processor";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(536, 70);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 1;
            this.lblLocation.Text = "Location";
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(314, 99);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(53, 13);
            this.lblSerialNo.TabIndex = 1;
            this.lblSerialNo.Text = "Serial No.";
            // 
            // lblCertificate
            // 
            this.lblCertificate.AutoSize = true;
            this.lblCertificate.Location = new System.Drawing.Point(313, 70);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(54, 13);
            this.lblCertificate.TabIndex = 1;
            this.lblCertificate.Text = "Certificate";
            // 
            // lblIssuer
            // 
            this.lblIssuer.AutoSize = true;
            this.lblIssuer.Location = new System.Drawing.Point(113, 99);
            this.lblIssuer.Name = "lblIssuer";
            this.lblIssuer.Size = new System.Drawing.Size(35, 13);
            this.lblIssuer.TabIndex = 1;
            this.lblIssuer.Text = "Issuer";
            // 
            // lblSSLPort
            // 
            this.lblSSLPort.AutoSize = true;
            this.lblSSLPort.Location = new System.Drawing.Point(99, 70);
            this.lblSSLPort.Name = "lblSSLPort";
            this.lblSSLPort.Size = new System.Drawing.Size(49, 13);
            this.lblSSLPort.TabIndex = 1;
            this.lblSSLPort.Text = "SSL Port";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(122, 41);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(26, 13);
            this.lblPort.TabIndex = 1;
            this.lblPort.Text = "Port";
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Location = new System.Drawing.Point(90, 10);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(58, 13);
            this.lblIpAddress.TabIndex = 1;
            this.lblIpAddress.Text = "IP Address";
            // 
            // rdbFileTransfer
            // 
            this.rdbFileTransfer.AccessibleName = "a";
            this.rdbFileTransfer.AutoSize = true;
            this.rdbFileTransfer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbFileTransfer.Location = new System.Drawing.Point(281, 7);
            this.rdbFileTransfer.Name = "rdbFileTransfer";
            this.rdbFileTransfer.Size = new System.Drawing.Size(106, 19);
            this.rdbFileTransfer.TabIndex = 0;
            this.rdbFileTransfer.Text = "File Transfer";
            this.rdbFileTransfer.UseVisualStyleBackColor = true;
            this.rdbFileTransfer.CheckedChanged += new System.EventHandler(this.rdbFileTransfer_CheckedChanged);
            // 
            // rdbIP
            // 
            this.rdbIP.AccessibleName = "a";
            this.rdbIP.AutoSize = true;
            this.rdbIP.Checked = true;
            this.rdbIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbIP.Location = new System.Drawing.Point(17, 7);
            this.rdbIP.Name = "rdbIP";
            this.rdbIP.Size = new System.Drawing.Size(38, 19);
            this.rdbIP.TabIndex = 0;
            this.rdbIP.TabStop = true;
            this.rdbIP.Text = "IP";
            this.rdbIP.UseVisualStyleBackColor = true;
            this.rdbIP.CheckedChanged += new System.EventHandler(this.rdbIP_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(217, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Card Processor Configuration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(180, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "PROCESSOR ID";
            // 
            // txtDebitPro
            // 
            this.txtDebitPro.BackColor = System.Drawing.Color.White;
            this.txtDebitPro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebitPro.Location = new System.Drawing.Point(178, 53);
            this.txtDebitPro.Name = "txtDebitPro";
            this.txtDebitPro.Size = new System.Drawing.Size(115, 20);
            this.txtDebitPro.TabIndex = 14;
            this.txtDebitPro.Text = "VISA";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(313, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "MERCHANT NUMBER";
            // 
            // lblDebit
            // 
            this.lblDebit.AutoSize = true;
            this.lblDebit.Location = new System.Drawing.Point(67, 57);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(100, 13);
            this.lblDebit.TabIndex = 1;
            this.lblDebit.Text = "Debit Card Account";
            // 
            // txtDebitMerchant
            // 
            this.txtDebitMerchant.BackColor = System.Drawing.Color.White;
            this.txtDebitMerchant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDebitMerchant.Location = new System.Drawing.Point(296, 53);
            this.txtDebitMerchant.Name = "txtDebitMerchant";
            this.txtDebitMerchant.Size = new System.Drawing.Size(297, 20);
            this.txtDebitMerchant.TabIndex = 15;
            // 
            // grbSettings
            // 
            this.grbSettings.Controls.Add(this.grbUniterm);
            this.grbSettings.Controls.Add(this.label2);
            this.grbSettings.Controls.Add(this.grbCommunication);
            this.grbSettings.Controls.Add(this.txtDebitPro);
            this.grbSettings.Controls.Add(this.label3);
            this.grbSettings.Controls.Add(this.txtCreditMerchant);
            this.grbSettings.Controls.Add(this.txtCreditPro);
            this.grbSettings.Controls.Add(this.txtDebitMerchant);
            this.grbSettings.Controls.Add(this.lblCredit);
            this.grbSettings.Controls.Add(this.lblDebit);
            this.grbSettings.Location = new System.Drawing.Point(3, 30);
            this.grbSettings.Name = "grbSettings";
            this.grbSettings.Size = new System.Drawing.Size(811, 378);
            this.grbSettings.TabIndex = 3;
            this.grbSettings.Text = "Other Settings";
            // 
            // grbUniterm
            // 
            this.grbUniterm.Controls.Add(this.button2);
            this.grbUniterm.Controls.Add(this.label12);
            this.grbUniterm.Controls.Add(this.txtUnitermPassword);
            this.grbUniterm.Controls.Add(this.label11);
            this.grbUniterm.Controls.Add(this.txtUnitermUserName);
            this.grbUniterm.Controls.Add(this.label10);
            this.grbUniterm.Controls.Add(this.txtUnitermProfileNo);
            this.grbUniterm.Controls.Add(this.label9);
            this.grbUniterm.Controls.Add(this.txtUnitermPort);
            this.grbUniterm.Controls.Add(this.label7);
            this.grbUniterm.Controls.Add(this.txtUnitermHost);
            this.grbUniterm.Controls.Add(this.label8);
            this.grbUniterm.Controls.Add(this.txtUnitermPath);
            this.grbUniterm.Location = new System.Drawing.Point(0, 269);
            this.grbUniterm.Name = "grbUniterm";
            this.grbUniterm.Size = new System.Drawing.Size(811, 109);
            this.grbUniterm.TabIndex = 41;
            this.grbUniterm.Text = "Merchant Setup";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(377, 72);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(208, 24);
            this.button2.TabIndex = 103;
            this.button2.Text = "Change Uniterm Password";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button2.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button2.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(45, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Uniterm Password";
            // 
            // txtUnitermPassword
            // 
            this.txtUnitermPassword.BackColor = System.Drawing.Color.White;
            this.txtUnitermPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitermPassword.Location = new System.Drawing.Point(157, 74);
            this.txtUnitermPassword.Name = "txtUnitermPassword";
            this.txtUnitermPassword.Size = new System.Drawing.Size(112, 20);
            this.txtUnitermPassword.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(38, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Uniterm User Name";
            // 
            // txtUnitermUserName
            // 
            this.txtUnitermUserName.BackColor = System.Drawing.Color.White;
            this.txtUnitermUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitermUserName.Location = new System.Drawing.Point(157, 43);
            this.txtUnitermUserName.Name = "txtUnitermUserName";
            this.txtUnitermUserName.Size = new System.Drawing.Size(112, 20);
            this.txtUnitermUserName.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Uniterm Profile Number";
            // 
            // txtUnitermProfileNo
            // 
            this.txtUnitermProfileNo.BackColor = System.Drawing.Color.White;
            this.txtUnitermProfileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitermProfileNo.Location = new System.Drawing.Point(157, 12);
            this.txtUnitermProfileNo.Name = "txtUnitermProfileNo";
            this.txtUnitermProfileNo.Size = new System.Drawing.Size(112, 20);
            this.txtUnitermProfileNo.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(614, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Uniterm Port";
            // 
            // txtUnitermPort
            // 
            this.txtUnitermPort.BackColor = System.Drawing.Color.White;
            this.txtUnitermPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitermPort.Location = new System.Drawing.Point(695, 12);
            this.txtUnitermPort.Name = "txtUnitermPort";
            this.txtUnitermPort.Size = new System.Drawing.Size(112, 20);
            this.txtUnitermPort.TabIndex = 14;
            this.txtUnitermPort.Text = "8123";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(296, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Uniterm Host";
            // 
            // txtUnitermHost
            // 
            this.txtUnitermHost.BackColor = System.Drawing.Color.White;
            this.txtUnitermHost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitermHost.Location = new System.Drawing.Point(377, 12);
            this.txtUnitermHost.Name = "txtUnitermHost";
            this.txtUnitermHost.Size = new System.Drawing.Size(208, 20);
            this.txtUnitermHost.TabIndex = 12;
            this.txtUnitermHost.Text = "localhost";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(289, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Uniterm Path";
            // 
            // txtUnitermPath
            // 
            this.txtUnitermPath.BackColor = System.Drawing.Color.White;
            this.txtUnitermPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnitermPath.Location = new System.Drawing.Point(377, 43);
            this.txtUnitermPath.Name = "txtUnitermPath";
            this.txtUnitermPath.Size = new System.Drawing.Size(430, 20);
            this.txtUnitermPath.TabIndex = 10;
            // 
            // txtCreditMerchant
            // 
            this.txtCreditMerchant.BackColor = System.Drawing.Color.White;
            this.txtCreditMerchant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditMerchant.Location = new System.Drawing.Point(296, 24);
            this.txtCreditMerchant.Name = "txtCreditMerchant";
            this.txtCreditMerchant.Size = new System.Drawing.Size(297, 20);
            this.txtCreditMerchant.TabIndex = 13;
            // 
            // txtCreditPro
            // 
            this.txtCreditPro.BackColor = System.Drawing.Color.White;
            this.txtCreditPro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditPro.Location = new System.Drawing.Point(178, 24);
            this.txtCreditPro.Name = "txtCreditPro";
            this.txtCreditPro.Size = new System.Drawing.Size(115, 20);
            this.txtCreditPro.TabIndex = 12;
            this.txtCreditPro.Text = "VISA";
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.Location = new System.Drawing.Point(65, 28);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(102, 13);
            this.lblCredit.TabIndex = 1;
            this.lblCredit.Text = "Credit Card Account";
            // 
            // cmbProcessorType
            // 
            this.cmbProcessorType.CausesValidation = false;
            this.cmbProcessorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProcessorType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProcessorType.FormattingEnabled = true;
            this.cmbProcessorType.Items.AddRange(new object[] {
            "None",
            "Ingenico/Monetra",
            "PAX Pos Link"});
            this.cmbProcessorType.Location = new System.Drawing.Point(324, 5);
            this.cmbProcessorType.Name = "cmbProcessorType";
            this.cmbProcessorType.Size = new System.Drawing.Size(256, 21);
            this.cmbProcessorType.TabIndex = 40;
            this.cmbProcessorType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            this.cmbProcessorType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbProcessorType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(236, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Processor Type";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(244, 516);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(81, 25);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(491, 516);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 25);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // PnlButton
            // 
            this.PnlButton.Controls.Add(this.btnDelete);
            this.PnlButton.Controls.Add(this.btnSave);
            this.PnlButton.Controls.Add(this.cmbProcessorType);
            this.PnlButton.Controls.Add(this.label6);
            this.PnlButton.Controls.Add(this.btnCancel);
            this.PnlButton.Controls.Add(this.grbSettings);
            this.PnlButton.Controls.Add(this.GB_COMM_SETTING);
            this.PnlButton.Location = new System.Drawing.Point(83, 51);
            this.PnlButton.Name = "PnlButton";
            this.PnlButton.Size = new System.Drawing.Size(817, 547);
            this.PnlButton.TabIndex = 21;
            // 
            // GB_COMM_SETTING
            // 
            this.GB_COMM_SETTING.Controls.Add(this.RT_CB_BaudRate);
            this.GB_COMM_SETTING.Controls.Add(this.label13);
            this.GB_COMM_SETTING.Controls.Add(this.label14);
            this.GB_COMM_SETTING.Controls.Add(this.RT_TB_SerialPort);
            this.GB_COMM_SETTING.Controls.Add(this.RT_LB_SerialPort);
            this.GB_COMM_SETTING.Controls.Add(this.RT_TB_DestIP);
            this.GB_COMM_SETTING.Controls.Add(this.RT_LB_DestIP);
            this.GB_COMM_SETTING.Controls.Add(this.RT_TB_DestPort);
            this.GB_COMM_SETTING.Controls.Add(this.RT_LB_DestPort);
            this.GB_COMM_SETTING.Controls.Add(this.RT_CB_CommType);
            this.GB_COMM_SETTING.Controls.Add(this.RT_LB_CommType);
            this.GB_COMM_SETTING.Controls.Add(this.RT_TB_TimeOut);
            this.GB_COMM_SETTING.Controls.Add(this.RT_LB_TimeOut);
            this.GB_COMM_SETTING.Controls.Add(this.RT_BN_STS);
            this.GB_COMM_SETTING.Location = new System.Drawing.Point(3, 411);
            this.GB_COMM_SETTING.Name = "GB_COMM_SETTING";
            this.GB_COMM_SETTING.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GB_COMM_SETTING.Size = new System.Drawing.Size(810, 102);
            this.GB_COMM_SETTING.TabIndex = 110;
            this.GB_COMM_SETTING.TabStop = false;
            this.GB_COMM_SETTING.Text = "Pax Device Comm Setting";
            // 
            // RT_CB_BaudRate
            // 
            this.RT_CB_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_BaudRate.FormattingEnabled = true;
            this.RT_CB_BaudRate.Items.AddRange(new object[] {
            "9600",
            "115200"});
            this.RT_CB_BaudRate.Location = new System.Drawing.Point(496, 47);
            this.RT_CB_BaudRate.Name = "RT_CB_BaudRate";
            this.RT_CB_BaudRate.Size = new System.Drawing.Size(97, 21);
            this.RT_CB_BaudRate.TabIndex = 126;
            this.RT_CB_BaudRate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.RT_CB_BaudRate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(432, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 13);
            this.label13.TabIndex = 125;
            this.label13.Text = "BaudRate";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(257, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 13);
            this.label14.TabIndex = 124;
            this.label14.Text = "MS";
            // 
            // RT_TB_SerialPort
            // 
            this.RT_TB_SerialPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_SerialPort.Location = new System.Drawing.Point(354, 47);
            this.RT_TB_SerialPort.Name = "RT_TB_SerialPort";
            this.RT_TB_SerialPort.Size = new System.Drawing.Size(71, 20);
            this.RT_TB_SerialPort.TabIndex = 122;
            this.RT_TB_SerialPort.Text = "COM1";
            // 
            // RT_LB_SerialPort
            // 
            this.RT_LB_SerialPort.AutoSize = true;
            this.RT_LB_SerialPort.Location = new System.Drawing.Point(296, 51);
            this.RT_LB_SerialPort.Name = "RT_LB_SerialPort";
            this.RT_LB_SerialPort.Size = new System.Drawing.Size(52, 13);
            this.RT_LB_SerialPort.TabIndex = 123;
            this.RT_LB_SerialPort.Text = "SerialPort";
            // 
            // RT_TB_DestIP
            // 
            this.RT_TB_DestIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_DestIP.Location = new System.Drawing.Point(180, 75);
            this.RT_TB_DestIP.Name = "RT_TB_DestIP";
            this.RT_TB_DestIP.Size = new System.Drawing.Size(245, 20);
            this.RT_TB_DestIP.TabIndex = 120;
            // 
            // RT_LB_DestIP
            // 
            this.RT_LB_DestIP.AutoSize = true;
            this.RT_LB_DestIP.Location = new System.Drawing.Point(132, 79);
            this.RT_LB_DestIP.Name = "RT_LB_DestIP";
            this.RT_LB_DestIP.Size = new System.Drawing.Size(39, 13);
            this.RT_LB_DestIP.TabIndex = 121;
            this.RT_LB_DestIP.Text = "DestIP";
            // 
            // RT_TB_DestPort
            // 
            this.RT_TB_DestPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_DestPort.Location = new System.Drawing.Point(496, 75);
            this.RT_TB_DestPort.Name = "RT_TB_DestPort";
            this.RT_TB_DestPort.Size = new System.Drawing.Size(97, 20);
            this.RT_TB_DestPort.TabIndex = 118;
            // 
            // RT_LB_DestPort
            // 
            this.RT_LB_DestPort.AutoSize = true;
            this.RT_LB_DestPort.Location = new System.Drawing.Point(440, 79);
            this.RT_LB_DestPort.Name = "RT_LB_DestPort";
            this.RT_LB_DestPort.Size = new System.Drawing.Size(48, 13);
            this.RT_LB_DestPort.TabIndex = 119;
            this.RT_LB_DestPort.Text = "DestPort";
            // 
            // RT_CB_CommType
            // 
            this.RT_CB_CommType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_CommType.FormattingEnabled = true;
            this.RT_CB_CommType.Items.AddRange(new object[] {
            "UART",
            "TCP",
            "HTTP",
            "SSL",
            "HTTPS"});
            this.RT_CB_CommType.Location = new System.Drawing.Point(180, 18);
            this.RT_CB_CommType.Name = "RT_CB_CommType";
            this.RT_CB_CommType.Size = new System.Drawing.Size(245, 21);
            this.RT_CB_CommType.TabIndex = 76;
            this.RT_CB_CommType.SelectedIndexChanged += new System.EventHandler(this.RT_CB_CommType_SelectedIndexChanged);
            this.RT_CB_CommType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.RT_CB_CommType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // RT_LB_CommType
            // 
            this.RT_LB_CommType.AutoSize = true;
            this.RT_LB_CommType.Location = new System.Drawing.Point(111, 22);
            this.RT_LB_CommType.Name = "RT_LB_CommType";
            this.RT_LB_CommType.Size = new System.Drawing.Size(63, 13);
            this.RT_LB_CommType.TabIndex = 111;
            this.RT_LB_CommType.Text = "Comm Type";
            // 
            // RT_TB_TimeOut
            // 
            this.RT_TB_TimeOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TimeOut.Location = new System.Drawing.Point(180, 47);
            this.RT_TB_TimeOut.Name = "RT_TB_TimeOut";
            this.RT_TB_TimeOut.Size = new System.Drawing.Size(71, 20);
            this.RT_TB_TimeOut.TabIndex = 64;
            this.RT_TB_TimeOut.Text = "60000";
            // 
            // RT_LB_TimeOut
            // 
            this.RT_LB_TimeOut.AutoSize = true;
            this.RT_LB_TimeOut.Location = new System.Drawing.Point(127, 51);
            this.RT_LB_TimeOut.Name = "RT_LB_TimeOut";
            this.RT_LB_TimeOut.Size = new System.Drawing.Size(47, 13);
            this.RT_LB_TimeOut.TabIndex = 66;
            this.RT_LB_TimeOut.Text = "TimeOut";
            // 
            // RT_BN_STS
            // 
            this.RT_BN_STS.Location = new System.Drawing.Point(496, 16);
            this.RT_BN_STS.Name = "RT_BN_STS";
            this.RT_BN_STS.Size = new System.Drawing.Size(97, 24);
            this.RT_BN_STS.TabIndex = 102;
            this.RT_BN_STS.Text = "Set";
            this.RT_BN_STS.UseVisualStyleBackColor = true;
            this.RT_BN_STS.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.RT_BN_STS.Click += new System.EventHandler(this.RT_BN_STS_Click);
            this.RT_BN_STS.Leave += new System.EventHandler(this.btnSave_Leave);
            this.RT_BN_STS.Enter += new System.EventHandler(this.btnSave_Enter);
            this.RT_BN_STS.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // grbList
            // 
            this.grbList.Controls.Add(this.btnClose);
            this.grbList.Controls.Add(this.button1);
            this.grbList.Controls.Add(this.dgvList);
            this.grbList.Location = new System.Drawing.Point(83, 51);
            this.grbList.Name = "grbList";
            this.grbList.Size = new System.Drawing.Size(817, 625);
            this.grbList.TabIndex = 22;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(429, 554);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Ca&ncel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            this.btnClose.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(283, 554);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 30);
            this.button1.TabIndex = 0;
            this.button1.Text = "&Add New";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(817, 547);
            this.dgvList.TabIndex = 7;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick_1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(83, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(817, 43);
            this.panel1.TabIndex = 23;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(364, 516);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(88, 25);
            this.btnDelete.TabIndex = 111;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // PCSystemConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(983, 696);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PnlButton);
            this.Controls.Add(this.grbList);
            this.Name = "PCSystemConfig";
            this.Load += new System.EventHandler(this.PCSystemConfig_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PCSystemConfig_KeyDown);
            this.grbCommunication.ResumeLayout(false);
            this.grbCommunication.PerformLayout();
            this.grbSettings.ResumeLayout(false);
            this.grbSettings.PerformLayout();
            this.grbUniterm.ResumeLayout(false);
            this.grbUniterm.PerformLayout();
            this.PnlButton.ResumeLayout(false);
            this.PnlButton.PerformLayout();
            this.GB_COMM_SETTING.ResumeLayout(false);
            this.GB_COMM_SETTING.PerformLayout();
            this.grbList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grbCommunication;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.RadioButton rdbIP;
        private System.Windows.Forms.TextBox txtFileTransfer;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblFileTransfer;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.RadioButton rdbFileTransfer;
        private System.Windows.Forms.CheckBox chkEnable;
        private System.Windows.Forms.TextBox txtLocation;
        private System.Windows.Forms.TextBox txtCertificate;
        private System.Windows.Forms.TextBox txtSSLPort;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label lblSSLPort;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.TextBox txtIssuer;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.Label lblIssuer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblCashier;
        private System.Windows.Forms.TextBox txtCashier;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDebit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDebitMerchant;
        private System.Windows.Forms.TextBox txtDebitPro;
        private System.Windows.Forms.Panel grbSettings;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTimeoutSettlement;
        private System.Windows.Forms.TextBox txtTimeoutAuth;
        private System.Windows.Forms.Label lblLastDate;
        private System.Windows.Forms.TextBox txtLastValidDate;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.Panel PnlButton;
        private System.Windows.Forms.Panel grbList;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtPCChargeVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCreditPro;
        private System.Windows.Forms.Label lblCredit;
        private System.Windows.Forms.TextBox txtCreditMerchant;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox cmbProcessorType;
        private System.Windows.Forms.Panel grbUniterm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtUnitermPath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtUnitermPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtUnitermHost;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtUnitermProfileNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtUnitermUserName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtUnitermPassword;
        private System.Windows.Forms.GroupBox GB_COMM_SETTING;
        private System.Windows.Forms.ComboBox RT_CB_BaudRate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox RT_TB_SerialPort;
        private System.Windows.Forms.Label RT_LB_SerialPort;
        private System.Windows.Forms.TextBox RT_TB_DestIP;
        private System.Windows.Forms.Label RT_LB_DestIP;
        private System.Windows.Forms.TextBox RT_TB_DestPort;
        private System.Windows.Forms.Label RT_LB_DestPort;
        private System.Windows.Forms.ComboBox RT_CB_CommType;
        private System.Windows.Forms.Label RT_LB_CommType;
        private System.Windows.Forms.TextBox RT_TB_TimeOut;
        private System.Windows.Forms.Label RT_LB_TimeOut;
        private System.Windows.Forms.Button RT_BN_STS;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnDelete;
    }
}
