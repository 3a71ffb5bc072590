namespace DrateFen
{
    partial class Settings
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
            this.grpSettings = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.grpSignIn = new System.Windows.Forms.GroupBox();
            this.grpAtOnce = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbPaymentGatway = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtConvenienceFee = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaxCashAmountAllowed = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkEsignBeforePayment = new System.Windows.Forms.CheckBox();
            this.chkEsignPopup = new System.Windows.Forms.CheckBox();
            this.chkIsManagePOSInventory = new System.Windows.Forms.CheckBox();
            this.chkSelectPatient = new System.Windows.Forms.CheckBox();
            this.chkRxStuckWorkFlowWarning = new System.Windows.Forms.CheckBox();
            this.chkPatientCounsellingWarning = new System.Windows.Forms.CheckBox();
            this.chkApply_ProductVerification_Queue = new System.Windows.Forms.CheckBox();
            this.chkApply_Verification_Queue = new System.Windows.Forms.CheckBox();
            this.chkSkipManagerPassword = new System.Windows.Forms.CheckBox();
            this.txtDisplayPoleType = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPollMessage = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtScanPendingRx = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRebatesOnOTC = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAutoLockTimeGapInSec = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkIsSigPadDisplay = new System.Windows.Forms.CheckBox();
            this.chkIsConsiderDisc = new System.Windows.Forms.CheckBox();
            this.txtDiscountAllowed = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEmailFrom = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtEmailPassword = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSMTPServer = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSMTPPort = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.chkEnableSSL = new System.Windows.Forms.CheckBox();
            this.txtCCTO = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtBCCTO = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.grpSettings.SuspendLayout();
            this.grpSignIn.SuspendLayout();
            this.grpAtOnce.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.grpSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grpSettings.Controls.Add(this.label10);
            this.grpSettings.Controls.Add(this.grpSignIn);
            this.grpSettings.Controls.Add(this.grpAtOnce);
            this.grpSettings.Controls.Add(this.btnSave);
            this.grpSettings.Controls.Add(this.btnCancel);
            this.grpSettings.Location = new System.Drawing.Point(20, 12);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(930, 560);
            this.grpSettings.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 20);
            this.label10.TabIndex = 17;
            this.label10.Text = "POS Settings";
            // 
            // grpSignIn
            // 
            this.grpSignIn.Controls.Add(this.cmbPaymentGatway);
            this.grpSignIn.Controls.Add(this.label1);
            this.grpSignIn.Controls.Add(this.txtConvenienceFee);
            this.grpSignIn.Controls.Add(this.label2);
            this.grpSignIn.Controls.Add(this.txtMaxCashAmountAllowed);
            this.grpSignIn.Controls.Add(this.label3);
            this.grpSignIn.Controls.Add(this.chkEsignBeforePayment);
            this.grpSignIn.Controls.Add(this.chkEsignPopup);
            this.grpSignIn.Controls.Add(this.chkIsManagePOSInventory);
            this.grpSignIn.Controls.Add(this.chkSelectPatient);
            this.grpSignIn.Controls.Add(this.chkRxStuckWorkFlowWarning);
            this.grpSignIn.Controls.Add(this.chkPatientCounsellingWarning);
            this.grpSignIn.Controls.Add(this.chkApply_ProductVerification_Queue);
            this.grpSignIn.Controls.Add(this.chkApply_Verification_Queue);
            this.grpSignIn.Controls.Add(this.chkSkipManagerPassword);
            this.grpSignIn.Controls.Add(this.txtDisplayPoleType);
            this.grpSignIn.Controls.Add(this.label13);
            this.grpSignIn.Controls.Add(this.txtPollMessage);
            this.grpSignIn.Controls.Add(this.label14);
            this.grpSignIn.Controls.Add(this.txtScanPendingRx);
            this.grpSignIn.Controls.Add(this.label15);
            this.grpSignIn.Controls.Add(this.txtRebatesOnOTC);
            this.grpSignIn.Controls.Add(this.label16);
            this.grpSignIn.Controls.Add(this.txtAutoLockTimeGapInSec);
            this.grpSignIn.Controls.Add(this.label17);
            this.grpSignIn.Location = new System.Drawing.Point(10, 40);
            this.grpSignIn.Name = "grpSignIn";
            this.grpSignIn.Size = new System.Drawing.Size(450, 455);
            this.grpSignIn.TabIndex = 1;
            this.grpSignIn.TabStop = false;
            this.grpSignIn.Text = "Read at start: changes take effect at the next start";
            // 
            // grpAtOnce
            // 
            this.grpAtOnce.Controls.Add(this.chkIsSigPadDisplay);
            this.grpAtOnce.Controls.Add(this.chkIsConsiderDisc);
            this.grpAtOnce.Controls.Add(this.txtDiscountAllowed);
            this.grpAtOnce.Controls.Add(this.label20);
            this.grpAtOnce.Controls.Add(this.txtEmailFrom);
            this.grpAtOnce.Controls.Add(this.label21);
            this.grpAtOnce.Controls.Add(this.txtEmailPassword);
            this.grpAtOnce.Controls.Add(this.label22);
            this.grpAtOnce.Controls.Add(this.txtSMTPServer);
            this.grpAtOnce.Controls.Add(this.label23);
            this.grpAtOnce.Controls.Add(this.txtSMTPPort);
            this.grpAtOnce.Controls.Add(this.label24);
            this.grpAtOnce.Controls.Add(this.chkEnableSSL);
            this.grpAtOnce.Controls.Add(this.txtCCTO);
            this.grpAtOnce.Controls.Add(this.label26);
            this.grpAtOnce.Controls.Add(this.txtBCCTO);
            this.grpAtOnce.Controls.Add(this.label27);
            this.grpAtOnce.Location = new System.Drawing.Point(470, 40);
            this.grpAtOnce.Name = "grpAtOnce";
            this.grpAtOnce.Size = new System.Drawing.Size(450, 280);
            this.grpAtOnce.TabIndex = 2;
            this.grpAtOnce.TabStop = false;
            this.grpAtOnce.Text = "Read when used: changes take effect at once";
            // 
            // cmbPaymentGatway
            // 
            this.cmbPaymentGatway.Location = new System.Drawing.Point(240, 22);
            this.cmbPaymentGatway.Name = "cmbPaymentGatway";
            this.cmbPaymentGatway.Size = new System.Drawing.Size(190, 20);
            this.cmbPaymentGatway.TabIndex = 1;
            this.cmbPaymentGatway.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentGatway.Items.AddRange(new object[] {
            "0 - PCCharge",
            "1 - Monetra UniTerm (Ingenico)",
            "2 - PAX",
            "3 - PCCharge, card keyed in"});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Text = "Card payment gateway";
            // 
            // txtConvenienceFee
            // 
            this.txtConvenienceFee.Location = new System.Drawing.Point(240, 47);
            this.txtConvenienceFee.Name = "txtConvenienceFee";
            this.txtConvenienceFee.Size = new System.Drawing.Size(70, 20);
            this.txtConvenienceFee.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Card convenience fee %";
            // 
            // txtMaxCashAmountAllowed
            // 
            this.txtMaxCashAmountAllowed.Location = new System.Drawing.Point(240, 72);
            this.txtMaxCashAmountAllowed.Name = "txtMaxCashAmountAllowed";
            this.txtMaxCashAmountAllowed.Size = new System.Drawing.Size(70, 20);
            this.txtMaxCashAmountAllowed.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Cash over this needs a manager (0 = none)";
            // 
            // chkEsignBeforePayment
            // 
            this.chkEsignBeforePayment.AutoSize = true;
            this.chkEsignBeforePayment.Location = new System.Drawing.Point(12, 97);
            this.chkEsignBeforePayment.Name = "chkEsignBeforePayment";
            this.chkEsignBeforePayment.TabIndex = 4;
            this.chkEsignBeforePayment.Text = "E-sign before payment";
            this.chkEsignBeforePayment.UseVisualStyleBackColor = true;
            // 
            // chkEsignPopup
            // 
            this.chkEsignPopup.AutoSize = true;
            this.chkEsignPopup.Location = new System.Drawing.Point(12, 122);
            this.chkEsignPopup.Name = "chkEsignPopup";
            this.chkEsignPopup.TabIndex = 5;
            this.chkEsignPopup.Text = "PAX e-sign saved without review";
            this.chkEsignPopup.UseVisualStyleBackColor = true;
            // 
            // chkIsManagePOSInventory
            // 
            this.chkIsManagePOSInventory.AutoSize = true;
            this.chkIsManagePOSInventory.Location = new System.Drawing.Point(12, 147);
            this.chkIsManagePOSInventory.Name = "chkIsManagePOSInventory";
            this.chkIsManagePOSInventory.TabIndex = 6;
            this.chkIsManagePOSInventory.Text = "Manage POS inventory";
            this.chkIsManagePOSInventory.UseVisualStyleBackColor = true;
            // 
            // chkSelectPatient
            // 
            this.chkSelectPatient.AutoSize = true;
            this.chkSelectPatient.Location = new System.Drawing.Point(12, 172);
            this.chkSelectPatient.Name = "chkSelectPatient";
            this.chkSelectPatient.TabIndex = 7;
            this.chkSelectPatient.Text = "Select a patient for a sale";
            this.chkSelectPatient.UseVisualStyleBackColor = true;
            // 
            // chkRxStuckWorkFlowWarning
            // 
            this.chkRxStuckWorkFlowWarning.AutoSize = true;
            this.chkRxStuckWorkFlowWarning.Location = new System.Drawing.Point(12, 197);
            this.chkRxStuckWorkFlowWarning.Name = "chkRxStuckWorkFlowWarning";
            this.chkRxStuckWorkFlowWarning.TabIndex = 8;
            this.chkRxStuckWorkFlowWarning.Text = "Warn of Rx not through the workflow";
            this.chkRxStuckWorkFlowWarning.UseVisualStyleBackColor = true;
            // 
            // chkPatientCounsellingWarning
            // 
            this.chkPatientCounsellingWarning.AutoSize = true;
            this.chkPatientCounsellingWarning.Location = new System.Drawing.Point(12, 222);
            this.chkPatientCounsellingWarning.Name = "chkPatientCounsellingWarning";
            this.chkPatientCounsellingWarning.TabIndex = 9;
            this.chkPatientCounsellingWarning.Text = "Offer patient counselling";
            this.chkPatientCounsellingWarning.UseVisualStyleBackColor = true;
            // 
            // chkApply_ProductVerification_Queue
            // 
            this.chkApply_ProductVerification_Queue.AutoSize = true;
            this.chkApply_ProductVerification_Queue.Location = new System.Drawing.Point(12, 247);
            this.chkApply_ProductVerification_Queue.Name = "chkApply_ProductVerification_Queue";
            this.chkApply_ProductVerification_Queue.TabIndex = 10;
            this.chkApply_ProductVerification_Queue.Text = "Rx must pass product verification";
            this.chkApply_ProductVerification_Queue.UseVisualStyleBackColor = true;
            // 
            // chkApply_Verification_Queue
            // 
            this.chkApply_Verification_Queue.AutoSize = true;
            this.chkApply_Verification_Queue.Location = new System.Drawing.Point(12, 272);
            this.chkApply_Verification_Queue.Name = "chkApply_Verification_Queue";
            this.chkApply_Verification_Queue.TabIndex = 11;
            this.chkApply_Verification_Queue.Text = "Rx must pass the verification queue";
            this.chkApply_Verification_Queue.UseVisualStyleBackColor = true;
            // 
            // chkSkipManagerPassword
            // 
            this.chkSkipManagerPassword.AutoSize = true;
            this.chkSkipManagerPassword.Location = new System.Drawing.Point(12, 297);
            this.chkSkipManagerPassword.Name = "chkSkipManagerPassword";
            this.chkSkipManagerPassword.TabIndex = 12;
            this.chkSkipManagerPassword.Text = "Skip manager password";
            this.chkSkipManagerPassword.UseVisualStyleBackColor = true;
            // 
            // txtDisplayPoleType
            // 
            this.txtDisplayPoleType.Location = new System.Drawing.Point(240, 322);
            this.txtDisplayPoleType.Name = "txtDisplayPoleType";
            this.txtDisplayPoleType.Size = new System.Drawing.Size(70, 20);
            this.txtDisplayPoleType.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 325);
            this.label13.Name = "label13";
            this.label13.Text = "Pole display type (1 = no clear)";
            // 
            // txtPollMessage
            // 
            this.txtPollMessage.Location = new System.Drawing.Point(240, 347);
            this.txtPollMessage.Name = "txtPollMessage";
            this.txtPollMessage.Size = new System.Drawing.Size(190, 20);
            this.txtPollMessage.TabIndex = 14;
            this.txtPollMessage.MaxLength = 20;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 350);
            this.label14.Name = "label14";
            this.label14.Text = "Pole display message";
            // 
            // txtScanPendingRx
            // 
            this.txtScanPendingRx.Location = new System.Drawing.Point(240, 372);
            this.txtScanPendingRx.Name = "txtScanPendingRx";
            this.txtScanPendingRx.Size = new System.Drawing.Size(70, 20);
            this.txtScanPendingRx.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 375);
            this.label15.Name = "label15";
            this.label15.Text = "Pending Rx scan (days)";
            // 
            // txtRebatesOnOTC
            // 
            this.txtRebatesOnOTC.Location = new System.Drawing.Point(240, 397);
            this.txtRebatesOnOTC.Name = "txtRebatesOnOTC";
            this.txtRebatesOnOTC.Size = new System.Drawing.Size(70, 20);
            this.txtRebatesOnOTC.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 400);
            this.label16.Name = "label16";
            this.label16.Text = "Rebate on OTC items";
            // 
            // txtAutoLockTimeGapInSec
            // 
            this.txtAutoLockTimeGapInSec.Location = new System.Drawing.Point(240, 422);
            this.txtAutoLockTimeGapInSec.Name = "txtAutoLockTimeGapInSec";
            this.txtAutoLockTimeGapInSec.Size = new System.Drawing.Size(70, 20);
            this.txtAutoLockTimeGapInSec.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 425);
            this.label17.Name = "label17";
            this.label17.Text = "Lock after idle seconds (0 = never)";
            // 
            // chkIsSigPadDisplay
            // 
            this.chkIsSigPadDisplay.AutoSize = true;
            this.chkIsSigPadDisplay.Location = new System.Drawing.Point(12, 22);
            this.chkIsSigPadDisplay.Name = "chkIsSigPadDisplay";
            this.chkIsSigPadDisplay.TabIndex = 18;
            this.chkIsSigPadDisplay.Text = "Signature pad";
            this.chkIsSigPadDisplay.UseVisualStyleBackColor = true;
            // 
            // chkIsConsiderDisc
            // 
            this.chkIsConsiderDisc.AutoSize = true;
            this.chkIsConsiderDisc.Location = new System.Drawing.Point(12, 47);
            this.chkIsConsiderDisc.Name = "chkIsConsiderDisc";
            this.chkIsConsiderDisc.TabIndex = 19;
            this.chkIsConsiderDisc.Text = "Limit discounts";
            this.chkIsConsiderDisc.UseVisualStyleBackColor = true;
            // 
            // txtDiscountAllowed
            // 
            this.txtDiscountAllowed.Location = new System.Drawing.Point(240, 72);
            this.txtDiscountAllowed.Name = "txtDiscountAllowed";
            this.txtDiscountAllowed.Size = new System.Drawing.Size(70, 20);
            this.txtDiscountAllowed.TabIndex = 20;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 75);
            this.label20.Name = "label20";
            this.label20.Text = "Largest discount $";
            // 
            // txtEmailFrom
            // 
            this.txtEmailFrom.Location = new System.Drawing.Point(240, 97);
            this.txtEmailFrom.Name = "txtEmailFrom";
            this.txtEmailFrom.Size = new System.Drawing.Size(190, 20);
            this.txtEmailFrom.TabIndex = 21;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 100);
            this.label21.Name = "label21";
            this.label21.Text = "E-mail from";
            // 
            // txtEmailPassword
            // 
            this.txtEmailPassword.Location = new System.Drawing.Point(240, 122);
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.Size = new System.Drawing.Size(190, 20);
            this.txtEmailPassword.TabIndex = 22;
            this.txtEmailPassword.PasswordChar = '*';
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 125);
            this.label22.Name = "label22";
            this.label22.Text = "E-mail password";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.Location = new System.Drawing.Point(240, 147);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Size = new System.Drawing.Size(190, 20);
            this.txtSMTPServer.TabIndex = 23;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 150);
            this.label23.Name = "label23";
            this.label23.Text = "SMTP server";
            // 
            // txtSMTPPort
            // 
            this.txtSMTPPort.Location = new System.Drawing.Point(240, 172);
            this.txtSMTPPort.Name = "txtSMTPPort";
            this.txtSMTPPort.Size = new System.Drawing.Size(70, 20);
            this.txtSMTPPort.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 175);
            this.label24.Name = "label24";
            this.label24.Text = "SMTP port";
            // 
            // chkEnableSSL
            // 
            this.chkEnableSSL.AutoSize = true;
            this.chkEnableSSL.Location = new System.Drawing.Point(12, 197);
            this.chkEnableSSL.Name = "chkEnableSSL";
            this.chkEnableSSL.TabIndex = 25;
            this.chkEnableSSL.Text = "SMTP over SSL";
            this.chkEnableSSL.UseVisualStyleBackColor = true;
            // 
            // txtCCTO
            // 
            this.txtCCTO.Location = new System.Drawing.Point(240, 222);
            this.txtCCTO.Name = "txtCCTO";
            this.txtCCTO.Size = new System.Drawing.Size(190, 20);
            this.txtCCTO.TabIndex = 26;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 225);
            this.label26.Name = "label26";
            this.label26.Text = "Copy bills to (CC)";
            // 
            // txtBCCTO
            // 
            this.txtBCCTO.Location = new System.Drawing.Point(240, 247);
            this.txtBCCTO.Name = "txtBCCTO";
            this.txtBCCTO.Size = new System.Drawing.Size(190, 20);
            this.txtBCCTO.TabIndex = 27;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 250);
            this.label27.Name = "label27";
            this.label27.Text = "Blind copy to (BCC)";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 505);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 27);
            this.btnSave.TabIndex = 80;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(362, 505);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 27);
            this.btnCancel.TabIndex = 81;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.grpSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Settings";
            this.Text = "POS Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.grpAtOnce.ResumeLayout(false);
            this.grpAtOnce.PerformLayout();
            this.grpSignIn.ResumeLayout(false);
            this.grpSignIn.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel grpSettings;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox grpSignIn;
        private System.Windows.Forms.GroupBox grpAtOnce;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbPaymentGatway;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtConvenienceFee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMaxCashAmountAllowed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkEsignBeforePayment;
        private System.Windows.Forms.CheckBox chkEsignPopup;
        private System.Windows.Forms.CheckBox chkIsManagePOSInventory;
        private System.Windows.Forms.CheckBox chkSelectPatient;
        private System.Windows.Forms.CheckBox chkRxStuckWorkFlowWarning;
        private System.Windows.Forms.CheckBox chkPatientCounsellingWarning;
        private System.Windows.Forms.CheckBox chkApply_ProductVerification_Queue;
        private System.Windows.Forms.CheckBox chkApply_Verification_Queue;
        private System.Windows.Forms.CheckBox chkSkipManagerPassword;
        private System.Windows.Forms.TextBox txtDisplayPoleType;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPollMessage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtScanPendingRx;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtRebatesOnOTC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAutoLockTimeGapInSec;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chkIsSigPadDisplay;
        private System.Windows.Forms.CheckBox chkIsConsiderDisc;
        private System.Windows.Forms.TextBox txtDiscountAllowed;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtEmailFrom;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtEmailPassword;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtSMTPServer;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtSMTPPort;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chkEnableSSL;
        private System.Windows.Forms.TextBox txtCCTO;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtBCCTO;
        private System.Windows.Forms.Label label27;
    }
}
