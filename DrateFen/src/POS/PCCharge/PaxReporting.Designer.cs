namespace DrateFen.POS.PCCharge
{
    partial class PaxReporting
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.RT_CB_TransType = new System.Windows.Forms.ComboBox();
            this.RT_LB_TransType = new System.Windows.Forms.Label();
            this.RT_BN_STP = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.RT_CB_PaymentType = new System.Windows.Forms.ComboBox();
            this.RT_LB_PaymentType = new System.Windows.Forms.Label();
            this.RT_CB_CardType = new System.Windows.Forms.ComboBox();
            this.RT_LB_CardType = new System.Windows.Forms.Label();
            this.RT_CB_EDCType = new System.Windows.Forms.ComboBox();
            this.RT_LB_EDCType = new System.Windows.Forms.Label();
            this.RT_TB_SAFIndicator = new System.Windows.Forms.TextBox();
            this.RT_LB_SAFIndicator = new System.Windows.Forms.Label();
            this.RT_TB_RefNum = new System.Windows.Forms.TextBox();
            this.RT_LB_RefNum = new System.Windows.Forms.Label();
            this.RT_TB_AuthCode = new System.Windows.Forms.TextBox();
            this.RT_LB_AuthCode = new System.Windows.Forms.Label();
            this.RT_TB_ECRRefNum = new System.Windows.Forms.TextBox();
            this.RT_LB_ECRRefNum = new System.Windows.Forms.Label();
            this.RT_TB_RecordNum = new System.Windows.Forms.TextBox();
            this.RT_LB_RecordNum = new System.Windows.Forms.Label();
            this.GB_Report_Response = new System.Windows.Forms.GroupBox();
            this.TC_RESPONSE = new System.Windows.Forms.TabControl();
            this.TP_RESPONSE3 = new System.Windows.Forms.TabPage();
            this.RS_TB_RefNum = new System.Windows.Forms.TextBox();
            this.RS_TB_BogusAccountNum = new System.Windows.Forms.TextBox();
            this.RS_TB_ExtraBalance = new System.Windows.Forms.TextBox();
            this.RS_TB_RemainingBalance = new System.Windows.Forms.TextBox();
            this.RS_TB_CvResponse = new System.Windows.Forms.TextBox();
            this.RS_TB_CardType = new System.Windows.Forms.TextBox();
            this.RS_TB_ApprovAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_RefNum = new System.Windows.Forms.Label();
            this.RS_LB_BogusAccountNum = new System.Windows.Forms.Label();
            this.RS_LB_ExtraBalance = new System.Windows.Forms.Label();
            this.RS_LB_RemainingBalance = new System.Windows.Forms.Label();
            this.RS_LB_CvResponse = new System.Windows.Forms.Label();
            this.RS_LB_CardType = new System.Windows.Forms.Label();
            this.RS_LB_ApprovAmount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.RS_LB_Message = new System.Windows.Forms.Label();
            this.RS_TB_Message = new System.Windows.Forms.TextBox();
            this.RS_TB_HostResponse = new System.Windows.Forms.TextBox();
            this.RS_TB_HostCode = new System.Windows.Forms.TextBox();
            this.RS_TB_AuthCode = new System.Windows.Forms.TextBox();
            this.RS_TB_BatchNum = new System.Windows.Forms.TextBox();
            this.RS_TB_HostTraceNum = new System.Windows.Forms.TextBox();
            this.RS_TB_OrigPaymentType = new System.Windows.Forms.TextBox();
            this.RS_TB_TotalRecord = new System.Windows.Forms.TextBox();
            this.RS_TB_RecordNumber = new System.Windows.Forms.TextBox();
            this.RS_TB_PaymentType = new System.Windows.Forms.TextBox();
            this.RS_TB_ResultCode = new System.Windows.Forms.TextBox();
            this.RS_TB_ResultTxt = new System.Windows.Forms.TextBox();
            this.RS_TB_EDCType = new System.Windows.Forms.TextBox();
            this.RS_LB_HostResponse = new System.Windows.Forms.Label();
            this.RS_LB_HostCode = new System.Windows.Forms.Label();
            this.RS_LB_AuthCode = new System.Windows.Forms.Label();
            this.RS_LB_BatchNum = new System.Windows.Forms.Label();
            this.RS_LB_HostTraceNum = new System.Windows.Forms.Label();
            this.RS_LB_TotalRecord = new System.Windows.Forms.Label();
            this.RS_LB_RecordNumber = new System.Windows.Forms.Label();
            this.RS_LB_PaymentType = new System.Windows.Forms.Label();
            this.RS_LB_OrigPaymentType = new System.Windows.Forms.Label();
            this.TP_RESPONSE4 = new System.Windows.Forms.TabPage();
            this.RS_LB_CHECKAmount = new System.Windows.Forms.Label();
            this.RS_TB_CHECKAmount = new System.Windows.Forms.TextBox();
            this.RS_TB_CHECKCount = new System.Windows.Forms.TextBox();
            this.RS_TB_GiftCount = new System.Windows.Forms.TextBox();
            this.RS_TB_GiftAmount = new System.Windows.Forms.TextBox();
            this.RS_TB_LoyaltyCount = new System.Windows.Forms.TextBox();
            this.RS_TB_LoyaltyAmount = new System.Windows.Forms.TextBox();
            this.RS_TB_CashCount = new System.Windows.Forms.TextBox();
            this.RS_TB_CashAmount = new System.Windows.Forms.TextBox();
            this.RS_TB_DebitAmount = new System.Windows.Forms.TextBox();
            this.RS_TB_EBTCount = new System.Windows.Forms.TextBox();
            this.RS_TB_EBTAmount = new System.Windows.Forms.TextBox();
            this.RS_TB_DebitCount = new System.Windows.Forms.TextBox();
            this.RS_TB_CreditAmount = new System.Windows.Forms.TextBox();
            this.RS_TB_CreditCount = new System.Windows.Forms.TextBox();
            this.RS_TB_ReportType = new System.Windows.Forms.TextBox();
            this.RS_TB_Timestamp = new System.Windows.Forms.TextBox();
            this.RS_TB_ClerkID = new System.Windows.Forms.TextBox();
            this.RS_TB_ShiftID = new System.Windows.Forms.TextBox();
            this.RS_TB_ECRRefNum = new System.Windows.Forms.TextBox();
            this.RS_LB_CHECKCount = new System.Windows.Forms.Label();
            this.RS_LB_GiftCount = new System.Windows.Forms.Label();
            this.RS_LB_GiftAmount = new System.Windows.Forms.Label();
            this.RS_LB_LoyaltyCount = new System.Windows.Forms.Label();
            this.RS_LB_LoyaltyAmount = new System.Windows.Forms.Label();
            this.RS_LB_CashCount = new System.Windows.Forms.Label();
            this.RS_LB_CashAmount = new System.Windows.Forms.Label();
            this.RS_LB_DebitAmount = new System.Windows.Forms.Label();
            this.RS_LB_EBTCount = new System.Windows.Forms.Label();
            this.RS_LB_EBTAmount = new System.Windows.Forms.Label();
            this.RS_LB_DebitCount = new System.Windows.Forms.Label();
            this.RS_LB_CreditAmount = new System.Windows.Forms.Label();
            this.RS_LB_CreditCount = new System.Windows.Forms.Label();
            this.RS_LB_ReportType = new System.Windows.Forms.Label();
            this.RS_LB_Timestamp = new System.Windows.Forms.Label();
            this.RS_LB_ClerkID = new System.Windows.Forms.Label();
            this.RS_LB_ShiftID = new System.Windows.Forms.Label();
            this.RS_LB_ECRRefNum = new System.Windows.Forms.Label();
            this.TP_RESPONSE5 = new System.Windows.Forms.TabPage();
            this.RS_TB_TransTotal = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RS_LB_ExtData = new System.Windows.Forms.Label();
            this.RS_TB_ExtData = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RS_TB_ExtendedAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_ExtendedAmount = new System.Windows.Forms.Label();
            this.RS_TB_ExtendedCount = new System.Windows.Forms.TextBox();
            this.RS_LB_ExtendedCount = new System.Windows.Forms.Label();
            this.RS_TB_enRouteAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_enRouteAmout = new System.Windows.Forms.Label();
            this.RS_TB_enRouteCount = new System.Windows.Forms.TextBox();
            this.RS_LB_enRouteCount = new System.Windows.Forms.Label();
            this.RS_TB_JCBAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_JCBAmount = new System.Windows.Forms.Label();
            this.RS_TB_JCBCount = new System.Windows.Forms.TextBox();
            this.RS_LB_JCBCount = new System.Windows.Forms.Label();
            this.RS_TB_DiscoverAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_DiscoverAmount = new System.Windows.Forms.Label();
            this.RS_TB_DiscoverCount = new System.Windows.Forms.TextBox();
            this.RS_LB_DiscoverCount = new System.Windows.Forms.Label();
            this.RS_TB_DinersAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_DinersAmount = new System.Windows.Forms.Label();
            this.RS_TB_DinersCount = new System.Windows.Forms.TextBox();
            this.RS_LB_DinersCount = new System.Windows.Forms.Label();
            this.RS_TB_AMEXAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_AMEXAmount = new System.Windows.Forms.Label();
            this.RS_TB_AMEXCount = new System.Windows.Forms.TextBox();
            this.RS_LB_AMEXCount = new System.Windows.Forms.Label();
            this.RS_TB_MasterCardAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_MasterCardAmount = new System.Windows.Forms.Label();
            this.RS_TB_MasterCardCount = new System.Windows.Forms.TextBox();
            this.RS_LB_MasterCardCount = new System.Windows.Forms.Label();
            this.RS_TB_VisaAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_VisaAmount = new System.Windows.Forms.Label();
            this.RS_TB_VisaCount = new System.Windows.Forms.TextBox();
            this.RS_LB_VisaCount = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.GB_Report_Response.SuspendLayout();
            this.TC_RESPONSE.SuspendLayout();
            this.TP_RESPONSE3.SuspendLayout();
            this.TP_RESPONSE4.SuspendLayout();
            this.TP_RESPONSE5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RT_TB_SAFIndicator);
            this.panel1.Controls.Add(this.RT_LB_SAFIndicator);
            this.panel1.Controls.Add(this.RT_TB_RefNum);
            this.panel1.Controls.Add(this.RT_LB_RefNum);
            this.panel1.Controls.Add(this.RT_TB_AuthCode);
            this.panel1.Controls.Add(this.RT_LB_AuthCode);
            this.panel1.Controls.Add(this.RT_TB_ECRRefNum);
            this.panel1.Controls.Add(this.RT_LB_ECRRefNum);
            this.panel1.Controls.Add(this.RT_TB_RecordNum);
            this.panel1.Controls.Add(this.RT_LB_RecordNum);
            this.panel1.Controls.Add(this.RT_CB_PaymentType);
            this.panel1.Controls.Add(this.RT_LB_PaymentType);
            this.panel1.Controls.Add(this.RT_CB_CardType);
            this.panel1.Controls.Add(this.RT_LB_CardType);
            this.panel1.Controls.Add(this.RT_CB_EDCType);
            this.panel1.Controls.Add(this.RT_LB_EDCType);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.RT_BN_STP);
            this.panel1.Controls.Add(this.RT_CB_TransType);
            this.panel1.Controls.Add(this.RT_LB_TransType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(6, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(926, 96);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 24);
            this.label1.TabIndex = 30;
            this.label1.Text = "Card Processor Transaction Report";
            // 
            // RT_CB_TransType
            // 
            this.RT_CB_TransType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_TransType.FormattingEnabled = true;
            this.RT_CB_TransType.Items.AddRange(new object[] {
            "LOCALTOTALREPORT",
            "LOCALDETAILREPORT",
            "LOCALFAILEDREPORT",
            "HOSTREPORT",
            "HISTORYREPORT",
            "SAFSUMMARYREPORT"});
            this.RT_CB_TransType.Location = new System.Drawing.Point(77, 37);
            this.RT_CB_TransType.Name = "RT_CB_TransType";
            this.RT_CB_TransType.Size = new System.Drawing.Size(177, 21);
            this.RT_CB_TransType.TabIndex = 112;
            this.RT_CB_TransType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.RT_CB_TransType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // RT_LB_TransType
            // 
            this.RT_LB_TransType.AutoSize = true;
            this.RT_LB_TransType.Location = new System.Drawing.Point(14, 41);
            this.RT_LB_TransType.Name = "RT_LB_TransType";
            this.RT_LB_TransType.Size = new System.Drawing.Size(54, 13);
            this.RT_LB_TransType.TabIndex = 113;
            this.RT_LB_TransType.Text = "Command";
            // 
            // RT_BN_STP
            // 
            this.RT_BN_STP.Location = new System.Drawing.Point(761, 64);
            this.RT_BN_STP.Name = "RT_BN_STP";
            this.RT_BN_STP.Size = new System.Drawing.Size(78, 26);
            this.RT_BN_STP.TabIndex = 114;
            this.RT_BN_STP.Text = "&Process";
            this.RT_BN_STP.UseVisualStyleBackColor = true;
            this.RT_BN_STP.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.RT_BN_STP.Click += new System.EventHandler(this.RT_BN_STP_Click);
            this.RT_BN_STP.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.RT_BN_STP.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.RT_BN_STP.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(845, 64);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 26);
            this.button1.TabIndex = 115;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.button1.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // RT_CB_PaymentType
            // 
            this.RT_CB_PaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_PaymentType.FormattingEnabled = true;
            this.RT_CB_PaymentType.Items.AddRange(new object[] {
            "---Please Select---",
            "UNKNOWN",
            "AUTH",
            "SALE",
            "RETURN",
            "VOID",
            "POSTAUTH",
            "FORCEAUTH",
            "ADJUST ",
            "INQUIRY",
            "ACTIVATE",
            "DEACTIVATE",
            "RELOAD",
            "VOID SALE",
            "VOID RETURN",
            "VOID AUTH",
            "VOID POSTAUTH",
            "VOID FORCEAUTH",
            "VOID WITHDRAWAL",
            "REVERSAL",
            "WITHDRAWAL",
            "ISSUE",
            "CASHOUT",
            "REPLACE",
            "MERGE",
            "REPORTLOST",
            "REDEEM",
            "VERIFY",
            "REACTIVATE",
            "FORCE ISSUE",
            "FORCE ADD",
            "UNLOAD",
            "RENEW",
            "GETCONVERTDETAIL",
            "CONVERT",
            "TOKENIZE"});
            this.RT_CB_PaymentType.Location = new System.Drawing.Point(721, 37);
            this.RT_CB_PaymentType.Name = "RT_CB_PaymentType";
            this.RT_CB_PaymentType.Size = new System.Drawing.Size(197, 21);
            this.RT_CB_PaymentType.TabIndex = 120;
            this.RT_CB_PaymentType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.RT_CB_PaymentType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // RT_LB_PaymentType
            // 
            this.RT_LB_PaymentType.AutoSize = true;
            this.RT_LB_PaymentType.Location = new System.Drawing.Point(644, 41);
            this.RT_LB_PaymentType.Name = "RT_LB_PaymentType";
            this.RT_LB_PaymentType.Size = new System.Drawing.Size(72, 13);
            this.RT_LB_PaymentType.TabIndex = 121;
            this.RT_LB_PaymentType.Text = "PaymentType";
            // 
            // RT_CB_CardType
            // 
            this.RT_CB_CardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_CardType.FormattingEnabled = true;
            this.RT_CB_CardType.Items.AddRange(new object[] {
            "---Please Select---",
            "VISA   ",
            "MASTERCARD",
            "AMEX",
            "DISCOVER",
            "DINERCLUB",
            "ENROUTE",
            "JCB",
            "REVOLUTIONCARD",
            "OTHER"});
            this.RT_CB_CardType.Location = new System.Drawing.Point(495, 37);
            this.RT_CB_CardType.Name = "RT_CB_CardType";
            this.RT_CB_CardType.Size = new System.Drawing.Size(146, 21);
            this.RT_CB_CardType.TabIndex = 118;
            this.RT_CB_CardType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.RT_CB_CardType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // RT_LB_CardType
            // 
            this.RT_LB_CardType.AutoSize = true;
            this.RT_LB_CardType.Location = new System.Drawing.Point(434, 41);
            this.RT_LB_CardType.Name = "RT_LB_CardType";
            this.RT_LB_CardType.Size = new System.Drawing.Size(56, 13);
            this.RT_LB_CardType.TabIndex = 119;
            this.RT_LB_CardType.Text = "Card Type";
            // 
            // RT_CB_EDCType
            // 
            this.RT_CB_EDCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_EDCType.FormattingEnabled = true;
            this.RT_CB_EDCType.Items.AddRange(new object[] {
            "ALL",
            "CREDIT",
            "DEBIT",
            "CHECK",
            "EBT",
            "GIFT",
            "LOYALTY ",
            "CASH "});
            this.RT_CB_EDCType.Location = new System.Drawing.Point(316, 37);
            this.RT_CB_EDCType.Name = "RT_CB_EDCType";
            this.RT_CB_EDCType.Size = new System.Drawing.Size(115, 21);
            this.RT_CB_EDCType.TabIndex = 116;
            this.RT_CB_EDCType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.RT_CB_EDCType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // RT_LB_EDCType
            // 
            this.RT_LB_EDCType.AutoSize = true;
            this.RT_LB_EDCType.Location = new System.Drawing.Point(256, 41);
            this.RT_LB_EDCType.Name = "RT_LB_EDCType";
            this.RT_LB_EDCType.Size = new System.Drawing.Size(53, 13);
            this.RT_LB_EDCType.TabIndex = 117;
            this.RT_LB_EDCType.Text = "EDCType";
            // 
            // RT_TB_SAFIndicator
            // 
            this.RT_TB_SAFIndicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_SAFIndicator.Location = new System.Drawing.Point(685, 67);
            this.RT_TB_SAFIndicator.Name = "RT_TB_SAFIndicator";
            this.RT_TB_SAFIndicator.Size = new System.Drawing.Size(70, 20);
            this.RT_TB_SAFIndicator.TabIndex = 135;
            // 
            // RT_LB_SAFIndicator
            // 
            this.RT_LB_SAFIndicator.AutoSize = true;
            this.RT_LB_SAFIndicator.Location = new System.Drawing.Point(605, 71);
            this.RT_LB_SAFIndicator.Name = "RT_LB_SAFIndicator";
            this.RT_LB_SAFIndicator.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_SAFIndicator.TabIndex = 134;
            this.RT_LB_SAFIndicator.Text = "SAF Indicator";
            // 
            // RT_TB_RefNum
            // 
            this.RT_TB_RefNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_RefNum.Location = new System.Drawing.Point(182, 67);
            this.RT_TB_RefNum.Name = "RT_TB_RefNum";
            this.RT_TB_RefNum.Size = new System.Drawing.Size(94, 20);
            this.RT_TB_RefNum.TabIndex = 132;
            // 
            // RT_LB_RefNum
            // 
            this.RT_LB_RefNum.AutoSize = true;
            this.RT_LB_RefNum.Location = new System.Drawing.Point(127, 71);
            this.RT_LB_RefNum.Name = "RT_LB_RefNum";
            this.RT_LB_RefNum.Size = new System.Drawing.Size(49, 13);
            this.RT_LB_RefNum.TabIndex = 133;
            this.RT_LB_RefNum.Text = "Ref Num";
            // 
            // RT_TB_AuthCode
            // 
            this.RT_TB_AuthCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_AuthCode.Location = new System.Drawing.Point(349, 67);
            this.RT_TB_AuthCode.Name = "RT_TB_AuthCode";
            this.RT_TB_AuthCode.Size = new System.Drawing.Size(82, 20);
            this.RT_TB_AuthCode.TabIndex = 130;
            // 
            // RT_LB_AuthCode
            // 
            this.RT_LB_AuthCode.AutoSize = true;
            this.RT_LB_AuthCode.Location = new System.Drawing.Point(278, 71);
            this.RT_LB_AuthCode.Name = "RT_LB_AuthCode";
            this.RT_LB_AuthCode.Size = new System.Drawing.Size(57, 13);
            this.RT_LB_AuthCode.TabIndex = 131;
            this.RT_LB_AuthCode.Text = "Auth Code";
            // 
            // RT_TB_ECRRefNum
            // 
            this.RT_TB_ECRRefNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ECRRefNum.Location = new System.Drawing.Point(524, 67);
            this.RT_TB_ECRRefNum.Name = "RT_TB_ECRRefNum";
            this.RT_TB_ECRRefNum.Size = new System.Drawing.Size(79, 20);
            this.RT_TB_ECRRefNum.TabIndex = 128;
            // 
            // RT_LB_ECRRefNum
            // 
            this.RT_LB_ECRRefNum.AutoSize = true;
            this.RT_LB_ECRRefNum.Location = new System.Drawing.Point(434, 71);
            this.RT_LB_ECRRefNum.Name = "RT_LB_ECRRefNum";
            this.RT_LB_ECRRefNum.Size = new System.Drawing.Size(74, 13);
            this.RT_LB_ECRRefNum.TabIndex = 129;
            this.RT_LB_ECRRefNum.Text = "ECR Ref Num";
            // 
            // RT_TB_RecordNum
            // 
            this.RT_TB_RecordNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_RecordNum.Location = new System.Drawing.Point(77, 67);
            this.RT_TB_RecordNum.Name = "RT_TB_RecordNum";
            this.RT_TB_RecordNum.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_RecordNum.TabIndex = 126;
            // 
            // RT_LB_RecordNum
            // 
            this.RT_LB_RecordNum.AutoSize = true;
            this.RT_LB_RecordNum.Location = new System.Drawing.Point(4, 71);
            this.RT_LB_RecordNum.Name = "RT_LB_RecordNum";
            this.RT_LB_RecordNum.Size = new System.Drawing.Size(67, 13);
            this.RT_LB_RecordNum.TabIndex = 127;
            this.RT_LB_RecordNum.Text = "Record Num";
            // 
            // GB_Report_Response
            // 
            this.GB_Report_Response.Controls.Add(this.TC_RESPONSE);
            this.GB_Report_Response.Location = new System.Drawing.Point(6, 101);
            this.GB_Report_Response.Name = "GB_Report_Response";
            this.GB_Report_Response.Size = new System.Drawing.Size(926, 540);
            this.GB_Report_Response.TabIndex = 110;
            this.GB_Report_Response.TabStop = false;
            this.GB_Report_Response.Text = "Response";
            // 
            // TC_RESPONSE
            // 
            this.TC_RESPONSE.Controls.Add(this.TP_RESPONSE3);
            this.TC_RESPONSE.Controls.Add(this.TP_RESPONSE4);
            this.TC_RESPONSE.Controls.Add(this.TP_RESPONSE5);
            this.TC_RESPONSE.Controls.Add(this.tabPage1);
            this.TC_RESPONSE.Location = new System.Drawing.Point(6, 20);
            this.TC_RESPONSE.Name = "TC_RESPONSE";
            this.TC_RESPONSE.SelectedIndex = 0;
            this.TC_RESPONSE.Size = new System.Drawing.Size(915, 515);
            this.TC_RESPONSE.TabIndex = 0;
            // 
            // TP_RESPONSE3
            // 
            this.TP_RESPONSE3.BackColor = System.Drawing.Color.White;
            this.TP_RESPONSE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_RefNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_BogusAccountNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_ExtraBalance);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_RemainingBalance);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_CvResponse);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_CardType);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_ApprovAmount);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_RefNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_BogusAccountNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_ExtraBalance);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_RemainingBalance);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_CvResponse);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_CardType);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_ApprovAmount);
            this.TP_RESPONSE3.Controls.Add(this.label4);
            this.TP_RESPONSE3.Controls.Add(this.label3);
            this.TP_RESPONSE3.Controls.Add(this.label2);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_Message);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_Message);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_HostResponse);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_HostCode);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_AuthCode);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_BatchNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_HostTraceNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_OrigPaymentType);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_TotalRecord);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_RecordNumber);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_PaymentType);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_ResultCode);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_ResultTxt);
            this.TP_RESPONSE3.Controls.Add(this.RS_TB_EDCType);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_HostResponse);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_HostCode);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_AuthCode);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_BatchNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_HostTraceNum);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_TotalRecord);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_RecordNumber);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_PaymentType);
            this.TP_RESPONSE3.Controls.Add(this.RS_LB_OrigPaymentType);
            this.TP_RESPONSE3.Location = new System.Drawing.Point(4, 22);
            this.TP_RESPONSE3.Name = "TP_RESPONSE3";
            this.TP_RESPONSE3.Size = new System.Drawing.Size(907, 489);
            this.TP_RESPONSE3.TabIndex = 2;
            this.TP_RESPONSE3.Text = "Page1";
            // 
            // RS_TB_RefNum
            // 
            this.RS_TB_RefNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_RefNum.Location = new System.Drawing.Point(136, 396);
            this.RS_TB_RefNum.Name = "RS_TB_RefNum";
            this.RS_TB_RefNum.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_RefNum.TabIndex = 312;
            // 
            // RS_TB_BogusAccountNum
            // 
            this.RS_TB_BogusAccountNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_BogusAccountNum.Location = new System.Drawing.Point(136, 171);
            this.RS_TB_BogusAccountNum.Name = "RS_TB_BogusAccountNum";
            this.RS_TB_BogusAccountNum.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_BogusAccountNum.TabIndex = 310;
            // 
            // RS_TB_ExtraBalance
            // 
            this.RS_TB_ExtraBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ExtraBalance.Location = new System.Drawing.Point(573, 197);
            this.RS_TB_ExtraBalance.Name = "RS_TB_ExtraBalance";
            this.RS_TB_ExtraBalance.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_ExtraBalance.TabIndex = 308;
            // 
            // RS_TB_RemainingBalance
            // 
            this.RS_TB_RemainingBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_RemainingBalance.Location = new System.Drawing.Point(573, 171);
            this.RS_TB_RemainingBalance.Name = "RS_TB_RemainingBalance";
            this.RS_TB_RemainingBalance.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_RemainingBalance.TabIndex = 306;
            // 
            // RS_TB_CvResponse
            // 
            this.RS_TB_CvResponse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CvResponse.Location = new System.Drawing.Point(136, 330);
            this.RS_TB_CvResponse.Multiline = true;
            this.RS_TB_CvResponse.Name = "RS_TB_CvResponse";
            this.RS_TB_CvResponse.Size = new System.Drawing.Size(754, 60);
            this.RS_TB_CvResponse.TabIndex = 304;
            // 
            // RS_TB_CardType
            // 
            this.RS_TB_CardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CardType.Location = new System.Drawing.Point(136, 197);
            this.RS_TB_CardType.Name = "RS_TB_CardType";
            this.RS_TB_CardType.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_CardType.TabIndex = 302;
            // 
            // RS_TB_ApprovAmount
            // 
            this.RS_TB_ApprovAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ApprovAmount.Location = new System.Drawing.Point(573, 144);
            this.RS_TB_ApprovAmount.Name = "RS_TB_ApprovAmount";
            this.RS_TB_ApprovAmount.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_ApprovAmount.TabIndex = 300;
            // 
            // RS_LB_RefNum
            // 
            this.RS_LB_RefNum.AutoSize = true;
            this.RS_LB_RefNum.Location = new System.Drawing.Point(75, 396);
            this.RS_LB_RefNum.Name = "RS_LB_RefNum";
            this.RS_LB_RefNum.Size = new System.Drawing.Size(46, 13);
            this.RS_LB_RefNum.TabIndex = 311;
            this.RS_LB_RefNum.Text = "RefNum";
            // 
            // RS_LB_BogusAccountNum
            // 
            this.RS_LB_BogusAccountNum.AutoSize = true;
            this.RS_LB_BogusAccountNum.Location = new System.Drawing.Point(22, 175);
            this.RS_LB_BogusAccountNum.Name = "RS_LB_BogusAccountNum";
            this.RS_LB_BogusAccountNum.Size = new System.Drawing.Size(99, 13);
            this.RS_LB_BogusAccountNum.TabIndex = 309;
            this.RS_LB_BogusAccountNum.Text = "BogusAccountNum";
            // 
            // RS_LB_ExtraBalance
            // 
            this.RS_LB_ExtraBalance.AutoSize = true;
            this.RS_LB_ExtraBalance.Location = new System.Drawing.Point(489, 201);
            this.RS_LB_ExtraBalance.Name = "RS_LB_ExtraBalance";
            this.RS_LB_ExtraBalance.Size = new System.Drawing.Size(70, 13);
            this.RS_LB_ExtraBalance.TabIndex = 307;
            this.RS_LB_ExtraBalance.Text = "ExtraBalance";
            // 
            // RS_LB_RemainingBalance
            // 
            this.RS_LB_RemainingBalance.AutoSize = true;
            this.RS_LB_RemainingBalance.Location = new System.Drawing.Point(463, 175);
            this.RS_LB_RemainingBalance.Name = "RS_LB_RemainingBalance";
            this.RS_LB_RemainingBalance.Size = new System.Drawing.Size(96, 13);
            this.RS_LB_RemainingBalance.TabIndex = 305;
            this.RS_LB_RemainingBalance.Text = "RemainingBalance";
            // 
            // RS_LB_CvResponse
            // 
            this.RS_LB_CvResponse.AutoSize = true;
            this.RS_LB_CvResponse.Location = new System.Drawing.Point(50, 330);
            this.RS_LB_CvResponse.Name = "RS_LB_CvResponse";
            this.RS_LB_CvResponse.Size = new System.Drawing.Size(71, 13);
            this.RS_LB_CvResponse.TabIndex = 303;
            this.RS_LB_CvResponse.Text = "CvResponse ";
            // 
            // RS_LB_CardType
            // 
            this.RS_LB_CardType.AutoSize = true;
            this.RS_LB_CardType.Location = new System.Drawing.Point(65, 201);
            this.RS_LB_CardType.Name = "RS_LB_CardType";
            this.RS_LB_CardType.Size = new System.Drawing.Size(56, 13);
            this.RS_LB_CardType.TabIndex = 301;
            this.RS_LB_CardType.Text = "CardType ";
            // 
            // RS_LB_ApprovAmount
            // 
            this.RS_LB_ApprovAmount.AutoSize = true;
            this.RS_LB_ApprovAmount.Location = new System.Drawing.Point(470, 148);
            this.RS_LB_ApprovAmount.Name = "RS_LB_ApprovAmount";
            this.RS_LB_ApprovAmount.Size = new System.Drawing.Size(89, 13);
            this.RS_LB_ApprovAmount.TabIndex = 299;
            this.RS_LB_ApprovAmount.Text = "ApprovedAmount";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(65, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 273;
            this.label4.Text = "EDC Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(66, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 272;
            this.label3.Text = "Result Txt";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 271;
            this.label2.Text = "Result Code";
            // 
            // RS_LB_Message
            // 
            this.RS_LB_Message.AutoSize = true;
            this.RS_LB_Message.Location = new System.Drawing.Point(71, 281);
            this.RS_LB_Message.Name = "RS_LB_Message";
            this.RS_LB_Message.Size = new System.Drawing.Size(50, 13);
            this.RS_LB_Message.TabIndex = 269;
            this.RS_LB_Message.Text = "Message";
            // 
            // RS_TB_Message
            // 
            this.RS_TB_Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_Message.Location = new System.Drawing.Point(136, 278);
            this.RS_TB_Message.Multiline = true;
            this.RS_TB_Message.Name = "RS_TB_Message";
            this.RS_TB_Message.Size = new System.Drawing.Size(754, 46);
            this.RS_TB_Message.TabIndex = 270;
            // 
            // RS_TB_HostResponse
            // 
            this.RS_TB_HostResponse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_HostResponse.Location = new System.Drawing.Point(136, 223);
            this.RS_TB_HostResponse.Multiline = true;
            this.RS_TB_HostResponse.Name = "RS_TB_HostResponse";
            this.RS_TB_HostResponse.Size = new System.Drawing.Size(754, 52);
            this.RS_TB_HostResponse.TabIndex = 268;
            // 
            // RS_TB_HostCode
            // 
            this.RS_TB_HostCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_HostCode.Location = new System.Drawing.Point(573, 116);
            this.RS_TB_HostCode.Name = "RS_TB_HostCode";
            this.RS_TB_HostCode.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_HostCode.TabIndex = 266;
            // 
            // RS_TB_AuthCode
            // 
            this.RS_TB_AuthCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_AuthCode.Location = new System.Drawing.Point(573, 90);
            this.RS_TB_AuthCode.Name = "RS_TB_AuthCode";
            this.RS_TB_AuthCode.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_AuthCode.TabIndex = 264;
            // 
            // RS_TB_BatchNum
            // 
            this.RS_TB_BatchNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_BatchNum.Location = new System.Drawing.Point(573, 65);
            this.RS_TB_BatchNum.Name = "RS_TB_BatchNum";
            this.RS_TB_BatchNum.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_BatchNum.TabIndex = 262;
            // 
            // RS_TB_HostTraceNum
            // 
            this.RS_TB_HostTraceNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_HostTraceNum.Location = new System.Drawing.Point(573, 36);
            this.RS_TB_HostTraceNum.Name = "RS_TB_HostTraceNum";
            this.RS_TB_HostTraceNum.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_HostTraceNum.TabIndex = 260;
            // 
            // RS_TB_OrigPaymentType
            // 
            this.RS_TB_OrigPaymentType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_OrigPaymentType.Location = new System.Drawing.Point(573, 9);
            this.RS_TB_OrigPaymentType.Name = "RS_TB_OrigPaymentType";
            this.RS_TB_OrigPaymentType.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_OrigPaymentType.TabIndex = 136;
            // 
            // RS_TB_TotalRecord
            // 
            this.RS_TB_TotalRecord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_TotalRecord.Location = new System.Drawing.Point(136, 90);
            this.RS_TB_TotalRecord.Name = "RS_TB_TotalRecord";
            this.RS_TB_TotalRecord.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_TotalRecord.TabIndex = 130;
            // 
            // RS_TB_RecordNumber
            // 
            this.RS_TB_RecordNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_RecordNumber.Location = new System.Drawing.Point(136, 116);
            this.RS_TB_RecordNumber.Name = "RS_TB_RecordNumber";
            this.RS_TB_RecordNumber.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_RecordNumber.TabIndex = 132;
            // 
            // RS_TB_PaymentType
            // 
            this.RS_TB_PaymentType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_PaymentType.Location = new System.Drawing.Point(136, 144);
            this.RS_TB_PaymentType.Name = "RS_TB_PaymentType";
            this.RS_TB_PaymentType.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_PaymentType.TabIndex = 134;
            // 
            // RS_TB_ResultCode
            // 
            this.RS_TB_ResultCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ResultCode.Location = new System.Drawing.Point(136, 10);
            this.RS_TB_ResultCode.Name = "RS_TB_ResultCode";
            this.RS_TB_ResultCode.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_ResultCode.TabIndex = 124;
            // 
            // RS_TB_ResultTxt
            // 
            this.RS_TB_ResultTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ResultTxt.Location = new System.Drawing.Point(136, 36);
            this.RS_TB_ResultTxt.Name = "RS_TB_ResultTxt";
            this.RS_TB_ResultTxt.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_ResultTxt.TabIndex = 122;
            // 
            // RS_TB_EDCType
            // 
            this.RS_TB_EDCType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_EDCType.Location = new System.Drawing.Point(136, 65);
            this.RS_TB_EDCType.Name = "RS_TB_EDCType";
            this.RS_TB_EDCType.Size = new System.Drawing.Size(317, 20);
            this.RS_TB_EDCType.TabIndex = 118;
            // 
            // RS_LB_HostResponse
            // 
            this.RS_LB_HostResponse.AutoSize = true;
            this.RS_LB_HostResponse.Location = new System.Drawing.Point(44, 227);
            this.RS_LB_HostResponse.Name = "RS_LB_HostResponse";
            this.RS_LB_HostResponse.Size = new System.Drawing.Size(77, 13);
            this.RS_LB_HostResponse.TabIndex = 267;
            this.RS_LB_HostResponse.Text = "HostResponse";
            // 
            // RS_LB_HostCode
            // 
            this.RS_LB_HostCode.AutoSize = true;
            this.RS_LB_HostCode.Location = new System.Drawing.Point(505, 120);
            this.RS_LB_HostCode.Name = "RS_LB_HostCode";
            this.RS_LB_HostCode.Size = new System.Drawing.Size(54, 13);
            this.RS_LB_HostCode.TabIndex = 265;
            this.RS_LB_HostCode.Text = "HostCode";
            // 
            // RS_LB_AuthCode
            // 
            this.RS_LB_AuthCode.AutoSize = true;
            this.RS_LB_AuthCode.Location = new System.Drawing.Point(505, 94);
            this.RS_LB_AuthCode.Name = "RS_LB_AuthCode";
            this.RS_LB_AuthCode.Size = new System.Drawing.Size(54, 13);
            this.RS_LB_AuthCode.TabIndex = 263;
            this.RS_LB_AuthCode.Text = "AuthCode";
            // 
            // RS_LB_BatchNum
            // 
            this.RS_LB_BatchNum.AutoSize = true;
            this.RS_LB_BatchNum.Location = new System.Drawing.Point(502, 69);
            this.RS_LB_BatchNum.Name = "RS_LB_BatchNum";
            this.RS_LB_BatchNum.Size = new System.Drawing.Size(57, 13);
            this.RS_LB_BatchNum.TabIndex = 261;
            this.RS_LB_BatchNum.Text = "BatchNum";
            // 
            // RS_LB_HostTraceNum
            // 
            this.RS_LB_HostTraceNum.AutoSize = true;
            this.RS_LB_HostTraceNum.Location = new System.Drawing.Point(480, 40);
            this.RS_LB_HostTraceNum.Name = "RS_LB_HostTraceNum";
            this.RS_LB_HostTraceNum.Size = new System.Drawing.Size(79, 13);
            this.RS_LB_HostTraceNum.TabIndex = 259;
            this.RS_LB_HostTraceNum.Text = "HostTraceNum";
            // 
            // RS_LB_TotalRecord
            // 
            this.RS_LB_TotalRecord.AutoSize = true;
            this.RS_LB_TotalRecord.Location = new System.Drawing.Point(55, 94);
            this.RS_LB_TotalRecord.Name = "RS_LB_TotalRecord";
            this.RS_LB_TotalRecord.Size = new System.Drawing.Size(66, 13);
            this.RS_LB_TotalRecord.TabIndex = 129;
            this.RS_LB_TotalRecord.Text = "TotalRecord";
            // 
            // RS_LB_RecordNumber
            // 
            this.RS_LB_RecordNumber.AutoSize = true;
            this.RS_LB_RecordNumber.Location = new System.Drawing.Point(42, 120);
            this.RS_LB_RecordNumber.Name = "RS_LB_RecordNumber";
            this.RS_LB_RecordNumber.Size = new System.Drawing.Size(79, 13);
            this.RS_LB_RecordNumber.TabIndex = 131;
            this.RS_LB_RecordNumber.Text = "RecordNumber";
            // 
            // RS_LB_PaymentType
            // 
            this.RS_LB_PaymentType.AutoSize = true;
            this.RS_LB_PaymentType.Location = new System.Drawing.Point(49, 148);
            this.RS_LB_PaymentType.Name = "RS_LB_PaymentType";
            this.RS_LB_PaymentType.Size = new System.Drawing.Size(72, 13);
            this.RS_LB_PaymentType.TabIndex = 133;
            this.RS_LB_PaymentType.Text = "PaymentType";
            // 
            // RS_LB_OrigPaymentType
            // 
            this.RS_LB_OrigPaymentType.AutoSize = true;
            this.RS_LB_OrigPaymentType.Location = new System.Drawing.Point(468, 13);
            this.RS_LB_OrigPaymentType.Name = "RS_LB_OrigPaymentType";
            this.RS_LB_OrigPaymentType.Size = new System.Drawing.Size(91, 13);
            this.RS_LB_OrigPaymentType.TabIndex = 135;
            this.RS_LB_OrigPaymentType.Text = "OrigPaymentType";
            // 
            // TP_RESPONSE4
            // 
            this.TP_RESPONSE4.BackColor = System.Drawing.Color.White;
            this.TP_RESPONSE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_CHECKAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_CHECKAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_CHECKCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_GiftCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_GiftAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_LoyaltyCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_LoyaltyAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_CashCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_CashAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_DebitAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_EBTCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_EBTAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_DebitCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_CreditAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_CreditCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_ReportType);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_Timestamp);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_ClerkID);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_ShiftID);
            this.TP_RESPONSE4.Controls.Add(this.RS_TB_ECRRefNum);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_CHECKCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_GiftCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_GiftAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_LoyaltyCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_LoyaltyAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_CashCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_CashAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_DebitAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_EBTCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_EBTAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_DebitCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_CreditAmount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_CreditCount);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_ReportType);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_Timestamp);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_ClerkID);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_ShiftID);
            this.TP_RESPONSE4.Controls.Add(this.RS_LB_ECRRefNum);
            this.TP_RESPONSE4.Location = new System.Drawing.Point(4, 22);
            this.TP_RESPONSE4.Name = "TP_RESPONSE4";
            this.TP_RESPONSE4.Size = new System.Drawing.Size(907, 489);
            this.TP_RESPONSE4.TabIndex = 3;
            this.TP_RESPONSE4.Text = "Page2";
            // 
            // RS_LB_CHECKAmount
            // 
            this.RS_LB_CHECKAmount.AutoSize = true;
            this.RS_LB_CHECKAmount.Location = new System.Drawing.Point(34, 460);
            this.RS_LB_CHECKAmount.Name = "RS_LB_CHECKAmount";
            this.RS_LB_CHECKAmount.Size = new System.Drawing.Size(82, 13);
            this.RS_LB_CHECKAmount.TabIndex = 393;
            this.RS_LB_CHECKAmount.Text = "CHECK Amount";
            // 
            // RS_TB_CHECKAmount
            // 
            this.RS_TB_CHECKAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CHECKAmount.Location = new System.Drawing.Point(129, 456);
            this.RS_TB_CHECKAmount.Name = "RS_TB_CHECKAmount";
            this.RS_TB_CHECKAmount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_CHECKAmount.TabIndex = 394;
            // 
            // RS_TB_CHECKCount
            // 
            this.RS_TB_CHECKCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CHECKCount.Location = new System.Drawing.Point(129, 431);
            this.RS_TB_CHECKCount.Name = "RS_TB_CHECKCount";
            this.RS_TB_CHECKCount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_CHECKCount.TabIndex = 392;
            // 
            // RS_TB_GiftCount
            // 
            this.RS_TB_GiftCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_GiftCount.Location = new System.Drawing.Point(129, 281);
            this.RS_TB_GiftCount.Name = "RS_TB_GiftCount";
            this.RS_TB_GiftCount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_GiftCount.TabIndex = 390;
            // 
            // RS_TB_GiftAmount
            // 
            this.RS_TB_GiftAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_GiftAmount.Location = new System.Drawing.Point(129, 306);
            this.RS_TB_GiftAmount.Name = "RS_TB_GiftAmount";
            this.RS_TB_GiftAmount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_GiftAmount.TabIndex = 388;
            // 
            // RS_TB_LoyaltyCount
            // 
            this.RS_TB_LoyaltyCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_LoyaltyCount.Location = new System.Drawing.Point(129, 331);
            this.RS_TB_LoyaltyCount.Name = "RS_TB_LoyaltyCount";
            this.RS_TB_LoyaltyCount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_LoyaltyCount.TabIndex = 386;
            // 
            // RS_TB_LoyaltyAmount
            // 
            this.RS_TB_LoyaltyAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_LoyaltyAmount.Location = new System.Drawing.Point(129, 356);
            this.RS_TB_LoyaltyAmount.Name = "RS_TB_LoyaltyAmount";
            this.RS_TB_LoyaltyAmount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_LoyaltyAmount.TabIndex = 380;
            // 
            // RS_TB_CashCount
            // 
            this.RS_TB_CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CashCount.Location = new System.Drawing.Point(129, 381);
            this.RS_TB_CashCount.Name = "RS_TB_CashCount";
            this.RS_TB_CashCount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_CashCount.TabIndex = 382;
            // 
            // RS_TB_CashAmount
            // 
            this.RS_TB_CashAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CashAmount.Location = new System.Drawing.Point(129, 406);
            this.RS_TB_CashAmount.Name = "RS_TB_CashAmount";
            this.RS_TB_CashAmount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_CashAmount.TabIndex = 384;
            // 
            // RS_TB_DebitAmount
            // 
            this.RS_TB_DebitAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_DebitAmount.Location = new System.Drawing.Point(129, 206);
            this.RS_TB_DebitAmount.Name = "RS_TB_DebitAmount";
            this.RS_TB_DebitAmount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_DebitAmount.TabIndex = 378;
            // 
            // RS_TB_EBTCount
            // 
            this.RS_TB_EBTCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_EBTCount.Location = new System.Drawing.Point(129, 231);
            this.RS_TB_EBTCount.Name = "RS_TB_EBTCount";
            this.RS_TB_EBTCount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_EBTCount.TabIndex = 376;
            // 
            // RS_TB_EBTAmount
            // 
            this.RS_TB_EBTAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_EBTAmount.Location = new System.Drawing.Point(129, 256);
            this.RS_TB_EBTAmount.Name = "RS_TB_EBTAmount";
            this.RS_TB_EBTAmount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_EBTAmount.TabIndex = 374;
            // 
            // RS_TB_DebitCount
            // 
            this.RS_TB_DebitCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_DebitCount.Location = new System.Drawing.Point(129, 181);
            this.RS_TB_DebitCount.Name = "RS_TB_DebitCount";
            this.RS_TB_DebitCount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_DebitCount.TabIndex = 372;
            // 
            // RS_TB_CreditAmount
            // 
            this.RS_TB_CreditAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CreditAmount.Location = new System.Drawing.Point(129, 156);
            this.RS_TB_CreditAmount.Name = "RS_TB_CreditAmount";
            this.RS_TB_CreditAmount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_CreditAmount.TabIndex = 370;
            // 
            // RS_TB_CreditCount
            // 
            this.RS_TB_CreditCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CreditCount.Location = new System.Drawing.Point(129, 131);
            this.RS_TB_CreditCount.Name = "RS_TB_CreditCount";
            this.RS_TB_CreditCount.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_CreditCount.TabIndex = 368;
            // 
            // RS_TB_ReportType
            // 
            this.RS_TB_ReportType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ReportType.Location = new System.Drawing.Point(129, 106);
            this.RS_TB_ReportType.Name = "RS_TB_ReportType";
            this.RS_TB_ReportType.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_ReportType.TabIndex = 366;
            // 
            // RS_TB_Timestamp
            // 
            this.RS_TB_Timestamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_Timestamp.Location = new System.Drawing.Point(129, 31);
            this.RS_TB_Timestamp.Name = "RS_TB_Timestamp";
            this.RS_TB_Timestamp.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_Timestamp.TabIndex = 304;
            // 
            // RS_TB_ClerkID
            // 
            this.RS_TB_ClerkID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ClerkID.Location = new System.Drawing.Point(129, 56);
            this.RS_TB_ClerkID.Name = "RS_TB_ClerkID";
            this.RS_TB_ClerkID.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_ClerkID.TabIndex = 300;
            // 
            // RS_TB_ShiftID
            // 
            this.RS_TB_ShiftID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ShiftID.Location = new System.Drawing.Point(129, 81);
            this.RS_TB_ShiftID.Name = "RS_TB_ShiftID";
            this.RS_TB_ShiftID.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_ShiftID.TabIndex = 302;
            // 
            // RS_TB_ECRRefNum
            // 
            this.RS_TB_ECRRefNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ECRRefNum.Location = new System.Drawing.Point(129, 6);
            this.RS_TB_ECRRefNum.Name = "RS_TB_ECRRefNum";
            this.RS_TB_ECRRefNum.Size = new System.Drawing.Size(765, 20);
            this.RS_TB_ECRRefNum.TabIndex = 296;
            // 
            // RS_LB_CHECKCount
            // 
            this.RS_LB_CHECKCount.AutoSize = true;
            this.RS_LB_CHECKCount.Location = new System.Drawing.Point(42, 435);
            this.RS_LB_CHECKCount.Name = "RS_LB_CHECKCount";
            this.RS_LB_CHECKCount.Size = new System.Drawing.Size(74, 13);
            this.RS_LB_CHECKCount.TabIndex = 391;
            this.RS_LB_CHECKCount.Text = "CHECK Count";
            // 
            // RS_LB_GiftCount
            // 
            this.RS_LB_GiftCount.AutoSize = true;
            this.RS_LB_GiftCount.Location = new System.Drawing.Point(62, 285);
            this.RS_LB_GiftCount.Name = "RS_LB_GiftCount";
            this.RS_LB_GiftCount.Size = new System.Drawing.Size(54, 13);
            this.RS_LB_GiftCount.TabIndex = 389;
            this.RS_LB_GiftCount.Text = "Gift Count";
            // 
            // RS_LB_GiftAmount
            // 
            this.RS_LB_GiftAmount.AutoSize = true;
            this.RS_LB_GiftAmount.Location = new System.Drawing.Point(54, 310);
            this.RS_LB_GiftAmount.Name = "RS_LB_GiftAmount";
            this.RS_LB_GiftAmount.Size = new System.Drawing.Size(62, 13);
            this.RS_LB_GiftAmount.TabIndex = 387;
            this.RS_LB_GiftAmount.Text = "Gift Amount";
            // 
            // RS_LB_LoyaltyCount
            // 
            this.RS_LB_LoyaltyCount.AutoSize = true;
            this.RS_LB_LoyaltyCount.Location = new System.Drawing.Point(45, 335);
            this.RS_LB_LoyaltyCount.Name = "RS_LB_LoyaltyCount";
            this.RS_LB_LoyaltyCount.Size = new System.Drawing.Size(71, 13);
            this.RS_LB_LoyaltyCount.TabIndex = 385;
            this.RS_LB_LoyaltyCount.Text = "Loyalty Count";
            // 
            // RS_LB_LoyaltyAmount
            // 
            this.RS_LB_LoyaltyAmount.AutoSize = true;
            this.RS_LB_LoyaltyAmount.Location = new System.Drawing.Point(37, 360);
            this.RS_LB_LoyaltyAmount.Name = "RS_LB_LoyaltyAmount";
            this.RS_LB_LoyaltyAmount.Size = new System.Drawing.Size(79, 13);
            this.RS_LB_LoyaltyAmount.TabIndex = 379;
            this.RS_LB_LoyaltyAmount.Text = "Loyalty Amount";
            // 
            // RS_LB_CashCount
            // 
            this.RS_LB_CashCount.AutoSize = true;
            this.RS_LB_CashCount.Location = new System.Drawing.Point(54, 385);
            this.RS_LB_CashCount.Name = "RS_LB_CashCount";
            this.RS_LB_CashCount.Size = new System.Drawing.Size(62, 13);
            this.RS_LB_CashCount.TabIndex = 381;
            this.RS_LB_CashCount.Text = "Cash Count";
            // 
            // RS_LB_CashAmount
            // 
            this.RS_LB_CashAmount.AutoSize = true;
            this.RS_LB_CashAmount.Location = new System.Drawing.Point(46, 410);
            this.RS_LB_CashAmount.Name = "RS_LB_CashAmount";
            this.RS_LB_CashAmount.Size = new System.Drawing.Size(70, 13);
            this.RS_LB_CashAmount.TabIndex = 383;
            this.RS_LB_CashAmount.Text = "Cash Amount";
            // 
            // RS_LB_DebitAmount
            // 
            this.RS_LB_DebitAmount.AutoSize = true;
            this.RS_LB_DebitAmount.Location = new System.Drawing.Point(48, 210);
            this.RS_LB_DebitAmount.Name = "RS_LB_DebitAmount";
            this.RS_LB_DebitAmount.Size = new System.Drawing.Size(68, 13);
            this.RS_LB_DebitAmount.TabIndex = 377;
            this.RS_LB_DebitAmount.Text = "DebitAmount";
            // 
            // RS_LB_EBTCount
            // 
            this.RS_LB_EBTCount.AutoSize = true;
            this.RS_LB_EBTCount.Location = new System.Drawing.Point(60, 235);
            this.RS_LB_EBTCount.Name = "RS_LB_EBTCount";
            this.RS_LB_EBTCount.Size = new System.Drawing.Size(56, 13);
            this.RS_LB_EBTCount.TabIndex = 375;
            this.RS_LB_EBTCount.Text = "EBTCount";
            // 
            // RS_LB_EBTAmount
            // 
            this.RS_LB_EBTAmount.AutoSize = true;
            this.RS_LB_EBTAmount.Location = new System.Drawing.Point(52, 260);
            this.RS_LB_EBTAmount.Name = "RS_LB_EBTAmount";
            this.RS_LB_EBTAmount.Size = new System.Drawing.Size(64, 13);
            this.RS_LB_EBTAmount.TabIndex = 373;
            this.RS_LB_EBTAmount.Text = "EBTAmount";
            // 
            // RS_LB_DebitCount
            // 
            this.RS_LB_DebitCount.AutoSize = true;
            this.RS_LB_DebitCount.Location = new System.Drawing.Point(56, 185);
            this.RS_LB_DebitCount.Name = "RS_LB_DebitCount";
            this.RS_LB_DebitCount.Size = new System.Drawing.Size(60, 13);
            this.RS_LB_DebitCount.TabIndex = 371;
            this.RS_LB_DebitCount.Text = "DebitCount";
            // 
            // RS_LB_CreditAmount
            // 
            this.RS_LB_CreditAmount.AutoSize = true;
            this.RS_LB_CreditAmount.Location = new System.Drawing.Point(46, 160);
            this.RS_LB_CreditAmount.Name = "RS_LB_CreditAmount";
            this.RS_LB_CreditAmount.Size = new System.Drawing.Size(70, 13);
            this.RS_LB_CreditAmount.TabIndex = 369;
            this.RS_LB_CreditAmount.Text = "CreditAmount";
            // 
            // RS_LB_CreditCount
            // 
            this.RS_LB_CreditCount.AutoSize = true;
            this.RS_LB_CreditCount.Location = new System.Drawing.Point(54, 135);
            this.RS_LB_CreditCount.Name = "RS_LB_CreditCount";
            this.RS_LB_CreditCount.Size = new System.Drawing.Size(62, 13);
            this.RS_LB_CreditCount.TabIndex = 367;
            this.RS_LB_CreditCount.Text = "CreditCount";
            // 
            // RS_LB_ReportType
            // 
            this.RS_LB_ReportType.AutoSize = true;
            this.RS_LB_ReportType.Location = new System.Drawing.Point(53, 110);
            this.RS_LB_ReportType.Name = "RS_LB_ReportType";
            this.RS_LB_ReportType.Size = new System.Drawing.Size(63, 13);
            this.RS_LB_ReportType.TabIndex = 365;
            this.RS_LB_ReportType.Text = "ReportType";
            // 
            // RS_LB_Timestamp
            // 
            this.RS_LB_Timestamp.AutoSize = true;
            this.RS_LB_Timestamp.Location = new System.Drawing.Point(58, 35);
            this.RS_LB_Timestamp.Name = "RS_LB_Timestamp";
            this.RS_LB_Timestamp.Size = new System.Drawing.Size(58, 13);
            this.RS_LB_Timestamp.TabIndex = 303;
            this.RS_LB_Timestamp.Text = "Timestamp";
            // 
            // RS_LB_ClerkID
            // 
            this.RS_LB_ClerkID.AutoSize = true;
            this.RS_LB_ClerkID.Location = new System.Drawing.Point(74, 60);
            this.RS_LB_ClerkID.Name = "RS_LB_ClerkID";
            this.RS_LB_ClerkID.Size = new System.Drawing.Size(42, 13);
            this.RS_LB_ClerkID.TabIndex = 299;
            this.RS_LB_ClerkID.Text = "ClerkID";
            // 
            // RS_LB_ShiftID
            // 
            this.RS_LB_ShiftID.AutoSize = true;
            this.RS_LB_ShiftID.Location = new System.Drawing.Point(77, 85);
            this.RS_LB_ShiftID.Name = "RS_LB_ShiftID";
            this.RS_LB_ShiftID.Size = new System.Drawing.Size(39, 13);
            this.RS_LB_ShiftID.TabIndex = 301;
            this.RS_LB_ShiftID.Text = "ShiftID";
            // 
            // RS_LB_ECRRefNum
            // 
            this.RS_LB_ECRRefNum.AutoSize = true;
            this.RS_LB_ECRRefNum.Location = new System.Drawing.Point(48, 10);
            this.RS_LB_ECRRefNum.Name = "RS_LB_ECRRefNum";
            this.RS_LB_ECRRefNum.Size = new System.Drawing.Size(68, 13);
            this.RS_LB_ECRRefNum.TabIndex = 295;
            this.RS_LB_ECRRefNum.Text = "ECRRefNum";
            // 
            // TP_RESPONSE5
            // 
            this.TP_RESPONSE5.BackColor = System.Drawing.Color.White;
            this.TP_RESPONSE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TP_RESPONSE5.Controls.Add(this.RS_TB_TransTotal);
            this.TP_RESPONSE5.Controls.Add(this.label5);
            this.TP_RESPONSE5.Controls.Add(this.RS_LB_ExtData);
            this.TP_RESPONSE5.Controls.Add(this.RS_TB_ExtData);
            this.TP_RESPONSE5.Location = new System.Drawing.Point(4, 22);
            this.TP_RESPONSE5.Name = "TP_RESPONSE5";
            this.TP_RESPONSE5.Size = new System.Drawing.Size(907, 489);
            this.TP_RESPONSE5.TabIndex = 4;
            this.TP_RESPONSE5.Text = "Page3";
            // 
            // RS_TB_TransTotal
            // 
            this.RS_TB_TransTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_TransTotal.Location = new System.Drawing.Point(486, 11);
            this.RS_TB_TransTotal.Multiline = true;
            this.RS_TB_TransTotal.Name = "RS_TB_TransTotal";
            this.RS_TB_TransTotal.Size = new System.Drawing.Size(414, 470);
            this.RS_TB_TransTotal.TabIndex = 362;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(422, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 361;
            this.label5.Text = "TransTotal";
            // 
            // RS_LB_ExtData
            // 
            this.RS_LB_ExtData.AutoSize = true;
            this.RS_LB_ExtData.Location = new System.Drawing.Point(4, 14);
            this.RS_LB_ExtData.Name = "RS_LB_ExtData";
            this.RS_LB_ExtData.Size = new System.Drawing.Size(45, 13);
            this.RS_LB_ExtData.TabIndex = 359;
            this.RS_LB_ExtData.Text = "ExtData";
            // 
            // RS_TB_ExtData
            // 
            this.RS_TB_ExtData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ExtData.Location = new System.Drawing.Point(57, 12);
            this.RS_TB_ExtData.Multiline = true;
            this.RS_TB_ExtData.Name = "RS_TB_ExtData";
            this.RS_TB_ExtData.Size = new System.Drawing.Size(360, 469);
            this.RS_TB_ExtData.TabIndex = 360;
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.RS_TB_ExtendedAmount);
            this.tabPage1.Controls.Add(this.RS_LB_ExtendedAmount);
            this.tabPage1.Controls.Add(this.RS_TB_ExtendedCount);
            this.tabPage1.Controls.Add(this.RS_LB_ExtendedCount);
            this.tabPage1.Controls.Add(this.RS_TB_enRouteAmount);
            this.tabPage1.Controls.Add(this.RS_LB_enRouteAmout);
            this.tabPage1.Controls.Add(this.RS_TB_enRouteCount);
            this.tabPage1.Controls.Add(this.RS_LB_enRouteCount);
            this.tabPage1.Controls.Add(this.RS_TB_JCBAmount);
            this.tabPage1.Controls.Add(this.RS_LB_JCBAmount);
            this.tabPage1.Controls.Add(this.RS_TB_JCBCount);
            this.tabPage1.Controls.Add(this.RS_LB_JCBCount);
            this.tabPage1.Controls.Add(this.RS_TB_DiscoverAmount);
            this.tabPage1.Controls.Add(this.RS_LB_DiscoverAmount);
            this.tabPage1.Controls.Add(this.RS_TB_DiscoverCount);
            this.tabPage1.Controls.Add(this.RS_LB_DiscoverCount);
            this.tabPage1.Controls.Add(this.RS_TB_DinersAmount);
            this.tabPage1.Controls.Add(this.RS_LB_DinersAmount);
            this.tabPage1.Controls.Add(this.RS_TB_DinersCount);
            this.tabPage1.Controls.Add(this.RS_LB_DinersCount);
            this.tabPage1.Controls.Add(this.RS_TB_AMEXAmount);
            this.tabPage1.Controls.Add(this.RS_LB_AMEXAmount);
            this.tabPage1.Controls.Add(this.RS_TB_AMEXCount);
            this.tabPage1.Controls.Add(this.RS_LB_AMEXCount);
            this.tabPage1.Controls.Add(this.RS_TB_MasterCardAmount);
            this.tabPage1.Controls.Add(this.RS_LB_MasterCardAmount);
            this.tabPage1.Controls.Add(this.RS_TB_MasterCardCount);
            this.tabPage1.Controls.Add(this.RS_LB_MasterCardCount);
            this.tabPage1.Controls.Add(this.RS_TB_VisaAmount);
            this.tabPage1.Controls.Add(this.RS_LB_VisaAmount);
            this.tabPage1.Controls.Add(this.RS_TB_VisaCount);
            this.tabPage1.Controls.Add(this.RS_LB_VisaCount);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(907, 489);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Page4";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RS_TB_ExtendedAmount
            // 
            this.RS_TB_ExtendedAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ExtendedAmount.Location = new System.Drawing.Point(122, 421);
            this.RS_TB_ExtendedAmount.Name = "RS_TB_ExtendedAmount";
            this.RS_TB_ExtendedAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_ExtendedAmount.TabIndex = 31;
            // 
            // RS_LB_ExtendedAmount
            // 
            this.RS_LB_ExtendedAmount.AutoSize = true;
            this.RS_LB_ExtendedAmount.Location = new System.Drawing.Point(11, 425);
            this.RS_LB_ExtendedAmount.Name = "RS_LB_ExtendedAmount";
            this.RS_LB_ExtendedAmount.Size = new System.Drawing.Size(91, 13);
            this.RS_LB_ExtendedAmount.TabIndex = 30;
            this.RS_LB_ExtendedAmount.Text = "Extended Amount";
            // 
            // RS_TB_ExtendedCount
            // 
            this.RS_TB_ExtendedCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ExtendedCount.Location = new System.Drawing.Point(122, 395);
            this.RS_TB_ExtendedCount.Name = "RS_TB_ExtendedCount";
            this.RS_TB_ExtendedCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_ExtendedCount.TabIndex = 29;
            // 
            // RS_LB_ExtendedCount
            // 
            this.RS_LB_ExtendedCount.AutoSize = true;
            this.RS_LB_ExtendedCount.Location = new System.Drawing.Point(19, 399);
            this.RS_LB_ExtendedCount.Name = "RS_LB_ExtendedCount";
            this.RS_LB_ExtendedCount.Size = new System.Drawing.Size(83, 13);
            this.RS_LB_ExtendedCount.TabIndex = 28;
            this.RS_LB_ExtendedCount.Text = "Extended Count";
            // 
            // RS_TB_enRouteAmount
            // 
            this.RS_TB_enRouteAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_enRouteAmount.Location = new System.Drawing.Point(122, 369);
            this.RS_TB_enRouteAmount.Name = "RS_TB_enRouteAmount";
            this.RS_TB_enRouteAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_enRouteAmount.TabIndex = 27;
            // 
            // RS_LB_enRouteAmout
            // 
            this.RS_LB_enRouteAmout.AutoSize = true;
            this.RS_LB_enRouteAmout.Location = new System.Drawing.Point(15, 371);
            this.RS_LB_enRouteAmout.Name = "RS_LB_enRouteAmout";
            this.RS_LB_enRouteAmout.Size = new System.Drawing.Size(87, 13);
            this.RS_LB_enRouteAmout.TabIndex = 26;
            this.RS_LB_enRouteAmout.Text = "enRoute Amount";
            // 
            // RS_TB_enRouteCount
            // 
            this.RS_TB_enRouteCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_enRouteCount.Location = new System.Drawing.Point(122, 344);
            this.RS_TB_enRouteCount.Name = "RS_TB_enRouteCount";
            this.RS_TB_enRouteCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_enRouteCount.TabIndex = 25;
            // 
            // RS_LB_enRouteCount
            // 
            this.RS_LB_enRouteCount.AutoSize = true;
            this.RS_LB_enRouteCount.Location = new System.Drawing.Point(23, 346);
            this.RS_LB_enRouteCount.Name = "RS_LB_enRouteCount";
            this.RS_LB_enRouteCount.Size = new System.Drawing.Size(79, 13);
            this.RS_LB_enRouteCount.TabIndex = 24;
            this.RS_LB_enRouteCount.Text = "enRoute Count";
            // 
            // RS_TB_JCBAmount
            // 
            this.RS_TB_JCBAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_JCBAmount.Location = new System.Drawing.Point(122, 317);
            this.RS_TB_JCBAmount.Name = "RS_TB_JCBAmount";
            this.RS_TB_JCBAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_JCBAmount.TabIndex = 23;
            // 
            // RS_LB_JCBAmount
            // 
            this.RS_LB_JCBAmount.AutoSize = true;
            this.RS_LB_JCBAmount.Location = new System.Drawing.Point(37, 319);
            this.RS_LB_JCBAmount.Name = "RS_LB_JCBAmount";
            this.RS_LB_JCBAmount.Size = new System.Drawing.Size(65, 13);
            this.RS_LB_JCBAmount.TabIndex = 22;
            this.RS_LB_JCBAmount.Text = "JCB Amount";
            // 
            // RS_TB_JCBCount
            // 
            this.RS_TB_JCBCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_JCBCount.Location = new System.Drawing.Point(122, 290);
            this.RS_TB_JCBCount.Name = "RS_TB_JCBCount";
            this.RS_TB_JCBCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_JCBCount.TabIndex = 21;
            // 
            // RS_LB_JCBCount
            // 
            this.RS_LB_JCBCount.AutoSize = true;
            this.RS_LB_JCBCount.Location = new System.Drawing.Point(45, 293);
            this.RS_LB_JCBCount.Name = "RS_LB_JCBCount";
            this.RS_LB_JCBCount.Size = new System.Drawing.Size(57, 13);
            this.RS_LB_JCBCount.TabIndex = 20;
            this.RS_LB_JCBCount.Text = "JCB Count";
            // 
            // RS_TB_DiscoverAmount
            // 
            this.RS_TB_DiscoverAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_DiscoverAmount.Location = new System.Drawing.Point(122, 263);
            this.RS_TB_DiscoverAmount.Name = "RS_TB_DiscoverAmount";
            this.RS_TB_DiscoverAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_DiscoverAmount.TabIndex = 19;
            // 
            // RS_LB_DiscoverAmount
            // 
            this.RS_LB_DiscoverAmount.AutoSize = true;
            this.RS_LB_DiscoverAmount.Location = new System.Drawing.Point(14, 265);
            this.RS_LB_DiscoverAmount.Name = "RS_LB_DiscoverAmount";
            this.RS_LB_DiscoverAmount.Size = new System.Drawing.Size(88, 13);
            this.RS_LB_DiscoverAmount.TabIndex = 18;
            this.RS_LB_DiscoverAmount.Text = "Discover Amount";
            // 
            // RS_TB_DiscoverCount
            // 
            this.RS_TB_DiscoverCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_DiscoverCount.Location = new System.Drawing.Point(122, 236);
            this.RS_TB_DiscoverCount.Name = "RS_TB_DiscoverCount";
            this.RS_TB_DiscoverCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_DiscoverCount.TabIndex = 17;
            // 
            // RS_LB_DiscoverCount
            // 
            this.RS_LB_DiscoverCount.AutoSize = true;
            this.RS_LB_DiscoverCount.Location = new System.Drawing.Point(22, 239);
            this.RS_LB_DiscoverCount.Name = "RS_LB_DiscoverCount";
            this.RS_LB_DiscoverCount.Size = new System.Drawing.Size(80, 13);
            this.RS_LB_DiscoverCount.TabIndex = 16;
            this.RS_LB_DiscoverCount.Text = "Discover Count";
            // 
            // RS_TB_DinersAmount
            // 
            this.RS_TB_DinersAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_DinersAmount.Location = new System.Drawing.Point(122, 210);
            this.RS_TB_DinersAmount.Name = "RS_TB_DinersAmount";
            this.RS_TB_DinersAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_DinersAmount.TabIndex = 15;
            // 
            // RS_LB_DinersAmount
            // 
            this.RS_LB_DinersAmount.AutoSize = true;
            this.RS_LB_DinersAmount.Location = new System.Drawing.Point(26, 212);
            this.RS_LB_DinersAmount.Name = "RS_LB_DinersAmount";
            this.RS_LB_DinersAmount.Size = new System.Drawing.Size(76, 13);
            this.RS_LB_DinersAmount.TabIndex = 14;
            this.RS_LB_DinersAmount.Text = "Diners Amount";
            // 
            // RS_TB_DinersCount
            // 
            this.RS_TB_DinersCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_DinersCount.Location = new System.Drawing.Point(122, 184);
            this.RS_TB_DinersCount.Name = "RS_TB_DinersCount";
            this.RS_TB_DinersCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_DinersCount.TabIndex = 13;
            // 
            // RS_LB_DinersCount
            // 
            this.RS_LB_DinersCount.AutoSize = true;
            this.RS_LB_DinersCount.Location = new System.Drawing.Point(34, 187);
            this.RS_LB_DinersCount.Name = "RS_LB_DinersCount";
            this.RS_LB_DinersCount.Size = new System.Drawing.Size(68, 13);
            this.RS_LB_DinersCount.TabIndex = 12;
            this.RS_LB_DinersCount.Text = "Diners Count";
            // 
            // RS_TB_AMEXAmount
            // 
            this.RS_TB_AMEXAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_AMEXAmount.Location = new System.Drawing.Point(122, 158);
            this.RS_TB_AMEXAmount.Name = "RS_TB_AMEXAmount";
            this.RS_TB_AMEXAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_AMEXAmount.TabIndex = 11;
            // 
            // RS_LB_AMEXAmount
            // 
            this.RS_LB_AMEXAmount.AutoSize = true;
            this.RS_LB_AMEXAmount.Location = new System.Drawing.Point(26, 161);
            this.RS_LB_AMEXAmount.Name = "RS_LB_AMEXAmount";
            this.RS_LB_AMEXAmount.Size = new System.Drawing.Size(76, 13);
            this.RS_LB_AMEXAmount.TabIndex = 10;
            this.RS_LB_AMEXAmount.Text = "AMEX Amount";
            // 
            // RS_TB_AMEXCount
            // 
            this.RS_TB_AMEXCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_AMEXCount.Location = new System.Drawing.Point(122, 132);
            this.RS_TB_AMEXCount.Name = "RS_TB_AMEXCount";
            this.RS_TB_AMEXCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_AMEXCount.TabIndex = 9;
            // 
            // RS_LB_AMEXCount
            // 
            this.RS_LB_AMEXCount.AutoSize = true;
            this.RS_LB_AMEXCount.Location = new System.Drawing.Point(34, 134);
            this.RS_LB_AMEXCount.Name = "RS_LB_AMEXCount";
            this.RS_LB_AMEXCount.Size = new System.Drawing.Size(68, 13);
            this.RS_LB_AMEXCount.TabIndex = 8;
            this.RS_LB_AMEXCount.Text = "AMEX Count";
            // 
            // RS_TB_MasterCardAmount
            // 
            this.RS_TB_MasterCardAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_MasterCardAmount.Location = new System.Drawing.Point(122, 106);
            this.RS_TB_MasterCardAmount.Name = "RS_TB_MasterCardAmount";
            this.RS_TB_MasterCardAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_MasterCardAmount.TabIndex = 7;
            // 
            // RS_LB_MasterCardAmount
            // 
            this.RS_LB_MasterCardAmount.AutoSize = true;
            this.RS_LB_MasterCardAmount.Location = new System.Drawing.Point(2, 108);
            this.RS_LB_MasterCardAmount.Name = "RS_LB_MasterCardAmount";
            this.RS_LB_MasterCardAmount.Size = new System.Drawing.Size(100, 13);
            this.RS_LB_MasterCardAmount.TabIndex = 6;
            this.RS_LB_MasterCardAmount.Text = "MasterCard Amount";
            // 
            // RS_TB_MasterCardCount
            // 
            this.RS_TB_MasterCardCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_MasterCardCount.Location = new System.Drawing.Point(122, 80);
            this.RS_TB_MasterCardCount.Name = "RS_TB_MasterCardCount";
            this.RS_TB_MasterCardCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_MasterCardCount.TabIndex = 5;
            // 
            // RS_LB_MasterCardCount
            // 
            this.RS_LB_MasterCardCount.AutoSize = true;
            this.RS_LB_MasterCardCount.Location = new System.Drawing.Point(10, 83);
            this.RS_LB_MasterCardCount.Name = "RS_LB_MasterCardCount";
            this.RS_LB_MasterCardCount.Size = new System.Drawing.Size(92, 13);
            this.RS_LB_MasterCardCount.TabIndex = 4;
            this.RS_LB_MasterCardCount.Text = "MasterCard Count";
            // 
            // RS_TB_VisaAmount
            // 
            this.RS_TB_VisaAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_VisaAmount.Location = new System.Drawing.Point(122, 54);
            this.RS_TB_VisaAmount.Name = "RS_TB_VisaAmount";
            this.RS_TB_VisaAmount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_VisaAmount.TabIndex = 3;
            // 
            // RS_LB_VisaAmount
            // 
            this.RS_LB_VisaAmount.AutoSize = true;
            this.RS_LB_VisaAmount.Location = new System.Drawing.Point(36, 57);
            this.RS_LB_VisaAmount.Name = "RS_LB_VisaAmount";
            this.RS_LB_VisaAmount.Size = new System.Drawing.Size(66, 13);
            this.RS_LB_VisaAmount.TabIndex = 2;
            this.RS_LB_VisaAmount.Text = "Visa Amount";
            // 
            // RS_TB_VisaCount
            // 
            this.RS_TB_VisaCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_VisaCount.Location = new System.Drawing.Point(122, 28);
            this.RS_TB_VisaCount.Name = "RS_TB_VisaCount";
            this.RS_TB_VisaCount.Size = new System.Drawing.Size(742, 20);
            this.RS_TB_VisaCount.TabIndex = 1;
            // 
            // RS_LB_VisaCount
            // 
            this.RS_LB_VisaCount.AutoSize = true;
            this.RS_LB_VisaCount.Location = new System.Drawing.Point(44, 31);
            this.RS_LB_VisaCount.Name = "RS_LB_VisaCount";
            this.RS_LB_VisaCount.Size = new System.Drawing.Size(58, 13);
            this.RS_LB_VisaCount.TabIndex = 0;
            this.RS_LB_VisaCount.Text = "Visa Count";
            // 
            // PaxReporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1005, 703);
            this.Controls.Add(this.GB_Report_Response);
            this.Controls.Add(this.panel1);
            this.Name = "PaxReporting";
            this.Text = "PaxReporting";
            this.Load += new System.EventHandler(this.PaxReporting_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GB_Report_Response.ResumeLayout(false);
            this.TC_RESPONSE.ResumeLayout(false);
            this.TP_RESPONSE3.ResumeLayout(false);
            this.TP_RESPONSE3.PerformLayout();
            this.TP_RESPONSE4.ResumeLayout(false);
            this.TP_RESPONSE4.PerformLayout();
            this.TP_RESPONSE5.ResumeLayout(false);
            this.TP_RESPONSE5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button RT_BN_STP;
        private System.Windows.Forms.ComboBox RT_CB_TransType;
        private System.Windows.Forms.Label RT_LB_TransType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox RT_TB_SAFIndicator;
        private System.Windows.Forms.Label RT_LB_SAFIndicator;
        private System.Windows.Forms.TextBox RT_TB_RefNum;
        private System.Windows.Forms.Label RT_LB_RefNum;
        private System.Windows.Forms.TextBox RT_TB_AuthCode;
        private System.Windows.Forms.Label RT_LB_AuthCode;
        private System.Windows.Forms.TextBox RT_TB_ECRRefNum;
        private System.Windows.Forms.Label RT_LB_ECRRefNum;
        private System.Windows.Forms.TextBox RT_TB_RecordNum;
        private System.Windows.Forms.Label RT_LB_RecordNum;
        private System.Windows.Forms.ComboBox RT_CB_PaymentType;
        private System.Windows.Forms.Label RT_LB_PaymentType;
        private System.Windows.Forms.ComboBox RT_CB_CardType;
        private System.Windows.Forms.Label RT_LB_CardType;
        private System.Windows.Forms.ComboBox RT_CB_EDCType;
        private System.Windows.Forms.Label RT_LB_EDCType;
        private System.Windows.Forms.GroupBox GB_Report_Response;
        private System.Windows.Forms.TabControl TC_RESPONSE;
        private System.Windows.Forms.TabPage TP_RESPONSE3;
        private System.Windows.Forms.TextBox RS_TB_RefNum;
        private System.Windows.Forms.TextBox RS_TB_BogusAccountNum;
        private System.Windows.Forms.TextBox RS_TB_ExtraBalance;
        private System.Windows.Forms.TextBox RS_TB_RemainingBalance;
        private System.Windows.Forms.TextBox RS_TB_CvResponse;
        private System.Windows.Forms.TextBox RS_TB_CardType;
        private System.Windows.Forms.TextBox RS_TB_ApprovAmount;
        private System.Windows.Forms.Label RS_LB_RefNum;
        private System.Windows.Forms.Label RS_LB_BogusAccountNum;
        private System.Windows.Forms.Label RS_LB_ExtraBalance;
        private System.Windows.Forms.Label RS_LB_RemainingBalance;
        private System.Windows.Forms.Label RS_LB_CvResponse;
        private System.Windows.Forms.Label RS_LB_CardType;
        private System.Windows.Forms.Label RS_LB_ApprovAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label RS_LB_Message;
        private System.Windows.Forms.TextBox RS_TB_Message;
        private System.Windows.Forms.TextBox RS_TB_HostResponse;
        private System.Windows.Forms.TextBox RS_TB_HostCode;
        private System.Windows.Forms.TextBox RS_TB_AuthCode;
        private System.Windows.Forms.TextBox RS_TB_BatchNum;
        private System.Windows.Forms.TextBox RS_TB_HostTraceNum;
        private System.Windows.Forms.TextBox RS_TB_OrigPaymentType;
        private System.Windows.Forms.TextBox RS_TB_TotalRecord;
        private System.Windows.Forms.TextBox RS_TB_RecordNumber;
        private System.Windows.Forms.TextBox RS_TB_PaymentType;
        private System.Windows.Forms.TextBox RS_TB_ResultCode;
        private System.Windows.Forms.TextBox RS_TB_ResultTxt;
        private System.Windows.Forms.TextBox RS_TB_EDCType;
        private System.Windows.Forms.Label RS_LB_HostResponse;
        private System.Windows.Forms.Label RS_LB_HostCode;
        private System.Windows.Forms.Label RS_LB_AuthCode;
        private System.Windows.Forms.Label RS_LB_BatchNum;
        private System.Windows.Forms.Label RS_LB_HostTraceNum;
        private System.Windows.Forms.Label RS_LB_TotalRecord;
        private System.Windows.Forms.Label RS_LB_RecordNumber;
        private System.Windows.Forms.Label RS_LB_PaymentType;
        private System.Windows.Forms.Label RS_LB_OrigPaymentType;
        private System.Windows.Forms.TabPage TP_RESPONSE4;
        private System.Windows.Forms.Label RS_LB_CHECKAmount;
        private System.Windows.Forms.TextBox RS_TB_CHECKAmount;
        private System.Windows.Forms.TextBox RS_TB_CHECKCount;
        private System.Windows.Forms.TextBox RS_TB_GiftCount;
        private System.Windows.Forms.TextBox RS_TB_GiftAmount;
        private System.Windows.Forms.TextBox RS_TB_LoyaltyCount;
        private System.Windows.Forms.TextBox RS_TB_LoyaltyAmount;
        private System.Windows.Forms.TextBox RS_TB_CashCount;
        private System.Windows.Forms.TextBox RS_TB_CashAmount;
        private System.Windows.Forms.TextBox RS_TB_DebitAmount;
        private System.Windows.Forms.TextBox RS_TB_EBTCount;
        private System.Windows.Forms.TextBox RS_TB_EBTAmount;
        private System.Windows.Forms.TextBox RS_TB_DebitCount;
        private System.Windows.Forms.TextBox RS_TB_CreditAmount;
        private System.Windows.Forms.TextBox RS_TB_CreditCount;
        private System.Windows.Forms.TextBox RS_TB_ReportType;
        private System.Windows.Forms.TextBox RS_TB_Timestamp;
        private System.Windows.Forms.TextBox RS_TB_ClerkID;
        private System.Windows.Forms.TextBox RS_TB_ShiftID;
        private System.Windows.Forms.TextBox RS_TB_ECRRefNum;
        private System.Windows.Forms.Label RS_LB_CHECKCount;
        private System.Windows.Forms.Label RS_LB_GiftCount;
        private System.Windows.Forms.Label RS_LB_GiftAmount;
        private System.Windows.Forms.Label RS_LB_LoyaltyCount;
        private System.Windows.Forms.Label RS_LB_LoyaltyAmount;
        private System.Windows.Forms.Label RS_LB_CashCount;
        private System.Windows.Forms.Label RS_LB_CashAmount;
        private System.Windows.Forms.Label RS_LB_DebitAmount;
        private System.Windows.Forms.Label RS_LB_EBTCount;
        private System.Windows.Forms.Label RS_LB_EBTAmount;
        private System.Windows.Forms.Label RS_LB_DebitCount;
        private System.Windows.Forms.Label RS_LB_CreditAmount;
        private System.Windows.Forms.Label RS_LB_CreditCount;
        private System.Windows.Forms.Label RS_LB_ReportType;
        private System.Windows.Forms.Label RS_LB_Timestamp;
        private System.Windows.Forms.Label RS_LB_ClerkID;
        private System.Windows.Forms.Label RS_LB_ShiftID;
        private System.Windows.Forms.Label RS_LB_ECRRefNum;
        private System.Windows.Forms.TabPage TP_RESPONSE5;
        private System.Windows.Forms.TextBox RS_TB_TransTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label RS_LB_ExtData;
        private System.Windows.Forms.TextBox RS_TB_ExtData;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox RS_TB_ExtendedAmount;
        private System.Windows.Forms.Label RS_LB_ExtendedAmount;
        private System.Windows.Forms.TextBox RS_TB_ExtendedCount;
        private System.Windows.Forms.Label RS_LB_ExtendedCount;
        private System.Windows.Forms.TextBox RS_TB_enRouteAmount;
        private System.Windows.Forms.Label RS_LB_enRouteAmout;
        private System.Windows.Forms.TextBox RS_TB_enRouteCount;
        private System.Windows.Forms.Label RS_LB_enRouteCount;
        private System.Windows.Forms.TextBox RS_TB_JCBAmount;
        private System.Windows.Forms.Label RS_LB_JCBAmount;
        private System.Windows.Forms.TextBox RS_TB_JCBCount;
        private System.Windows.Forms.Label RS_LB_JCBCount;
        private System.Windows.Forms.TextBox RS_TB_DiscoverAmount;
        private System.Windows.Forms.Label RS_LB_DiscoverAmount;
        private System.Windows.Forms.TextBox RS_TB_DiscoverCount;
        private System.Windows.Forms.Label RS_LB_DiscoverCount;
        private System.Windows.Forms.TextBox RS_TB_DinersAmount;
        private System.Windows.Forms.Label RS_LB_DinersAmount;
        private System.Windows.Forms.TextBox RS_TB_DinersCount;
        private System.Windows.Forms.Label RS_LB_DinersCount;
        private System.Windows.Forms.TextBox RS_TB_AMEXAmount;
        private System.Windows.Forms.Label RS_LB_AMEXAmount;
        private System.Windows.Forms.TextBox RS_TB_AMEXCount;
        private System.Windows.Forms.Label RS_LB_AMEXCount;
        private System.Windows.Forms.TextBox RS_TB_MasterCardAmount;
        private System.Windows.Forms.Label RS_LB_MasterCardAmount;
        private System.Windows.Forms.TextBox RS_TB_MasterCardCount;
        private System.Windows.Forms.Label RS_LB_MasterCardCount;
        private System.Windows.Forms.TextBox RS_TB_VisaAmount;
        private System.Windows.Forms.Label RS_LB_VisaAmount;
        private System.Windows.Forms.TextBox RS_TB_VisaCount;
        private System.Windows.Forms.Label RS_LB_VisaCount;
    }
}
