using DrateFen.BLL;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DrateFen.POS.PCCharge
{
    public partial class ManagePaxRequest : Form
    {
        #region Controls

        /// <summary>
        /// Builds the whole screen. Every request input starts with Visible = false, so until other
        /// code changes Visible, only the Command list and the Process, Cancel and Close buttons
        /// show.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.RT_BN_STP = new System.Windows.Forms.Button();
            this.GB_Manage_Request = new System.Windows.Forms.GroupBox();
            this.RT_TB_CountryCode = new System.Windows.Forms.TextBox();
            this.RT_LB_CountryCode = new System.Windows.Forms.Label();
            this.RT_TB_CurrencyCode = new System.Windows.Forms.TextBox();
            this.RT_LB_CurrencyCode = new System.Windows.Forms.Label();
            this.RT_TB_VarValue4 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarValue4 = new System.Windows.Forms.Label();
            this.RT_TB_VarName4 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarName4 = new System.Windows.Forms.Label();
            this.RT_TB_VarValue3 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarValue3 = new System.Windows.Forms.Label();
            this.RT_TB_VarName3 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarName3 = new System.Windows.Forms.Label();
            this.RT_TB_VarValue2 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarValue2 = new System.Windows.Forms.Label();
            this.RT_TB_VarName2 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarName2 = new System.Windows.Forms.Label();
            this.RT_TB_VarValue1 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarValue1 = new System.Windows.Forms.Label();
            this.RT_TB_VarName1 = new System.Windows.Forms.TextBox();
            this.RT_LB_VarName1 = new System.Windows.Forms.Label();
            this.RT_TB_EnableHardKeyOnly = new System.Windows.Forms.TextBox();
            this.RT_TB_HardKeyList = new System.Windows.Forms.TextBox();
            this.RT_LB_HardKeyList = new System.Windows.Forms.Label();
            this.RT_LB_EnableHardKey = new System.Windows.Forms.Label();
            this.RT_TB_ButtonKey4 = new System.Windows.Forms.TextBox();
            this.RT_LB_ButtonKey4 = new System.Windows.Forms.Label();
            this.RT_TB_ButtonKey3 = new System.Windows.Forms.TextBox();
            this.RT_LB_ButtonKey3 = new System.Windows.Forms.Label();
            this.RT_TB_ButtonKey2 = new System.Windows.Forms.TextBox();
            this.RT_LB_ButtonKey2 = new System.Windows.Forms.Label();
            this.RT_TB_ButtonKey1 = new System.Windows.Forms.TextBox();
            this.RT_LB_ButtonKey1 = new System.Windows.Forms.Label();
            this.RT_TB_Text = new System.Windows.Forms.TextBox();
            this.RT_LB_Text = new System.Windows.Forms.Label();
            this.RT_TB_AutoUploadIntervalTime = new System.Windows.Forms.TextBox();
            this.RT_LB_AutoUploadIntervalTime = new System.Windows.Forms.Label();
            this.RT_TB_TotalCeilingAmount = new System.Windows.Forms.TextBox();
            this.RT_LB_TotalCeilingAmount = new System.Windows.Forms.Label();
            this.RT_TB_DeleteSAFConfirmation = new System.Windows.Forms.TextBox();
            this.RT_LB_DeleteSAFConfirmation = new System.Windows.Forms.Label();
            this.RT_TB_SAFUploadMode = new System.Windows.Forms.TextBox();
            this.RT_LB_SAFUploadMode = new System.Windows.Forms.Label();
            this.RT_TB_HALOPerCardType = new System.Windows.Forms.TextBox();
            this.RT_LB_HALOPerCardType = new System.Windows.Forms.Label();
            this.RT_TB_CeilingAmountPerCardType = new System.Windows.Forms.TextBox();
            this.RT_LB_CeilingAmountPerCardType = new System.Windows.Forms.Label();
            this.RT_TB_MaxNumber = new System.Windows.Forms.TextBox();
            this.RT_LB_MaxNumber = new System.Windows.Forms.Label();
            this.RT_TB_DurationInDays = new System.Windows.Forms.TextBox();
            this.RT_LB_DurationInDays = new System.Windows.Forms.Label();
            this.RT_TB_EndDateTime = new System.Windows.Forms.TextBox();
            this.RT_LB_EndDateTime = new System.Windows.Forms.Label();
            this.RT_TB_StartDateTime = new System.Windows.Forms.TextBox();
            this.RT_LB_StartDateTime = new System.Windows.Forms.Label();
            this.RT_TB_SAFMode = new System.Windows.Forms.TextBox();
            this.RT_LB_SAFMode = new System.Windows.Forms.Label();
            this.RT_TB_BtColor4 = new System.Windows.Forms.TextBox();
            this.RT_LB_BtColor4 = new System.Windows.Forms.Label();
            this.RT_TB_BtColor3 = new System.Windows.Forms.TextBox();
            this.RT_LB_BtColor3 = new System.Windows.Forms.Label();
            this.RT_LB_BtColor2 = new System.Windows.Forms.Label();
            this.RT_LB_BtColor1 = new System.Windows.Forms.Label();
            this.RT_TB_TLVType = new System.Windows.Forms.TextBox();
            this.RT_TB_BtColor2 = new System.Windows.Forms.TextBox();
            this.RT_LB_TLVType = new System.Windows.Forms.Label();
            this.RT_TB_EMVData = new System.Windows.Forms.TextBox();
            this.RT_LB_EMVData = new System.Windows.Forms.Label();
            this.RT_TB_BtColor1 = new System.Windows.Forms.TextBox();
            this.RT_TB_TagList = new System.Windows.Forms.TextBox();
            this.RT_LB_TagList = new System.Windows.Forms.Label();
            this.RT_TB_Message2 = new System.Windows.Forms.TextBox();
            this.RT_LB_Message2 = new System.Windows.Forms.Label();
            this.RT_TB_Message1 = new System.Windows.Forms.TextBox();
            this.RT_LB_Message1 = new System.Windows.Forms.Label();
            this.RT_TB_IssuerScript2 = new System.Windows.Forms.TextBox();
            this.RT_LB_IssuerScript2 = new System.Windows.Forms.Label();
            this.RT_LB_IssuerScript1 = new System.Windows.Forms.Label();
            this.RT_TB_IssuerScript1 = new System.Windows.Forms.TextBox();
            this.RT_TB_IssuerAuthData = new System.Windows.Forms.TextBox();
            this.RT_LB_IssuerAuthData = new System.Windows.Forms.Label();
            this.RT_TB_AuthorizationCode = new System.Windows.Forms.TextBox();
            this.RT_LB_AuthorizationCode = new System.Windows.Forms.Label();
            this.RT_TB_ResponseCode = new System.Windows.Forms.TextBox();
            this.RT_LB_ResponseCode = new System.Windows.Forms.Label();
            this.RT_TB_OnlineAuthResult = new System.Windows.Forms.TextBox();
            this.RT_LB_OnlineAuthResult = new System.Windows.Forms.Label();
            this.RT_TB_MerchantDecision = new System.Windows.Forms.TextBox();
            this.RT_LB_MerchantDecision = new System.Windows.Forms.Label();
            this.RT_TB_TaxAmount = new System.Windows.Forms.TextBox();
            this.RT_LB_TaxAmount = new System.Windows.Forms.Label();
            this.RT_TB_MerchantFee = new System.Windows.Forms.TextBox();
            this.RT_LB_MerchantFee = new System.Windows.Forms.Label();
            this.RT_TB_CashBackAmount = new System.Windows.Forms.TextBox();
            this.RT_LB_CashBackAmount = new System.Windows.Forms.Label();
            this.RT_TB_TipAmount = new System.Windows.Forms.TextBox();
            this.RT_LB_TipAmount = new System.Windows.Forms.Label();
            this.RT_TB_AMOUNT = new System.Windows.Forms.TextBox();
            this.RT_LB_AMOUNT = new System.Windows.Forms.Label();
            this.RT_TB_CONTACTEMVFLAG = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.RT_LB_CONTACTEMVFLAG = new System.Windows.Forms.Label();
            this.RT_TB_EXTDATA = new System.Windows.Forms.TextBox();
            this.RT_LB_EXTDATA = new System.Windows.Forms.Label();
            this.RT_BN_CANCEL = new System.Windows.Forms.Button();
            this.saveBrowser = new System.Windows.Forms.Button();
            this.RT_TB_SIGPATH = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.RT_TB_FILENAME = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.RT_TB_DefalutValue = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.RT_TB_InputType = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.RT_TB_INPEXPIRYDATE = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.RT_TB_INPENCFLG = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.RT_TB_INPSCANFLG = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.RT_TB_INPCTLFLG = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RT_TB_INPMANFLG = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.RT_TB_INPMSRFLG = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.RT_CB_TRANS = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.RT_TB_GPPALG = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.RT_TB_GPNULL = new System.Windows.Forms.TextBox();
            this.RT_LB_NullPINFlag = new System.Windows.Forms.Label();
            this.RT_TB_GPLENMIN = new System.Windows.Forms.TextBox();
            this.RT_LB_MinLength = new System.Windows.Forms.Label();
            this.RT_TB_GPMAXLEN = new System.Windows.Forms.TextBox();
            this.RT_LB_MaxLength = new System.Windows.Forms.Label();
            this.RT_TB_GPKEYS = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.RT_TB_GPACCNUM = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.RT_TB_TYTIMEOUT = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.RT_TB_TYM2 = new System.Windows.Forms.TextBox();
            this.RT_TB_TY_M2 = new System.Windows.Forms.Label();
            this.RT_TB_TYM1 = new System.Windows.Forms.TextBox();
            this.RT_TB_TY_M1 = new System.Windows.Forms.Label();
            this.RT_TB_TYTitle = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.browser = new System.Windows.Forms.Button();
            this.RT_TB_TimeOut = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RT_TB_HREFNum = new System.Windows.Forms.TextBox();
            this.RT_LB_HRefNum = new System.Windows.Forms.Label();
            this.RT_TB_Upload = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RT_TB_ImageNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RT_TB_ImagePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RT_TB_Title = new System.Windows.Forms.TextBox();
            this.RT_LB_Title = new System.Windows.Forms.Label();
            this.RT_TB_VarValue = new System.Windows.Forms.TextBox();
            this.RT_LB_VarValue = new System.Windows.Forms.Label();
            this.RT_CB_TransType = new System.Windows.Forms.ComboBox();
            this.RT_CB_EDCType = new System.Windows.Forms.ComboBox();
            this.RT_TB_Button4 = new System.Windows.Forms.TextBox();
            this.RT_LB_Button4 = new System.Windows.Forms.Label();
            this.TransType = new System.Windows.Forms.Label();
            this.RT_TB_DisplayMessage = new System.Windows.Forms.TextBox();
            this.RT_LB_DisplayMessage = new System.Windows.Forms.Label();
            this.RT_LB_EDCType = new System.Windows.Forms.Label();
            this.RT_TB_Button3 = new System.Windows.Forms.TextBox();
            this.RT_LB_Button3 = new System.Windows.Forms.Label();
            this.RT_TB_Button2 = new System.Windows.Forms.TextBox();
            this.RT_LB_Button2 = new System.Windows.Forms.Label();
            this.RT_TB_Button1 = new System.Windows.Forms.TextBox();
            this.RT_LB_Button1 = new System.Windows.Forms.Label();
            this.RT_TB_VarName = new System.Windows.Forms.TextBox();
            this.RT_LB_VarName = new System.Windows.Forms.Label();
            this.GB_Manage_Response = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.RS_TB_VarValue4 = new System.Windows.Forms.TextBox();
            this.RS_LB_VarValue4 = new System.Windows.Forms.Label();
            this.RS_TB_VarValue3 = new System.Windows.Forms.TextBox();
            this.RS_LB_VarValue3 = new System.Windows.Forms.Label();
            this.RS_TB_VarValue2 = new System.Windows.Forms.TextBox();
            this.RS_LB_VarValue2 = new System.Windows.Forms.Label();
            this.RS_TB_VarValue1 = new System.Windows.Forms.TextBox();
            this.RS_LB_VarValue1 = new System.Windows.Forms.Label();
            this.RS_TB_CharsPerLine = new System.Windows.Forms.TextBox();
            this.RS_LB_CharsPerLine = new System.Windows.Forms.Label();
            this.RS_TB_LinesPerScreen = new System.Windows.Forms.TextBox();
            this.RS_LB_LinesPerScreen = new System.Windows.Forms.Label();
            this.RS_TB_MacAddress = new System.Windows.Forms.TextBox();
            this.RS_LB_MacAddress = new System.Windows.Forms.Label();
            this.RS_TB_OSVersion = new System.Windows.Forms.TextBox();
            this.RS_LB_OSVersion = new System.Windows.Forms.Label();
            this.RS_TB_ModelName = new System.Windows.Forms.TextBox();
            this.RS_LB_ModelName = new System.Windows.Forms.Label();
            this.RS_TB_EXTDATA = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.RS_TB_EMVTLVDATA = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.RS_TB_SIGNATUREFLAG = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.RS_TB_AuthResult = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.RS_TB_TEXT = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.RS_TB_EXPIRYDATE = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.RS_TB_KSN = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.RS_TB_ENTRYMODE = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.RS_TB_QRCODE = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.RS_TB_PAN = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.RS_TB_TRACK3 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.RS_TB_TRACK2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.RS_TB_TRACK1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.RS_TB_PINBLOCK = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Detail = new System.Windows.Forms.Button();
            this.RS_LB_ResultCode = new System.Windows.Forms.Label();
            this.RS_TB_ResultCode = new System.Windows.Forms.TextBox();
            this.RS_LB_ResultTxt = new System.Windows.Forms.Label();
            this.RS_TB_ResultTxt = new System.Windows.Forms.TextBox();
            this.RS_TB_SN = new System.Windows.Forms.TextBox();
            this.RS_LB_SN = new System.Windows.Forms.Label();
            this.RS_LB_VarValue = new System.Windows.Forms.Label();
            this.RS_TB_VarValue = new System.Windows.Forms.TextBox();
            this.RS_LB_ButtonNumber = new System.Windows.Forms.Label();
            this.RS_TB_ButtonNumber = new System.Windows.Forms.TextBox();
            this.RS_LB_SigFileName = new System.Windows.Forms.Label();
            this.RS_TB_SigFileName = new System.Windows.Forms.TextBox();
            this.GB_Manage_Request.SuspendLayout();
            this.GB_Manage_Response.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(405, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 26);
            this.button1.TabIndex = 115;
            this.button1.Text = "&Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.button1.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.button1.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // RT_BN_STP
            // 
            this.RT_BN_STP.Location = new System.Drawing.Point(275, 13);
            this.RT_BN_STP.Name = "RT_BN_STP";
            this.RT_BN_STP.Size = new System.Drawing.Size(70, 26);
            this.RT_BN_STP.TabIndex = 114;
            this.RT_BN_STP.Text = "&Process";
            this.RT_BN_STP.UseVisualStyleBackColor = true;
            this.RT_BN_STP.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.RT_BN_STP.Click += new System.EventHandler(this.RT_BN_STP_Click);
            this.RT_BN_STP.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.RT_BN_STP.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.RT_BN_STP.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // GB_Manage_Request
            // 
            this.GB_Manage_Request.Controls.Add(this.RT_TB_CountryCode);
            this.GB_Manage_Request.Controls.Add(this.button1);
            this.GB_Manage_Request.Controls.Add(this.RT_BN_STP);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_CountryCode);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_CurrencyCode);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_CurrencyCode);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarValue4);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarValue4);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarName4);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarName4);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarValue3);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarValue3);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarName3);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarName3);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarValue2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarValue2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarName2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarName2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarValue1);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarValue1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarName1);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarName1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_EnableHardKeyOnly);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_HardKeyList);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_HardKeyList);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_EnableHardKey);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_ButtonKey4);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_ButtonKey4);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_ButtonKey3);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_ButtonKey3);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_ButtonKey2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_ButtonKey2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_ButtonKey1);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_ButtonKey1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Text);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Text);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_AutoUploadIntervalTime);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_AutoUploadIntervalTime);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TotalCeilingAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_TotalCeilingAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_DeleteSAFConfirmation);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_DeleteSAFConfirmation);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_SAFUploadMode);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_SAFUploadMode);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_HALOPerCardType);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_HALOPerCardType);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_CeilingAmountPerCardType);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_CeilingAmountPerCardType);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_MaxNumber);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_MaxNumber);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_DurationInDays);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_DurationInDays);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_EndDateTime);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_EndDateTime);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_StartDateTime);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_StartDateTime);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_SAFMode);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_SAFMode);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_BtColor4);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_BtColor4);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_BtColor3);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_BtColor3);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_BtColor2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_BtColor1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TLVType);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_BtColor2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_TLVType);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_EMVData);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_EMVData);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_BtColor1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TagList);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_TagList);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Message2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Message2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Message1);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Message1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_IssuerScript2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_IssuerScript2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_IssuerScript1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_IssuerScript1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_IssuerAuthData);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_IssuerAuthData);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_AuthorizationCode);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_AuthorizationCode);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_ResponseCode);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_ResponseCode);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_OnlineAuthResult);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_OnlineAuthResult);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_MerchantDecision);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_MerchantDecision);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TaxAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_TaxAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_MerchantFee);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_MerchantFee);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_CashBackAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_CashBackAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TipAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_TipAmount);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_AMOUNT);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_AMOUNT);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_CONTACTEMVFLAG);
            this.GB_Manage_Request.Controls.Add(this.textBox1);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_CONTACTEMVFLAG);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_EXTDATA);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_EXTDATA);
            this.GB_Manage_Request.Controls.Add(this.RT_BN_CANCEL);
            this.GB_Manage_Request.Controls.Add(this.saveBrowser);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_SIGPATH);
            this.GB_Manage_Request.Controls.Add(this.label35);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_FILENAME);
            this.GB_Manage_Request.Controls.Add(this.label34);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_DefalutValue);
            this.GB_Manage_Request.Controls.Add(this.label32);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_InputType);
            this.GB_Manage_Request.Controls.Add(this.label31);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_INPEXPIRYDATE);
            this.GB_Manage_Request.Controls.Add(this.label9);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_INPENCFLG);
            this.GB_Manage_Request.Controls.Add(this.label23);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_INPSCANFLG);
            this.GB_Manage_Request.Controls.Add(this.label22);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_INPCTLFLG);
            this.GB_Manage_Request.Controls.Add(this.label21);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_INPMANFLG);
            this.GB_Manage_Request.Controls.Add(this.label20);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_INPMSRFLG);
            this.GB_Manage_Request.Controls.Add(this.label19);
            this.GB_Manage_Request.Controls.Add(this.RT_CB_TRANS);
            this.GB_Manage_Request.Controls.Add(this.label18);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_GPPALG);
            this.GB_Manage_Request.Controls.Add(this.label15);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_GPNULL);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_NullPINFlag);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_GPLENMIN);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_MinLength);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_GPMAXLEN);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_MaxLength);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_GPKEYS);
            this.GB_Manage_Request.Controls.Add(this.label11);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_GPACCNUM);
            this.GB_Manage_Request.Controls.Add(this.label10);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TYTIMEOUT);
            this.GB_Manage_Request.Controls.Add(this.label8);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TYM2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TY_M2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TYM1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TY_M1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TYTitle);
            this.GB_Manage_Request.Controls.Add(this.label7);
            this.GB_Manage_Request.Controls.Add(this.label6);
            this.GB_Manage_Request.Controls.Add(this.browser);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_TimeOut);
            this.GB_Manage_Request.Controls.Add(this.label5);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_HREFNum);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_HRefNum);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Upload);
            this.GB_Manage_Request.Controls.Add(this.label3);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_ImageNum);
            this.GB_Manage_Request.Controls.Add(this.label2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_ImagePath);
            this.GB_Manage_Request.Controls.Add(this.label1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Title);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Title);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarValue);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarValue);
            this.GB_Manage_Request.Controls.Add(this.RT_CB_TransType);
            this.GB_Manage_Request.Controls.Add(this.RT_CB_EDCType);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Button4);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Button4);
            this.GB_Manage_Request.Controls.Add(this.TransType);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_DisplayMessage);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_DisplayMessage);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_EDCType);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Button3);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Button3);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Button2);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Button2);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_Button1);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_Button1);
            this.GB_Manage_Request.Controls.Add(this.RT_TB_VarName);
            this.GB_Manage_Request.Controls.Add(this.RT_LB_VarName);
            this.GB_Manage_Request.Location = new System.Drawing.Point(2, 3);
            this.GB_Manage_Request.Name = "GB_Manage_Request";
            this.GB_Manage_Request.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GB_Manage_Request.Size = new System.Drawing.Size(478, 677);
            this.GB_Manage_Request.TabIndex = 105;
            this.GB_Manage_Request.TabStop = false;
            this.GB_Manage_Request.Text = "Request";
            this.GB_Manage_Request.Enter += new System.EventHandler(this.GB_Manage_Request_Enter);
            // 
            // RT_TB_CountryCode
            // 
            this.RT_TB_CountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_CountryCode.Location = new System.Drawing.Point(423, 375);
            this.RT_TB_CountryCode.Name = "RT_TB_CountryCode";
            this.RT_TB_CountryCode.Size = new System.Drawing.Size(33, 20);
            this.RT_TB_CountryCode.TabIndex = 283;
            this.RT_TB_CountryCode.Visible = false;
            // 
            // RT_LB_CountryCode
            // 
            this.RT_LB_CountryCode.AutoSize = true;
            this.RT_LB_CountryCode.Location = new System.Drawing.Point(386, 371);
            this.RT_LB_CountryCode.Name = "RT_LB_CountryCode";
            this.RT_LB_CountryCode.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_CountryCode.TabIndex = 282;
            this.RT_LB_CountryCode.Text = "Country Code";
            this.RT_LB_CountryCode.Visible = false;
            // 
            // RT_TB_CurrencyCode
            // 
            this.RT_TB_CurrencyCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_CurrencyCode.Location = new System.Drawing.Point(202, 372);
            this.RT_TB_CurrencyCode.Name = "RT_TB_CurrencyCode";
            this.RT_TB_CurrencyCode.Size = new System.Drawing.Size(36, 20);
            this.RT_TB_CurrencyCode.TabIndex = 281;
            this.RT_TB_CurrencyCode.Visible = false;
            // 
            // RT_LB_CurrencyCode
            // 
            this.RT_LB_CurrencyCode.AutoSize = true;
            this.RT_LB_CurrencyCode.Location = new System.Drawing.Point(168, 377);
            this.RT_LB_CurrencyCode.Name = "RT_LB_CurrencyCode";
            this.RT_LB_CurrencyCode.Size = new System.Drawing.Size(77, 13);
            this.RT_LB_CurrencyCode.TabIndex = 280;
            this.RT_LB_CurrencyCode.Text = "Currency Code";
            this.RT_LB_CurrencyCode.Visible = false;
            // 
            // RT_TB_VarValue4
            // 
            this.RT_TB_VarValue4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarValue4.Location = new System.Drawing.Point(347, 203);
            this.RT_TB_VarValue4.Name = "RT_TB_VarValue4";
            this.RT_TB_VarValue4.Size = new System.Drawing.Size(19, 20);
            this.RT_TB_VarValue4.TabIndex = 279;
            this.RT_TB_VarValue4.Visible = false;
            // 
            // RT_LB_VarValue4
            // 
            this.RT_LB_VarValue4.AutoSize = true;
            this.RT_LB_VarValue4.Location = new System.Drawing.Point(306, 205);
            this.RT_LB_VarValue4.Name = "RT_LB_VarValue4";
            this.RT_LB_VarValue4.Size = new System.Drawing.Size(59, 13);
            this.RT_LB_VarValue4.TabIndex = 278;
            this.RT_LB_VarValue4.Text = "Var Value4";
            this.RT_LB_VarValue4.Visible = false;
            // 
            // RT_TB_VarName4
            // 
            this.RT_TB_VarName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarName4.Location = new System.Drawing.Point(343, 177);
            this.RT_TB_VarName4.Name = "RT_TB_VarName4";
            this.RT_TB_VarName4.Size = new System.Drawing.Size(23, 20);
            this.RT_TB_VarName4.TabIndex = 277;
            this.RT_TB_VarName4.Visible = false;
            // 
            // RT_LB_VarName4
            // 
            this.RT_LB_VarName4.AutoSize = true;
            this.RT_LB_VarName4.Location = new System.Drawing.Point(304, 181);
            this.RT_LB_VarName4.Name = "RT_LB_VarName4";
            this.RT_LB_VarName4.Size = new System.Drawing.Size(60, 13);
            this.RT_LB_VarName4.TabIndex = 276;
            this.RT_LB_VarName4.Text = "Var Name4";
            this.RT_LB_VarName4.Visible = false;
            // 
            // RT_TB_VarValue3
            // 
            this.RT_TB_VarValue3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarValue3.Location = new System.Drawing.Point(268, 203);
            this.RT_TB_VarValue3.Name = "RT_TB_VarValue3";
            this.RT_TB_VarValue3.Size = new System.Drawing.Size(32, 20);
            this.RT_TB_VarValue3.TabIndex = 275;
            this.RT_TB_VarValue3.Visible = false;
            // 
            // RT_LB_VarValue3
            // 
            this.RT_LB_VarValue3.AutoSize = true;
            this.RT_LB_VarValue3.Location = new System.Drawing.Point(224, 204);
            this.RT_LB_VarValue3.Name = "RT_LB_VarValue3";
            this.RT_LB_VarValue3.Size = new System.Drawing.Size(59, 13);
            this.RT_LB_VarValue3.TabIndex = 274;
            this.RT_LB_VarValue3.Text = "Var Value3";
            this.RT_LB_VarValue3.Visible = false;
            // 
            // RT_TB_VarName3
            // 
            this.RT_TB_VarName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarName3.Location = new System.Drawing.Point(268, 180);
            this.RT_TB_VarName3.Name = "RT_TB_VarName3";
            this.RT_TB_VarName3.Size = new System.Drawing.Size(36, 20);
            this.RT_TB_VarName3.TabIndex = 273;
            this.RT_TB_VarName3.Visible = false;
            // 
            // RT_LB_VarName3
            // 
            this.RT_LB_VarName3.AutoSize = true;
            this.RT_LB_VarName3.Location = new System.Drawing.Point(221, 184);
            this.RT_LB_VarName3.Name = "RT_LB_VarName3";
            this.RT_LB_VarName3.Size = new System.Drawing.Size(60, 13);
            this.RT_LB_VarName3.TabIndex = 272;
            this.RT_LB_VarName3.Text = "Var Name3";
            this.RT_LB_VarName3.Visible = false;
            // 
            // RT_TB_VarValue2
            // 
            this.RT_TB_VarValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarValue2.Location = new System.Drawing.Point(220, 201);
            this.RT_TB_VarValue2.Name = "RT_TB_VarValue2";
            this.RT_TB_VarValue2.Size = new System.Drawing.Size(19, 20);
            this.RT_TB_VarValue2.TabIndex = 271;
            this.RT_TB_VarValue2.Visible = false;
            // 
            // RT_LB_VarValue2
            // 
            this.RT_LB_VarValue2.AutoSize = true;
            this.RT_LB_VarValue2.Location = new System.Drawing.Point(179, 204);
            this.RT_LB_VarValue2.Name = "RT_LB_VarValue2";
            this.RT_LB_VarValue2.Size = new System.Drawing.Size(59, 13);
            this.RT_LB_VarValue2.TabIndex = 270;
            this.RT_LB_VarValue2.Text = "Var Value2";
            this.RT_LB_VarValue2.Visible = false;
            // 
            // RT_TB_VarName2
            // 
            this.RT_TB_VarName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarName2.Location = new System.Drawing.Point(211, 179);
            this.RT_TB_VarName2.Name = "RT_TB_VarName2";
            this.RT_TB_VarName2.Size = new System.Drawing.Size(28, 20);
            this.RT_TB_VarName2.TabIndex = 269;
            this.RT_TB_VarName2.Visible = false;
            // 
            // RT_LB_VarName2
            // 
            this.RT_LB_VarName2.AutoSize = true;
            this.RT_LB_VarName2.Location = new System.Drawing.Point(168, 183);
            this.RT_LB_VarName2.Name = "RT_LB_VarName2";
            this.RT_LB_VarName2.Size = new System.Drawing.Size(60, 13);
            this.RT_LB_VarName2.TabIndex = 268;
            this.RT_LB_VarName2.Text = "Var Name2";
            this.RT_LB_VarName2.Visible = false;
            // 
            // RT_TB_VarValue1
            // 
            this.RT_TB_VarValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarValue1.Location = new System.Drawing.Point(130, 204);
            this.RT_TB_VarValue1.Name = "RT_TB_VarValue1";
            this.RT_TB_VarValue1.Size = new System.Drawing.Size(40, 20);
            this.RT_TB_VarValue1.TabIndex = 267;
            this.RT_TB_VarValue1.Visible = false;
            // 
            // RT_LB_VarValue1
            // 
            this.RT_LB_VarValue1.AutoSize = true;
            this.RT_LB_VarValue1.Location = new System.Drawing.Point(83, 206);
            this.RT_LB_VarValue1.Name = "RT_LB_VarValue1";
            this.RT_LB_VarValue1.Size = new System.Drawing.Size(59, 13);
            this.RT_LB_VarValue1.TabIndex = 266;
            this.RT_LB_VarValue1.Text = "Var Value1";
            this.RT_LB_VarValue1.Visible = false;
            // 
            // RT_TB_VarName1
            // 
            this.RT_TB_VarName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarName1.Location = new System.Drawing.Point(135, 183);
            this.RT_TB_VarName1.Name = "RT_TB_VarName1";
            this.RT_TB_VarName1.Size = new System.Drawing.Size(30, 20);
            this.RT_TB_VarName1.TabIndex = 265;
            this.RT_TB_VarName1.Visible = false;
            // 
            // RT_LB_VarName1
            // 
            this.RT_LB_VarName1.AutoSize = true;
            this.RT_LB_VarName1.Location = new System.Drawing.Point(79, 184);
            this.RT_LB_VarName1.Name = "RT_LB_VarName1";
            this.RT_LB_VarName1.Size = new System.Drawing.Size(60, 13);
            this.RT_LB_VarName1.TabIndex = 264;
            this.RT_LB_VarName1.Text = "Var Name1";
            this.RT_LB_VarName1.Visible = false;
            // 
            // RT_TB_EnableHardKeyOnly
            // 
            this.RT_TB_EnableHardKeyOnly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_EnableHardKeyOnly.Location = new System.Drawing.Point(384, 163);
            this.RT_TB_EnableHardKeyOnly.Name = "RT_TB_EnableHardKeyOnly";
            this.RT_TB_EnableHardKeyOnly.Size = new System.Drawing.Size(59, 20);
            this.RT_TB_EnableHardKeyOnly.TabIndex = 260;
            this.RT_TB_EnableHardKeyOnly.Visible = false;
            // 
            // RT_TB_HardKeyList
            // 
            this.RT_TB_HardKeyList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_HardKeyList.Location = new System.Drawing.Point(55, 172);
            this.RT_TB_HardKeyList.Name = "RT_TB_HardKeyList";
            this.RT_TB_HardKeyList.Size = new System.Drawing.Size(27, 20);
            this.RT_TB_HardKeyList.TabIndex = 263;
            this.RT_TB_HardKeyList.Visible = false;
            // 
            // RT_LB_HardKeyList
            // 
            this.RT_LB_HardKeyList.AutoSize = true;
            this.RT_LB_HardKeyList.Location = new System.Drawing.Point(14, 172);
            this.RT_LB_HardKeyList.Name = "RT_LB_HardKeyList";
            this.RT_LB_HardKeyList.Size = new System.Drawing.Size(70, 13);
            this.RT_LB_HardKeyList.TabIndex = 262;
            this.RT_LB_HardKeyList.Text = "Hard Key List";
            this.RT_LB_HardKeyList.Visible = false;
            // 
            // RT_LB_EnableHardKey
            // 
            this.RT_LB_EnableHardKey.AutoSize = true;
            this.RT_LB_EnableHardKey.Location = new System.Drawing.Point(352, 157);
            this.RT_LB_EnableHardKey.Name = "RT_LB_EnableHardKey";
            this.RT_LB_EnableHardKey.Size = new System.Drawing.Size(84, 13);
            this.RT_LB_EnableHardKey.TabIndex = 261;
            this.RT_LB_EnableHardKey.Text = "Enable HardKey";
            this.RT_LB_EnableHardKey.Visible = false;
            // 
            // RT_TB_ButtonKey4
            // 
            this.RT_TB_ButtonKey4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ButtonKey4.Location = new System.Drawing.Point(334, 154);
            this.RT_TB_ButtonKey4.Name = "RT_TB_ButtonKey4";
            this.RT_TB_ButtonKey4.Size = new System.Drawing.Size(10, 20);
            this.RT_TB_ButtonKey4.TabIndex = 258;
            this.RT_TB_ButtonKey4.Visible = false;
            // 
            // RT_LB_ButtonKey4
            // 
            this.RT_LB_ButtonKey4.AutoSize = true;
            this.RT_LB_ButtonKey4.Location = new System.Drawing.Point(288, 160);
            this.RT_LB_ButtonKey4.Name = "RT_LB_ButtonKey4";
            this.RT_LB_ButtonKey4.Size = new System.Drawing.Size(65, 13);
            this.RT_LB_ButtonKey4.TabIndex = 257;
            this.RT_LB_ButtonKey4.Text = "Button Key4";
            this.RT_LB_ButtonKey4.Visible = false;
            // 
            // RT_TB_ButtonKey3
            // 
            this.RT_TB_ButtonKey3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ButtonKey3.Location = new System.Drawing.Point(264, 161);
            this.RT_TB_ButtonKey3.Name = "RT_TB_ButtonKey3";
            this.RT_TB_ButtonKey3.Size = new System.Drawing.Size(14, 20);
            this.RT_TB_ButtonKey3.TabIndex = 256;
            this.RT_TB_ButtonKey3.Visible = false;
            // 
            // RT_LB_ButtonKey3
            // 
            this.RT_LB_ButtonKey3.AutoSize = true;
            this.RT_LB_ButtonKey3.Location = new System.Drawing.Point(228, 154);
            this.RT_LB_ButtonKey3.Name = "RT_LB_ButtonKey3";
            this.RT_LB_ButtonKey3.Size = new System.Drawing.Size(65, 13);
            this.RT_LB_ButtonKey3.TabIndex = 255;
            this.RT_LB_ButtonKey3.Text = "Button Key3";
            this.RT_LB_ButtonKey3.Visible = false;
            // 
            // RT_TB_ButtonKey2
            // 
            this.RT_TB_ButtonKey2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ButtonKey2.Location = new System.Drawing.Point(195, 154);
            this.RT_TB_ButtonKey2.Name = "RT_TB_ButtonKey2";
            this.RT_TB_ButtonKey2.Size = new System.Drawing.Size(25, 20);
            this.RT_TB_ButtonKey2.TabIndex = 254;
            this.RT_TB_ButtonKey2.Visible = false;
            // 
            // RT_LB_ButtonKey2
            // 
            this.RT_LB_ButtonKey2.AutoSize = true;
            this.RT_LB_ButtonKey2.Location = new System.Drawing.Point(156, 161);
            this.RT_LB_ButtonKey2.Name = "RT_LB_ButtonKey2";
            this.RT_LB_ButtonKey2.Size = new System.Drawing.Size(65, 13);
            this.RT_LB_ButtonKey2.TabIndex = 253;
            this.RT_LB_ButtonKey2.Text = "Button Key2";
            this.RT_LB_ButtonKey2.Visible = false;
            // 
            // RT_TB_ButtonKey1
            // 
            this.RT_TB_ButtonKey1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ButtonKey1.Location = new System.Drawing.Point(130, 155);
            this.RT_TB_ButtonKey1.Name = "RT_TB_ButtonKey1";
            this.RT_TB_ButtonKey1.Size = new System.Drawing.Size(20, 20);
            this.RT_TB_ButtonKey1.TabIndex = 252;
            this.RT_TB_ButtonKey1.Visible = false;
            // 
            // RT_LB_ButtonKey1
            // 
            this.RT_LB_ButtonKey1.AutoSize = true;
            this.RT_LB_ButtonKey1.Location = new System.Drawing.Point(89, 155);
            this.RT_LB_ButtonKey1.Name = "RT_LB_ButtonKey1";
            this.RT_LB_ButtonKey1.Size = new System.Drawing.Size(65, 13);
            this.RT_LB_ButtonKey1.TabIndex = 251;
            this.RT_LB_ButtonKey1.Text = "Button Key1";
            this.RT_LB_ButtonKey1.Visible = false;
            // 
            // RT_TB_Text
            // 
            this.RT_TB_Text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Text.Location = new System.Drawing.Point(42, 149);
            this.RT_TB_Text.Name = "RT_TB_Text";
            this.RT_TB_Text.Size = new System.Drawing.Size(35, 20);
            this.RT_TB_Text.TabIndex = 250;
            this.RT_TB_Text.Visible = false;
            // 
            // RT_LB_Text
            // 
            this.RT_LB_Text.AutoSize = true;
            this.RT_LB_Text.Location = new System.Drawing.Point(12, 152);
            this.RT_LB_Text.Name = "RT_LB_Text";
            this.RT_LB_Text.Size = new System.Drawing.Size(28, 13);
            this.RT_LB_Text.TabIndex = 249;
            this.RT_LB_Text.Text = "Text";
            this.RT_LB_Text.Visible = false;
            // 
            // RT_TB_AutoUploadIntervalTime
            // 
            this.RT_TB_AutoUploadIntervalTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_AutoUploadIntervalTime.Location = new System.Drawing.Point(416, 137);
            this.RT_TB_AutoUploadIntervalTime.Name = "RT_TB_AutoUploadIntervalTime";
            this.RT_TB_AutoUploadIntervalTime.Size = new System.Drawing.Size(40, 20);
            this.RT_TB_AutoUploadIntervalTime.TabIndex = 248;
            this.RT_TB_AutoUploadIntervalTime.Visible = false;
            // 
            // RT_LB_AutoUploadIntervalTime
            // 
            this.RT_LB_AutoUploadIntervalTime.AutoSize = true;
            this.RT_LB_AutoUploadIntervalTime.Location = new System.Drawing.Point(293, 137);
            this.RT_LB_AutoUploadIntervalTime.Name = "RT_LB_AutoUploadIntervalTime";
            this.RT_LB_AutoUploadIntervalTime.Size = new System.Drawing.Size(127, 13);
            this.RT_LB_AutoUploadIntervalTime.TabIndex = 247;
            this.RT_LB_AutoUploadIntervalTime.Text = "AutoUpload Interval Time";
            this.RT_LB_AutoUploadIntervalTime.Visible = false;
            // 
            // RT_TB_TotalCeilingAmount
            // 
            this.RT_TB_TotalCeilingAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TotalCeilingAmount.Location = new System.Drawing.Point(264, 134);
            this.RT_TB_TotalCeilingAmount.Name = "RT_TB_TotalCeilingAmount";
            this.RT_TB_TotalCeilingAmount.Size = new System.Drawing.Size(23, 20);
            this.RT_TB_TotalCeilingAmount.TabIndex = 246;
            this.RT_TB_TotalCeilingAmount.Visible = false;
            // 
            // RT_LB_TotalCeilingAmount
            // 
            this.RT_LB_TotalCeilingAmount.AutoSize = true;
            this.RT_LB_TotalCeilingAmount.Location = new System.Drawing.Point(164, 137);
            this.RT_LB_TotalCeilingAmount.Name = "RT_LB_TotalCeilingAmount";
            this.RT_LB_TotalCeilingAmount.Size = new System.Drawing.Size(104, 13);
            this.RT_LB_TotalCeilingAmount.TabIndex = 245;
            this.RT_LB_TotalCeilingAmount.Text = "Total Ceiling Amount";
            this.RT_LB_TotalCeilingAmount.Visible = false;
            // 
            // RT_TB_DeleteSAFConfirmation
            // 
            this.RT_TB_DeleteSAFConfirmation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_DeleteSAFConfirmation.Location = new System.Drawing.Point(135, 130);
            this.RT_TB_DeleteSAFConfirmation.Name = "RT_TB_DeleteSAFConfirmation";
            this.RT_TB_DeleteSAFConfirmation.Size = new System.Drawing.Size(22, 20);
            this.RT_TB_DeleteSAFConfirmation.TabIndex = 244;
            this.RT_TB_DeleteSAFConfirmation.Visible = false;
            // 
            // RT_LB_DeleteSAFConfirmation
            // 
            this.RT_LB_DeleteSAFConfirmation.AutoSize = true;
            this.RT_LB_DeleteSAFConfirmation.Location = new System.Drawing.Point(15, 132);
            this.RT_LB_DeleteSAFConfirmation.Name = "RT_LB_DeleteSAFConfirmation";
            this.RT_LB_DeleteSAFConfirmation.Size = new System.Drawing.Size(122, 13);
            this.RT_LB_DeleteSAFConfirmation.TabIndex = 243;
            this.RT_LB_DeleteSAFConfirmation.Text = "Delete SAF Confirmation";
            this.RT_LB_DeleteSAFConfirmation.Visible = false;
            // 
            // RT_TB_SAFUploadMode
            // 
            this.RT_TB_SAFUploadMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_SAFUploadMode.Location = new System.Drawing.Point(432, 117);
            this.RT_TB_SAFUploadMode.Name = "RT_TB_SAFUploadMode";
            this.RT_TB_SAFUploadMode.Size = new System.Drawing.Size(33, 20);
            this.RT_TB_SAFUploadMode.TabIndex = 242;
            this.RT_TB_SAFUploadMode.Visible = false;
            // 
            // RT_LB_SAFUploadMode
            // 
            this.RT_LB_SAFUploadMode.AutoSize = true;
            this.RT_LB_SAFUploadMode.Location = new System.Drawing.Point(331, 120);
            this.RT_LB_SAFUploadMode.Name = "RT_LB_SAFUploadMode";
            this.RT_LB_SAFUploadMode.Size = new System.Drawing.Size(94, 13);
            this.RT_LB_SAFUploadMode.TabIndex = 241;
            this.RT_LB_SAFUploadMode.Text = "SAF Upload Mode";
            this.RT_LB_SAFUploadMode.Visible = false;
            // 
            // RT_TB_HALOPerCardType
            // 
            this.RT_TB_HALOPerCardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_HALOPerCardType.Location = new System.Drawing.Point(291, 111);
            this.RT_TB_HALOPerCardType.Name = "RT_TB_HALOPerCardType";
            this.RT_TB_HALOPerCardType.Size = new System.Drawing.Size(29, 20);
            this.RT_TB_HALOPerCardType.TabIndex = 240;
            this.RT_TB_HALOPerCardType.Visible = false;
            // 
            // RT_LB_HALOPerCardType
            // 
            this.RT_LB_HALOPerCardType.AutoSize = true;
            this.RT_LB_HALOPerCardType.Location = new System.Drawing.Point(190, 118);
            this.RT_LB_HALOPerCardType.Name = "RT_LB_HALOPerCardType";
            this.RT_LB_HALOPerCardType.Size = new System.Drawing.Size(104, 13);
            this.RT_LB_HALOPerCardType.TabIndex = 239;
            this.RT_LB_HALOPerCardType.Text = "HALO Per CardType";
            this.RT_LB_HALOPerCardType.Visible = false;
            // 
            // RT_TB_CeilingAmountPerCardType
            // 
            this.RT_TB_CeilingAmountPerCardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_CeilingAmountPerCardType.Location = new System.Drawing.Point(156, 112);
            this.RT_TB_CeilingAmountPerCardType.Name = "RT_TB_CeilingAmountPerCardType";
            this.RT_TB_CeilingAmountPerCardType.Size = new System.Drawing.Size(20, 20);
            this.RT_TB_CeilingAmountPerCardType.TabIndex = 238;
            this.RT_TB_CeilingAmountPerCardType.Visible = false;
            // 
            // RT_LB_CeilingAmountPerCardType
            // 
            this.RT_LB_CeilingAmountPerCardType.AutoSize = true;
            this.RT_LB_CeilingAmountPerCardType.Location = new System.Drawing.Point(12, 114);
            this.RT_LB_CeilingAmountPerCardType.Name = "RT_LB_CeilingAmountPerCardType";
            this.RT_LB_CeilingAmountPerCardType.Size = new System.Drawing.Size(145, 13);
            this.RT_LB_CeilingAmountPerCardType.TabIndex = 237;
            this.RT_LB_CeilingAmountPerCardType.Text = "Ceiling Amount Per CardType";
            this.RT_LB_CeilingAmountPerCardType.Visible = false;
            // 
            // RT_TB_MaxNumber
            // 
            this.RT_TB_MaxNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_MaxNumber.Location = new System.Drawing.Point(444, 95);
            this.RT_TB_MaxNumber.Name = "RT_TB_MaxNumber";
            this.RT_TB_MaxNumber.Size = new System.Drawing.Size(29, 20);
            this.RT_TB_MaxNumber.TabIndex = 236;
            this.RT_TB_MaxNumber.Visible = false;
            // 
            // RT_LB_MaxNumber
            // 
            this.RT_LB_MaxNumber.AutoSize = true;
            this.RT_LB_MaxNumber.Location = new System.Drawing.Point(371, 98);
            this.RT_LB_MaxNumber.Name = "RT_LB_MaxNumber";
            this.RT_LB_MaxNumber.Size = new System.Drawing.Size(67, 13);
            this.RT_LB_MaxNumber.TabIndex = 235;
            this.RT_LB_MaxNumber.Text = "Max Number";
            this.RT_LB_MaxNumber.Visible = false;
            // 
            // RT_TB_DurationInDays
            // 
            this.RT_TB_DurationInDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_DurationInDays.Location = new System.Drawing.Point(329, 93);
            this.RT_TB_DurationInDays.Name = "RT_TB_DurationInDays";
            this.RT_TB_DurationInDays.Size = new System.Drawing.Size(36, 20);
            this.RT_TB_DurationInDays.TabIndex = 234;
            this.RT_TB_DurationInDays.Visible = false;
            // 
            // RT_LB_DurationInDays
            // 
            this.RT_LB_DurationInDays.AutoSize = true;
            this.RT_LB_DurationInDays.Location = new System.Drawing.Point(241, 96);
            this.RT_LB_DurationInDays.Name = "RT_LB_DurationInDays";
            this.RT_LB_DurationInDays.Size = new System.Drawing.Size(86, 13);
            this.RT_LB_DurationInDays.TabIndex = 233;
            this.RT_LB_DurationInDays.Text = "Duration In Days";
            this.RT_LB_DurationInDays.Visible = false;
            // 
            // RT_TB_EndDateTime
            // 
            this.RT_TB_EndDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_EndDateTime.Location = new System.Drawing.Point(204, 95);
            this.RT_TB_EndDateTime.Name = "RT_TB_EndDateTime";
            this.RT_TB_EndDateTime.Size = new System.Drawing.Size(31, 20);
            this.RT_TB_EndDateTime.TabIndex = 232;
            this.RT_TB_EndDateTime.Visible = false;
            // 
            // RT_LB_EndDateTime
            // 
            this.RT_LB_EndDateTime.AutoSize = true;
            this.RT_LB_EndDateTime.Location = new System.Drawing.Point(127, 98);
            this.RT_LB_EndDateTime.Name = "RT_LB_EndDateTime";
            this.RT_LB_EndDateTime.Size = new System.Drawing.Size(78, 13);
            this.RT_LB_EndDateTime.TabIndex = 231;
            this.RT_LB_EndDateTime.Text = "End Date Time";
            this.RT_LB_EndDateTime.Visible = false;
            // 
            // RT_TB_StartDateTime
            // 
            this.RT_TB_StartDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_StartDateTime.Location = new System.Drawing.Point(92, 93);
            this.RT_TB_StartDateTime.Name = "RT_TB_StartDateTime";
            this.RT_TB_StartDateTime.Size = new System.Drawing.Size(28, 20);
            this.RT_TB_StartDateTime.TabIndex = 230;
            this.RT_TB_StartDateTime.Visible = false;
            // 
            // RT_LB_StartDateTime
            // 
            this.RT_LB_StartDateTime.AutoSize = true;
            this.RT_LB_StartDateTime.Location = new System.Drawing.Point(9, 95);
            this.RT_LB_StartDateTime.Name = "RT_LB_StartDateTime";
            this.RT_LB_StartDateTime.Size = new System.Drawing.Size(81, 13);
            this.RT_LB_StartDateTime.TabIndex = 229;
            this.RT_LB_StartDateTime.Text = "Start Date Time";
            this.RT_LB_StartDateTime.Visible = false;
            // 
            // RT_TB_SAFMode
            // 
            this.RT_TB_SAFMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_SAFMode.Location = new System.Drawing.Point(343, 72);
            this.RT_TB_SAFMode.Name = "RT_TB_SAFMode";
            this.RT_TB_SAFMode.Size = new System.Drawing.Size(35, 20);
            this.RT_TB_SAFMode.TabIndex = 228;
            this.RT_TB_SAFMode.Visible = false;
            // 
            // RT_LB_SAFMode
            // 
            this.RT_LB_SAFMode.AutoSize = true;
            this.RT_LB_SAFMode.Location = new System.Drawing.Point(288, 77);
            this.RT_LB_SAFMode.Name = "RT_LB_SAFMode";
            this.RT_LB_SAFMode.Size = new System.Drawing.Size(57, 13);
            this.RT_LB_SAFMode.TabIndex = 227;
            this.RT_LB_SAFMode.Text = "SAF Mode";
            this.RT_LB_SAFMode.Visible = false;
            // 
            // RT_TB_BtColor4
            // 
            this.RT_TB_BtColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_BtColor4.Location = new System.Drawing.Point(356, 283);
            this.RT_TB_BtColor4.Name = "RT_TB_BtColor4";
            this.RT_TB_BtColor4.Size = new System.Drawing.Size(22, 20);
            this.RT_TB_BtColor4.TabIndex = 226;
            this.RT_TB_BtColor4.Visible = false;
            // 
            // RT_LB_BtColor4
            // 
            this.RT_LB_BtColor4.AutoSize = true;
            this.RT_LB_BtColor4.Location = new System.Drawing.Point(285, 285);
            this.RT_LB_BtColor4.Name = "RT_LB_BtColor4";
            this.RT_LB_BtColor4.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_BtColor4.TabIndex = 225;
            this.RT_LB_BtColor4.Text = "Button Color4";
            this.RT_LB_BtColor4.Visible = false;
            // 
            // RT_TB_BtColor3
            // 
            this.RT_TB_BtColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_BtColor3.Location = new System.Drawing.Point(400, 250);
            this.RT_TB_BtColor3.Name = "RT_TB_BtColor3";
            this.RT_TB_BtColor3.Size = new System.Drawing.Size(43, 20);
            this.RT_TB_BtColor3.TabIndex = 224;
            this.RT_TB_BtColor3.Visible = false;
            // 
            // RT_LB_BtColor3
            // 
            this.RT_LB_BtColor3.AutoSize = true;
            this.RT_LB_BtColor3.Location = new System.Drawing.Point(328, 253);
            this.RT_LB_BtColor3.Name = "RT_LB_BtColor3";
            this.RT_LB_BtColor3.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_BtColor3.TabIndex = 222;
            this.RT_LB_BtColor3.Text = "Button Color3";
            this.RT_LB_BtColor3.Visible = false;
            // 
            // RT_LB_BtColor2
            // 
            this.RT_LB_BtColor2.AutoSize = true;
            this.RT_LB_BtColor2.Location = new System.Drawing.Point(233, 256);
            this.RT_LB_BtColor2.Name = "RT_LB_BtColor2";
            this.RT_LB_BtColor2.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_BtColor2.TabIndex = 220;
            this.RT_LB_BtColor2.Text = "Button Color2";
            this.RT_LB_BtColor2.Visible = false;
            // 
            // RT_LB_BtColor1
            // 
            this.RT_LB_BtColor1.AutoSize = true;
            this.RT_LB_BtColor1.Location = new System.Drawing.Point(122, 256);
            this.RT_LB_BtColor1.Name = "RT_LB_BtColor1";
            this.RT_LB_BtColor1.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_BtColor1.TabIndex = 218;
            this.RT_LB_BtColor1.Text = "Button Color1";
            this.RT_LB_BtColor1.Visible = false;
            // 
            // RT_TB_TLVType
            // 
            this.RT_TB_TLVType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TLVType.Location = new System.Drawing.Point(68, 341);
            this.RT_TB_TLVType.Name = "RT_TB_TLVType";
            this.RT_TB_TLVType.Size = new System.Drawing.Size(28, 20);
            this.RT_TB_TLVType.TabIndex = 217;
            this.RT_TB_TLVType.Visible = false;
            // 
            // RT_TB_BtColor2
            // 
            this.RT_TB_BtColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_BtColor2.Location = new System.Drawing.Point(306, 249);
            this.RT_TB_BtColor2.Name = "RT_TB_BtColor2";
            this.RT_TB_BtColor2.Size = new System.Drawing.Size(18, 20);
            this.RT_TB_BtColor2.TabIndex = 221;
            this.RT_TB_BtColor2.Visible = false;
            // 
            // RT_LB_TLVType
            // 
            this.RT_LB_TLVType.AutoSize = true;
            this.RT_LB_TLVType.Location = new System.Drawing.Point(8, 345);
            this.RT_LB_TLVType.Name = "RT_LB_TLVType";
            this.RT_LB_TLVType.Size = new System.Drawing.Size(54, 13);
            this.RT_LB_TLVType.TabIndex = 216;
            this.RT_LB_TLVType.Text = "TLV Type";
            this.RT_LB_TLVType.Visible = false;
            // 
            // RT_TB_EMVData
            // 
            this.RT_TB_EMVData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_EMVData.Location = new System.Drawing.Point(264, 309);
            this.RT_TB_EMVData.Name = "RT_TB_EMVData";
            this.RT_TB_EMVData.Size = new System.Drawing.Size(18, 20);
            this.RT_TB_EMVData.TabIndex = 215;
            this.RT_TB_EMVData.Visible = false;
            // 
            // RT_LB_EMVData
            // 
            this.RT_LB_EMVData.AutoSize = true;
            this.RT_LB_EMVData.Location = new System.Drawing.Point(199, 311);
            this.RT_LB_EMVData.Name = "RT_LB_EMVData";
            this.RT_LB_EMVData.Size = new System.Drawing.Size(62, 13);
            this.RT_LB_EMVData.TabIndex = 214;
            this.RT_LB_EMVData.Text = "EMV DATA";
            this.RT_LB_EMVData.Visible = false;
            // 
            // RT_TB_BtColor1
            // 
            this.RT_TB_BtColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_BtColor1.Location = new System.Drawing.Point(195, 250);
            this.RT_TB_BtColor1.Name = "RT_TB_BtColor1";
            this.RT_TB_BtColor1.Size = new System.Drawing.Size(36, 20);
            this.RT_TB_BtColor1.TabIndex = 219;
            this.RT_TB_BtColor1.Visible = false;
            // 
            // RT_TB_TagList
            // 
            this.RT_TB_TagList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TagList.Location = new System.Drawing.Point(432, 282);
            this.RT_TB_TagList.Name = "RT_TB_TagList";
            this.RT_TB_TagList.Size = new System.Drawing.Size(24, 20);
            this.RT_TB_TagList.TabIndex = 213;
            this.RT_TB_TagList.Visible = false;
            // 
            // RT_LB_TagList
            // 
            this.RT_LB_TagList.AutoSize = true;
            this.RT_LB_TagList.Location = new System.Drawing.Point(381, 286);
            this.RT_LB_TagList.Name = "RT_LB_TagList";
            this.RT_LB_TagList.Size = new System.Drawing.Size(45, 13);
            this.RT_LB_TagList.TabIndex = 212;
            this.RT_LB_TagList.Text = "Tag List";
            this.RT_LB_TagList.Visible = false;
            // 
            // RT_TB_Message2
            // 
            this.RT_TB_Message2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Message2.Location = new System.Drawing.Point(225, 631);
            this.RT_TB_Message2.Name = "RT_TB_Message2";
            this.RT_TB_Message2.Size = new System.Drawing.Size(100, 20);
            this.RT_TB_Message2.TabIndex = 211;
            this.RT_TB_Message2.Visible = false;
            // 
            // RT_LB_Message2
            // 
            this.RT_LB_Message2.AutoSize = true;
            this.RT_LB_Message2.Location = new System.Drawing.Point(169, 639);
            this.RT_LB_Message2.Name = "RT_LB_Message2";
            this.RT_LB_Message2.Size = new System.Drawing.Size(56, 13);
            this.RT_LB_Message2.TabIndex = 210;
            this.RT_LB_Message2.Text = "Message2";
            this.RT_LB_Message2.Visible = false;
            // 
            // RT_TB_Message1
            // 
            this.RT_TB_Message1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Message1.Location = new System.Drawing.Point(225, 607);
            this.RT_TB_Message1.Name = "RT_TB_Message1";
            this.RT_TB_Message1.Size = new System.Drawing.Size(68, 20);
            this.RT_TB_Message1.TabIndex = 209;
            this.RT_TB_Message1.Visible = false;
            // 
            // RT_LB_Message1
            // 
            this.RT_LB_Message1.AutoSize = true;
            this.RT_LB_Message1.Location = new System.Drawing.Point(169, 615);
            this.RT_LB_Message1.Name = "RT_LB_Message1";
            this.RT_LB_Message1.Size = new System.Drawing.Size(56, 13);
            this.RT_LB_Message1.TabIndex = 208;
            this.RT_LB_Message1.Text = "Message1";
            this.RT_LB_Message1.Visible = false;
            // 
            // RT_TB_IssuerScript2
            // 
            this.RT_TB_IssuerScript2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_IssuerScript2.Location = new System.Drawing.Point(257, 583);
            this.RT_TB_IssuerScript2.Name = "RT_TB_IssuerScript2";
            this.RT_TB_IssuerScript2.Size = new System.Drawing.Size(56, 20);
            this.RT_TB_IssuerScript2.TabIndex = 207;
            this.RT_TB_IssuerScript2.Visible = false;
            // 
            // RT_LB_IssuerScript2
            // 
            this.RT_LB_IssuerScript2.AutoSize = true;
            this.RT_LB_IssuerScript2.Location = new System.Drawing.Point(193, 591);
            this.RT_LB_IssuerScript2.Name = "RT_LB_IssuerScript2";
            this.RT_LB_IssuerScript2.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_IssuerScript2.TabIndex = 206;
            this.RT_LB_IssuerScript2.Text = "Issuer Script2";
            this.RT_LB_IssuerScript2.Visible = false;
            // 
            // RT_LB_IssuerScript1
            // 
            this.RT_LB_IssuerScript1.AutoSize = true;
            this.RT_LB_IssuerScript1.Location = new System.Drawing.Point(193, 559);
            this.RT_LB_IssuerScript1.Name = "RT_LB_IssuerScript1";
            this.RT_LB_IssuerScript1.Size = new System.Drawing.Size(71, 13);
            this.RT_LB_IssuerScript1.TabIndex = 205;
            this.RT_LB_IssuerScript1.Text = "Issuer Script1";
            this.RT_LB_IssuerScript1.Visible = false;
            // 
            // RT_TB_IssuerScript1
            // 
            this.RT_TB_IssuerScript1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_IssuerScript1.Location = new System.Drawing.Point(281, 559);
            this.RT_TB_IssuerScript1.Name = "RT_TB_IssuerScript1";
            this.RT_TB_IssuerScript1.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_IssuerScript1.TabIndex = 204;
            this.RT_TB_IssuerScript1.Visible = false;
            // 
            // RT_TB_IssuerAuthData
            // 
            this.RT_TB_IssuerAuthData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_IssuerAuthData.Location = new System.Drawing.Point(265, 535);
            this.RT_TB_IssuerAuthData.Name = "RT_TB_IssuerAuthData";
            this.RT_TB_IssuerAuthData.Size = new System.Drawing.Size(56, 20);
            this.RT_TB_IssuerAuthData.TabIndex = 202;
            this.RT_TB_IssuerAuthData.Visible = false;
            // 
            // RT_LB_IssuerAuthData
            // 
            this.RT_LB_IssuerAuthData.AutoSize = true;
            this.RT_LB_IssuerAuthData.Location = new System.Drawing.Point(177, 535);
            this.RT_LB_IssuerAuthData.Name = "RT_LB_IssuerAuthData";
            this.RT_LB_IssuerAuthData.Size = new System.Drawing.Size(80, 13);
            this.RT_LB_IssuerAuthData.TabIndex = 201;
            this.RT_LB_IssuerAuthData.Text = "IssuerAuthData";
            this.RT_LB_IssuerAuthData.Visible = false;
            // 
            // RT_TB_AuthorizationCode
            // 
            this.RT_TB_AuthorizationCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_AuthorizationCode.Location = new System.Drawing.Point(273, 511);
            this.RT_TB_AuthorizationCode.Name = "RT_TB_AuthorizationCode";
            this.RT_TB_AuthorizationCode.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_AuthorizationCode.TabIndex = 200;
            this.RT_TB_AuthorizationCode.Visible = false;
            // 
            // RT_LB_AuthorizationCode
            // 
            this.RT_LB_AuthorizationCode.AutoSize = true;
            this.RT_LB_AuthorizationCode.Location = new System.Drawing.Point(177, 511);
            this.RT_LB_AuthorizationCode.Name = "RT_LB_AuthorizationCode";
            this.RT_LB_AuthorizationCode.Size = new System.Drawing.Size(96, 13);
            this.RT_LB_AuthorizationCode.TabIndex = 199;
            this.RT_LB_AuthorizationCode.Text = "Authorization Code";
            this.RT_LB_AuthorizationCode.Visible = false;
            // 
            // RT_TB_ResponseCode
            // 
            this.RT_TB_ResponseCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ResponseCode.Location = new System.Drawing.Point(409, 487);
            this.RT_TB_ResponseCode.Name = "RT_TB_ResponseCode";
            this.RT_TB_ResponseCode.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_ResponseCode.TabIndex = 198;
            this.RT_TB_ResponseCode.Visible = false;
            // 
            // RT_LB_ResponseCode
            // 
            this.RT_LB_ResponseCode.AutoSize = true;
            this.RT_LB_ResponseCode.Location = new System.Drawing.Point(329, 487);
            this.RT_LB_ResponseCode.Name = "RT_LB_ResponseCode";
            this.RT_LB_ResponseCode.Size = new System.Drawing.Size(83, 13);
            this.RT_LB_ResponseCode.TabIndex = 197;
            this.RT_LB_ResponseCode.Text = "Response Code";
            this.RT_LB_ResponseCode.Visible = false;
            // 
            // RT_TB_OnlineAuthResult
            // 
            this.RT_TB_OnlineAuthResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_OnlineAuthResult.Location = new System.Drawing.Point(273, 487);
            this.RT_TB_OnlineAuthResult.Name = "RT_TB_OnlineAuthResult";
            this.RT_TB_OnlineAuthResult.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_OnlineAuthResult.TabIndex = 196;
            this.RT_TB_OnlineAuthResult.Visible = false;
            // 
            // RT_LB_OnlineAuthResult
            // 
            this.RT_LB_OnlineAuthResult.AutoSize = true;
            this.RT_LB_OnlineAuthResult.Location = new System.Drawing.Point(185, 487);
            this.RT_LB_OnlineAuthResult.Name = "RT_LB_OnlineAuthResult";
            this.RT_LB_OnlineAuthResult.Size = new System.Drawing.Size(89, 13);
            this.RT_LB_OnlineAuthResult.TabIndex = 195;
            this.RT_LB_OnlineAuthResult.Text = "OnlineAuthResult";
            this.RT_LB_OnlineAuthResult.Visible = false;
            // 
            // RT_TB_MerchantDecision
            // 
            this.RT_TB_MerchantDecision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_MerchantDecision.Location = new System.Drawing.Point(385, 455);
            this.RT_TB_MerchantDecision.Name = "RT_TB_MerchantDecision";
            this.RT_TB_MerchantDecision.Size = new System.Drawing.Size(72, 20);
            this.RT_TB_MerchantDecision.TabIndex = 194;
            this.RT_TB_MerchantDecision.Visible = false;
            // 
            // RT_LB_MerchantDecision
            // 
            this.RT_LB_MerchantDecision.AutoSize = true;
            this.RT_LB_MerchantDecision.Location = new System.Drawing.Point(321, 455);
            this.RT_LB_MerchantDecision.Name = "RT_LB_MerchantDecision";
            this.RT_LB_MerchantDecision.Size = new System.Drawing.Size(96, 13);
            this.RT_LB_MerchantDecision.TabIndex = 193;
            this.RT_LB_MerchantDecision.Text = "Merchant Decision";
            this.RT_LB_MerchantDecision.Visible = false;
            // 
            // RT_TB_TaxAmount
            // 
            this.RT_TB_TaxAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TaxAmount.Location = new System.Drawing.Point(257, 455);
            this.RT_TB_TaxAmount.Name = "RT_TB_TaxAmount";
            this.RT_TB_TaxAmount.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_TaxAmount.TabIndex = 192;
            this.RT_TB_TaxAmount.Visible = false;
            // 
            // RT_LB_TaxAmount
            // 
            this.RT_LB_TaxAmount.AutoSize = true;
            this.RT_LB_TaxAmount.Location = new System.Drawing.Point(193, 455);
            this.RT_LB_TaxAmount.Name = "RT_LB_TaxAmount";
            this.RT_LB_TaxAmount.Size = new System.Drawing.Size(46, 13);
            this.RT_LB_TaxAmount.TabIndex = 191;
            this.RT_LB_TaxAmount.Text = "Tax Amt";
            this.RT_LB_TaxAmount.Visible = false;
            // 
            // RT_TB_MerchantFee
            // 
            this.RT_TB_MerchantFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_MerchantFee.Location = new System.Drawing.Point(417, 431);
            this.RT_TB_MerchantFee.Name = "RT_TB_MerchantFee";
            this.RT_TB_MerchantFee.Size = new System.Drawing.Size(40, 20);
            this.RT_TB_MerchantFee.TabIndex = 190;
            this.RT_TB_MerchantFee.Visible = false;
            // 
            // RT_LB_MerchantFee
            // 
            this.RT_LB_MerchantFee.AutoSize = true;
            this.RT_LB_MerchantFee.Location = new System.Drawing.Point(340, 431);
            this.RT_LB_MerchantFee.Name = "RT_LB_MerchantFee";
            this.RT_LB_MerchantFee.Size = new System.Drawing.Size(77, 13);
            this.RT_LB_MerchantFee.TabIndex = 189;
            this.RT_LB_MerchantFee.Text = "Surcharge Amt";
            this.RT_LB_MerchantFee.Visible = false;
            // 
            // RT_TB_CashBackAmount
            // 
            this.RT_TB_CashBackAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_CashBackAmount.Location = new System.Drawing.Point(289, 423);
            this.RT_TB_CashBackAmount.Name = "RT_TB_CashBackAmount";
            this.RT_TB_CashBackAmount.Size = new System.Drawing.Size(40, 20);
            this.RT_TB_CashBackAmount.TabIndex = 188;
            this.RT_TB_CashBackAmount.Visible = false;
            // 
            // RT_LB_CashBackAmount
            // 
            this.RT_LB_CashBackAmount.AutoSize = true;
            this.RT_LB_CashBackAmount.Location = new System.Drawing.Point(193, 431);
            this.RT_LB_CashBackAmount.Name = "RT_LB_CashBackAmount";
            this.RT_LB_CashBackAmount.Size = new System.Drawing.Size(77, 13);
            this.RT_LB_CashBackAmount.TabIndex = 187;
            this.RT_LB_CashBackAmount.Text = "CashBack Amt";
            this.RT_LB_CashBackAmount.Visible = false;
            // 
            // RT_TB_TipAmount
            // 
            this.RT_TB_TipAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TipAmount.Location = new System.Drawing.Point(369, 399);
            this.RT_TB_TipAmount.Name = "RT_TB_TipAmount";
            this.RT_TB_TipAmount.Size = new System.Drawing.Size(100, 20);
            this.RT_TB_TipAmount.TabIndex = 186;
            this.RT_TB_TipAmount.Visible = false;
            // 
            // RT_LB_TipAmount
            // 
            this.RT_LB_TipAmount.AutoSize = true;
            this.RT_LB_TipAmount.Location = new System.Drawing.Point(305, 399);
            this.RT_LB_TipAmount.Name = "RT_LB_TipAmount";
            this.RT_LB_TipAmount.Size = new System.Drawing.Size(43, 13);
            this.RT_LB_TipAmount.TabIndex = 185;
            this.RT_LB_TipAmount.Text = "Tip Amt";
            this.RT_LB_TipAmount.Visible = false;
            // 
            // RT_TB_AMOUNT
            // 
            this.RT_TB_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_AMOUNT.Location = new System.Drawing.Point(241, 399);
            this.RT_TB_AMOUNT.Name = "RT_TB_AMOUNT";
            this.RT_TB_AMOUNT.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_AMOUNT.TabIndex = 184;
            this.RT_TB_AMOUNT.Visible = false;
            // 
            // RT_LB_AMOUNT
            // 
            this.RT_LB_AMOUNT.AutoSize = true;
            this.RT_LB_AMOUNT.Location = new System.Drawing.Point(193, 398);
            this.RT_LB_AMOUNT.Name = "RT_LB_AMOUNT";
            this.RT_LB_AMOUNT.Size = new System.Drawing.Size(43, 13);
            this.RT_LB_AMOUNT.TabIndex = 183;
            this.RT_LB_AMOUNT.Text = "Amount";
            this.RT_LB_AMOUNT.Visible = false;
            // 
            // RT_TB_CONTACTEMVFLAG
            // 
            this.RT_TB_CONTACTEMVFLAG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_CONTACTEMVFLAG.Location = new System.Drawing.Point(400, 344);
            this.RT_TB_CONTACTEMVFLAG.Name = "RT_TB_CONTACTEMVFLAG";
            this.RT_TB_CONTACTEMVFLAG.Size = new System.Drawing.Size(56, 20);
            this.RT_TB_CONTACTEMVFLAG.TabIndex = 182;
            this.RT_TB_CONTACTEMVFLAG.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(264, 1192);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 181;
            // 
            // RT_LB_CONTACTEMVFLAG
            // 
            this.RT_LB_CONTACTEMVFLAG.AutoSize = true;
            this.RT_LB_CONTACTEMVFLAG.Location = new System.Drawing.Point(283, 347);
            this.RT_LB_CONTACTEMVFLAG.Name = "RT_LB_CONTACTEMVFLAG";
            this.RT_LB_CONTACTEMVFLAG.Size = new System.Drawing.Size(120, 13);
            this.RT_LB_CONTACTEMVFLAG.TabIndex = 180;
            this.RT_LB_CONTACTEMVFLAG.Text = "Contact EMV Entry Flag";
            this.RT_LB_CONTACTEMVFLAG.Visible = false;
            // 
            // RT_TB_EXTDATA
            // 
            this.RT_TB_EXTDATA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_EXTDATA.Location = new System.Drawing.Point(256, 282);
            this.RT_TB_EXTDATA.Multiline = true;
            this.RT_TB_EXTDATA.Name = "RT_TB_EXTDATA";
            this.RT_TB_EXTDATA.Size = new System.Drawing.Size(26, 24);
            this.RT_TB_EXTDATA.TabIndex = 179;
            this.RT_TB_EXTDATA.Visible = false;
            // 
            // RT_LB_EXTDATA
            // 
            this.RT_LB_EXTDATA.AutoSize = true;
            this.RT_LB_EXTDATA.Location = new System.Drawing.Point(207, 283);
            this.RT_LB_EXTDATA.Name = "RT_LB_EXTDATA";
            this.RT_LB_EXTDATA.Size = new System.Drawing.Size(45, 13);
            this.RT_LB_EXTDATA.TabIndex = 178;
            this.RT_LB_EXTDATA.Text = "ExtData";
            this.RT_LB_EXTDATA.Visible = false;
            // 
            // RT_BN_CANCEL
            // 
            this.RT_BN_CANCEL.Location = new System.Drawing.Point(347, 13);
            this.RT_BN_CANCEL.Name = "RT_BN_CANCEL";
            this.RT_BN_CANCEL.Size = new System.Drawing.Size(55, 26);
            this.RT_BN_CANCEL.TabIndex = 177;
            this.RT_BN_CANCEL.Text = "Cancel";
            this.RT_BN_CANCEL.UseVisualStyleBackColor = true;
            this.RT_BN_CANCEL.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.RT_BN_CANCEL.Click += new System.EventHandler(this.RT_BN_CANCEL_Click);
            this.RT_BN_CANCEL.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.RT_BN_CANCEL.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.RT_BN_CANCEL.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // saveBrowser
            // 
            this.saveBrowser.Location = new System.Drawing.Point(202, 342);
            this.saveBrowser.Name = "saveBrowser";
            this.saveBrowser.Size = new System.Drawing.Size(75, 23);
            this.saveBrowser.TabIndex = 176;
            this.saveBrowser.Text = "browser";
            this.saveBrowser.UseVisualStyleBackColor = true;
            this.saveBrowser.Visible = false;
            this.saveBrowser.Click += new System.EventHandler(this.saveBrowser_Click);
            this.saveBrowser.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.saveBrowser.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.saveBrowser.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.saveBrowser.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // RT_TB_SIGPATH
            // 
            this.RT_TB_SIGPATH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_SIGPATH.Location = new System.Drawing.Point(432, 223);
            this.RT_TB_SIGPATH.Name = "RT_TB_SIGPATH";
            this.RT_TB_SIGPATH.Size = new System.Drawing.Size(23, 20);
            this.RT_TB_SIGPATH.TabIndex = 175;
            this.RT_TB_SIGPATH.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(358, 227);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(75, 13);
            this.label35.TabIndex = 174;
            this.label35.Text = "Save Sig Path";
            this.label35.Visible = false;
            // 
            // RT_TB_FILENAME
            // 
            this.RT_TB_FILENAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_FILENAME.Location = new System.Drawing.Point(67, 203);
            this.RT_TB_FILENAME.Name = "RT_TB_FILENAME";
            this.RT_TB_FILENAME.Size = new System.Drawing.Size(29, 20);
            this.RT_TB_FILENAME.TabIndex = 173;
            this.RT_TB_FILENAME.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(9, 207);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(57, 13);
            this.label34.TabIndex = 172;
            this.label34.Text = "File  Name";
            this.label34.Visible = false;
            // 
            // RT_TB_DefalutValue
            // 
            this.RT_TB_DefalutValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_DefalutValue.Location = new System.Drawing.Point(361, 309);
            this.RT_TB_DefalutValue.Name = "RT_TB_DefalutValue";
            this.RT_TB_DefalutValue.Size = new System.Drawing.Size(78, 20);
            this.RT_TB_DefalutValue.TabIndex = 171;
            this.RT_TB_DefalutValue.Visible = false;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(288, 311);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 13);
            this.label32.TabIndex = 170;
            this.label32.Text = "Default Value";
            this.label32.Visible = false;
            // 
            // RT_TB_InputType
            // 
            this.RT_TB_InputType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_InputType.Location = new System.Drawing.Point(171, 309);
            this.RT_TB_InputType.Name = "RT_TB_InputType";
            this.RT_TB_InputType.Size = new System.Drawing.Size(22, 20);
            this.RT_TB_InputType.TabIndex = 169;
            this.RT_TB_InputType.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(109, 312);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 13);
            this.label31.TabIndex = 168;
            this.label31.Text = "Input Type";
            this.label31.Visible = false;
            // 
            // RT_TB_INPEXPIRYDATE
            // 
            this.RT_TB_INPEXPIRYDATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_INPEXPIRYDATE.Location = new System.Drawing.Point(121, 632);
            this.RT_TB_INPEXPIRYDATE.Name = "RT_TB_INPEXPIRYDATE";
            this.RT_TB_INPEXPIRYDATE.Size = new System.Drawing.Size(40, 20);
            this.RT_TB_INPEXPIRYDATE.TabIndex = 167;
            this.RT_TB_INPEXPIRYDATE.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 635);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 13);
            this.label9.TabIndex = 166;
            this.label9.Text = "Expiry Date Prompt";
            this.label9.Visible = false;
            // 
            // RT_TB_INPENCFLG
            // 
            this.RT_TB_INPENCFLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_INPENCFLG.Location = new System.Drawing.Point(417, 631);
            this.RT_TB_INPENCFLG.Name = "RT_TB_INPENCFLG";
            this.RT_TB_INPENCFLG.Size = new System.Drawing.Size(57, 20);
            this.RT_TB_INPENCFLG.TabIndex = 165;
            this.RT_TB_INPENCFLG.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(329, 631);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 13);
            this.label23.TabIndex = 164;
            this.label23.Text = "Encryption Flag";
            this.label23.Visible = false;
            // 
            // RT_TB_INPSCANFLG
            // 
            this.RT_TB_INPSCANFLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_INPSCANFLG.Location = new System.Drawing.Point(417, 607);
            this.RT_TB_INPSCANFLG.Name = "RT_TB_INPSCANFLG";
            this.RT_TB_INPSCANFLG.Size = new System.Drawing.Size(49, 20);
            this.RT_TB_INPSCANFLG.TabIndex = 163;
            this.RT_TB_INPSCANFLG.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(321, 607);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(97, 13);
            this.label22.TabIndex = 162;
            this.label22.Text = "Scanner Entry Flag";
            this.label22.Visible = false;
            // 
            // RT_TB_INPCTLFLG
            // 
            this.RT_TB_INPCTLFLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_INPCTLFLG.Location = new System.Drawing.Point(122, 607);
            this.RT_TB_INPCTLFLG.Name = "RT_TB_INPCTLFLG";
            this.RT_TB_INPCTLFLG.Size = new System.Drawing.Size(39, 20);
            this.RT_TB_INPCTLFLG.TabIndex = 161;
            this.RT_TB_INPCTLFLG.Visible = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 610);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(112, 13);
            this.label21.TabIndex = 160;
            this.label21.Text = "Contactless Entry Flag";
            this.label21.Visible = false;
            // 
            // RT_TB_INPMANFLG
            // 
            this.RT_TB_INPMANFLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_INPMANFLG.Location = new System.Drawing.Point(409, 583);
            this.RT_TB_INPMANFLG.Name = "RT_TB_INPMANFLG";
            this.RT_TB_INPMANFLG.Size = new System.Drawing.Size(59, 20);
            this.RT_TB_INPMANFLG.TabIndex = 159;
            this.RT_TB_INPMANFLG.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(313, 583);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 13);
            this.label20.TabIndex = 158;
            this.label20.Text = "Manual Entry Flag";
            this.label20.Visible = false;
            // 
            // RT_TB_INPMSRFLG
            // 
            this.RT_TB_INPMSRFLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_INPMSRFLG.Location = new System.Drawing.Point(146, 582);
            this.RT_TB_INPMSRFLG.Name = "RT_TB_INPMSRFLG";
            this.RT_TB_INPMSRFLG.Size = new System.Drawing.Size(47, 20);
            this.RT_TB_INPMSRFLG.TabIndex = 157;
            this.RT_TB_INPMSRFLG.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 585);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(133, 13);
            this.label19.TabIndex = 156;
            this.label19.Text = "Magnetic Swipe Entry Flag";
            this.label19.Visible = false;
            // 
            // RT_CB_TRANS
            // 
            this.RT_CB_TRANS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_TRANS.FormattingEnabled = true;
            this.RT_CB_TRANS.Items.AddRange(new object[] {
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
            this.RT_CB_TRANS.Location = new System.Drawing.Point(288, 43);
            this.RT_CB_TRANS.Name = "RT_CB_TRANS";
            this.RT_CB_TRANS.Size = new System.Drawing.Size(141, 21);
            this.RT_CB_TRANS.TabIndex = 155;
            this.RT_CB_TRANS.Visible = false;
            this.RT_CB_TRANS.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.RT_CB_TRANS.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(224, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 13);
            this.label18.TabIndex = 154;
            this.label18.Text = "TransType";
            this.label18.Visible = false;
            // 
            // RT_TB_GPPALG
            // 
            this.RT_TB_GPPALG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_GPPALG.Location = new System.Drawing.Point(409, 559);
            this.RT_TB_GPPALG.Name = "RT_TB_GPPALG";
            this.RT_TB_GPPALG.Size = new System.Drawing.Size(60, 20);
            this.RT_TB_GPPALG.TabIndex = 153;
            this.RT_TB_GPPALG.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(329, 559);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 152;
            this.label15.Text = "PIN Algorithm";
            this.label15.Visible = false;
            // 
            // RT_TB_GPNULL
            // 
            this.RT_TB_GPNULL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_GPNULL.Location = new System.Drawing.Point(73, 527);
            this.RT_TB_GPNULL.Name = "RT_TB_GPNULL";
            this.RT_TB_GPNULL.Size = new System.Drawing.Size(80, 20);
            this.RT_TB_GPNULL.TabIndex = 151;
            this.RT_TB_GPNULL.Visible = false;
            // 
            // RT_LB_NullPINFlag
            // 
            this.RT_LB_NullPINFlag.AutoSize = true;
            this.RT_LB_NullPINFlag.Location = new System.Drawing.Point(10, 532);
            this.RT_LB_NullPINFlag.Name = "RT_LB_NullPINFlag";
            this.RT_LB_NullPINFlag.Size = new System.Drawing.Size(69, 13);
            this.RT_LB_NullPINFlag.TabIndex = 148;
            this.RT_LB_NullPINFlag.Text = "Null PIN Flag";
            this.RT_LB_NullPINFlag.Visible = false;
            // 
            // RT_TB_GPLENMIN
            // 
            this.RT_TB_GPLENMIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_GPLENMIN.Location = new System.Drawing.Point(122, 556);
            this.RT_TB_GPLENMIN.Name = "RT_TB_GPLENMIN";
            this.RT_TB_GPLENMIN.Size = new System.Drawing.Size(31, 20);
            this.RT_TB_GPLENMIN.TabIndex = 147;
            this.RT_TB_GPLENMIN.Visible = false;
            // 
            // RT_LB_MinLength
            // 
            this.RT_LB_MinLength.AutoSize = true;
            this.RT_LB_MinLength.Location = new System.Drawing.Point(9, 559);
            this.RT_LB_MinLength.Name = "RT_LB_MinLength";
            this.RT_LB_MinLength.Size = new System.Drawing.Size(60, 13);
            this.RT_LB_MinLength.TabIndex = 146;
            this.RT_LB_MinLength.Text = "Min Length";
            this.RT_LB_MinLength.Visible = false;
            // 
            // RT_TB_GPMAXLEN
            // 
            this.RT_TB_GPMAXLEN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_GPMAXLEN.Location = new System.Drawing.Point(401, 535);
            this.RT_TB_GPMAXLEN.Name = "RT_TB_GPMAXLEN";
            this.RT_TB_GPMAXLEN.Size = new System.Drawing.Size(65, 20);
            this.RT_TB_GPMAXLEN.TabIndex = 145;
            this.RT_TB_GPMAXLEN.Visible = false;
            // 
            // RT_LB_MaxLength
            // 
            this.RT_LB_MaxLength.AutoSize = true;
            this.RT_LB_MaxLength.Location = new System.Drawing.Point(345, 535);
            this.RT_LB_MaxLength.Name = "RT_LB_MaxLength";
            this.RT_LB_MaxLength.Size = new System.Drawing.Size(63, 13);
            this.RT_LB_MaxLength.TabIndex = 144;
            this.RT_LB_MaxLength.Text = "Max Length";
            this.RT_LB_MaxLength.Visible = false;
            // 
            // RT_TB_GPKEYS
            // 
            this.RT_TB_GPKEYS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_GPKEYS.Location = new System.Drawing.Point(409, 511);
            this.RT_TB_GPKEYS.Name = "RT_TB_GPKEYS";
            this.RT_TB_GPKEYS.Size = new System.Drawing.Size(48, 20);
            this.RT_TB_GPKEYS.TabIndex = 143;
            this.RT_TB_GPKEYS.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(353, 511);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 141;
            this.label11.Text = "Key Slot";
            this.label11.Visible = false;
            // 
            // RT_TB_GPACCNUM
            // 
            this.RT_TB_GPACCNUM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_GPACCNUM.Location = new System.Drawing.Point(122, 506);
            this.RT_TB_GPACCNUM.Name = "RT_TB_GPACCNUM";
            this.RT_TB_GPACCNUM.Size = new System.Drawing.Size(47, 20);
            this.RT_TB_GPACCNUM.TabIndex = 140;
            this.RT_TB_GPACCNUM.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 513);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 139;
            this.label10.Text = "Account Number";
            this.label10.Visible = false;
            // 
            // RT_TB_TYTIMEOUT
            // 
            this.RT_TB_TYTIMEOUT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TYTIMEOUT.Location = new System.Drawing.Point(122, 482);
            this.RT_TB_TYTIMEOUT.Name = "RT_TB_TYTIMEOUT";
            this.RT_TB_TYTIMEOUT.Size = new System.Drawing.Size(55, 20);
            this.RT_TB_TYTIMEOUT.TabIndex = 136;
            this.RT_TB_TYTIMEOUT.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 482);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 137;
            this.label8.Text = "ThankYou TimeOut";
            this.label8.Visible = false;
            // 
            // RT_TB_TYM2
            // 
            this.RT_TB_TYM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TYM2.Location = new System.Drawing.Point(122, 453);
            this.RT_TB_TYM2.Name = "RT_TB_TYM2";
            this.RT_TB_TYM2.Size = new System.Drawing.Size(55, 20);
            this.RT_TB_TYM2.TabIndex = 134;
            this.RT_TB_TYM2.Visible = false;
            // 
            // RT_TB_TY_M2
            // 
            this.RT_TB_TY_M2.AutoSize = true;
            this.RT_TB_TY_M2.Location = new System.Drawing.Point(9, 453);
            this.RT_TB_TY_M2.Name = "RT_TB_TY_M2";
            this.RT_TB_TY_M2.Size = new System.Drawing.Size(109, 13);
            this.RT_TB_TY_M2.TabIndex = 135;
            this.RT_TB_TY_M2.Text = "ThankYou Message2";
            this.RT_TB_TY_M2.Visible = false;
            // 
            // RT_TB_TYM1
            // 
            this.RT_TB_TYM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TYM1.Location = new System.Drawing.Point(123, 424);
            this.RT_TB_TYM1.Name = "RT_TB_TYM1";
            this.RT_TB_TYM1.Size = new System.Drawing.Size(54, 20);
            this.RT_TB_TYM1.TabIndex = 132;
            this.RT_TB_TYM1.Visible = false;
            // 
            // RT_TB_TY_M1
            // 
            this.RT_TB_TY_M1.AutoSize = true;
            this.RT_TB_TY_M1.Location = new System.Drawing.Point(10, 424);
            this.RT_TB_TY_M1.Name = "RT_TB_TY_M1";
            this.RT_TB_TY_M1.Size = new System.Drawing.Size(109, 13);
            this.RT_TB_TY_M1.TabIndex = 133;
            this.RT_TB_TY_M1.Text = "ThankYou Message1";
            this.RT_TB_TY_M1.Visible = false;
            // 
            // RT_TB_TYTitle
            // 
            this.RT_TB_TYTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TYTitle.Location = new System.Drawing.Point(122, 395);
            this.RT_TB_TYTitle.Name = "RT_TB_TYTitle";
            this.RT_TB_TYTitle.Size = new System.Drawing.Size(55, 20);
            this.RT_TB_TYTitle.TabIndex = 130;
            this.RT_TB_TYTitle.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 395);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 131;
            this.label7.Text = "ThankYou Title";
            this.label7.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(307, 391);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 129;
            this.label6.Text = "0.1s";
            this.label6.Visible = false;
            // 
            // browser
            // 
            this.browser.Location = new System.Drawing.Point(129, 280);
            this.browser.Name = "browser";
            this.browser.Size = new System.Drawing.Size(72, 25);
            this.browser.TabIndex = 128;
            this.browser.Text = "...";
            this.browser.UseVisualStyleBackColor = true;
            this.browser.Visible = false;
            this.browser.Click += new System.EventHandler(this.browser_Click);
            // 
            // RT_TB_TimeOut
            // 
            this.RT_TB_TimeOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_TimeOut.Location = new System.Drawing.Point(304, 368);
            this.RT_TB_TimeOut.Name = "RT_TB_TimeOut";
            this.RT_TB_TimeOut.Size = new System.Drawing.Size(81, 20);
            this.RT_TB_TimeOut.TabIndex = 126;
            this.RT_TB_TimeOut.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(242, 375);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 127;
            this.label5.Text = "TimeOut";
            this.label5.Visible = false;
            // 
            // RT_TB_HREFNum
            // 
            this.RT_TB_HREFNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_HREFNum.Location = new System.Drawing.Point(86, 370);
            this.RT_TB_HREFNum.Name = "RT_TB_HREFNum";
            this.RT_TB_HREFNum.Size = new System.Drawing.Size(71, 20);
            this.RT_TB_HREFNum.TabIndex = 124;
            this.RT_TB_HREFNum.Visible = false;
            this.RT_TB_HREFNum.TextChanged += new System.EventHandler(this.RT_TB_HREFNum_TextChanged);
            // 
            // RT_LB_HRefNum
            // 
            this.RT_LB_HRefNum.AutoSize = true;
            this.RT_LB_HRefNum.Location = new System.Drawing.Point(15, 373);
            this.RT_LB_HRefNum.Name = "RT_LB_HRefNum";
            this.RT_LB_HRefNum.Size = new System.Drawing.Size(54, 13);
            this.RT_LB_HRefNum.TabIndex = 125;
            this.RT_LB_HRefNum.Text = "HRefNum";
            this.RT_LB_HRefNum.Visible = false;
            // 
            // RT_TB_Upload
            // 
            this.RT_TB_Upload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Upload.Location = new System.Drawing.Point(142, 343);
            this.RT_TB_Upload.Name = "RT_TB_Upload";
            this.RT_TB_Upload.Size = new System.Drawing.Size(51, 20);
            this.RT_TB_Upload.TabIndex = 122;
            this.RT_TB_Upload.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(102, 344);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 123;
            this.label3.Text = "Upload";
            this.label3.Visible = false;
            // 
            // RT_TB_ImageNum
            // 
            this.RT_TB_ImageNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ImageNum.Location = new System.Drawing.Point(78, 308);
            this.RT_TB_ImageNum.Name = "RT_TB_ImageNum";
            this.RT_TB_ImageNum.Size = new System.Drawing.Size(18, 20);
            this.RT_TB_ImageNum.TabIndex = 120;
            this.RT_TB_ImageNum.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 312);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "Image Name";
            this.label2.Visible = false;
            // 
            // RT_TB_ImagePath
            // 
            this.RT_TB_ImagePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_ImagePath.Location = new System.Drawing.Point(74, 282);
            this.RT_TB_ImagePath.Name = "RT_TB_ImagePath";
            this.RT_TB_ImagePath.Size = new System.Drawing.Size(46, 20);
            this.RT_TB_ImagePath.TabIndex = 118;
            this.RT_TB_ImagePath.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 285);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 119;
            this.label1.Text = "Image Path";
            this.label1.Visible = false;
            // 
            // RT_TB_Title
            // 
            this.RT_TB_Title.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Title.Location = new System.Drawing.Point(240, 72);
            this.RT_TB_Title.Name = "RT_TB_Title";
            this.RT_TB_Title.Size = new System.Drawing.Size(42, 20);
            this.RT_TB_Title.TabIndex = 67;
            this.RT_TB_Title.Visible = false;
            // 
            // RT_LB_Title
            // 
            this.RT_LB_Title.AutoSize = true;
            this.RT_LB_Title.Location = new System.Drawing.Point(208, 75);
            this.RT_LB_Title.Name = "RT_LB_Title";
            this.RT_LB_Title.Size = new System.Drawing.Size(27, 13);
            this.RT_LB_Title.TabIndex = 116;
            this.RT_LB_Title.Text = "Title";
            this.RT_LB_Title.Visible = false;
            // 
            // RT_TB_VarValue
            // 
            this.RT_TB_VarValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarValue.Location = new System.Drawing.Point(159, 72);
            this.RT_TB_VarValue.Name = "RT_TB_VarValue";
            this.RT_TB_VarValue.Size = new System.Drawing.Size(42, 20);
            this.RT_TB_VarValue.TabIndex = 65;
            this.RT_TB_VarValue.Visible = false;
            // 
            // RT_LB_VarValue
            // 
            this.RT_LB_VarValue.AutoSize = true;
            this.RT_LB_VarValue.Location = new System.Drawing.Point(99, 77);
            this.RT_LB_VarValue.Name = "RT_LB_VarValue";
            this.RT_LB_VarValue.Size = new System.Drawing.Size(53, 13);
            this.RT_LB_VarValue.TabIndex = 115;
            this.RT_LB_VarValue.Text = "Var Value";
            this.RT_LB_VarValue.Visible = false;
            // 
            // RT_CB_TransType
            // 
            this.RT_CB_TransType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_TransType.FormattingEnabled = true;
            this.RT_CB_TransType.Items.AddRange(new object[] {
            "INIT",
            "GETVAR",
            "SETVAR",
            "SHOWDIALOG",
            "GETSIGNATURE",
            "SHOWMESSAGE",
            "CLEARMESSAGE",
            "RESET",
            "UPDATEIMAGE",
            "DOSIGNATURE",
            "DELETEIMAGE",
            "SHOWTHANKYOU",
            "REBOOT",
            "GETPINBLOCK",
            "INPUTACCOUNT",
            "RESETMSR",
            "INPUTTEXT",
            "CHECKFILE",
            "AUTHORIZECARD",
            "COMPLETEONLINEEMV",
            "REMOVECARD",
            "GETEMVTLVDATA",
            "SETEMVTLVDATA",
            "INPUTACCOUNTWITHEMV",
            "COMPLETECONTACTLESSEMV",
            "SETSAFPARAMETERS",
            "SHOWTEXTBOX"});
            this.RT_CB_TransType.Location = new System.Drawing.Point(73, 16);
            this.RT_CB_TransType.Name = "RT_CB_TransType";
            this.RT_CB_TransType.Size = new System.Drawing.Size(197, 21);
            this.RT_CB_TransType.TabIndex = 76;
            this.RT_CB_TransType.SelectedIndexChanged += new System.EventHandler(this.RT_CB_TransType_SelectedIndexChanged);
            this.RT_CB_TransType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.RT_CB_TransType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // RT_CB_EDCType
            // 
            this.RT_CB_EDCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RT_CB_EDCType.FormattingEnabled = true;
            this.RT_CB_EDCType.Items.AddRange(new object[] {
            "---Please Select---",
            "ALL",
            "CREDIT",
            "DEBIT",
            "CHECK",
            "EBT",
            "GIFT",
            "LOYALTY ",
            "CASH "});
            this.RT_CB_EDCType.Location = new System.Drawing.Point(60, 43);
            this.RT_CB_EDCType.Name = "RT_CB_EDCType";
            this.RT_CB_EDCType.Size = new System.Drawing.Size(141, 21);
            this.RT_CB_EDCType.TabIndex = 75;
            this.RT_CB_EDCType.Visible = false;
            this.RT_CB_EDCType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.RT_CB_EDCType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // RT_TB_Button4
            // 
            this.RT_TB_Button4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Button4.Location = new System.Drawing.Point(55, 223);
            this.RT_TB_Button4.Name = "RT_TB_Button4";
            this.RT_TB_Button4.Size = new System.Drawing.Size(33, 20);
            this.RT_TB_Button4.TabIndex = 73;
            this.RT_TB_Button4.Visible = false;
            // 
            // RT_LB_Button4
            // 
            this.RT_LB_Button4.AutoSize = true;
            this.RT_LB_Button4.Location = new System.Drawing.Point(12, 227);
            this.RT_LB_Button4.Name = "RT_LB_Button4";
            this.RT_LB_Button4.Size = new System.Drawing.Size(44, 13);
            this.RT_LB_Button4.TabIndex = 112;
            this.RT_LB_Button4.Text = "Button4";
            this.RT_LB_Button4.Visible = false;
            // 
            // TransType
            // 
            this.TransType.AutoSize = true;
            this.TransType.Location = new System.Drawing.Point(6, 20);
            this.TransType.Name = "TransType";
            this.TransType.Size = new System.Drawing.Size(54, 13);
            this.TransType.TabIndex = 111;
            this.TransType.Text = "Command";
            // 
            // RT_TB_DisplayMessage
            // 
            this.RT_TB_DisplayMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_DisplayMessage.Location = new System.Drawing.Point(97, 249);
            this.RT_TB_DisplayMessage.Name = "RT_TB_DisplayMessage";
            this.RT_TB_DisplayMessage.Size = new System.Drawing.Size(23, 20);
            this.RT_TB_DisplayMessage.TabIndex = 80;
            this.RT_TB_DisplayMessage.Visible = false;
            // 
            // RT_LB_DisplayMessage
            // 
            this.RT_LB_DisplayMessage.AutoSize = true;
            this.RT_LB_DisplayMessage.Location = new System.Drawing.Point(12, 256);
            this.RT_LB_DisplayMessage.Name = "RT_LB_DisplayMessage";
            this.RT_LB_DisplayMessage.Size = new System.Drawing.Size(84, 13);
            this.RT_LB_DisplayMessage.TabIndex = 106;
            this.RT_LB_DisplayMessage.Text = "DisplayMessage";
            this.RT_LB_DisplayMessage.Visible = false;
            // 
            // RT_LB_EDCType
            // 
            this.RT_LB_EDCType.AutoSize = true;
            this.RT_LB_EDCType.Location = new System.Drawing.Point(8, 47);
            this.RT_LB_EDCType.Name = "RT_LB_EDCType";
            this.RT_LB_EDCType.Size = new System.Drawing.Size(53, 13);
            this.RT_LB_EDCType.TabIndex = 103;
            this.RT_LB_EDCType.Text = "EDCType";
            this.RT_LB_EDCType.Visible = false;
            // 
            // RT_TB_Button3
            // 
            this.RT_TB_Button3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Button3.Location = new System.Drawing.Point(139, 226);
            this.RT_TB_Button3.Name = "RT_TB_Button3";
            this.RT_TB_Button3.Size = new System.Drawing.Size(28, 20);
            this.RT_TB_Button3.TabIndex = 71;
            this.RT_TB_Button3.Visible = false;
            // 
            // RT_LB_Button3
            // 
            this.RT_LB_Button3.AutoSize = true;
            this.RT_LB_Button3.Location = new System.Drawing.Point(95, 227);
            this.RT_LB_Button3.Name = "RT_LB_Button3";
            this.RT_LB_Button3.Size = new System.Drawing.Size(44, 13);
            this.RT_LB_Button3.TabIndex = 81;
            this.RT_LB_Button3.Text = "Button3";
            this.RT_LB_Button3.Visible = false;
            // 
            // RT_TB_Button2
            // 
            this.RT_TB_Button2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Button2.Location = new System.Drawing.Point(224, 224);
            this.RT_TB_Button2.Name = "RT_TB_Button2";
            this.RT_TB_Button2.Size = new System.Drawing.Size(39, 20);
            this.RT_TB_Button2.TabIndex = 70;
            this.RT_TB_Button2.Visible = false;
            // 
            // RT_LB_Button2
            // 
            this.RT_LB_Button2.AutoSize = true;
            this.RT_LB_Button2.Location = new System.Drawing.Point(176, 227);
            this.RT_LB_Button2.Name = "RT_LB_Button2";
            this.RT_LB_Button2.Size = new System.Drawing.Size(44, 13);
            this.RT_LB_Button2.TabIndex = 77;
            this.RT_LB_Button2.Text = "Button2";
            this.RT_LB_Button2.Visible = false;
            // 
            // RT_TB_Button1
            // 
            this.RT_TB_Button1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_Button1.Location = new System.Drawing.Point(321, 223);
            this.RT_TB_Button1.Name = "RT_TB_Button1";
            this.RT_TB_Button1.Size = new System.Drawing.Size(35, 20);
            this.RT_TB_Button1.TabIndex = 69;
            this.RT_TB_Button1.Visible = false;
            // 
            // RT_LB_Button1
            // 
            this.RT_LB_Button1.AutoSize = true;
            this.RT_LB_Button1.Location = new System.Drawing.Point(276, 227);
            this.RT_LB_Button1.Name = "RT_LB_Button1";
            this.RT_LB_Button1.Size = new System.Drawing.Size(44, 13);
            this.RT_LB_Button1.TabIndex = 74;
            this.RT_LB_Button1.Text = "Button1";
            this.RT_LB_Button1.Visible = false;
            // 
            // RT_TB_VarName
            // 
            this.RT_TB_VarName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RT_TB_VarName.Location = new System.Drawing.Point(61, 70);
            this.RT_TB_VarName.Name = "RT_TB_VarName";
            this.RT_TB_VarName.Size = new System.Drawing.Size(27, 20);
            this.RT_TB_VarName.TabIndex = 64;
            this.RT_TB_VarName.Visible = false;
            // 
            // RT_LB_VarName
            // 
            this.RT_LB_VarName.AutoSize = true;
            this.RT_LB_VarName.Location = new System.Drawing.Point(9, 73);
            this.RT_LB_VarName.Name = "RT_LB_VarName";
            this.RT_LB_VarName.Size = new System.Drawing.Size(54, 13);
            this.RT_LB_VarName.TabIndex = 66;
            this.RT_LB_VarName.Text = "Var Name";
            this.RT_LB_VarName.Visible = false;
            // 
            // GB_Manage_Response
            // 
            this.GB_Manage_Response.Controls.Add(this.button2);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_VarValue4);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_VarValue4);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_VarValue3);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_VarValue3);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_VarValue2);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_VarValue2);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_VarValue1);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_VarValue1);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_CharsPerLine);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_CharsPerLine);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_LinesPerScreen);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_LinesPerScreen);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_MacAddress);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_MacAddress);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_OSVersion);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_OSVersion);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_ModelName);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_ModelName);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_EXTDATA);
            this.GB_Manage_Response.Controls.Add(this.label39);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_EMVTLVDATA);
            this.GB_Manage_Response.Controls.Add(this.label38);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_SIGNATUREFLAG);
            this.GB_Manage_Response.Controls.Add(this.label37);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_AuthResult);
            this.GB_Manage_Response.Controls.Add(this.label36);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_TEXT);
            this.GB_Manage_Response.Controls.Add(this.label33);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_EXPIRYDATE);
            this.GB_Manage_Response.Controls.Add(this.label30);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_KSN);
            this.GB_Manage_Response.Controls.Add(this.label17);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_ENTRYMODE);
            this.GB_Manage_Response.Controls.Add(this.label29);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_QRCODE);
            this.GB_Manage_Response.Controls.Add(this.label28);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_PAN);
            this.GB_Manage_Response.Controls.Add(this.label27);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_TRACK3);
            this.GB_Manage_Response.Controls.Add(this.label26);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_TRACK2);
            this.GB_Manage_Response.Controls.Add(this.label25);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_TRACK1);
            this.GB_Manage_Response.Controls.Add(this.label24);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_PINBLOCK);
            this.GB_Manage_Response.Controls.Add(this.label16);
            this.GB_Manage_Response.Controls.Add(this.Detail);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_ResultCode);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_ResultCode);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_ResultTxt);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_ResultTxt);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_SN);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_SN);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_VarValue);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_VarValue);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_ButtonNumber);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_ButtonNumber);
            this.GB_Manage_Response.Controls.Add(this.RS_LB_SigFileName);
            this.GB_Manage_Response.Controls.Add(this.RS_TB_SigFileName);
            this.GB_Manage_Response.Location = new System.Drawing.Point(483, 3);
            this.GB_Manage_Response.Name = "GB_Manage_Response";
            this.GB_Manage_Response.Size = new System.Drawing.Size(500, 677);
            this.GB_Manage_Response.TabIndex = 106;
            this.GB_Manage_Response.TabStop = false;
            this.GB_Manage_Response.Text = "Response";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(226, 13);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(137, 26);
            this.button2.TabIndex = 144;
            this.button2.Text = "Process &Payment";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.button2.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.button2.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // RS_TB_VarValue4
            // 
            this.RS_TB_VarValue4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_VarValue4.Location = new System.Drawing.Point(325, 201);
            this.RS_TB_VarValue4.Name = "RS_TB_VarValue4";
            this.RS_TB_VarValue4.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_VarValue4.TabIndex = 143;
            // 
            // RS_LB_VarValue4
            // 
            this.RS_LB_VarValue4.AutoSize = true;
            this.RS_LB_VarValue4.Location = new System.Drawing.Point(254, 203);
            this.RS_LB_VarValue4.Name = "RS_LB_VarValue4";
            this.RS_LB_VarValue4.Size = new System.Drawing.Size(59, 13);
            this.RS_LB_VarValue4.TabIndex = 142;
            this.RS_LB_VarValue4.Text = "Var Value4";
            // 
            // RS_TB_VarValue3
            // 
            this.RS_TB_VarValue3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_VarValue3.Location = new System.Drawing.Point(116, 202);
            this.RS_TB_VarValue3.Name = "RS_TB_VarValue3";
            this.RS_TB_VarValue3.Size = new System.Drawing.Size(118, 20);
            this.RS_TB_VarValue3.TabIndex = 141;
            // 
            // RS_LB_VarValue3
            // 
            this.RS_LB_VarValue3.AutoSize = true;
            this.RS_LB_VarValue3.Location = new System.Drawing.Point(46, 203);
            this.RS_LB_VarValue3.Name = "RS_LB_VarValue3";
            this.RS_LB_VarValue3.Size = new System.Drawing.Size(59, 13);
            this.RS_LB_VarValue3.TabIndex = 140;
            this.RS_LB_VarValue3.Text = "Var Value3";
            // 
            // RS_TB_VarValue2
            // 
            this.RS_TB_VarValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_VarValue2.Location = new System.Drawing.Point(325, 178);
            this.RS_TB_VarValue2.Name = "RS_TB_VarValue2";
            this.RS_TB_VarValue2.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_VarValue2.TabIndex = 139;
            // 
            // RS_LB_VarValue2
            // 
            this.RS_LB_VarValue2.AutoSize = true;
            this.RS_LB_VarValue2.Location = new System.Drawing.Point(254, 181);
            this.RS_LB_VarValue2.Name = "RS_LB_VarValue2";
            this.RS_LB_VarValue2.Size = new System.Drawing.Size(59, 13);
            this.RS_LB_VarValue2.TabIndex = 138;
            this.RS_LB_VarValue2.Text = "Var Value2";
            // 
            // RS_TB_VarValue1
            // 
            this.RS_TB_VarValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_VarValue1.Location = new System.Drawing.Point(116, 178);
            this.RS_TB_VarValue1.Name = "RS_TB_VarValue1";
            this.RS_TB_VarValue1.Size = new System.Drawing.Size(118, 20);
            this.RS_TB_VarValue1.TabIndex = 137;
            // 
            // RS_LB_VarValue1
            // 
            this.RS_LB_VarValue1.AutoSize = true;
            this.RS_LB_VarValue1.Location = new System.Drawing.Point(46, 181);
            this.RS_LB_VarValue1.Name = "RS_LB_VarValue1";
            this.RS_LB_VarValue1.Size = new System.Drawing.Size(59, 13);
            this.RS_LB_VarValue1.TabIndex = 136;
            this.RS_LB_VarValue1.Text = "Var Value1";
            // 
            // RS_TB_CharsPerLine
            // 
            this.RS_TB_CharsPerLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_CharsPerLine.Location = new System.Drawing.Point(325, 127);
            this.RS_TB_CharsPerLine.Name = "RS_TB_CharsPerLine";
            this.RS_TB_CharsPerLine.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_CharsPerLine.TabIndex = 135;
            // 
            // RS_LB_CharsPerLine
            // 
            this.RS_LB_CharsPerLine.AutoSize = true;
            this.RS_LB_CharsPerLine.Location = new System.Drawing.Point(243, 130);
            this.RS_LB_CharsPerLine.Name = "RS_LB_CharsPerLine";
            this.RS_LB_CharsPerLine.Size = new System.Drawing.Size(70, 13);
            this.RS_LB_CharsPerLine.TabIndex = 134;
            this.RS_LB_CharsPerLine.Text = "CharsPerLine";
            // 
            // RS_TB_LinesPerScreen
            // 
            this.RS_TB_LinesPerScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_LinesPerScreen.Location = new System.Drawing.Point(116, 127);
            this.RS_TB_LinesPerScreen.Name = "RS_TB_LinesPerScreen";
            this.RS_TB_LinesPerScreen.Size = new System.Drawing.Size(121, 20);
            this.RS_TB_LinesPerScreen.TabIndex = 133;
            // 
            // RS_LB_LinesPerScreen
            // 
            this.RS_LB_LinesPerScreen.AutoSize = true;
            this.RS_LB_LinesPerScreen.Location = new System.Drawing.Point(23, 130);
            this.RS_LB_LinesPerScreen.Name = "RS_LB_LinesPerScreen";
            this.RS_LB_LinesPerScreen.Size = new System.Drawing.Size(82, 13);
            this.RS_LB_LinesPerScreen.TabIndex = 132;
            this.RS_LB_LinesPerScreen.Text = "LinesPerScreen";
            // 
            // RS_TB_MacAddress
            // 
            this.RS_TB_MacAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_MacAddress.Location = new System.Drawing.Point(325, 100);
            this.RS_TB_MacAddress.Name = "RS_TB_MacAddress";
            this.RS_TB_MacAddress.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_MacAddress.TabIndex = 131;
            // 
            // RS_LB_MacAddress
            // 
            this.RS_LB_MacAddress.AutoSize = true;
            this.RS_LB_MacAddress.Location = new System.Drawing.Point(244, 102);
            this.RS_LB_MacAddress.Name = "RS_LB_MacAddress";
            this.RS_LB_MacAddress.Size = new System.Drawing.Size(69, 13);
            this.RS_LB_MacAddress.TabIndex = 130;
            this.RS_LB_MacAddress.Text = "Mac Address";
            // 
            // RS_TB_OSVersion
            // 
            this.RS_TB_OSVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_OSVersion.Location = new System.Drawing.Point(116, 100);
            this.RS_TB_OSVersion.Name = "RS_TB_OSVersion";
            this.RS_TB_OSVersion.Size = new System.Drawing.Size(122, 20);
            this.RS_TB_OSVersion.TabIndex = 129;
            // 
            // RS_LB_OSVersion
            // 
            this.RS_LB_OSVersion.AutoSize = true;
            this.RS_LB_OSVersion.Location = new System.Drawing.Point(45, 103);
            this.RS_LB_OSVersion.Name = "RS_LB_OSVersion";
            this.RS_LB_OSVersion.Size = new System.Drawing.Size(60, 13);
            this.RS_LB_OSVersion.TabIndex = 128;
            this.RS_LB_OSVersion.Text = "OS Version";
            // 
            // RS_TB_ModelName
            // 
            this.RS_TB_ModelName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ModelName.Location = new System.Drawing.Point(325, 75);
            this.RS_TB_ModelName.Name = "RS_TB_ModelName";
            this.RS_TB_ModelName.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_ModelName.TabIndex = 127;
            // 
            // RS_LB_ModelName
            // 
            this.RS_LB_ModelName.AutoSize = true;
            this.RS_LB_ModelName.Location = new System.Drawing.Point(246, 78);
            this.RS_LB_ModelName.Name = "RS_LB_ModelName";
            this.RS_LB_ModelName.Size = new System.Drawing.Size(67, 13);
            this.RS_LB_ModelName.TabIndex = 126;
            this.RS_LB_ModelName.Text = "Model Name";
            // 
            // RS_TB_EXTDATA
            // 
            this.RS_TB_EXTDATA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_EXTDATA.Location = new System.Drawing.Point(116, 568);
            this.RS_TB_EXTDATA.Multiline = true;
            this.RS_TB_EXTDATA.Name = "RS_TB_EXTDATA";
            this.RS_TB_EXTDATA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RS_TB_EXTDATA.Size = new System.Drawing.Size(347, 106);
            this.RS_TB_EXTDATA.TabIndex = 125;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(60, 568);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 13);
            this.label39.TabIndex = 124;
            this.label39.Text = "ExtData";
            // 
            // RS_TB_EMVTLVDATA
            // 
            this.RS_TB_EMVTLVDATA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_EMVTLVDATA.Location = new System.Drawing.Point(116, 539);
            this.RS_TB_EMVTLVDATA.Name = "RS_TB_EMVTLVDATA";
            this.RS_TB_EMVTLVDATA.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_EMVTLVDATA.TabIndex = 123;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(26, 542);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(79, 13);
            this.label38.TabIndex = 122;
            this.label38.Text = "EMV TLV Data";
            // 
            // RS_TB_SIGNATUREFLAG
            // 
            this.RS_TB_SIGNATUREFLAG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_SIGNATUREFLAG.Location = new System.Drawing.Point(325, 510);
            this.RS_TB_SIGNATUREFLAG.Name = "RS_TB_SIGNATUREFLAG";
            this.RS_TB_SIGNATUREFLAG.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_SIGNATUREFLAG.TabIndex = 121;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(241, 513);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(75, 13);
            this.label37.TabIndex = 120;
            this.label37.Text = "Signature Flag";
            // 
            // RS_TB_AuthResult
            // 
            this.RS_TB_AuthResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_AuthResult.Location = new System.Drawing.Point(116, 511);
            this.RS_TB_AuthResult.Name = "RS_TB_AuthResult";
            this.RS_TB_AuthResult.Size = new System.Drawing.Size(104, 20);
            this.RS_TB_AuthResult.TabIndex = 119;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(4, 514);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(101, 13);
            this.label36.TabIndex = 118;
            this.label36.Text = "Authorization Result";
            // 
            // RS_TB_TEXT
            // 
            this.RS_TB_TEXT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_TEXT.Location = new System.Drawing.Point(116, 481);
            this.RS_TB_TEXT.Name = "RS_TB_TEXT";
            this.RS_TB_TEXT.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_TEXT.TabIndex = 117;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(77, 483);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(28, 13);
            this.label33.TabIndex = 116;
            this.label33.Text = "Text";
            // 
            // RS_TB_EXPIRYDATE
            // 
            this.RS_TB_EXPIRYDATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_EXPIRYDATE.Location = new System.Drawing.Point(116, 424);
            this.RS_TB_EXPIRYDATE.Name = "RS_TB_EXPIRYDATE";
            this.RS_TB_EXPIRYDATE.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_EXPIRYDATE.TabIndex = 115;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(44, 427);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 13);
            this.label30.TabIndex = 114;
            this.label30.Text = "Expiry Date";
            // 
            // RS_TB_KSN
            // 
            this.RS_TB_KSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_KSN.Location = new System.Drawing.Point(314, 254);
            this.RS_TB_KSN.Name = "RS_TB_KSN";
            this.RS_TB_KSN.Size = new System.Drawing.Size(131, 20);
            this.RS_TB_KSN.TabIndex = 101;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(270, 257);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 13);
            this.label17.TabIndex = 100;
            this.label17.Text = "KSN";
            // 
            // RS_TB_ENTRYMODE
            // 
            this.RS_TB_ENTRYMODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ENTRYMODE.Location = new System.Drawing.Point(116, 283);
            this.RS_TB_ENTRYMODE.Name = "RS_TB_ENTRYMODE";
            this.RS_TB_ENTRYMODE.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_ENTRYMODE.TabIndex = 113;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(44, 286);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 13);
            this.label29.TabIndex = 112;
            this.label29.Text = "Entry Mode";
            // 
            // RS_TB_QRCODE
            // 
            this.RS_TB_QRCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_QRCODE.Location = new System.Drawing.Point(116, 453);
            this.RS_TB_QRCODE.Name = "RS_TB_QRCODE";
            this.RS_TB_QRCODE.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_QRCODE.TabIndex = 111;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(54, 456);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(51, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "QR Code";
            // 
            // RS_TB_PAN
            // 
            this.RS_TB_PAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_PAN.Location = new System.Drawing.Point(116, 396);
            this.RS_TB_PAN.Name = "RS_TB_PAN";
            this.RS_TB_PAN.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_PAN.TabIndex = 109;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(76, 399);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 13);
            this.label27.TabIndex = 108;
            this.label27.Text = "PAN";
            // 
            // RS_TB_TRACK3
            // 
            this.RS_TB_TRACK3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_TRACK3.Location = new System.Drawing.Point(116, 366);
            this.RS_TB_TRACK3.Name = "RS_TB_TRACK3";
            this.RS_TB_TRACK3.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_TRACK3.TabIndex = 107;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(38, 368);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(67, 13);
            this.label26.TabIndex = 106;
            this.label26.Text = "Track3 Data";
            // 
            // RS_TB_TRACK2
            // 
            this.RS_TB_TRACK2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_TRACK2.Location = new System.Drawing.Point(116, 337);
            this.RS_TB_TRACK2.Name = "RS_TB_TRACK2";
            this.RS_TB_TRACK2.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_TRACK2.TabIndex = 105;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(38, 339);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 13);
            this.label25.TabIndex = 104;
            this.label25.Text = "Track2 Data";
            // 
            // RS_TB_TRACK1
            // 
            this.RS_TB_TRACK1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_TRACK1.Location = new System.Drawing.Point(116, 310);
            this.RS_TB_TRACK1.Name = "RS_TB_TRACK1";
            this.RS_TB_TRACK1.Size = new System.Drawing.Size(329, 20);
            this.RS_TB_TRACK1.TabIndex = 103;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(38, 312);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 102;
            this.label24.Text = "Track1 Data";
            // 
            // RS_TB_PINBLOCK
            // 
            this.RS_TB_PINBLOCK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_PINBLOCK.Location = new System.Drawing.Point(116, 255);
            this.RS_TB_PINBLOCK.Name = "RS_TB_PINBLOCK";
            this.RS_TB_PINBLOCK.Size = new System.Drawing.Size(122, 20);
            this.RS_TB_PINBLOCK.TabIndex = 99;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(50, 258);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 13);
            this.label16.TabIndex = 98;
            this.label16.Text = "PIN Block";
            // 
            // Detail
            // 
            this.Detail.Location = new System.Drawing.Point(376, 224);
            this.Detail.Name = "Detail";
            this.Detail.Size = new System.Drawing.Size(69, 25);
            this.Detail.TabIndex = 97;
            this.Detail.Text = "Detail";
            this.Detail.UseVisualStyleBackColor = true;
            this.Detail.MouseLeave += new System.EventHandler(this.cmdProcess_MouseLeave);
            this.Detail.Click += new System.EventHandler(this.Detail_Click);
            this.Detail.Leave += new System.EventHandler(this.cmdProcess_Leave);
            this.Detail.Enter += new System.EventHandler(this.cmdProcess_Enter);
            this.Detail.MouseEnter += new System.EventHandler(this.cmdProcess_MouseEnter);
            // 
            // RS_LB_ResultCode
            // 
            this.RS_LB_ResultCode.AutoSize = true;
            this.RS_LB_ResultCode.Location = new System.Drawing.Point(40, 49);
            this.RS_LB_ResultCode.Name = "RS_LB_ResultCode";
            this.RS_LB_ResultCode.Size = new System.Drawing.Size(65, 13);
            this.RS_LB_ResultCode.TabIndex = 93;
            this.RS_LB_ResultCode.Text = "Result Code";
            // 
            // RS_TB_ResultCode
            // 
            this.RS_TB_ResultCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ResultCode.Location = new System.Drawing.Point(116, 46);
            this.RS_TB_ResultCode.Name = "RS_TB_ResultCode";
            this.RS_TB_ResultCode.Size = new System.Drawing.Size(123, 20);
            this.RS_TB_ResultCode.TabIndex = 94;
            // 
            // RS_LB_ResultTxt
            // 
            this.RS_LB_ResultTxt.AutoSize = true;
            this.RS_LB_ResultTxt.Location = new System.Drawing.Point(258, 50);
            this.RS_LB_ResultTxt.Name = "RS_LB_ResultTxt";
            this.RS_LB_ResultTxt.Size = new System.Drawing.Size(55, 13);
            this.RS_LB_ResultTxt.TabIndex = 91;
            this.RS_LB_ResultTxt.Text = "Result Txt";
            // 
            // RS_TB_ResultTxt
            // 
            this.RS_TB_ResultTxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ResultTxt.Location = new System.Drawing.Point(325, 47);
            this.RS_TB_ResultTxt.Name = "RS_TB_ResultTxt";
            this.RS_TB_ResultTxt.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_ResultTxt.TabIndex = 92;
            // 
            // RS_TB_SN
            // 
            this.RS_TB_SN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_SN.Location = new System.Drawing.Point(116, 75);
            this.RS_TB_SN.Name = "RS_TB_SN";
            this.RS_TB_SN.Size = new System.Drawing.Size(123, 20);
            this.RS_TB_SN.TabIndex = 88;
            // 
            // RS_LB_SN
            // 
            this.RS_LB_SN.AutoSize = true;
            this.RS_LB_SN.Location = new System.Drawing.Point(83, 75);
            this.RS_LB_SN.Name = "RS_LB_SN";
            this.RS_LB_SN.Size = new System.Drawing.Size(22, 13);
            this.RS_LB_SN.TabIndex = 87;
            this.RS_LB_SN.Text = "SN";
            // 
            // RS_LB_VarValue
            // 
            this.RS_LB_VarValue.AutoSize = true;
            this.RS_LB_VarValue.Location = new System.Drawing.Point(52, 155);
            this.RS_LB_VarValue.Name = "RS_LB_VarValue";
            this.RS_LB_VarValue.Size = new System.Drawing.Size(53, 13);
            this.RS_LB_VarValue.TabIndex = 47;
            this.RS_LB_VarValue.Text = "Var Value";
            // 
            // RS_TB_VarValue
            // 
            this.RS_TB_VarValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_VarValue.Location = new System.Drawing.Point(116, 152);
            this.RS_TB_VarValue.Name = "RS_TB_VarValue";
            this.RS_TB_VarValue.Size = new System.Drawing.Size(118, 20);
            this.RS_TB_VarValue.TabIndex = 48;
            // 
            // RS_LB_ButtonNumber
            // 
            this.RS_LB_ButtonNumber.AutoSize = true;
            this.RS_LB_ButtonNumber.Location = new System.Drawing.Point(235, 155);
            this.RS_LB_ButtonNumber.Name = "RS_LB_ButtonNumber";
            this.RS_LB_ButtonNumber.Size = new System.Drawing.Size(78, 13);
            this.RS_LB_ButtonNumber.TabIndex = 49;
            this.RS_LB_ButtonNumber.Text = "Button Number";
            // 
            // RS_TB_ButtonNumber
            // 
            this.RS_TB_ButtonNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_ButtonNumber.Location = new System.Drawing.Point(325, 152);
            this.RS_TB_ButtonNumber.Name = "RS_TB_ButtonNumber";
            this.RS_TB_ButtonNumber.Size = new System.Drawing.Size(120, 20);
            this.RS_TB_ButtonNumber.TabIndex = 50;
            // 
            // RS_LB_SigFileName
            // 
            this.RS_LB_SigFileName.AutoSize = true;
            this.RS_LB_SigFileName.Location = new System.Drawing.Point(33, 233);
            this.RS_LB_SigFileName.Name = "RS_LB_SigFileName";
            this.RS_LB_SigFileName.Size = new System.Drawing.Size(72, 13);
            this.RS_LB_SigFileName.TabIndex = 51;
            this.RS_LB_SigFileName.Text = "Sig File Name";
            // 
            // RS_TB_SigFileName
            // 
            this.RS_TB_SigFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RS_TB_SigFileName.Location = new System.Drawing.Point(116, 227);
            this.RS_TB_SigFileName.Name = "RS_TB_SigFileName";
            this.RS_TB_SigFileName.Size = new System.Drawing.Size(246, 20);
            this.RS_TB_SigFileName.TabIndex = 52;
            // 
            // ManagePaxRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1005, 739);
            this.Controls.Add(this.GB_Manage_Response);
            this.Controls.Add(this.GB_Manage_Request);
            this.Name = "ManagePaxRequest";
            this.Text = "ManagePaxRequest";
            this.Load += new System.EventHandler(this.ManagePaxRequest_Load);
            this.GB_Manage_Request.ResumeLayout(false);
            this.GB_Manage_Request.PerformLayout();
            this.GB_Manage_Response.ResumeLayout(false);
            this.GB_Manage_Response.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Members
        /// <summary>
        /// This button has DialogResult.Cancel and is also the form's CancelButton, so Esc clicks
        /// it. On a modal form its Click handler runs first, and the form then closes with Cancel
        /// unless the handler resets DialogResult.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button RT_BN_STP;
        /// <summary>
        /// RT_ fields belong to this Request group and RS_ fields to the Response group. TB, LB, CB
        /// and BN mark text box, label, combo box and button.
        /// </summary>
        private System.Windows.Forms.GroupBox GB_Manage_Request;
        private System.Windows.Forms.TextBox RT_TB_CountryCode;
        private System.Windows.Forms.Label RT_LB_CountryCode;
        private System.Windows.Forms.TextBox RT_TB_CurrencyCode;
        private System.Windows.Forms.Label RT_LB_CurrencyCode;
        private System.Windows.Forms.TextBox RT_TB_VarValue4;
        private System.Windows.Forms.Label RT_LB_VarValue4;
        private System.Windows.Forms.TextBox RT_TB_VarName4;
        private System.Windows.Forms.Label RT_LB_VarName4;
        private System.Windows.Forms.TextBox RT_TB_VarValue3;
        private System.Windows.Forms.Label RT_LB_VarValue3;
        private System.Windows.Forms.TextBox RT_TB_VarName3;
        private System.Windows.Forms.Label RT_LB_VarName3;
        private System.Windows.Forms.TextBox RT_TB_VarValue2;
        private System.Windows.Forms.Label RT_LB_VarValue2;
        private System.Windows.Forms.TextBox RT_TB_VarName2;
        private System.Windows.Forms.Label RT_LB_VarName2;
        private System.Windows.Forms.TextBox RT_TB_VarValue1;
        private System.Windows.Forms.Label RT_LB_VarValue1;
        private System.Windows.Forms.TextBox RT_TB_VarName1;
        private System.Windows.Forms.Label RT_LB_VarName1;
        private System.Windows.Forms.TextBox RT_TB_EnableHardKeyOnly;
        private System.Windows.Forms.TextBox RT_TB_HardKeyList;
        private System.Windows.Forms.Label RT_LB_HardKeyList;
        private System.Windows.Forms.Label RT_LB_EnableHardKey;
        private System.Windows.Forms.TextBox RT_TB_ButtonKey4;
        private System.Windows.Forms.Label RT_LB_ButtonKey4;
        private System.Windows.Forms.TextBox RT_TB_ButtonKey3;
        private System.Windows.Forms.Label RT_LB_ButtonKey3;
        private System.Windows.Forms.TextBox RT_TB_ButtonKey2;
        private System.Windows.Forms.Label RT_LB_ButtonKey2;
        private System.Windows.Forms.TextBox RT_TB_ButtonKey1;
        private System.Windows.Forms.Label RT_LB_ButtonKey1;
        private System.Windows.Forms.TextBox RT_TB_Text;
        private System.Windows.Forms.Label RT_LB_Text;
        private System.Windows.Forms.TextBox RT_TB_AutoUploadIntervalTime;
        private System.Windows.Forms.Label RT_LB_AutoUploadIntervalTime;
        private System.Windows.Forms.TextBox RT_TB_TotalCeilingAmount;
        private System.Windows.Forms.Label RT_LB_TotalCeilingAmount;
        private System.Windows.Forms.TextBox RT_TB_DeleteSAFConfirmation;
        private System.Windows.Forms.Label RT_LB_DeleteSAFConfirmation;
        private System.Windows.Forms.TextBox RT_TB_SAFUploadMode;
        private System.Windows.Forms.Label RT_LB_SAFUploadMode;
        private System.Windows.Forms.TextBox RT_TB_HALOPerCardType;
        private System.Windows.Forms.Label RT_LB_HALOPerCardType;
        private System.Windows.Forms.TextBox RT_TB_CeilingAmountPerCardType;
        private System.Windows.Forms.Label RT_LB_CeilingAmountPerCardType;
        private System.Windows.Forms.TextBox RT_TB_MaxNumber;
        private System.Windows.Forms.Label RT_LB_MaxNumber;
        private System.Windows.Forms.TextBox RT_TB_DurationInDays;
        private System.Windows.Forms.Label RT_LB_DurationInDays;
        private System.Windows.Forms.TextBox RT_TB_EndDateTime;
        private System.Windows.Forms.Label RT_LB_EndDateTime;
        private System.Windows.Forms.TextBox RT_TB_StartDateTime;
        private System.Windows.Forms.Label RT_LB_StartDateTime;
        private System.Windows.Forms.TextBox RT_TB_SAFMode;
        private System.Windows.Forms.Label RT_LB_SAFMode;
        private System.Windows.Forms.TextBox RT_TB_BtColor4;
        private System.Windows.Forms.Label RT_LB_BtColor4;
        private System.Windows.Forms.TextBox RT_TB_BtColor3;
        private System.Windows.Forms.Label RT_LB_BtColor3;
        private System.Windows.Forms.Label RT_LB_BtColor2;
        private System.Windows.Forms.Label RT_LB_BtColor1;
        private System.Windows.Forms.TextBox RT_TB_TLVType;
        private System.Windows.Forms.TextBox RT_TB_BtColor2;
        private System.Windows.Forms.Label RT_LB_TLVType;
        private System.Windows.Forms.TextBox RT_TB_EMVData;
        private System.Windows.Forms.Label RT_LB_EMVData;
        private System.Windows.Forms.TextBox RT_TB_BtColor1;
        private System.Windows.Forms.TextBox RT_TB_TagList;
        private System.Windows.Forms.Label RT_LB_TagList;
        private System.Windows.Forms.TextBox RT_TB_Message2;
        private System.Windows.Forms.Label RT_LB_Message2;
        private System.Windows.Forms.TextBox RT_TB_Message1;
        private System.Windows.Forms.Label RT_LB_Message1;
        private System.Windows.Forms.TextBox RT_TB_IssuerScript2;
        private System.Windows.Forms.Label RT_LB_IssuerScript2;
        private System.Windows.Forms.Label RT_LB_IssuerScript1;
        private System.Windows.Forms.TextBox RT_TB_IssuerScript1;
        private System.Windows.Forms.TextBox RT_TB_IssuerAuthData;
        private System.Windows.Forms.Label RT_LB_IssuerAuthData;
        private System.Windows.Forms.TextBox RT_TB_AuthorizationCode;
        private System.Windows.Forms.Label RT_LB_AuthorizationCode;
        private System.Windows.Forms.TextBox RT_TB_ResponseCode;
        private System.Windows.Forms.Label RT_LB_ResponseCode;
        private System.Windows.Forms.TextBox RT_TB_OnlineAuthResult;
        private System.Windows.Forms.Label RT_LB_OnlineAuthResult;
        private System.Windows.Forms.TextBox RT_TB_MerchantDecision;
        private System.Windows.Forms.Label RT_LB_MerchantDecision;
        private System.Windows.Forms.TextBox RT_TB_TaxAmount;
        private System.Windows.Forms.Label RT_LB_TaxAmount;
        private System.Windows.Forms.TextBox RT_TB_MerchantFee;
        private System.Windows.Forms.Label RT_LB_MerchantFee;
        private System.Windows.Forms.TextBox RT_TB_CashBackAmount;
        private System.Windows.Forms.Label RT_LB_CashBackAmount;
        private System.Windows.Forms.TextBox RT_TB_TipAmount;
        private System.Windows.Forms.Label RT_LB_TipAmount;
        private System.Windows.Forms.TextBox RT_TB_AMOUNT;
        private System.Windows.Forms.Label RT_LB_AMOUNT;
        private System.Windows.Forms.TextBox RT_TB_CONTACTEMVFLAG;
        /// <summary>
        /// Placed at y 1192, below the request group's 677-pixel height, so the group clips it and
        /// it never shows on screen. It is still visible and can still take focus by Tab.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label RT_LB_CONTACTEMVFLAG;
        private System.Windows.Forms.TextBox RT_TB_EXTDATA;
        private System.Windows.Forms.Label RT_LB_EXTDATA;
        /// <summary>
        /// Its five event hookups are in InitializeComponent next to those of the other buttons.
        /// Deleting this field without them stops the form compiling.
        /// </summary>
        private System.Windows.Forms.Button RT_BN_CANCEL;
        private System.Windows.Forms.Button saveBrowser;
        private System.Windows.Forms.TextBox RT_TB_SIGPATH;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox RT_TB_FILENAME;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox RT_TB_DefalutValue;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox RT_TB_InputType;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox RT_TB_INPEXPIRYDATE;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox RT_TB_INPENCFLG;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox RT_TB_INPSCANFLG;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox RT_TB_INPCTLFLG;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox RT_TB_INPMANFLG;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox RT_TB_INPMSRFLG;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// DropDownList, so only the listed names can be picked. Index 0 is UNKNOWN, and "ADJUST "
        /// keeps a trailing space, so a text match must include it.
        /// </summary>
        private System.Windows.Forms.ComboBox RT_CB_TRANS;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox RT_TB_GPPALG;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox RT_TB_GPNULL;
        private System.Windows.Forms.Label RT_LB_NullPINFlag;
        private System.Windows.Forms.TextBox RT_TB_GPLENMIN;
        private System.Windows.Forms.Label RT_LB_MinLength;
        private System.Windows.Forms.TextBox RT_TB_GPMAXLEN;
        private System.Windows.Forms.Label RT_LB_MaxLength;
        private System.Windows.Forms.TextBox RT_TB_GPKEYS;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox RT_TB_GPACCNUM;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox RT_TB_TYTIMEOUT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox RT_TB_TYM2;
        /// <summary>
        /// A Label holding the ThankYou Message2 caption despite the TB in its name. The matching
        /// input is RT_TB_TYM2.
        /// </summary>
        private System.Windows.Forms.Label RT_TB_TY_M2;
        private System.Windows.Forms.TextBox RT_TB_TYM1;
        /// <summary>
        /// A Label holding the ThankYou Message1 caption despite the TB in its name. The matching
        /// input is RT_TB_TYM1.
        /// </summary>
        private System.Windows.Forms.Label RT_TB_TY_M1;
        private System.Windows.Forms.TextBox RT_TB_TYTitle;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Its text "0.1s" sits just below the TimeOut box and marks that box's unit as tenths of a
        /// second, so entering 50 means 5 seconds.
        /// </summary>
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button browser;
        private System.Windows.Forms.TextBox RT_TB_TimeOut;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The only request input with a TextChanged handler, so every keystroke and every
        /// assignment to Text raises RT_TB_HREFNum_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox RT_TB_HREFNum;
        private System.Windows.Forms.Label RT_LB_HRefNum;
        private System.Windows.Forms.TextBox RT_TB_Upload;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox RT_TB_ImageNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox RT_TB_ImagePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox RT_TB_Title;
        private System.Windows.Forms.Label RT_LB_Title;
        private System.Windows.Forms.TextBox RT_TB_VarValue;
        private System.Windows.Forms.Label RT_LB_VarValue;
        /// <summary>
        /// The Command list. Picking an entry fires RT_CB_TransType_SelectedIndexChanged.
        /// Reordering the items shifts each entry's SelectedIndex, which matters to any code that
        /// works by index rather than by text.
        /// </summary>
        private System.Windows.Forms.ComboBox RT_CB_TransType;
        /// <summary>
        /// Index 0 is the "---Please Select---" placeholder, so real types start at index 1.
        /// "LOYALTY " and "CASH " carry a trailing space.
        /// </summary>
        private System.Windows.Forms.ComboBox RT_CB_EDCType;
        private System.Windows.Forms.TextBox RT_TB_Button4;
        private System.Windows.Forms.Label RT_LB_Button4;
        private System.Windows.Forms.Label TransType;
        private System.Windows.Forms.TextBox RT_TB_DisplayMessage;
        private System.Windows.Forms.Label RT_LB_DisplayMessage;
        private System.Windows.Forms.Label RT_LB_EDCType;
        private System.Windows.Forms.TextBox RT_TB_Button3;
        private System.Windows.Forms.Label RT_LB_Button3;
        private System.Windows.Forms.TextBox RT_TB_Button2;
        private System.Windows.Forms.Label RT_LB_Button2;
        private System.Windows.Forms.TextBox RT_TB_Button1;
        private System.Windows.Forms.Label RT_LB_Button1;
        private System.Windows.Forms.TextBox RT_TB_VarName;
        private System.Windows.Forms.Label RT_LB_VarName;
        /// <summary>
        /// Placed at x 483, just right of the request group, which ends at 480. Widening the
        /// request group means moving this one too, or the two overlap.
        /// </summary>
        private System.Windows.Forms.GroupBox GB_Manage_Response;
        /// <summary>
        /// This button also has DialogResult.Cancel, so on a modal form clicking Process Payment
        /// closes the form with Cancel once button2_Click returns, unless the handler resets
        /// DialogResult.
        /// </summary>
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox RS_TB_VarValue4;
        private System.Windows.Forms.Label RS_LB_VarValue4;
        private System.Windows.Forms.TextBox RS_TB_VarValue3;
        private System.Windows.Forms.Label RS_LB_VarValue3;
        private System.Windows.Forms.TextBox RS_TB_VarValue2;
        private System.Windows.Forms.Label RS_LB_VarValue2;
        private System.Windows.Forms.TextBox RS_TB_VarValue1;
        private System.Windows.Forms.Label RS_LB_VarValue1;
        private System.Windows.Forms.TextBox RS_TB_CharsPerLine;
        private System.Windows.Forms.Label RS_LB_CharsPerLine;
        private System.Windows.Forms.TextBox RS_TB_LinesPerScreen;
        private System.Windows.Forms.Label RS_LB_LinesPerScreen;
        private System.Windows.Forms.TextBox RS_TB_MacAddress;
        private System.Windows.Forms.Label RS_LB_MacAddress;
        private System.Windows.Forms.TextBox RS_TB_OSVersion;
        private System.Windows.Forms.Label RS_LB_OSVersion;
        private System.Windows.Forms.TextBox RS_TB_ModelName;
        private System.Windows.Forms.Label RS_LB_ModelName;
        /// <summary>
        /// Multiline with a vertical scroll bar, and at 347x106 the only response box sized for
        /// long extended data.
        /// </summary>
        private System.Windows.Forms.TextBox RS_TB_EXTDATA;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox RS_TB_EMVTLVDATA;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox RS_TB_SIGNATUREFLAG;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox RS_TB_AuthResult;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox RS_TB_TEXT;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox RS_TB_EXPIRYDATE;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox RS_TB_KSN;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox RS_TB_ENTRYMODE;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox RS_TB_QRCODE;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox RS_TB_PAN;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox RS_TB_TRACK3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox RS_TB_TRACK2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox RS_TB_TRACK1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox RS_TB_PINBLOCK;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button Detail;
        private System.Windows.Forms.Label RS_LB_ResultCode;
        private System.Windows.Forms.TextBox RS_TB_ResultCode;
        private System.Windows.Forms.Label RS_LB_ResultTxt;
        private System.Windows.Forms.TextBox RS_TB_ResultTxt;
        private System.Windows.Forms.TextBox RS_TB_SN;
        private System.Windows.Forms.Label RS_LB_SN;
        private System.Windows.Forms.Label RS_LB_VarValue;
        private System.Windows.Forms.TextBox RS_TB_VarValue;
        private System.Windows.Forms.Label RS_LB_ButtonNumber;
        private System.Windows.Forms.TextBox RS_TB_ButtonNumber;
        private System.Windows.Forms.Label RS_LB_SigFileName;
        private System.Windows.Forms.TextBox RS_TB_SigFileName;
        #endregion
    }
}
