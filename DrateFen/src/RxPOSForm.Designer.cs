namespace DrateFen
{
    partial class RxPOSForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the POS screen: item entry at the top, department keys on the left, the bill
        /// grid with the quick-pick items below it in the middle, totals and tender keys on the
        /// right, function keys along the bottom. The department keys, the quick-pick captions,
        /// the grid columns and the barcode combo (txtItem) are filled in by the code at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpEligibiltyVarification = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtItemSku = new System.Windows.Forms.TextBox();
            this.btn__Search = new System.Windows.Forms.Button();
            this.chkBarcode = new System.Windows.Forms.CheckBox();
            this.lblEVPatient = new System.Windows.Forms.Label();
            this.lblPinPadInitiaed = new System.Windows.Forms.Label();
            this.DGVsearchBarcode = new System.Windows.Forms.DataGridView();
            this.__panel3 = new System.Windows.Forms.Panel();
            this.dgvRecords = new System.Windows.Forms.DataGridView();
            this.__panelOtc = new System.Windows.Forms.Panel();
            this.button15 = new System.Windows.Forms.Button();
            this.btnItem1 = new System.Windows.Forms.Button();
            this.btnItem2 = new System.Windows.Forms.Button();
            this.btnItem3 = new System.Windows.Forms.Button();
            this.btnItem4 = new System.Windows.Forms.Button();
            this.btnitem5 = new System.Windows.Forms.Button();
            this.btnItem6 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtServiceFee = new HLSCustomControl.NumCtrl();
            this.btn__ServiceFee = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDisUpdate = new HLSCustomControl.NumCtrl();
            this.btnDisAdd = new System.Windows.Forms.Button();
            this.__groupBox5 = new System.Windows.Forms.Panel();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblSalesTax = new System.Windows.Forms.Label();
            this.txtSalesTax = new System.Windows.Forms.TextBox();
            this.lblCountryTax = new System.Windows.Forms.Label();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.lblAmountToCollect = new System.Windows.Forms.Label();
            this.txtAmountToCollect = new System.Windows.Forms.TextBox();
            this.btn__QtyCount = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDiscountEligible = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCouponEligible = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblFoodStampEligible = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFSAEligible = new System.Windows.Forms.TextBox();
            this.lblFSAPrescriptionAmount = new System.Windows.Forms.TextBox();
            this.__panelTotal = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPayAmount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRemaining = new System.Windows.Forms.Label();
            this.__groupBox1 = new System.Windows.Forms.Panel();
            this.btn11 = new System.Windows.Forms.Button();
            this.btn22 = new System.Windows.Forms.Button();
            this.btn33 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btn__Payment = new System.Windows.Forms.Button();
            this.btnOnDelivery = new System.Windows.Forms.Button();
            this.btn__SelectAll = new System.Windows.Forms.Button();
            this.btn__Unselect = new System.Windows.Forms.Button();
            this.btn__Delete = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.btnOTC = new System.Windows.Forms.Button();
            this.btnPatientRecentSearch__________________ = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.bntNoSale = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.BtnLotto = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btn___Close = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpEligibiltyVarification.SuspendLayout();
            this.__panel3.SuspendLayout();
            this.__panelOtc.SuspendLayout();
            this.__groupBox5.SuspendLayout();
            this.__panelTotal.SuspendLayout();
            this.__groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // grpEligibiltyVarification
            // 
            this.grpEligibiltyVarification.Controls.Add(this.label1);
            this.grpEligibiltyVarification.Controls.Add(this.txtItemSku);
            this.grpEligibiltyVarification.Controls.Add(this.btn__Search);
            this.grpEligibiltyVarification.Controls.Add(this.chkBarcode);
            this.grpEligibiltyVarification.Controls.Add(this.lblEVPatient);
            this.grpEligibiltyVarification.Controls.Add(this.lblPinPadInitiaed);
            this.grpEligibiltyVarification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpEligibiltyVarification.Location = new System.Drawing.Point(0, 0);
            this.grpEligibiltyVarification.Name = "grpEligibiltyVarification";
            this.grpEligibiltyVarification.Size = new System.Drawing.Size(1260, 40);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 20);
            this.label1.Text = "Item / Rx# :";
            // 
            // txtItemSku
            // 
            this.txtItemSku.Location = new System.Drawing.Point(175, 8);
            this.txtItemSku.Name = "txtItemSku";
            this.txtItemSku.Size = new System.Drawing.Size(265, 20);
            this.txtItemSku.TabIndex = 0;
            this.txtItemSku.TextChanged += new System.EventHandler(this.txtItemSku_TextChanged);
            // 
            // btn__Search
            // 
            this.btn__Search.Location = new System.Drawing.Point(450, 5);
            this.btn__Search.Name = "btn__Search";
            this.btn__Search.Size = new System.Drawing.Size(90, 28);
            this.btn__Search.TabIndex = 1;
            this.btn__Search.Text = "&Search";
            this.btn__Search.UseVisualStyleBackColor = true;
            this.btn__Search.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // chkBarcode
            // 
            this.chkBarcode.Location = new System.Drawing.Point(550, 9);
            this.chkBarcode.Name = "chkBarcode";
            this.chkBarcode.Size = new System.Drawing.Size(90, 22);
            this.chkBarcode.TabIndex = 2;
            this.chkBarcode.Text = "Barcode";
            this.chkBarcode.CheckedChanged += new System.EventHandler(this.chkBarcode_CheckedChanged);
            this.chkBarcode.Click += new System.EventHandler(this.chkBarcode_checked);
            // 
            // lblEVPatient
            // 
            this.lblEVPatient.Location = new System.Drawing.Point(650, 11);
            this.lblEVPatient.Name = "lblEVPatient";
            this.lblEVPatient.Size = new System.Drawing.Size(350, 20);
            this.lblEVPatient.Text = "";
            // 
            // lblPinPadInitiaed
            // 
            this.lblPinPadInitiaed.Visible = false;
            this.lblPinPadInitiaed.Location = new System.Drawing.Point(1010, 11);
            this.lblPinPadInitiaed.Name = "lblPinPadInitiaed";
            this.lblPinPadInitiaed.Size = new System.Drawing.Size(200, 20);
            this.lblPinPadInitiaed.Text = "Pin Pad Initialized";
            // 
            // DGVsearchBarcode
            // 
            this.DGVsearchBarcode.AllowUserToAddRows = false;
            this.DGVsearchBarcode.AllowUserToDeleteRows = false;
            this.DGVsearchBarcode.ReadOnly = true;
            this.DGVsearchBarcode.RowHeadersVisible = false;
            this.DGVsearchBarcode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVsearchBarcode.Visible = false;
            this.DGVsearchBarcode.Location = new System.Drawing.Point(175, 34);
            this.DGVsearchBarcode.Name = "DGVsearchBarcode";
            this.DGVsearchBarcode.Size = new System.Drawing.Size(760, 220);
            this.DGVsearchBarcode.TabIndex = 3;
            this.DGVsearchBarcode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DGVsearchBarcode_MouseClick);
            // 
            // __panel3
            // 
            this.__panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__panel3.Location = new System.Drawing.Point(5, 45);
            this.__panel3.Name = "__panel3";
            this.__panel3.Size = new System.Drawing.Size(262, 505);
            // 
            // dgvRecords
            // 
            this.dgvRecords.RowHeadersVisible = false;
            this.dgvRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecords.Location = new System.Drawing.Point(272, 45);
            this.dgvRecords.Name = "dgvRecords";
            this.dgvRecords.Size = new System.Drawing.Size(620, 400);
            this.dgvRecords.TabIndex = 4;
            this.dgvRecords.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvRecords_MouseClick);
            this.dgvRecords.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecords_CellContentClick);
            // 
            // __panelOtc
            // 
            this.__panelOtc.Controls.Add(this.button15);
            this.__panelOtc.Controls.Add(this.btnItem1);
            this.__panelOtc.Controls.Add(this.btnItem2);
            this.__panelOtc.Controls.Add(this.btnItem3);
            this.__panelOtc.Controls.Add(this.btnItem4);
            this.__panelOtc.Controls.Add(this.btnitem5);
            this.__panelOtc.Controls.Add(this.btnItem6);
            this.__panelOtc.Controls.Add(this.button21);
            this.__panelOtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__panelOtc.Location = new System.Drawing.Point(272, 450);
            this.__panelOtc.Name = "__panelOtc";
            this.__panelOtc.Size = new System.Drawing.Size(620, 60);
            // 
            // button15
            // 
            this.button15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button15.Location = new System.Drawing.Point(3, 4);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(50, 50);
            this.button15.Text = "";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // btnItem1
            // 
            this.btnItem1.Location = new System.Drawing.Point(57, 4);
            this.btnItem1.Name = "btnItem1";
            this.btnItem1.Size = new System.Drawing.Size(82, 50);
            this.btnItem1.Text = "";
            this.btnItem1.UseVisualStyleBackColor = true;
            this.btnItem1.Click += new System.EventHandler(this.btnItem1_Click);
            // 
            // btnItem2
            // 
            this.btnItem2.Location = new System.Drawing.Point(142, 4);
            this.btnItem2.Name = "btnItem2";
            this.btnItem2.Size = new System.Drawing.Size(82, 50);
            this.btnItem2.Text = "";
            this.btnItem2.UseVisualStyleBackColor = true;
            this.btnItem2.Click += new System.EventHandler(this.btnItem1_Click);
            // 
            // btnItem3
            // 
            this.btnItem3.Location = new System.Drawing.Point(227, 4);
            this.btnItem3.Name = "btnItem3";
            this.btnItem3.Size = new System.Drawing.Size(82, 50);
            this.btnItem3.Text = "";
            this.btnItem3.UseVisualStyleBackColor = true;
            this.btnItem3.Click += new System.EventHandler(this.btnItem1_Click);
            // 
            // btnItem4
            // 
            this.btnItem4.Location = new System.Drawing.Point(312, 4);
            this.btnItem4.Name = "btnItem4";
            this.btnItem4.Size = new System.Drawing.Size(82, 50);
            this.btnItem4.Text = "";
            this.btnItem4.UseVisualStyleBackColor = true;
            this.btnItem4.Click += new System.EventHandler(this.btnItem1_Click);
            // 
            // btnitem5
            // 
            this.btnitem5.Location = new System.Drawing.Point(397, 4);
            this.btnitem5.Name = "btnitem5";
            this.btnitem5.Size = new System.Drawing.Size(82, 50);
            this.btnitem5.Text = "";
            this.btnitem5.UseVisualStyleBackColor = true;
            this.btnitem5.Click += new System.EventHandler(this.btnItem1_Click);
            // 
            // btnItem6
            // 
            this.btnItem6.Location = new System.Drawing.Point(482, 4);
            this.btnItem6.Name = "btnItem6";
            this.btnItem6.Size = new System.Drawing.Size(82, 50);
            this.btnItem6.Text = "";
            this.btnItem6.UseVisualStyleBackColor = true;
            this.btnItem6.Click += new System.EventHandler(this.btnItem1_Click);
            // 
            // button21
            // 
            this.button21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button21.Location = new System.Drawing.Point(566, 4);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(50, 50);
            this.button21.Text = "";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(272, 521);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 20);
            this.label9.Text = "Service Fee %";
            // 
            // txtServiceFee
            // 
            this.txtServiceFee.Location = new System.Drawing.Point(380, 518);
            this.txtServiceFee.Name = "txtServiceFee";
            this.txtServiceFee.Width = 60;
            // 
            // btn__ServiceFee
            // 
            this.btn__ServiceFee.Location = new System.Drawing.Point(445, 514);
            this.btn__ServiceFee.Name = "btn__ServiceFee";
            this.btn__ServiceFee.Size = new System.Drawing.Size(100, 30);
            this.btn__ServiceFee.Text = "Add Fee";
            this.btn__ServiceFee.UseVisualStyleBackColor = true;
            this.btn__ServiceFee.Click += new System.EventHandler(this.btn__ServiceFee_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(570, 521);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.Text = "Discount %";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // txtDisUpdate
            // 
            this.txtDisUpdate.Location = new System.Drawing.Point(660, 518);
            this.txtDisUpdate.Name = "txtDisUpdate";
            this.txtDisUpdate.Width = 47;
            this.txtDisUpdate.Load += new System.EventHandler(this.txtDisUpdate_Load);
            // 
            // btnDisAdd
            // 
            this.btnDisAdd.Location = new System.Drawing.Point(712, 514);
            this.btnDisAdd.Name = "btnDisAdd";
            this.btnDisAdd.Size = new System.Drawing.Size(100, 30);
            this.btnDisAdd.Text = "Apply";
            this.btnDisAdd.UseVisualStyleBackColor = true;
            this.btnDisAdd.Click += new System.EventHandler(this.btnDisAdd_Click);
            // 
            // __groupBox5
            // 
            this.__groupBox5.Controls.Add(this.lblSubTotal);
            this.__groupBox5.Controls.Add(this.txtSubTotal);
            this.__groupBox5.Controls.Add(this.lblDiscount);
            this.__groupBox5.Controls.Add(this.txtDiscount);
            this.__groupBox5.Controls.Add(this.lblSalesTax);
            this.__groupBox5.Controls.Add(this.txtSalesTax);
            this.__groupBox5.Controls.Add(this.lblCountryTax);
            this.__groupBox5.Controls.Add(this.txtCountry);
            this.__groupBox5.Controls.Add(this.lblAmountToCollect);
            this.__groupBox5.Controls.Add(this.txtAmountToCollect);
            this.__groupBox5.Controls.Add(this.btn__QtyCount);
            this.__groupBox5.Controls.Add(this.label4);
            this.__groupBox5.Controls.Add(this.lblDiscountEligible);
            this.__groupBox5.Controls.Add(this.label5);
            this.__groupBox5.Controls.Add(this.lblCouponEligible);
            this.__groupBox5.Controls.Add(this.label7);
            this.__groupBox5.Controls.Add(this.lblFoodStampEligible);
            this.__groupBox5.Controls.Add(this.label8);
            this.__groupBox5.Controls.Add(this.lblFSAEligible);
            this.__groupBox5.Controls.Add(this.lblFSAPrescriptionAmount);
            this.__groupBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__groupBox5.Location = new System.Drawing.Point(900, 45);
            this.__groupBox5.Name = "__groupBox5";
            this.__groupBox5.Size = new System.Drawing.Size(350, 320);
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(10, 11);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(155, 20);
            this.lblSubTotal.Text = "Sub Total";
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.ReadOnly = true;
            this.txtSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubTotal.Location = new System.Drawing.Point(170, 8);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Size = new System.Drawing.Size(165, 20);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(10, 41);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(155, 20);
            this.lblDiscount.Text = "Discount";
            this.lblDiscount.Click += new System.EventHandler(this.lblDiscount_Click);
            // 
            // txtDiscount
            // 
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.Location = new System.Drawing.Point(170, 38);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(165, 20);
            // 
            // lblSalesTax
            // 
            this.lblSalesTax.Location = new System.Drawing.Point(10, 71);
            this.lblSalesTax.Name = "lblSalesTax";
            this.lblSalesTax.Size = new System.Drawing.Size(155, 20);
            this.lblSalesTax.Text = "Sales Tax";
            // 
            // txtSalesTax
            // 
            this.txtSalesTax.ReadOnly = true;
            this.txtSalesTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesTax.Location = new System.Drawing.Point(170, 68);
            this.txtSalesTax.Name = "txtSalesTax";
            this.txtSalesTax.Size = new System.Drawing.Size(165, 20);
            // 
            // lblCountryTax
            // 
            this.lblCountryTax.Location = new System.Drawing.Point(10, 101);
            this.lblCountryTax.Name = "lblCountryTax";
            this.lblCountryTax.Size = new System.Drawing.Size(155, 20);
            this.lblCountryTax.Text = "County Tax";
            // 
            // txtCountry
            // 
            this.txtCountry.ReadOnly = true;
            this.txtCountry.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCountry.Location = new System.Drawing.Point(170, 98);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(165, 20);
            // 
            // lblAmountToCollect
            // 
            this.lblAmountToCollect.Location = new System.Drawing.Point(10, 131);
            this.lblAmountToCollect.Name = "lblAmountToCollect";
            this.lblAmountToCollect.Size = new System.Drawing.Size(155, 20);
            this.lblAmountToCollect.Text = "Amount To Collect";
            // 
            // txtAmountToCollect
            // 
            this.txtAmountToCollect.ReadOnly = true;
            this.txtAmountToCollect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmountToCollect.Location = new System.Drawing.Point(170, 128);
            this.txtAmountToCollect.Name = "txtAmountToCollect";
            this.txtAmountToCollect.Size = new System.Drawing.Size(165, 20);
            this.txtAmountToCollect.TextChanged += new System.EventHandler(this.txtAmountToCollect_TextChanged);
            // 
            // btn__QtyCount
            // 
            this.btn__QtyCount.Location = new System.Drawing.Point(170, 158);
            this.btn__QtyCount.Name = "btn__QtyCount";
            this.btn__QtyCount.Size = new System.Drawing.Size(60, 28);
            this.btn__QtyCount.Text = "0";
            this.btn__QtyCount.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 20);
            this.label4.Text = "Discount Eligible";
            // 
            // lblDiscountEligible
            // 
            this.lblDiscountEligible.ReadOnly = true;
            this.lblDiscountEligible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblDiscountEligible.Location = new System.Drawing.Point(170, 195);
            this.lblDiscountEligible.Name = "lblDiscountEligible";
            this.lblDiscountEligible.Size = new System.Drawing.Size(165, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(155, 20);
            this.label5.Text = "Coupon Eligible";
            // 
            // lblCouponEligible
            // 
            this.lblCouponEligible.ReadOnly = true;
            this.lblCouponEligible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblCouponEligible.Location = new System.Drawing.Point(170, 225);
            this.lblCouponEligible.Name = "lblCouponEligible";
            this.lblCouponEligible.Size = new System.Drawing.Size(165, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 258);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(155, 20);
            this.label7.Text = "Food Stamp Eligible";
            // 
            // lblFoodStampEligible
            // 
            this.lblFoodStampEligible.ReadOnly = true;
            this.lblFoodStampEligible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblFoodStampEligible.Location = new System.Drawing.Point(170, 255);
            this.lblFoodStampEligible.Name = "lblFoodStampEligible";
            this.lblFoodStampEligible.Size = new System.Drawing.Size(165, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 288);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(155, 20);
            this.label8.Text = "FSA Eligible / Rx";
            // 
            // lblFSAEligible
            // 
            this.lblFSAEligible.ReadOnly = true;
            this.lblFSAEligible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblFSAEligible.Location = new System.Drawing.Point(170, 285);
            this.lblFSAEligible.Name = "lblFSAEligible";
            this.lblFSAEligible.Size = new System.Drawing.Size(80, 20);
            // 
            // lblFSAPrescriptionAmount
            // 
            this.lblFSAPrescriptionAmount.ReadOnly = true;
            this.lblFSAPrescriptionAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lblFSAPrescriptionAmount.Location = new System.Drawing.Point(255, 285);
            this.lblFSAPrescriptionAmount.Name = "lblFSAPrescriptionAmount";
            this.lblFSAPrescriptionAmount.Size = new System.Drawing.Size(80, 20);
            // 
            // __panelTotal
            // 
            this.__panelTotal.Controls.Add(this.label3);
            this.__panelTotal.Controls.Add(this.lblPayAmount);
            this.__panelTotal.Controls.Add(this.label6);
            this.__panelTotal.Controls.Add(this.lblRemaining);
            this.__panelTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__panelTotal.Location = new System.Drawing.Point(900, 370);
            this.__panelTotal.Name = "__panelTotal";
            this.__panelTotal.Size = new System.Drawing.Size(350, 80);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 26);
            this.label3.Text = "Pay Amount";
            // 
            // lblPayAmount
            // 
            this.lblPayAmount.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblPayAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPayAmount.Location = new System.Drawing.Point(170, 5);
            this.lblPayAmount.Name = "lblPayAmount";
            this.lblPayAmount.Size = new System.Drawing.Size(170, 32);
            this.lblPayAmount.Text = "$ 0.00";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 26);
            this.label6.Text = "Remaining";
            // 
            // lblRemaining
            // 
            this.lblRemaining.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lblRemaining.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRemaining.Location = new System.Drawing.Point(170, 42);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(170, 32);
            this.lblRemaining.Text = "$ 0.00";
            // 
            // __groupBox1
            // 
            this.__groupBox1.Controls.Add(this.btn11);
            this.__groupBox1.Controls.Add(this.btn22);
            this.__groupBox1.Controls.Add(this.btn33);
            this.__groupBox1.Controls.Add(this.button3);
            this.__groupBox1.Controls.Add(this.button4);
            this.__groupBox1.Controls.Add(this.button6);
            this.__groupBox1.Controls.Add(this.button8);
            this.__groupBox1.Controls.Add(this.button9);
            this.__groupBox1.Controls.Add(this.button12);
            this.__groupBox1.Controls.Add(this.button2);
            this.__groupBox1.Controls.Add(this.btn__Payment);
            this.__groupBox1.Controls.Add(this.btnOnDelivery);
            this.__groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__groupBox1.Location = new System.Drawing.Point(900, 455);
            this.__groupBox1.Name = "__groupBox1";
            this.__groupBox1.Size = new System.Drawing.Size(350, 205);
            // 
            // btn11
            // 
            this.btn11.Location = new System.Drawing.Point(5, 5);
            this.btn11.Name = "btn11";
            this.btn11.Size = new System.Drawing.Size(110, 45);
            this.btn11.Text = "$ 0";
            this.btn11.UseVisualStyleBackColor = true;
            this.btn11.Click += new System.EventHandler(this.button3_Click);
            // 
            // btn22
            // 
            this.btn22.Location = new System.Drawing.Point(120, 5);
            this.btn22.Name = "btn22";
            this.btn22.Size = new System.Drawing.Size(110, 45);
            this.btn22.Text = "$ 0";
            this.btn22.UseVisualStyleBackColor = true;
            this.btn22.Click += new System.EventHandler(this.button3_Click);
            // 
            // btn33
            // 
            this.btn33.Location = new System.Drawing.Point(235, 5);
            this.btn33.Name = "btn33";
            this.btn33.Size = new System.Drawing.Size(110, 45);
            this.btn33.Text = "$ 0";
            this.btn33.UseVisualStyleBackColor = true;
            this.btn33.Click += new System.EventHandler(this.button3_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(5, 55);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 45);
            this.button3.Text = "$ 1";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(120, 55);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 45);
            this.button4.Text = "$ 5";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button3_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(235, 55);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(110, 45);
            this.button6.Text = "$ 10";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button3_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(5, 105);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(110, 45);
            this.button8.Text = "$ 20";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button3_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(120, 105);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(110, 45);
            this.button9.Text = "$ 50";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button3_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(235, 105);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(110, 45);
            this.button12.Text = "$ 100";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(5, 155);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 45);
            this.button2.Text = "Exact Cash";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btn__Payment
            // 
            this.btn__Payment.Location = new System.Drawing.Point(120, 155);
            this.btn__Payment.Name = "btn__Payment";
            this.btn__Payment.Size = new System.Drawing.Size(110, 45);
            this.btn__Payment.Text = "&Payment";
            this.btn__Payment.UseVisualStyleBackColor = true;
            this.btn__Payment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnOnDelivery
            // 
            this.btnOnDelivery.Location = new System.Drawing.Point(235, 155);
            this.btnOnDelivery.Name = "btnOnDelivery";
            this.btnOnDelivery.Size = new System.Drawing.Size(110, 45);
            this.btnOnDelivery.Text = "On Delivery";
            this.btnOnDelivery.UseVisualStyleBackColor = true;
            this.btnOnDelivery.Click += new System.EventHandler(this.btnOnDelivery_Click);
            // 
            // btn__SelectAll
            // 
            this.btn__SelectAll.Location = new System.Drawing.Point(5, 560);
            this.btn__SelectAll.Name = "btn__SelectAll";
            this.btn__SelectAll.Size = new System.Drawing.Size(86, 45);
            this.btn__SelectAll.Text = "Select All";
            this.btn__SelectAll.UseVisualStyleBackColor = true;
            this.btn__SelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btn__Unselect
            // 
            this.btn__Unselect.Location = new System.Drawing.Point(94, 560);
            this.btn__Unselect.Name = "btn__Unselect";
            this.btn__Unselect.Size = new System.Drawing.Size(86, 45);
            this.btn__Unselect.Text = "Unselect";
            this.btn__Unselect.UseVisualStyleBackColor = true;
            this.btn__Unselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btn__Delete
            // 
            this.btn__Delete.Location = new System.Drawing.Point(183, 560);
            this.btn__Delete.Name = "btn__Delete";
            this.btn__Delete.Size = new System.Drawing.Size(86, 45);
            this.btn__Delete.Text = "Delete";
            this.btn__Delete.UseVisualStyleBackColor = true;
            this.btn__Delete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(272, 560);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(86, 45);
            this.button22.Text = "Clear";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(361, 560);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(86, 45);
            this.button23.Text = "Reset Bill";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // btnOTC
            // 
            this.btnOTC.Location = new System.Drawing.Point(450, 560);
            this.btnOTC.Name = "btnOTC";
            this.btnOTC.Size = new System.Drawing.Size(86, 45);
            this.btnOTC.Text = "OTC Search";
            this.btnOTC.UseVisualStyleBackColor = true;
            this.btnOTC.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnPatientRecentSearch__________________
            // 
            this.btnPatientRecentSearch__________________.Location = new System.Drawing.Point(539, 560);
            this.btnPatientRecentSearch__________________.Name = "btnPatientRecentSearch__________________";
            this.btnPatientRecentSearch__________________.Size = new System.Drawing.Size(86, 45);
            this.btnPatientRecentSearch__________________.Text = "Recent OTC";
            this.btnPatientRecentSearch__________________.UseVisualStyleBackColor = true;
            this.btnPatientRecentSearch__________________.Click += new System.EventHandler(this.btnPatientRecentSearch___________________Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(628, 560);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(86, 45);
            this.button1.Text = "Hold Bill";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(717, 560);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(86, 45);
            this.button5.Text = "Recall Bill";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // bntNoSale
            // 
            this.bntNoSale.Location = new System.Drawing.Point(806, 560);
            this.bntNoSale.Name = "bntNoSale";
            this.bntNoSale.Size = new System.Drawing.Size(86, 45);
            this.bntNoSale.Text = "No Sale";
            this.bntNoSale.UseVisualStyleBackColor = true;
            this.bntNoSale.Click += new System.EventHandler(this.bntNoSale_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(5, 610);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(86, 45);
            this.button7.Text = "Return";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(94, 610);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(86, 45);
            this.button10.Text = "Reprint";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // BtnLotto
            // 
            this.BtnLotto.Location = new System.Drawing.Point(183, 610);
            this.BtnLotto.Name = "BtnLotto";
            this.BtnLotto.Size = new System.Drawing.Size(86, 45);
            this.BtnLotto.Text = "Lotto";
            this.BtnLotto.UseVisualStyleBackColor = true;
            this.BtnLotto.Click += new System.EventHandler(this.BtnLotto_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(272, 610);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(86, 45);
            this.button11.Text = "Calculator";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(361, 610);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(86, 45);
            this.button13.Text = "Lock";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(450, 610);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(86, 45);
            this.button14.Text = "Rx E-Sign";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(539, 610);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(86, 45);
            this.button16.Text = "Clock In/Out";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(628, 610);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(86, 45);
            this.button17.Text = "MethCheck";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(717, 610);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 45);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btn___Close
            // 
            this.btn___Close.Location = new System.Drawing.Point(806, 610);
            this.btn___Close.Name = "btn___Close";
            this.btn___Close.Size = new System.Drawing.Size(86, 45);
            this.btn___Close.Text = "Exit";
            this.btn___Close.UseVisualStyleBackColor = true;
            this.btn___Close.Click += new System.EventHandler(this.btn___Close_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RxPOSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 665);
            this.Controls.Add(this.grpEligibiltyVarification);
            this.Controls.Add(this.DGVsearchBarcode);
            this.Controls.Add(this.__panel3);
            this.Controls.Add(this.dgvRecords);
            this.Controls.Add(this.__panelOtc);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtServiceFee);
            this.Controls.Add(this.btn__ServiceFee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDisUpdate);
            this.Controls.Add(this.btnDisAdd);
            this.Controls.Add(this.__groupBox5);
            this.Controls.Add(this.__panelTotal);
            this.Controls.Add(this.__groupBox1);
            this.Controls.Add(this.btn__SelectAll);
            this.Controls.Add(this.btn__Unselect);
            this.Controls.Add(this.btn__Delete);
            this.Controls.Add(this.button22);
            this.Controls.Add(this.button23);
            this.Controls.Add(this.btnOTC);
            this.Controls.Add(this.btnPatientRecentSearch__________________);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.bntNoSale);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.BtnLotto);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btn___Close);
            this.KeyPreview = true;
            this.Name = "RxPOSForm";
            this.Text = "POS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RxPOSForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RxPOSForm_FormClosed);
            this.Load += new System.EventHandler(this.RxPOSForm_Load);
            this.Enter += new System.EventHandler(this.RxPOSForm_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RxPOSForm_KeyDown);
            // The barcode results open over the bill grid.
            this.DGVsearchBarcode.BringToFront();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecords)).EndInit();
            this.grpEligibiltyVarification.ResumeLayout(false);
            this.grpEligibiltyVarification.PerformLayout();
            this.__panel3.ResumeLayout(false);
            this.__panel3.PerformLayout();
            this.__panelOtc.ResumeLayout(false);
            this.__panelOtc.PerformLayout();
            this.__groupBox5.ResumeLayout(false);
            this.__groupBox5.PerformLayout();
            this.__panelTotal.ResumeLayout(false);
            this.__panelTotal.PerformLayout();
            this.__groupBox1.ResumeLayout(false);
            this.__groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
