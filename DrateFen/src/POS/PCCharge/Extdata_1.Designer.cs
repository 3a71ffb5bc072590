using System.Drawing;

namespace DrateFen.POS.PCCharge
{
    partial class Extdata_1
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
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RT_TB_EmailAddress = new System.Windows.Forms.TextBox();
            this.RT_LB_EmailAddress = new System.Windows.Forms.Label();
            this.RT_TB_CityName = new System.Windows.Forms.TextBox();
            this.RT_LB_CityName = new System.Windows.Forms.Label();
            this.RT_TB_StateCode = new System.Windows.Forms.TextBox();
            this.RT_LB_StateCode = new System.Windows.Forms.Label();
            this.RT_TB_CountryCode = new System.Windows.Forms.TextBox();
            this.RT_LB_CountryCode = new System.Windows.Forms.Label();
            this.RT_TB_LastName = new System.Windows.Forms.TextBox();
            this.RT_LB_LastName = new System.Windows.Forms.Label();
            this.RT_TB_FirstName = new System.Windows.Forms.TextBox();
            this.RT_LB_FirstName = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.RT_FORCE = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.RT_VOUCHERNUM = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RT_EBTVOUCHER = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RT_CVV = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RT_EXPDATE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RT_ACCOUNT = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.RT_PHONENUM = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.RT_BIRTH = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.RT_CHECKIDVALUE = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.RT_CHECKIDTYPE = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.RT_CHECKTYPE = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.RT_CHECKNUM = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.RT_CHECKROUTINGNUM = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.RT_CHECKSALETYPE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.RT_TIMESTAMP = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.RT_SHIFTID = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.RT_TB_DestinationZipCode = new System.Windows.Forms.TextBox();
            this.RT_LB_DestinationZipCode = new System.Windows.Forms.Label();
            this.RT_TB_MerchantTaxID = new System.Windows.Forms.TextBox();
            this.RT_LB_MerchantTaxID = new System.Windows.Forms.Label();
            this.RT_TAXEXEMPTID = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.RT_TAXEXEMPT = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.RT_CUSTOMERCODE = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.RT_CURRENTINSTALLMENT = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.RT_INSTALLMENTS = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.RT_ECOMMERCEORDERNUM = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.RT_ECOMMERCESECURETYPE = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.RT_ECOMMERCETRANSTYPE = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RT_ECOMMERCEMODE = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.RT_TB_ReturnReason = new System.Windows.Forms.TextBox();
            this.RT_LB_ReturnReason = new System.Windows.Forms.Label();
            this.BT_PassthruData = new System.Windows.Forms.Button();
            this.RT_TB_VehicleID = new System.Windows.Forms.TextBox();
            this.RT_LB_VehicleID = new System.Windows.Forms.Label();
            this.RT_TB_UserID = new System.Windows.Forms.TextBox();
            this.RT_LB_UserID = new System.Windows.Forms.Label();
            this.RT_TB_CustomerData = new System.Windows.Forms.TextBox();
            this.RT_LB_CustomerData = new System.Windows.Forms.Label();
            this.RT_TB_DepartmentNo = new System.Windows.Forms.TextBox();
            this.RT_LB_DepartmentNo = new System.Windows.Forms.Label();
            this.RT_TB_JobID = new System.Windows.Forms.TextBox();
            this.RT_LB_JobID = new System.Windows.Forms.Label();
            this.RT_TB_LicenseNo = new System.Windows.Forms.TextBox();
            this.RT_LB_LicenseNo = new System.Windows.Forms.Label();
            this.RT_TB_EmployeeNo = new System.Windows.Forms.TextBox();
            this.RT_LB_EmployeeNo = new System.Windows.Forms.Label();
            this.RT_TB_DriverID = new System.Windows.Forms.TextBox();
            this.RT_LB_DriverID = new System.Windows.Forms.Label();
            this.RT_TB_JobNo = new System.Windows.Forms.TextBox();
            this.RT_LB_JobNo = new System.Windows.Forms.Label();
            this.RT_TB_VehicleNo = new System.Windows.Forms.TextBox();
            this.RT_LB_VehicleNo = new System.Windows.Forms.Label();
            this.RT_TB_Odometer = new System.Windows.Forms.TextBox();
            this.RT_LB_Odometer = new System.Windows.Forms.Label();
            this.RT_PASSTHRUDATA = new System.Windows.Forms.TextBox();
            this.RT_CARDTYPEBITMAP = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.RT_CARDTYPE = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.RT_TOEKNREQUEST = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.RT_TOKEN = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.RT_REPORTSTATUS = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.RT_SIGNUPLOADFLAG = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.RT_TIPREQUEST = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.RT_HREFNUM = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.RT_TICKETNUM = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.RT_SIGNATURECAPTURE = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.RT_GUESTNUM = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.RT_TABLENUM = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.RT_TB_ReceiptPrint = new System.Windows.Forms.TextBox();
            this.RT_LB_ReceiptPrint = new System.Windows.Forms.Label();
            this.RT_TB_GetSignFlag = new System.Windows.Forms.TextBox();
            this.RT_LB_GetSign = new System.Windows.Forms.Label();
            this.RT_TB_EntryModeBitmap = new System.Windows.Forms.TextBox();
            this.RT_LB_EntryModeBitmap = new System.Windows.Forms.Label();
            this.RT_TB_DisProgPrompts = new System.Windows.Forms.TextBox();
            this.RT_LB_DisProgPrompts = new System.Windows.Forms.Label();
            this.RT_TB_OrigTransTime = new System.Windows.Forms.TextBox();
            this.RT_LB_OrigTransTime = new System.Windows.Forms.Label();
            this.RT_TB_POSEchoData = new System.Windows.Forms.TextBox();
            this.RT_LB_POSEchoData = new System.Windows.Forms.Label();
            this.RT_TB_GatewayID = new System.Windows.Forms.TextBox();
            this.RT_LB_GatewayID = new System.Windows.Forms.Label();
            this.RT_TB_OrigExpiryDate = new System.Windows.Forms.TextBox();
            this.RT_LB_OrigExpiryDate = new System.Windows.Forms.Label();
            this.RT_TB_OrigPAN = new System.Windows.Forms.TextBox();
            this.RT_LB_OrigPAN = new System.Windows.Forms.Label();
            this.RT_TB_OrigTransDate = new System.Windows.Forms.TextBox();
            this.RT_LB_OrigTransDate = new System.Windows.Forms.Label();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_ok = new System.Windows.Forms.Button();
            this.RT_LB_ProductDescription = new System.Windows.Forms.Label();
            this.RT_TB_ProductDescription = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(528, 318);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.RT_TB_EmailAddress);
            this.tabPage1.Controls.Add(this.RT_LB_EmailAddress);
            this.tabPage1.Controls.Add(this.RT_TB_CityName);
            this.tabPage1.Controls.Add(this.RT_LB_CityName);
            this.tabPage1.Controls.Add(this.RT_TB_StateCode);
            this.tabPage1.Controls.Add(this.RT_LB_StateCode);
            this.tabPage1.Controls.Add(this.RT_TB_CountryCode);
            this.tabPage1.Controls.Add(this.RT_LB_CountryCode);
            this.tabPage1.Controls.Add(this.RT_TB_LastName);
            this.tabPage1.Controls.Add(this.RT_LB_LastName);
            this.tabPage1.Controls.Add(this.RT_TB_FirstName);
            this.tabPage1.Controls.Add(this.RT_LB_FirstName);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.RT_FORCE);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.RT_VOUCHERNUM);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.RT_EBTVOUCHER);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.RT_CVV);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.RT_EXPDATE);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.RT_ACCOUNT);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(520, 274);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Account Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RT_TB_EmailAddress
            // 
            this.RT_TB_EmailAddress.Location = new System.Drawing.Point(304, 80);
            this.RT_TB_EmailAddress.Name = "RT_TB_EmailAddress";
            this.RT_TB_EmailAddress.Size = new System.Drawing.Size(100, 20);
            this.RT_TB_EmailAddress.TabIndex = 25;
            // 
            // RT_LB_EmailAddress
            // 
            this.RT_LB_EmailAddress.AutoSize = true;
            this.RT_LB_EmailAddress.Location = new System.Drawing.Point(302, 64);
            this.RT_LB_EmailAddress.Name = "RT_LB_EmailAddress";
            this.RT_LB_EmailAddress.Size = new System.Drawing.Size(73, 13);
            this.RT_LB_EmailAddress.TabIndex = 24;
            this.RT_LB_EmailAddress.Text = "Email Address";
            // 
            // RT_TB_CityName
            // 
            this.RT_TB_CityName.Location = new System.Drawing.Point(304, 33);
            this.RT_TB_CityName.Name = "RT_TB_CityName";
            this.RT_TB_CityName.Size = new System.Drawing.Size(100, 20);
            this.RT_TB_CityName.TabIndex = 23;
            // 
            // RT_LB_CityName
            // 
            this.RT_LB_CityName.AutoSize = true;
            this.RT_LB_CityName.Location = new System.Drawing.Point(304, 16);
            this.RT_LB_CityName.Name = "RT_LB_CityName";
            this.RT_LB_CityName.Size = new System.Drawing.Size(55, 13);
            this.RT_LB_CityName.TabIndex = 22;
            this.RT_LB_CityName.Text = "City Name";
            // 
            // RT_TB_StateCode
            // 
            this.RT_TB_StateCode.Location = new System.Drawing.Point(160, 223);
            this.RT_TB_StateCode.Name = "RT_TB_StateCode";
            this.RT_TB_StateCode.Size = new System.Drawing.Size(96, 20);
            this.RT_TB_StateCode.TabIndex = 21;
            // 
            // RT_LB_StateCode
            // 
            this.RT_LB_StateCode.AutoSize = true;
            this.RT_LB_StateCode.Location = new System.Drawing.Point(160, 207);
            this.RT_LB_StateCode.Name = "RT_LB_StateCode";
            this.RT_LB_StateCode.Size = new System.Drawing.Size(60, 13);
            this.RT_LB_StateCode.TabIndex = 20;
            this.RT_LB_StateCode.Text = "State Code";
            // 
            // RT_TB_CountryCode
            // 
            this.RT_TB_CountryCode.Location = new System.Drawing.Point(160, 176);
            this.RT_TB_CountryCode.Name = "RT_TB_CountryCode";
            this.RT_TB_CountryCode.Size = new System.Drawing.Size(96, 20);
            this.RT_TB_CountryCode.TabIndex = 19;
            // 
            // RT_LB_CountryCode
            // 
            this.RT_LB_CountryCode.AutoSize = true;
            this.RT_LB_CountryCode.Location = new System.Drawing.Point(160, 159);
            this.RT_LB_CountryCode.Name = "RT_LB_CountryCode";
            this.RT_LB_CountryCode.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_CountryCode.TabIndex = 18;
            this.RT_LB_CountryCode.Text = "Country Code";
            // 
            // RT_TB_LastName
            // 
            this.RT_TB_LastName.Location = new System.Drawing.Point(160, 129);
            this.RT_TB_LastName.Name = "RT_TB_LastName";
            this.RT_TB_LastName.Size = new System.Drawing.Size(96, 20);
            this.RT_TB_LastName.TabIndex = 17;
            // 
            // RT_LB_LastName
            // 
            this.RT_LB_LastName.AutoSize = true;
            this.RT_LB_LastName.Location = new System.Drawing.Point(160, 112);
            this.RT_LB_LastName.Name = "RT_LB_LastName";
            this.RT_LB_LastName.Size = new System.Drawing.Size(58, 13);
            this.RT_LB_LastName.TabIndex = 16;
            this.RT_LB_LastName.Text = "Last Name";
            // 
            // RT_TB_FirstName
            // 
            this.RT_TB_FirstName.Location = new System.Drawing.Point(160, 80);
            this.RT_TB_FirstName.Name = "RT_TB_FirstName";
            this.RT_TB_FirstName.Size = new System.Drawing.Size(96, 20);
            this.RT_TB_FirstName.TabIndex = 15;
            // 
            // RT_LB_FirstName
            // 
            this.RT_LB_FirstName.AutoSize = true;
            this.RT_LB_FirstName.Location = new System.Drawing.Point(160, 64);
            this.RT_LB_FirstName.Name = "RT_LB_FirstName";
            this.RT_LB_FirstName.Size = new System.Drawing.Size(57, 13);
            this.RT_LB_FirstName.TabIndex = 14;
            this.RT_LB_FirstName.Text = "First Name";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Force";
            // 
            // RT_FORCE
            // 
            this.RT_FORCE.Location = new System.Drawing.Point(160, 32);
            this.RT_FORCE.Name = "RT_FORCE";
            this.RT_FORCE.Size = new System.Drawing.Size(96, 20);
            this.RT_FORCE.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 208);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "VoucherNum";
            // 
            // RT_VOUCHERNUM
            // 
            this.RT_VOUCHERNUM.Location = new System.Drawing.Point(16, 224);
            this.RT_VOUCHERNUM.Name = "RT_VOUCHERNUM";
            this.RT_VOUCHERNUM.Size = new System.Drawing.Size(96, 20);
            this.RT_VOUCHERNUM.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "EBTFood StampVoucher";
            // 
            // RT_EBTVOUCHER
            // 
            this.RT_EBTVOUCHER.Location = new System.Drawing.Point(16, 176);
            this.RT_EBTVOUCHER.Name = "RT_EBTVOUCHER";
            this.RT_EBTVOUCHER.Size = new System.Drawing.Size(96, 20);
            this.RT_EBTVOUCHER.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "CVV";
            // 
            // RT_CVV
            // 
            this.RT_CVV.Location = new System.Drawing.Point(16, 128);
            this.RT_CVV.Name = "RT_CVV";
            this.RT_CVV.Size = new System.Drawing.Size(96, 20);
            this.RT_CVV.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "ExpDate";
            // 
            // RT_EXPDATE
            // 
            this.RT_EXPDATE.Location = new System.Drawing.Point(16, 80);
            this.RT_EXPDATE.Name = "RT_EXPDATE";
            this.RT_EXPDATE.Size = new System.Drawing.Size(96, 20);
            this.RT_EXPDATE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Account";
            // 
            // RT_ACCOUNT
            // 
            this.RT_ACCOUNT.Location = new System.Drawing.Point(16, 32);
            this.RT_ACCOUNT.Name = "RT_ACCOUNT";
            this.RT_ACCOUNT.Size = new System.Drawing.Size(96, 20);
            this.RT_ACCOUNT.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.RT_PHONENUM);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.RT_BIRTH);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.RT_CHECKIDVALUE);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.RT_CHECKIDTYPE);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.RT_CHECKTYPE);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.RT_CHECKNUM);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.RT_CHECKROUTINGNUM);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.RT_CHECKSALETYPE);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(520, 274);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Check Information";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // RT_PHONENUM
            // 
            this.RT_PHONENUM.Location = new System.Drawing.Point(144, 128);
            this.RT_PHONENUM.Name = "RT_PHONENUM";
            this.RT_PHONENUM.Size = new System.Drawing.Size(96, 20);
            this.RT_PHONENUM.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(144, 112);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "PhoneNum";
            // 
            // RT_BIRTH
            // 
            this.RT_BIRTH.Location = new System.Drawing.Point(144, 80);
            this.RT_BIRTH.Name = "RT_BIRTH";
            this.RT_BIRTH.Size = new System.Drawing.Size(96, 20);
            this.RT_BIRTH.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(144, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "Birth";
            // 
            // RT_CHECKIDVALUE
            // 
            this.RT_CHECKIDVALUE.Location = new System.Drawing.Point(144, 32);
            this.RT_CHECKIDVALUE.Name = "RT_CHECKIDVALUE";
            this.RT_CHECKIDVALUE.Size = new System.Drawing.Size(96, 20);
            this.RT_CHECKIDVALUE.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(144, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "CheckID Value";
            // 
            // RT_CHECKIDTYPE
            // 
            this.RT_CHECKIDTYPE.Location = new System.Drawing.Point(16, 224);
            this.RT_CHECKIDTYPE.Name = "RT_CHECKIDTYPE";
            this.RT_CHECKIDTYPE.Size = new System.Drawing.Size(96, 20);
            this.RT_CHECKIDTYPE.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 208);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "CheckID Type";
            // 
            // RT_CHECKTYPE
            // 
            this.RT_CHECKTYPE.Location = new System.Drawing.Point(16, 176);
            this.RT_CHECKTYPE.Name = "RT_CHECKTYPE";
            this.RT_CHECKTYPE.Size = new System.Drawing.Size(96, 20);
            this.RT_CHECKTYPE.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "CheckType";
            // 
            // RT_CHECKNUM
            // 
            this.RT_CHECKNUM.Location = new System.Drawing.Point(16, 128);
            this.RT_CHECKNUM.Name = "RT_CHECKNUM";
            this.RT_CHECKNUM.Size = new System.Drawing.Size(96, 20);
            this.RT_CHECKNUM.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "CheckNum";
            // 
            // RT_CHECKROUTINGNUM
            // 
            this.RT_CHECKROUTINGNUM.Location = new System.Drawing.Point(16, 80);
            this.RT_CHECKROUTINGNUM.Name = "RT_CHECKROUTINGNUM";
            this.RT_CHECKROUTINGNUM.Size = new System.Drawing.Size(96, 20);
            this.RT_CHECKROUTINGNUM.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Check RoutingNum";
            // 
            // RT_CHECKSALETYPE
            // 
            this.RT_CHECKSALETYPE.Location = new System.Drawing.Point(16, 32);
            this.RT_CHECKSALETYPE.Name = "RT_CHECKSALETYPE";
            this.RT_CHECKSALETYPE.Size = new System.Drawing.Size(96, 20);
            this.RT_CHECKSALETYPE.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Check SaleType";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.RT_TIMESTAMP);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Location = new System.Drawing.Point(4, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(520, 274);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Trace Information";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // RT_TIMESTAMP
            // 
            this.RT_TIMESTAMP.Location = new System.Drawing.Point(16, 32);
            this.RT_TIMESTAMP.Name = "RT_TIMESTAMP";
            this.RT_TIMESTAMP.Size = new System.Drawing.Size(96, 20);
            this.RT_TIMESTAMP.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "TimeStamp";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.RT_SHIFTID);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(520, 274);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Cashier Information";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // RT_SHIFTID
            // 
            this.RT_SHIFTID.Location = new System.Drawing.Point(16, 32);
            this.RT_SHIFTID.Name = "RT_SHIFTID";
            this.RT_SHIFTID.Size = new System.Drawing.Size(96, 20);
            this.RT_SHIFTID.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 31;
            this.label16.Text = "ShiftID";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.RT_TB_ProductDescription);
            this.tabPage5.Controls.Add(this.RT_LB_ProductDescription);
            this.tabPage5.Controls.Add(this.RT_TB_DestinationZipCode);
            this.tabPage5.Controls.Add(this.RT_LB_DestinationZipCode);
            this.tabPage5.Controls.Add(this.RT_TB_MerchantTaxID);
            this.tabPage5.Controls.Add(this.RT_LB_MerchantTaxID);
            this.tabPage5.Controls.Add(this.RT_TAXEXEMPTID);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Controls.Add(this.RT_TAXEXEMPT);
            this.tabPage5.Controls.Add(this.label18);
            this.tabPage5.Controls.Add(this.RT_CUSTOMERCODE);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Location = new System.Drawing.Point(4, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(520, 274);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Commercial Information";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // RT_TB_DestinationZipCode
            // 
            this.RT_TB_DestinationZipCode.Location = new System.Drawing.Point(16, 228);
            this.RT_TB_DestinationZipCode.Name = "RT_TB_DestinationZipCode";
            this.RT_TB_DestinationZipCode.Size = new System.Drawing.Size(96, 20);
            this.RT_TB_DestinationZipCode.TabIndex = 42;
            // 
            // RT_LB_DestinationZipCode
            // 
            this.RT_LB_DestinationZipCode.AutoSize = true;
            this.RT_LB_DestinationZipCode.Location = new System.Drawing.Point(14, 212);
            this.RT_LB_DestinationZipCode.Name = "RT_LB_DestinationZipCode";
            this.RT_LB_DestinationZipCode.Size = new System.Drawing.Size(106, 13);
            this.RT_LB_DestinationZipCode.TabIndex = 41;
            this.RT_LB_DestinationZipCode.Text = "Destination Zip Code";
            // 
            // RT_TB_MerchantTaxID
            // 
            this.RT_TB_MerchantTaxID.Location = new System.Drawing.Point(16, 179);
            this.RT_TB_MerchantTaxID.Name = "RT_TB_MerchantTaxID";
            this.RT_TB_MerchantTaxID.Size = new System.Drawing.Size(96, 20);
            this.RT_TB_MerchantTaxID.TabIndex = 40;
            // 
            // RT_LB_MerchantTaxID
            // 
            this.RT_LB_MerchantTaxID.AutoSize = true;
            this.RT_LB_MerchantTaxID.Location = new System.Drawing.Point(15, 163);
            this.RT_LB_MerchantTaxID.Name = "RT_LB_MerchantTaxID";
            this.RT_LB_MerchantTaxID.Size = new System.Drawing.Size(87, 13);
            this.RT_LB_MerchantTaxID.TabIndex = 39;
            this.RT_LB_MerchantTaxID.Text = "Merchant Tax ID";
            // 
            // RT_TAXEXEMPTID
            // 
            this.RT_TAXEXEMPTID.Location = new System.Drawing.Point(16, 128);
            this.RT_TAXEXEMPTID.Name = "RT_TAXEXEMPTID";
            this.RT_TAXEXEMPTID.Size = new System.Drawing.Size(96, 20);
            this.RT_TAXEXEMPTID.TabIndex = 38;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 112);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "TaxExemptID";
            // 
            // RT_TAXEXEMPT
            // 
            this.RT_TAXEXEMPT.Location = new System.Drawing.Point(16, 80);
            this.RT_TAXEXEMPT.Name = "RT_TAXEXEMPT";
            this.RT_TAXEXEMPT.Size = new System.Drawing.Size(96, 20);
            this.RT_TAXEXEMPT.TabIndex = 36;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 35;
            this.label18.Text = "TaxExempt";
            // 
            // RT_CUSTOMERCODE
            // 
            this.RT_CUSTOMERCODE.Location = new System.Drawing.Point(16, 32);
            this.RT_CUSTOMERCODE.Name = "RT_CUSTOMERCODE";
            this.RT_CUSTOMERCODE.Size = new System.Drawing.Size(96, 20);
            this.RT_CUSTOMERCODE.TabIndex = 34;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 13);
            this.label17.TabIndex = 33;
            this.label17.Text = "Customer Code";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.RT_CURRENTINSTALLMENT);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.RT_INSTALLMENTS);
            this.tabPage6.Controls.Add(this.label24);
            this.tabPage6.Controls.Add(this.RT_ECOMMERCEORDERNUM);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.RT_ECOMMERCESECURETYPE);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.RT_ECOMMERCETRANSTYPE);
            this.tabPage6.Controls.Add(this.label21);
            this.tabPage6.Controls.Add(this.RT_ECOMMERCEMODE);
            this.tabPage6.Controls.Add(this.label20);
            this.tabPage6.Location = new System.Drawing.Point(4, 40);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(520, 274);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "MOTO/E-commerce";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // RT_CURRENTINSTALLMENT
            // 
            this.RT_CURRENTINSTALLMENT.Location = new System.Drawing.Point(176, 32);
            this.RT_CURRENTINSTALLMENT.Name = "RT_CURRENTINSTALLMENT";
            this.RT_CURRENTINSTALLMENT.Size = new System.Drawing.Size(96, 20);
            this.RT_CURRENTINSTALLMENT.TabIndex = 51;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(176, 16);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 13);
            this.label25.TabIndex = 50;
            this.label25.Text = "Current Installment";
            // 
            // RT_INSTALLMENTS
            // 
            this.RT_INSTALLMENTS.Location = new System.Drawing.Point(16, 216);
            this.RT_INSTALLMENTS.Name = "RT_INSTALLMENTS";
            this.RT_INSTALLMENTS.Size = new System.Drawing.Size(96, 20);
            this.RT_INSTALLMENTS.TabIndex = 49;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 200);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 13);
            this.label24.TabIndex = 48;
            this.label24.Text = "Installments";
            // 
            // RT_ECOMMERCEORDERNUM
            // 
            this.RT_ECOMMERCEORDERNUM.Location = new System.Drawing.Point(16, 176);
            this.RT_ECOMMERCEORDERNUM.Name = "RT_ECOMMERCEORDERNUM";
            this.RT_ECOMMERCEORDERNUM.Size = new System.Drawing.Size(96, 20);
            this.RT_ECOMMERCEORDERNUM.TabIndex = 46;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 160);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(154, 13);
            this.label23.TabIndex = 45;
            this.label23.Text = "MOTO/E-commerce OrderNum";
            // 
            // RT_ECOMMERCESECURETYPE
            // 
            this.RT_ECOMMERCESECURETYPE.Location = new System.Drawing.Point(16, 128);
            this.RT_ECOMMERCESECURETYPE.Name = "RT_ECOMMERCESECURETYPE";
            this.RT_ECOMMERCESECURETYPE.Size = new System.Drawing.Size(96, 20);
            this.RT_ECOMMERCESECURETYPE.TabIndex = 44;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 112);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(127, 13);
            this.label22.TabIndex = 43;
            this.label22.Text = "E-commerce SecureType";
            // 
            // RT_ECOMMERCETRANSTYPE
            // 
            this.RT_ECOMMERCETRANSTYPE.Location = new System.Drawing.Point(16, 80);
            this.RT_ECOMMERCETRANSTYPE.Name = "RT_ECOMMERCETRANSTYPE";
            this.RT_ECOMMERCETRANSTYPE.Size = new System.Drawing.Size(96, 20);
            this.RT_ECOMMERCETRANSTYPE.TabIndex = 42;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 64);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(157, 13);
            this.label21.TabIndex = 41;
            this.label21.Text = "MOTO/E-commerce TransType";
            // 
            // RT_ECOMMERCEMODE
            // 
            this.RT_ECOMMERCEMODE.Location = new System.Drawing.Point(16, 32);
            this.RT_ECOMMERCEMODE.Name = "RT_ECOMMERCEMODE";
            this.RT_ECOMMERCEMODE.Size = new System.Drawing.Size(96, 20);
            this.RT_ECOMMERCEMODE.TabIndex = 40;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(133, 13);
            this.label20.TabIndex = 39;
            this.label20.Text = "MOTO/E-commerce Mode";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.RT_TB_ReturnReason);
            this.tabPage7.Controls.Add(this.RT_LB_ReturnReason);
            this.tabPage7.Controls.Add(this.BT_PassthruData);
            this.tabPage7.Controls.Add(this.RT_TB_VehicleID);
            this.tabPage7.Controls.Add(this.RT_LB_VehicleID);
            this.tabPage7.Controls.Add(this.RT_TB_UserID);
            this.tabPage7.Controls.Add(this.RT_LB_UserID);
            this.tabPage7.Controls.Add(this.RT_TB_CustomerData);
            this.tabPage7.Controls.Add(this.RT_LB_CustomerData);
            this.tabPage7.Controls.Add(this.RT_TB_DepartmentNo);
            this.tabPage7.Controls.Add(this.RT_LB_DepartmentNo);
            this.tabPage7.Controls.Add(this.RT_TB_JobID);
            this.tabPage7.Controls.Add(this.RT_LB_JobID);
            this.tabPage7.Controls.Add(this.RT_TB_LicenseNo);
            this.tabPage7.Controls.Add(this.RT_LB_LicenseNo);
            this.tabPage7.Controls.Add(this.RT_TB_EmployeeNo);
            this.tabPage7.Controls.Add(this.RT_LB_EmployeeNo);
            this.tabPage7.Controls.Add(this.RT_TB_DriverID);
            this.tabPage7.Controls.Add(this.RT_LB_DriverID);
            this.tabPage7.Controls.Add(this.RT_TB_JobNo);
            this.tabPage7.Controls.Add(this.RT_LB_JobNo);
            this.tabPage7.Controls.Add(this.RT_TB_VehicleNo);
            this.tabPage7.Controls.Add(this.RT_LB_VehicleNo);
            this.tabPage7.Controls.Add(this.RT_TB_Odometer);
            this.tabPage7.Controls.Add(this.RT_LB_Odometer);
            this.tabPage7.Controls.Add(this.RT_PASSTHRUDATA);
            this.tabPage7.Controls.Add(this.RT_CARDTYPEBITMAP);
            this.tabPage7.Controls.Add(this.label37);
            this.tabPage7.Controls.Add(this.RT_CARDTYPE);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.RT_TOEKNREQUEST);
            this.tabPage7.Controls.Add(this.label35);
            this.tabPage7.Controls.Add(this.RT_TOKEN);
            this.tabPage7.Controls.Add(this.label34);
            this.tabPage7.Controls.Add(this.RT_REPORTSTATUS);
            this.tabPage7.Controls.Add(this.label33);
            this.tabPage7.Controls.Add(this.RT_SIGNUPLOADFLAG);
            this.tabPage7.Controls.Add(this.label32);
            this.tabPage7.Controls.Add(this.RT_TIPREQUEST);
            this.tabPage7.Controls.Add(this.label31);
            this.tabPage7.Controls.Add(this.RT_HREFNUM);
            this.tabPage7.Controls.Add(this.label30);
            this.tabPage7.Controls.Add(this.RT_TICKETNUM);
            this.tabPage7.Controls.Add(this.label29);
            this.tabPage7.Controls.Add(this.RT_SIGNATURECAPTURE);
            this.tabPage7.Controls.Add(this.label28);
            this.tabPage7.Controls.Add(this.RT_GUESTNUM);
            this.tabPage7.Controls.Add(this.label27);
            this.tabPage7.Controls.Add(this.RT_TABLENUM);
            this.tabPage7.Controls.Add(this.label26);
            this.tabPage7.Location = new System.Drawing.Point(4, 40);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(520, 274);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Additional Information 1";
            // 
            // RT_TB_ReturnReason
            // 
            this.RT_TB_ReturnReason.Location = new System.Drawing.Point(416, 224);
            this.RT_TB_ReturnReason.Name = "RT_TB_ReturnReason";
            this.RT_TB_ReturnReason.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_ReturnReason.TabIndex = 105;
            // 
            // RT_LB_ReturnReason
            // 
            this.RT_LB_ReturnReason.AutoSize = true;
            this.RT_LB_ReturnReason.Location = new System.Drawing.Point(416, 208);
            this.RT_LB_ReturnReason.Name = "RT_LB_ReturnReason";
            this.RT_LB_ReturnReason.Size = new System.Drawing.Size(79, 13);
            this.RT_LB_ReturnReason.TabIndex = 104;
            this.RT_LB_ReturnReason.Text = "Return Reason";
            // 
            // BT_PassthruData
            // 
            this.BT_PassthruData.Location = new System.Drawing.Point(208, 104);
            this.BT_PassthruData.Name = "BT_PassthruData";
            this.BT_PassthruData.Size = new System.Drawing.Size(80, 23);
            this.BT_PassthruData.TabIndex = 103;
            this.BT_PassthruData.Text = "PassthruData";
            this.BT_PassthruData.UseVisualStyleBackColor = true;
            this.BT_PassthruData.Click += new System.EventHandler(this.BT_PassthruData_Click);
            // 
            // RT_TB_VehicleID
            // 
            this.RT_TB_VehicleID.Location = new System.Drawing.Point(416, 176);
            this.RT_TB_VehicleID.Name = "RT_TB_VehicleID";
            this.RT_TB_VehicleID.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_VehicleID.TabIndex = 102;
            // 
            // RT_LB_VehicleID
            // 
            this.RT_LB_VehicleID.AutoSize = true;
            this.RT_LB_VehicleID.Location = new System.Drawing.Point(416, 160);
            this.RT_LB_VehicleID.Name = "RT_LB_VehicleID";
            this.RT_LB_VehicleID.Size = new System.Drawing.Size(56, 13);
            this.RT_LB_VehicleID.TabIndex = 101;
            this.RT_LB_VehicleID.Text = "Vehicle ID";
            // 
            // RT_TB_UserID
            // 
            this.RT_TB_UserID.Location = new System.Drawing.Point(416, 128);
            this.RT_TB_UserID.Name = "RT_TB_UserID";
            this.RT_TB_UserID.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_UserID.TabIndex = 100;
            // 
            // RT_LB_UserID
            // 
            this.RT_LB_UserID.AutoSize = true;
            this.RT_LB_UserID.Location = new System.Drawing.Point(416, 112);
            this.RT_LB_UserID.Name = "RT_LB_UserID";
            this.RT_LB_UserID.Size = new System.Drawing.Size(43, 13);
            this.RT_LB_UserID.TabIndex = 99;
            this.RT_LB_UserID.Text = "User ID";
            // 
            // RT_TB_CustomerData
            // 
            this.RT_TB_CustomerData.Location = new System.Drawing.Point(416, 80);
            this.RT_TB_CustomerData.Name = "RT_TB_CustomerData";
            this.RT_TB_CustomerData.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_CustomerData.TabIndex = 98;
            // 
            // RT_LB_CustomerData
            // 
            this.RT_LB_CustomerData.AutoSize = true;
            this.RT_LB_CustomerData.Location = new System.Drawing.Point(416, 64);
            this.RT_LB_CustomerData.Name = "RT_LB_CustomerData";
            this.RT_LB_CustomerData.Size = new System.Drawing.Size(77, 13);
            this.RT_LB_CustomerData.TabIndex = 97;
            this.RT_LB_CustomerData.Text = "Customer Data";
            // 
            // RT_TB_DepartmentNo
            // 
            this.RT_TB_DepartmentNo.Location = new System.Drawing.Point(416, 32);
            this.RT_TB_DepartmentNo.Name = "RT_TB_DepartmentNo";
            this.RT_TB_DepartmentNo.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_DepartmentNo.TabIndex = 96;
            // 
            // RT_LB_DepartmentNo
            // 
            this.RT_LB_DepartmentNo.AutoSize = true;
            this.RT_LB_DepartmentNo.Location = new System.Drawing.Point(416, 16);
            this.RT_LB_DepartmentNo.Name = "RT_LB_DepartmentNo";
            this.RT_LB_DepartmentNo.Size = new System.Drawing.Size(79, 13);
            this.RT_LB_DepartmentNo.TabIndex = 95;
            this.RT_LB_DepartmentNo.Text = "Department No";
            // 
            // RT_TB_JobID
            // 
            this.RT_TB_JobID.Location = new System.Drawing.Point(312, 224);
            this.RT_TB_JobID.Name = "RT_TB_JobID";
            this.RT_TB_JobID.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_JobID.TabIndex = 94;
            // 
            // RT_LB_JobID
            // 
            this.RT_LB_JobID.AutoSize = true;
            this.RT_LB_JobID.Location = new System.Drawing.Point(312, 208);
            this.RT_LB_JobID.Name = "RT_LB_JobID";
            this.RT_LB_JobID.Size = new System.Drawing.Size(38, 13);
            this.RT_LB_JobID.TabIndex = 93;
            this.RT_LB_JobID.Text = "Job ID";
            // 
            // RT_TB_LicenseNo
            // 
            this.RT_TB_LicenseNo.Location = new System.Drawing.Point(312, 176);
            this.RT_TB_LicenseNo.Name = "RT_TB_LicenseNo";
            this.RT_TB_LicenseNo.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_LicenseNo.TabIndex = 92;
            // 
            // RT_LB_LicenseNo
            // 
            this.RT_LB_LicenseNo.AutoSize = true;
            this.RT_LB_LicenseNo.Location = new System.Drawing.Point(312, 160);
            this.RT_LB_LicenseNo.Name = "RT_LB_LicenseNo";
            this.RT_LB_LicenseNo.Size = new System.Drawing.Size(61, 13);
            this.RT_LB_LicenseNo.TabIndex = 91;
            this.RT_LB_LicenseNo.Text = "License No";
            // 
            // RT_TB_EmployeeNo
            // 
            this.RT_TB_EmployeeNo.Location = new System.Drawing.Point(312, 128);
            this.RT_TB_EmployeeNo.Name = "RT_TB_EmployeeNo";
            this.RT_TB_EmployeeNo.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_EmployeeNo.TabIndex = 90;
            // 
            // RT_LB_EmployeeNo
            // 
            this.RT_LB_EmployeeNo.AutoSize = true;
            this.RT_LB_EmployeeNo.Location = new System.Drawing.Point(312, 112);
            this.RT_LB_EmployeeNo.Name = "RT_LB_EmployeeNo";
            this.RT_LB_EmployeeNo.Size = new System.Drawing.Size(70, 13);
            this.RT_LB_EmployeeNo.TabIndex = 89;
            this.RT_LB_EmployeeNo.Text = "Employee No";
            // 
            // RT_TB_DriverID
            // 
            this.RT_TB_DriverID.Location = new System.Drawing.Point(312, 80);
            this.RT_TB_DriverID.Name = "RT_TB_DriverID";
            this.RT_TB_DriverID.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_DriverID.TabIndex = 88;
            // 
            // RT_LB_DriverID
            // 
            this.RT_LB_DriverID.AutoSize = true;
            this.RT_LB_DriverID.Location = new System.Drawing.Point(312, 64);
            this.RT_LB_DriverID.Name = "RT_LB_DriverID";
            this.RT_LB_DriverID.Size = new System.Drawing.Size(49, 13);
            this.RT_LB_DriverID.TabIndex = 87;
            this.RT_LB_DriverID.Text = "Driver ID";
            // 
            // RT_TB_JobNo
            // 
            this.RT_TB_JobNo.Location = new System.Drawing.Point(312, 32);
            this.RT_TB_JobNo.Name = "RT_TB_JobNo";
            this.RT_TB_JobNo.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_JobNo.TabIndex = 86;
            // 
            // RT_LB_JobNo
            // 
            this.RT_LB_JobNo.AutoSize = true;
            this.RT_LB_JobNo.Location = new System.Drawing.Point(312, 16);
            this.RT_LB_JobNo.Name = "RT_LB_JobNo";
            this.RT_LB_JobNo.Size = new System.Drawing.Size(41, 13);
            this.RT_LB_JobNo.TabIndex = 85;
            this.RT_LB_JobNo.Text = "Job No";
            // 
            // RT_TB_VehicleNo
            // 
            this.RT_TB_VehicleNo.Location = new System.Drawing.Point(208, 224);
            this.RT_TB_VehicleNo.Name = "RT_TB_VehicleNo";
            this.RT_TB_VehicleNo.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_VehicleNo.TabIndex = 84;
            // 
            // RT_LB_VehicleNo
            // 
            this.RT_LB_VehicleNo.AutoSize = true;
            this.RT_LB_VehicleNo.Location = new System.Drawing.Point(208, 208);
            this.RT_LB_VehicleNo.Name = "RT_LB_VehicleNo";
            this.RT_LB_VehicleNo.Size = new System.Drawing.Size(59, 13);
            this.RT_LB_VehicleNo.TabIndex = 83;
            this.RT_LB_VehicleNo.Text = "Vehicle No";
            // 
            // RT_TB_Odometer
            // 
            this.RT_TB_Odometer.Location = new System.Drawing.Point(208, 176);
            this.RT_TB_Odometer.Name = "RT_TB_Odometer";
            this.RT_TB_Odometer.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_Odometer.TabIndex = 82;
            // 
            // RT_LB_Odometer
            // 
            this.RT_LB_Odometer.AutoSize = true;
            this.RT_LB_Odometer.Location = new System.Drawing.Point(208, 160);
            this.RT_LB_Odometer.Name = "RT_LB_Odometer";
            this.RT_LB_Odometer.Size = new System.Drawing.Size(53, 13);
            this.RT_LB_Odometer.TabIndex = 81;
            this.RT_LB_Odometer.Text = "Odometer";
            // 
            // RT_PASSTHRUDATA
            // 
            this.RT_PASSTHRUDATA.Location = new System.Drawing.Point(208, 128);
            this.RT_PASSTHRUDATA.Name = "RT_PASSTHRUDATA";
            this.RT_PASSTHRUDATA.Size = new System.Drawing.Size(80, 20);
            this.RT_PASSTHRUDATA.TabIndex = 79;
            // 
            // RT_CARDTYPEBITMAP
            // 
            this.RT_CARDTYPEBITMAP.Location = new System.Drawing.Point(208, 80);
            this.RT_CARDTYPEBITMAP.Name = "RT_CARDTYPEBITMAP";
            this.RT_CARDTYPEBITMAP.Size = new System.Drawing.Size(80, 20);
            this.RT_CARDTYPEBITMAP.TabIndex = 77;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(208, 64);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(85, 13);
            this.label37.TabIndex = 76;
            this.label37.Text = "CardTypeBitmap";
            // 
            // RT_CARDTYPE
            // 
            this.RT_CARDTYPE.Location = new System.Drawing.Point(208, 32);
            this.RT_CARDTYPE.Name = "RT_CARDTYPE";
            this.RT_CARDTYPE.Size = new System.Drawing.Size(80, 20);
            this.RT_CARDTYPE.TabIndex = 74;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(208, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 13);
            this.label36.TabIndex = 73;
            this.label36.Text = "CardType";
            // 
            // RT_TOEKNREQUEST
            // 
            this.RT_TOEKNREQUEST.Location = new System.Drawing.Point(112, 224);
            this.RT_TOEKNREQUEST.Name = "RT_TOEKNREQUEST";
            this.RT_TOEKNREQUEST.Size = new System.Drawing.Size(72, 20);
            this.RT_TOEKNREQUEST.TabIndex = 72;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(112, 208);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(78, 13);
            this.label35.TabIndex = 71;
            this.label35.Text = "TokenRequest";
            // 
            // RT_TOKEN
            // 
            this.RT_TOKEN.Location = new System.Drawing.Point(112, 176);
            this.RT_TOKEN.Name = "RT_TOKEN";
            this.RT_TOKEN.Size = new System.Drawing.Size(72, 20);
            this.RT_TOKEN.TabIndex = 70;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(112, 160);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 69;
            this.label34.Text = "Token";
            // 
            // RT_REPORTSTATUS
            // 
            this.RT_REPORTSTATUS.Location = new System.Drawing.Point(112, 128);
            this.RT_REPORTSTATUS.Name = "RT_REPORTSTATUS";
            this.RT_REPORTSTATUS.Size = new System.Drawing.Size(72, 20);
            this.RT_REPORTSTATUS.TabIndex = 66;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(112, 112);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(69, 13);
            this.label33.TabIndex = 65;
            this.label33.Text = "ReportStatus";
            // 
            // RT_SIGNUPLOADFLAG
            // 
            this.RT_SIGNUPLOADFLAG.Location = new System.Drawing.Point(112, 80);
            this.RT_SIGNUPLOADFLAG.Name = "RT_SIGNUPLOADFLAG";
            this.RT_SIGNUPLOADFLAG.Size = new System.Drawing.Size(72, 20);
            this.RT_SIGNUPLOADFLAG.TabIndex = 64;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(112, 64);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(82, 13);
            this.label32.TabIndex = 63;
            this.label32.Text = "SignUploadFlag";
            // 
            // RT_TIPREQUEST
            // 
            this.RT_TIPREQUEST.Location = new System.Drawing.Point(112, 32);
            this.RT_TIPREQUEST.Name = "RT_TIPREQUEST";
            this.RT_TIPREQUEST.Size = new System.Drawing.Size(72, 20);
            this.RT_TIPREQUEST.TabIndex = 62;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(112, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(62, 13);
            this.label31.TabIndex = 61;
            this.label31.Text = "TipRequest";
            // 
            // RT_HREFNUM
            // 
            this.RT_HREFNUM.Location = new System.Drawing.Point(16, 224);
            this.RT_HREFNUM.Name = "RT_HREFNUM";
            this.RT_HREFNUM.Size = new System.Drawing.Size(72, 20);
            this.RT_HREFNUM.TabIndex = 60;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(16, 208);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 13);
            this.label30.TabIndex = 59;
            this.label30.Text = "HRefNum";
            // 
            // RT_TICKETNUM
            // 
            this.RT_TICKETNUM.Location = new System.Drawing.Point(16, 176);
            this.RT_TICKETNUM.Name = "RT_TICKETNUM";
            this.RT_TICKETNUM.Size = new System.Drawing.Size(72, 20);
            this.RT_TICKETNUM.TabIndex = 58;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 160);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 13);
            this.label29.TabIndex = 57;
            this.label29.Text = "TicketNum";
            // 
            // RT_SIGNATURECAPTURE
            // 
            this.RT_SIGNATURECAPTURE.Location = new System.Drawing.Point(16, 128);
            this.RT_SIGNATURECAPTURE.Name = "RT_SIGNATURECAPTURE";
            this.RT_SIGNATURECAPTURE.Size = new System.Drawing.Size(72, 20);
            this.RT_SIGNATURECAPTURE.TabIndex = 56;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(9, 112);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(92, 13);
            this.label28.TabIndex = 55;
            this.label28.Text = "Signature Capture";
            // 
            // RT_GUESTNUM
            // 
            this.RT_GUESTNUM.Location = new System.Drawing.Point(16, 80);
            this.RT_GUESTNUM.Name = "RT_GUESTNUM";
            this.RT_GUESTNUM.Size = new System.Drawing.Size(72, 20);
            this.RT_GUESTNUM.TabIndex = 54;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 64);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 53;
            this.label27.Text = "GuestNum";
            // 
            // RT_TABLENUM
            // 
            this.RT_TABLENUM.Location = new System.Drawing.Point(16, 32);
            this.RT_TABLENUM.Name = "RT_TABLENUM";
            this.RT_TABLENUM.Size = new System.Drawing.Size(72, 20);
            this.RT_TABLENUM.TabIndex = 52;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 13);
            this.label26.TabIndex = 51;
            this.label26.Text = "TableNum";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.RT_TB_ReceiptPrint);
            this.tabPage8.Controls.Add(this.RT_LB_ReceiptPrint);
            this.tabPage8.Controls.Add(this.RT_TB_GetSignFlag);
            this.tabPage8.Controls.Add(this.RT_LB_GetSign);
            this.tabPage8.Controls.Add(this.RT_TB_EntryModeBitmap);
            this.tabPage8.Controls.Add(this.RT_LB_EntryModeBitmap);
            this.tabPage8.Controls.Add(this.RT_TB_DisProgPrompts);
            this.tabPage8.Controls.Add(this.RT_LB_DisProgPrompts);
            this.tabPage8.Controls.Add(this.RT_TB_OrigTransTime);
            this.tabPage8.Controls.Add(this.RT_LB_OrigTransTime);
            this.tabPage8.Controls.Add(this.RT_TB_POSEchoData);
            this.tabPage8.Controls.Add(this.RT_LB_POSEchoData);
            this.tabPage8.Controls.Add(this.RT_TB_GatewayID);
            this.tabPage8.Controls.Add(this.RT_LB_GatewayID);
            this.tabPage8.Controls.Add(this.RT_TB_OrigExpiryDate);
            this.tabPage8.Controls.Add(this.RT_LB_OrigExpiryDate);
            this.tabPage8.Controls.Add(this.RT_TB_OrigPAN);
            this.tabPage8.Controls.Add(this.RT_LB_OrigPAN);
            this.tabPage8.Controls.Add(this.RT_TB_OrigTransDate);
            this.tabPage8.Controls.Add(this.RT_LB_OrigTransDate);
            this.tabPage8.Location = new System.Drawing.Point(4, 40);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(520, 274);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Additional Information 2";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // RT_TB_ReceiptPrint
            // 
            this.RT_TB_ReceiptPrint.Location = new System.Drawing.Point(226, 28);
            this.RT_TB_ReceiptPrint.Name = "RT_TB_ReceiptPrint";
            this.RT_TB_ReceiptPrint.Size = new System.Drawing.Size(82, 20);
            this.RT_TB_ReceiptPrint.TabIndex = 19;
            // 
            // RT_LB_ReceiptPrint
            // 
            this.RT_LB_ReceiptPrint.AutoSize = true;
            this.RT_LB_ReceiptPrint.Location = new System.Drawing.Point(223, 13);
            this.RT_LB_ReceiptPrint.Name = "RT_LB_ReceiptPrint";
            this.RT_LB_ReceiptPrint.Size = new System.Drawing.Size(65, 13);
            this.RT_LB_ReceiptPrint.TabIndex = 18;
            this.RT_LB_ReceiptPrint.Text = "ReceiptPrint";
            // 
            // RT_TB_GetSignFlag
            // 
            this.RT_TB_GetSignFlag.Location = new System.Drawing.Point(114, 159);
            this.RT_TB_GetSignFlag.Name = "RT_TB_GetSignFlag";
            this.RT_TB_GetSignFlag.Size = new System.Drawing.Size(86, 20);
            this.RT_TB_GetSignFlag.TabIndex = 17;
            // 
            // RT_LB_GetSign
            // 
            this.RT_LB_GetSign.AutoSize = true;
            this.RT_LB_GetSign.Location = new System.Drawing.Point(116, 144);
            this.RT_LB_GetSign.Name = "RT_LB_GetSign";
            this.RT_LB_GetSign.Size = new System.Drawing.Size(48, 13);
            this.RT_LB_GetSign.TabIndex = 16;
            this.RT_LB_GetSign.Text = "Get Sign";
            // 
            // RT_TB_EntryModeBitmap
            // 
            this.RT_TB_EntryModeBitmap.Location = new System.Drawing.Point(116, 118);
            this.RT_TB_EntryModeBitmap.Name = "RT_TB_EntryModeBitmap";
            this.RT_TB_EntryModeBitmap.Size = new System.Drawing.Size(82, 20);
            this.RT_TB_EntryModeBitmap.TabIndex = 15;
            // 
            // RT_LB_EntryModeBitmap
            // 
            this.RT_LB_EntryModeBitmap.AutoSize = true;
            this.RT_LB_EntryModeBitmap.Location = new System.Drawing.Point(115, 102);
            this.RT_LB_EntryModeBitmap.Name = "RT_LB_EntryModeBitmap";
            this.RT_LB_EntryModeBitmap.Size = new System.Drawing.Size(93, 13);
            this.RT_LB_EntryModeBitmap.TabIndex = 14;
            this.RT_LB_EntryModeBitmap.Text = "EntryMode Bitmap";
            // 
            // RT_TB_DisProgPrompts
            // 
            this.RT_TB_DisProgPrompts.Location = new System.Drawing.Point(114, 73);
            this.RT_TB_DisProgPrompts.Name = "RT_TB_DisProgPrompts";
            this.RT_TB_DisProgPrompts.Size = new System.Drawing.Size(84, 20);
            this.RT_TB_DisProgPrompts.TabIndex = 13;
            // 
            // RT_LB_DisProgPrompts
            // 
            this.RT_LB_DisProgPrompts.AutoSize = true;
            this.RT_LB_DisProgPrompts.Location = new System.Drawing.Point(113, 59);
            this.RT_LB_DisProgPrompts.Name = "RT_LB_DisProgPrompts";
            this.RT_LB_DisProgPrompts.Size = new System.Drawing.Size(82, 13);
            this.RT_LB_DisProgPrompts.TabIndex = 12;
            this.RT_LB_DisProgPrompts.Text = "DisProgPrompts";
            // 
            // RT_TB_OrigTransTime
            // 
            this.RT_TB_OrigTransTime.Location = new System.Drawing.Point(113, 29);
            this.RT_TB_OrigTransTime.Name = "RT_TB_OrigTransTime";
            this.RT_TB_OrigTransTime.Size = new System.Drawing.Size(87, 20);
            this.RT_TB_OrigTransTime.TabIndex = 11;
            // 
            // RT_LB_OrigTransTime
            // 
            this.RT_LB_OrigTransTime.AutoSize = true;
            this.RT_LB_OrigTransTime.Location = new System.Drawing.Point(113, 13);
            this.RT_LB_OrigTransTime.Name = "RT_LB_OrigTransTime";
            this.RT_LB_OrigTransTime.Size = new System.Drawing.Size(82, 13);
            this.RT_LB_OrigTransTime.TabIndex = 10;
            this.RT_LB_OrigTransTime.Text = "Orig Trans Time";
            // 
            // RT_TB_POSEchoData
            // 
            this.RT_TB_POSEchoData.Location = new System.Drawing.Point(11, 203);
            this.RT_TB_POSEchoData.Multiline = true;
            this.RT_TB_POSEchoData.Name = "RT_TB_POSEchoData";
            this.RT_TB_POSEchoData.Size = new System.Drawing.Size(357, 65);
            this.RT_TB_POSEchoData.TabIndex = 9;
            // 
            // RT_LB_POSEchoData
            // 
            this.RT_LB_POSEchoData.AutoSize = true;
            this.RT_LB_POSEchoData.Location = new System.Drawing.Point(10, 187);
            this.RT_LB_POSEchoData.Name = "RT_LB_POSEchoData";
            this.RT_LB_POSEchoData.Size = new System.Drawing.Size(77, 13);
            this.RT_LB_POSEchoData.TabIndex = 8;
            this.RT_LB_POSEchoData.Text = "POSEchoData";
            // 
            // RT_TB_GatewayID
            // 
            this.RT_TB_GatewayID.Location = new System.Drawing.Point(11, 160);
            this.RT_TB_GatewayID.Name = "RT_TB_GatewayID";
            this.RT_TB_GatewayID.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_GatewayID.TabIndex = 7;
            // 
            // RT_LB_GatewayID
            // 
            this.RT_LB_GatewayID.AutoSize = true;
            this.RT_LB_GatewayID.Location = new System.Drawing.Point(8, 144);
            this.RT_LB_GatewayID.Name = "RT_LB_GatewayID";
            this.RT_LB_GatewayID.Size = new System.Drawing.Size(63, 13);
            this.RT_LB_GatewayID.TabIndex = 6;
            this.RT_LB_GatewayID.Text = "Gateway ID";
            // 
            // RT_TB_OrigExpiryDate
            // 
            this.RT_TB_OrigExpiryDate.Location = new System.Drawing.Point(11, 118);
            this.RT_TB_OrigExpiryDate.Name = "RT_TB_OrigExpiryDate";
            this.RT_TB_OrigExpiryDate.Size = new System.Drawing.Size(77, 20);
            this.RT_TB_OrigExpiryDate.TabIndex = 5;
            // 
            // RT_LB_OrigExpiryDate
            // 
            this.RT_LB_OrigExpiryDate.AutoSize = true;
            this.RT_LB_OrigExpiryDate.Location = new System.Drawing.Point(8, 102);
            this.RT_LB_OrigExpiryDate.Name = "RT_LB_OrigExpiryDate";
            this.RT_LB_OrigExpiryDate.Size = new System.Drawing.Size(83, 13);
            this.RT_LB_OrigExpiryDate.TabIndex = 4;
            this.RT_LB_OrigExpiryDate.Text = "Orig Expiry Date";
            // 
            // RT_TB_OrigPAN
            // 
            this.RT_TB_OrigPAN.Location = new System.Drawing.Point(11, 73);
            this.RT_TB_OrigPAN.Name = "RT_TB_OrigPAN";
            this.RT_TB_OrigPAN.Size = new System.Drawing.Size(77, 20);
            this.RT_TB_OrigPAN.TabIndex = 3;
            // 
            // RT_LB_OrigPAN
            // 
            this.RT_LB_OrigPAN.AutoSize = true;
            this.RT_LB_OrigPAN.Location = new System.Drawing.Point(8, 59);
            this.RT_LB_OrigPAN.Name = "RT_LB_OrigPAN";
            this.RT_LB_OrigPAN.Size = new System.Drawing.Size(51, 13);
            this.RT_LB_OrigPAN.TabIndex = 2;
            this.RT_LB_OrigPAN.Text = "Orig PAN";
            // 
            // RT_TB_OrigTransDate
            // 
            this.RT_TB_OrigTransDate.Location = new System.Drawing.Point(9, 29);
            this.RT_TB_OrigTransDate.Name = "RT_TB_OrigTransDate";
            this.RT_TB_OrigTransDate.Size = new System.Drawing.Size(79, 20);
            this.RT_TB_OrigTransDate.TabIndex = 1;
            // 
            // RT_LB_OrigTransDate
            // 
            this.RT_LB_OrigTransDate.AutoSize = true;
            this.RT_LB_OrigTransDate.Location = new System.Drawing.Point(6, 13);
            this.RT_LB_OrigTransDate.Name = "RT_LB_OrigTransDate";
            this.RT_LB_OrigTransDate.Size = new System.Drawing.Size(82, 13);
            this.RT_LB_OrigTransDate.TabIndex = 0;
            this.RT_LB_OrigTransDate.Text = "Orig Trans Date";
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(440, 324);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_cancel.TabIndex = 0;
            this.bt_cancel.Text = "Cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(335, 324);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 23);
            this.bt_ok.TabIndex = 1;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // RT_LB_ProductDescription
            // 
            this.RT_LB_ProductDescription.AutoSize = true;
            this.RT_LB_ProductDescription.Location = new System.Drawing.Point(141, 15);
            this.RT_LB_ProductDescription.Name = "RT_LB_ProductDescription";
            this.RT_LB_ProductDescription.Size = new System.Drawing.Size(100, 13);
            this.RT_LB_ProductDescription.TabIndex = 43;
            this.RT_LB_ProductDescription.Text = "Product Description";
            // 
            // RT_TB_ProductDescription
            // 
            this.RT_TB_ProductDescription.Location = new System.Drawing.Point(144, 32);
            this.RT_TB_ProductDescription.Name = "RT_TB_ProductDescription";
            this.RT_TB_ProductDescription.Size = new System.Drawing.Size(95, 20);
            this.RT_TB_ProductDescription.TabIndex = 44;
            // 
            // Extdata_1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(527, 359);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Extdata_1";
            this.Text = "Extdata";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_ok;
        private System.Windows.Forms.TextBox RT_ACCOUNT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox RT_EXPDATE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox RT_CVV;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox RT_EBTVOUCHER;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox RT_VOUCHERNUM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox RT_FORCE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox RT_CHECKSALETYPE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox RT_CHECKROUTINGNUM;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox RT_CHECKNUM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox RT_CHECKTYPE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox RT_CHECKIDTYPE;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox RT_CHECKIDVALUE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox RT_BIRTH;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox RT_PHONENUM;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox RT_TIMESTAMP;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox RT_SHIFTID;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox RT_CUSTOMERCODE;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox RT_TAXEXEMPT;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox RT_TAXEXEMPTID;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox RT_ECOMMERCEMODE;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox RT_ECOMMERCETRANSTYPE;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox RT_ECOMMERCESECURETYPE;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox RT_ECOMMERCEORDERNUM;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox RT_INSTALLMENTS;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox RT_CURRENTINSTALLMENT;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox RT_TABLENUM;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox RT_GUESTNUM;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox RT_SIGNATURECAPTURE;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox RT_TICKETNUM;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox RT_HREFNUM;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox RT_TIPREQUEST;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox RT_SIGNUPLOADFLAG;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox RT_REPORTSTATUS;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox RT_TOKEN;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox RT_TOEKNREQUEST;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox RT_CARDTYPE;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox RT_CARDTYPEBITMAP;
        private System.Windows.Forms.TextBox RT_PASSTHRUDATA;
        private System.Windows.Forms.Label RT_LB_Odometer;
        private System.Windows.Forms.TextBox RT_TB_Odometer;
        private System.Windows.Forms.Label RT_LB_VehicleNo;
        private System.Windows.Forms.TextBox RT_TB_VehicleNo;
        private System.Windows.Forms.Label RT_LB_JobNo;
        private System.Windows.Forms.TextBox RT_TB_JobNo;
        private System.Windows.Forms.Label RT_LB_DriverID;
        private System.Windows.Forms.TextBox RT_TB_DriverID;
        private System.Windows.Forms.Label RT_LB_EmployeeNo;
        private System.Windows.Forms.TextBox RT_TB_EmployeeNo;
        private System.Windows.Forms.Label RT_LB_LicenseNo;
        private System.Windows.Forms.TextBox RT_TB_LicenseNo;
        private System.Windows.Forms.Label RT_LB_JobID;
        private System.Windows.Forms.TextBox RT_TB_JobID;
        private System.Windows.Forms.Label RT_LB_DepartmentNo;
        private System.Windows.Forms.TextBox RT_TB_DepartmentNo;
        private System.Windows.Forms.Label RT_LB_CustomerData;
        private System.Windows.Forms.TextBox RT_TB_CustomerData;
        private System.Windows.Forms.Label RT_LB_UserID;
        private System.Windows.Forms.TextBox RT_TB_UserID;
        private System.Windows.Forms.Label RT_LB_VehicleID;
        private System.Windows.Forms.TextBox RT_TB_VehicleID;
        private System.Windows.Forms.Button BT_PassthruData;
        private System.Windows.Forms.Label RT_LB_ReturnReason;
        private System.Windows.Forms.TextBox RT_TB_ReturnReason;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Label RT_LB_OrigPAN;
        private System.Windows.Forms.TextBox RT_TB_OrigTransDate;
        private System.Windows.Forms.Label RT_LB_OrigTransDate;
        private System.Windows.Forms.TextBox RT_TB_OrigExpiryDate;
        private System.Windows.Forms.Label RT_LB_OrigExpiryDate;
        private System.Windows.Forms.TextBox RT_TB_OrigPAN;
        private System.Windows.Forms.TextBox RT_TB_GatewayID;
        private System.Windows.Forms.Label RT_LB_GatewayID;
        private System.Windows.Forms.TextBox RT_TB_POSEchoData;
        private System.Windows.Forms.Label RT_LB_POSEchoData;
        private System.Windows.Forms.TextBox RT_TB_OrigTransTime;
        private System.Windows.Forms.Label RT_LB_OrigTransTime;
        private System.Windows.Forms.Label RT_LB_FirstName;
        private System.Windows.Forms.TextBox RT_TB_FirstName;
        private System.Windows.Forms.TextBox RT_TB_CountryCode;
        private System.Windows.Forms.Label RT_LB_CountryCode;
        private System.Windows.Forms.TextBox RT_TB_LastName;
        private System.Windows.Forms.Label RT_LB_LastName;
        private System.Windows.Forms.TextBox RT_TB_EmailAddress;
        private System.Windows.Forms.Label RT_LB_EmailAddress;
        private System.Windows.Forms.TextBox RT_TB_CityName;
        private System.Windows.Forms.Label RT_LB_CityName;
        private System.Windows.Forms.TextBox RT_TB_StateCode;
        private System.Windows.Forms.Label RT_LB_StateCode;
        private System.Windows.Forms.TextBox RT_TB_DisProgPrompts;
        private System.Windows.Forms.Label RT_LB_DisProgPrompts;
        private System.Windows.Forms.TextBox RT_TB_EntryModeBitmap;
        private System.Windows.Forms.Label RT_LB_EntryModeBitmap;
        private System.Windows.Forms.TextBox RT_TB_GetSignFlag;
        private System.Windows.Forms.Label RT_LB_GetSign;
        private System.Windows.Forms.TextBox RT_TB_ReceiptPrint;
        private System.Windows.Forms.Label RT_LB_ReceiptPrint;
        private System.Windows.Forms.TextBox RT_TB_MerchantTaxID;
        private System.Windows.Forms.Label RT_LB_MerchantTaxID;
        private System.Windows.Forms.TextBox RT_TB_DestinationZipCode;
        private System.Windows.Forms.Label RT_LB_DestinationZipCode;
        private System.Windows.Forms.TextBox RT_TB_ProductDescription;
        private System.Windows.Forms.Label RT_LB_ProductDescription;
        private Passthru passthru = new Passthru();
    }
}
