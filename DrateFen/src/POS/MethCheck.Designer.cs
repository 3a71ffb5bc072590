namespace DrateFen.POS
{
    partial class MethCheck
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
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlQty_________________ = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtgrams = new System.Windows.Forms.TextBox();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblGramPerBox = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblPack = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnsearchiconDrug = new System.Windows.Forms.Button();
            this.cmbPediatric = new System.Windows.Forms.ComboBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txtPharmacistApproval = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtStoreTech = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtndc = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblResponse = new System.Windows.Forms.Label();
            this.lblRequest = new System.Windows.Forms.Label();
            this.txtInquiryID = new System.Windows.Forms.TextBox();
            this.lblLimit3____________ = new System.Windows.Forms.Label();
            this.lblLimit2___________ = new System.Windows.Forms.Label();
            this.lblLimit1__________ = new System.Windows.Forms.Label();
            this.lblResultStatus_________ = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtIDScan = new System.Windows.Forms.TextBox();
            this.pnlPatientInfo_________ = new System.Windows.Forms.Panel();
            this.cmbIdType = new System.Windows.Forms.ComboBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.labupc = new System.Windows.Forms.Label();
            this.dtpbirthDate = new System.Windows.Forms.DateTimePicker();
            this.txtID = new System.Windows.Forms.TextBox();
            this.dtpIdExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtpostalcode = new System.Windows.Forms.TextBox();
            this.txtidIssuingAgency = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcity = new System.Windows.Forms.TextBox();
            this.txtlastName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtaddressLine2 = new System.Windows.Forms.TextBox();
            this.txtfirstname = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtaddressLine1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtmiddleName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtsuffix = new System.Windows.Forms.TextBox();
            this.cmbIDScan = new System.Windows.Forms.ComboBox();
            this.txtDLBarcode = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnIDScan = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlQty_________________.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlPatientInfo_________.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnIDScan);
            this.panel3.Controls.Add(this.txtDLBarcode);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(3, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1012, 34);
            this.panel3.TabIndex = 26333;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(344, 18);
            this.label2.TabIndex = 26322;
            this.label2.Text = "PSE (Methcheck/ Pseudoephedrine Product)";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(3, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 626);
            this.panel1.TabIndex = 26334;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pnlQty_________________);
            this.groupBox3.Controls.Add(this.lblGramPerBox);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.lblSize);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.lblPack);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.btnsearchiconDrug);
            this.groupBox3.Controls.Add(this.cmbPediatric);
            this.groupBox3.Controls.Add(this.cmbType);
            this.groupBox3.Controls.Add(this.txtPharmacistApproval);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.txtStoreTech);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.txtndc);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.txtname);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtUPC);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Location = new System.Drawing.Point(529, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(480, 248);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Product";
            // 
            // pnlQty_________________
            // 
            this.pnlQty_________________.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnlQty_________________.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQty_________________.Controls.Add(this.txtgrams);
            this.pnlQty_________________.Controls.Add(this.btnTransmit);
            this.pnlQty_________________.Controls.Add(this.label14);
            this.pnlQty_________________.Controls.Add(this.label22);
            this.pnlQty_________________.Controls.Add(this.txtQty);
            this.pnlQty_________________.Location = new System.Drawing.Point(18, 175);
            this.pnlQty_________________.Name = "pnlQty_________________";
            this.pnlQty_________________.Size = new System.Drawing.Size(454, 68);
            this.pnlQty_________________.TabIndex = 430;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(922, 1);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 27);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // txtgrams
            // 
            this.txtgrams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgrams.Location = new System.Drawing.Point(212, 22);
            this.txtgrams.Name = "txtgrams";
            this.txtgrams.Size = new System.Drawing.Size(76, 20);
            this.txtgrams.TabIndex = 51;
            // 
            // btnTransmit
            // 
            this.btnTransmit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTransmit.Location = new System.Drawing.Point(295, 19);
            this.btnTransmit.Margin = new System.Windows.Forms.Padding(4);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(125, 27);
            this.btnTransmit.TabIndex = 18;
            this.btnTransmit.Text = "&Check Eligibility";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnTransmit.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(33, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 423;
            this.label14.Text = "Qty";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(132, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(75, 13);
            this.label22.TabIndex = 52;
            this.label22.Text = "Total Grams";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Location = new System.Drawing.Point(62, 22);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 20);
            this.txtQty.TabIndex = 17;
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // lblGramPerBox
            // 
            this.lblGramPerBox.AutoSize = true;
            this.lblGramPerBox.ForeColor = System.Drawing.Color.Black;
            this.lblGramPerBox.Location = new System.Drawing.Point(115, 125);
            this.lblGramPerBox.Name = "lblGramPerBox";
            this.lblGramPerBox.Size = new System.Drawing.Size(13, 13);
            this.lblGramPerBox.TabIndex = 429;
            this.lblGramPerBox.Text = "1";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(15, 125);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 13);
            this.label31.TabIndex = 428;
            this.label31.Text = "Grams Per Box";
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.ForeColor = System.Drawing.Color.Black;
            this.lblSize.Location = new System.Drawing.Point(115, 99);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(13, 13);
            this.lblSize.TabIndex = 427;
            this.lblSize.Text = "1";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(74, 99);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 13);
            this.label29.TabIndex = 426;
            this.label29.Text = "Size";
            // 
            // lblPack
            // 
            this.lblPack.AutoSize = true;
            this.lblPack.ForeColor = System.Drawing.Color.Black;
            this.lblPack.Location = new System.Drawing.Point(115, 72);
            this.lblPack.Name = "lblPack";
            this.lblPack.Size = new System.Drawing.Size(13, 13);
            this.lblPack.TabIndex = 425;
            this.lblPack.Text = "1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(69, 72);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 424;
            this.label15.Text = "Pack";
            // 
            // btnsearchiconDrug
            // 
            this.btnsearchiconDrug.ForeColor = System.Drawing.Color.White;
            this.btnsearchiconDrug.Location = new System.Drawing.Point(260, 16);
            this.btnsearchiconDrug.Name = "btnsearchiconDrug";
            this.btnsearchiconDrug.Size = new System.Drawing.Size(23, 25);
            this.btnsearchiconDrug.TabIndex = 421;
            this.btnsearchiconDrug.TabStop = false;
            this.btnsearchiconDrug.UseVisualStyleBackColor = true;
            this.btnsearchiconDrug.Click += new System.EventHandler(this.btnsearchiconDrug_Click);
            // 
            // cmbPediatric
            // 
            this.cmbPediatric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPediatric.FormattingEnabled = true;
            this.cmbPediatric.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPediatric.Location = new System.Drawing.Point(333, 95);
            this.cmbPediatric.Name = "cmbPediatric";
            this.cmbPediatric.Size = new System.Drawing.Size(139, 21);
            this.cmbPediatric.TabIndex = 89;
            this.cmbPediatric.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPediatric.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(333, 68);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(139, 21);
            this.cmbType.TabIndex = 88;
            this.cmbType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPharmacistApproval
            // 
            this.txtPharmacistApproval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPharmacistApproval.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPharmacistApproval.Location = new System.Drawing.Point(333, 148);
            this.txtPharmacistApproval.Name = "txtPharmacistApproval";
            this.txtPharmacistApproval.Size = new System.Drawing.Size(139, 20);
            this.txtPharmacistApproval.TabIndex = 86;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(198, 147);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(127, 22);
            this.label18.TabIndex = 87;
            this.label18.Text = "Pharmacist Approval";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(246, 99);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 13);
            this.label26.TabIndex = 60;
            this.label26.Text = "Pediatric Ind";
            // 
            // txtStoreTech
            // 
            this.txtStoreTech.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStoreTech.CausesValidation = false;
            this.txtStoreTech.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStoreTech.Location = new System.Drawing.Point(333, 121);
            this.txtStoreTech.Name = "txtStoreTech";
            this.txtStoreTech.Size = new System.Drawing.Size(139, 20);
            this.txtStoreTech.TabIndex = 84;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(255, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 13);
            this.label16.TabIndex = 85;
            this.label16.Text = "Store Tech";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(290, 72);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 13);
            this.label25.TabIndex = 58;
            this.label25.Text = "Type";
            // 
            // txtndc
            // 
            this.txtndc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtndc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtndc.Location = new System.Drawing.Point(333, 18);
            this.txtndc.Name = "txtndc";
            this.txtndc.Size = new System.Drawing.Size(139, 20);
            this.txtndc.TabIndex = 49;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(290, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 50;
            this.label21.Text = "NDC";
            // 
            // txtname
            // 
            this.txtname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtname.Location = new System.Drawing.Point(115, 44);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(357, 20);
            this.txtname.TabIndex = 47;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(66, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 48;
            this.label20.Text = "Name";
            // 
            // txtUPC
            // 
            this.txtUPC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUPC.Location = new System.Drawing.Point(115, 18);
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(139, 20);
            this.txtUPC.TabIndex = 16;
            this.txtUPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUPC_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(73, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 46;
            this.label19.Text = "UPC";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblResponse);
            this.groupBox2.Controls.Add(this.lblRequest);
            this.groupBox2.Controls.Add(this.txtInquiryID);
            this.groupBox2.Controls.Add(this.lblLimit3____________);
            this.groupBox2.Controls.Add(this.lblLimit2___________);
            this.groupBox2.Controls.Add(this.lblLimit1__________);
            this.groupBox2.Controls.Add(this.lblResultStatus_________);
            this.groupBox2.Controls.Add(this.treeView1);
            this.groupBox2.Location = new System.Drawing.Point(3, 252);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1006, 369);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inquiry Result";
            // 
            // lblResponse
            // 
            this.lblResponse.AutoSize = true;
            this.lblResponse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponse.ForeColor = System.Drawing.Color.Maroon;
            this.lblResponse.Location = new System.Drawing.Point(912, 42);
            this.lblResponse.Name = "lblResponse";
            this.lblResponse.Size = new System.Drawing.Size(82, 20);
            this.lblResponse.TabIndex = 67;
            this.lblResponse.Text = "Response";
            this.lblResponse.Visible = false;
            this.lblResponse.Click += new System.EventHandler(this.lblResponse_Click);
            // 
            // lblRequest
            // 
            this.lblRequest.AutoSize = true;
            this.lblRequest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRequest.ForeColor = System.Drawing.Color.Maroon;
            this.lblRequest.Location = new System.Drawing.Point(782, 42);
            this.lblRequest.Name = "lblRequest";
            this.lblRequest.Size = new System.Drawing.Size(70, 20);
            this.lblRequest.TabIndex = 66;
            this.lblRequest.Text = "Request";
            this.lblRequest.Visible = false;
            this.lblRequest.Click += new System.EventHandler(this.lblRequest_Click);
            // 
            // txtInquiryID
            // 
            this.txtInquiryID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInquiryID.Location = new System.Drawing.Point(781, 19);
            this.txtInquiryID.Name = "txtInquiryID";
            this.txtInquiryID.Size = new System.Drawing.Size(217, 20);
            this.txtInquiryID.TabIndex = 65;
            this.txtInquiryID.Visible = false;
            // 
            // lblLimit3____________
            // 
            this.lblLimit3____________.AutoSize = true;
            this.lblLimit3____________.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimit3____________.ForeColor = System.Drawing.Color.Maroon;
            this.lblLimit3____________.Location = new System.Drawing.Point(488, 67);
            this.lblLimit3____________.Name = "lblLimit3____________";
            this.lblLimit3____________.Size = new System.Drawing.Size(51, 20);
            this.lblLimit3____________.TabIndex = 64;
            this.lblLimit3____________.Text = "Limit3";
            this.lblLimit3____________.Visible = false;
            // 
            // lblLimit2___________
            // 
            this.lblLimit2___________.AutoSize = true;
            this.lblLimit2___________.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimit2___________.ForeColor = System.Drawing.Color.Maroon;
            this.lblLimit2___________.Location = new System.Drawing.Point(16, 67);
            this.lblLimit2___________.Name = "lblLimit2___________";
            this.lblLimit2___________.Size = new System.Drawing.Size(51, 20);
            this.lblLimit2___________.TabIndex = 63;
            this.lblLimit2___________.Text = "Limit2";
            // 
            // lblLimit1__________
            // 
            this.lblLimit1__________.AutoSize = true;
            this.lblLimit1__________.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimit1__________.ForeColor = System.Drawing.Color.Maroon;
            this.lblLimit1__________.Location = new System.Drawing.Point(577, 67);
            this.lblLimit1__________.Name = "lblLimit1__________";
            this.lblLimit1__________.Size = new System.Drawing.Size(51, 20);
            this.lblLimit1__________.TabIndex = 62;
            this.lblLimit1__________.Text = "Limit1";
            this.lblLimit1__________.Visible = false;
            // 
            // lblResultStatus_________
            // 
            this.lblResultStatus_________.AutoSize = true;
            this.lblResultStatus_________.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultStatus_________.ForeColor = System.Drawing.Color.Maroon;
            this.lblResultStatus_________.Location = new System.Drawing.Point(16, 32);
            this.lblResultStatus_________.Name = "lblResultStatus_________";
            this.lblResultStatus_________.Size = new System.Drawing.Size(128, 20);
            this.lblResultStatus_________.TabIndex = 61;
            this.lblResultStatus_________.Text = "Result : Success";
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(4, 93);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(996, 274);
            this.treeView1.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtIDScan);
            this.groupBox1.Controls.Add(this.pnlPatientInfo_________);
            this.groupBox1.Controls.Add(this.cmbIDScan);
            this.groupBox1.Location = new System.Drawing.Point(3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 248);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Personal Information";
            // 
            // txtIDScan
            // 
            this.txtIDScan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDScan.Location = new System.Drawing.Point(120, 20);
            this.txtIDScan.Name = "txtIDScan";
            this.txtIDScan.Size = new System.Drawing.Size(385, 20);
            this.txtIDScan.TabIndex = 1;
            this.txtIDScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIDScan_KeyPress);
            // 
            // pnlPatientInfo_________
            // 
            this.pnlPatientInfo_________.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPatientInfo_________.Controls.Add(this.cmbIdType);
            this.pnlPatientInfo_________.Controls.Add(this.cmbState);
            this.pnlPatientInfo_________.Controls.Add(this.labupc);
            this.pnlPatientInfo_________.Controls.Add(this.dtpbirthDate);
            this.pnlPatientInfo_________.Controls.Add(this.txtID);
            this.pnlPatientInfo_________.Controls.Add(this.dtpIdExpirationDate);
            this.pnlPatientInfo_________.Controls.Add(this.label1);
            this.pnlPatientInfo_________.Controls.Add(this.txtpostalcode);
            this.pnlPatientInfo_________.Controls.Add(this.txtidIssuingAgency);
            this.pnlPatientInfo_________.Controls.Add(this.label13);
            this.pnlPatientInfo_________.Controls.Add(this.label3);
            this.pnlPatientInfo_________.Controls.Add(this.label12);
            this.pnlPatientInfo_________.Controls.Add(this.label4);
            this.pnlPatientInfo_________.Controls.Add(this.txtcity);
            this.pnlPatientInfo_________.Controls.Add(this.txtlastName);
            this.pnlPatientInfo_________.Controls.Add(this.label11);
            this.pnlPatientInfo_________.Controls.Add(this.label5);
            this.pnlPatientInfo_________.Controls.Add(this.txtaddressLine2);
            this.pnlPatientInfo_________.Controls.Add(this.txtfirstname);
            this.pnlPatientInfo_________.Controls.Add(this.label10);
            this.pnlPatientInfo_________.Controls.Add(this.label17);
            this.pnlPatientInfo_________.Controls.Add(this.txtaddressLine1);
            this.pnlPatientInfo_________.Controls.Add(this.label6);
            this.pnlPatientInfo_________.Controls.Add(this.label9);
            this.pnlPatientInfo_________.Controls.Add(this.txtmiddleName);
            this.pnlPatientInfo_________.Controls.Add(this.label8);
            this.pnlPatientInfo_________.Controls.Add(this.label7);
            this.pnlPatientInfo_________.Controls.Add(this.txtsuffix);
            this.pnlPatientInfo_________.Location = new System.Drawing.Point(8, 47);
            this.pnlPatientInfo_________.Name = "pnlPatientInfo_________";
            this.pnlPatientInfo_________.Size = new System.Drawing.Size(507, 188);
            this.pnlPatientInfo_________.TabIndex = 65;
            // 
            // cmbIdType
            // 
            this.cmbIdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdType.FormattingEnabled = true;
            this.cmbIdType.Location = new System.Drawing.Point(314, 13);
            this.cmbIdType.Name = "cmbIdType";
            this.cmbIdType.Size = new System.Drawing.Size(182, 21);
            this.cmbIdType.TabIndex = 3;
            this.cmbIdType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIdType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIdType_KeyPress);
            this.cmbIdType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(314, 133);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(182, 21);
            this.cmbState.TabIndex = 14;
            this.cmbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbState_KeyPress);
            this.cmbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // labupc
            // 
            this.labupc.AutoSize = true;
            this.labupc.ForeColor = System.Drawing.Color.Black;
            this.labupc.Location = new System.Drawing.Point(82, 18);
            this.labupc.Name = "labupc";
            this.labupc.Size = new System.Drawing.Size(18, 13);
            this.labupc.TabIndex = 44;
            this.labupc.Text = "ID";
            // 
            // dtpbirthDate
            // 
            this.dtpbirthDate.CustomFormat = "MM/dd/yyyy";
            this.dtpbirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpbirthDate.Location = new System.Drawing.Point(111, 159);
            this.dtpbirthDate.Name = "dtpbirthDate";
            this.dtpbirthDate.Size = new System.Drawing.Size(116, 20);
            this.dtpbirthDate.TabIndex = 10;
            this.dtpbirthDate.Value = new System.DateTime(1977, 6, 22, 0, 0, 0, 0);
            this.dtpbirthDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpbirthDate_KeyPress);
            // 
            // txtID
            // 
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtID.Location = new System.Drawing.Point(111, 14);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(116, 20);
            this.txtID.TabIndex = 2;
            this.txtID.Text = "X000000000000";
            this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
            // 
            // dtpIdExpirationDate
            // 
            this.dtpIdExpirationDate.CustomFormat = "MM/dd/yyyy";
            this.dtpIdExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIdExpirationDate.Location = new System.Drawing.Point(314, 39);
            this.dtpIdExpirationDate.Name = "dtpIdExpirationDate";
            this.dtpIdExpirationDate.Size = new System.Drawing.Size(105, 20);
            this.dtpIdExpirationDate.TabIndex = 5;
            this.dtpIdExpirationDate.Value = new System.DateTime(2025, 6, 22, 0, 0, 0, 0);
            this.dtpIdExpirationDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpIdExpirationDate_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "ID Issuing Agency";
            // 
            // txtpostalcode
            // 
            this.txtpostalcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpostalcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtpostalcode.Location = new System.Drawing.Point(314, 158);
            this.txtpostalcode.Name = "txtpostalcode";
            this.txtpostalcode.Size = new System.Drawing.Size(182, 20);
            this.txtpostalcode.TabIndex = 15;
            this.txtpostalcode.Text = "00000";
            this.txtpostalcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtpostalcode_KeyPress);
            // 
            // txtidIssuingAgency
            // 
            this.txtidIssuingAgency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtidIssuingAgency.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtidIssuingAgency.Location = new System.Drawing.Point(111, 40);
            this.txtidIssuingAgency.Name = "txtidIssuingAgency";
            this.txtidIssuingAgency.Size = new System.Drawing.Size(116, 20);
            this.txtidIssuingAgency.TabIndex = 4;
            this.txtidIssuingAgency.Text = "FL";
            this.txtidIssuingAgency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtidIssuingAgency_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(256, 160);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 79;
            this.label13.Text = "Zip Code";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(257, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 48;
            this.label3.Text = "ID Expiry";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(274, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 77;
            this.label12.Text = "State";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(42, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 50;
            this.label4.Text = "Last Name";
            // 
            // txtcity
            // 
            this.txtcity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtcity.Location = new System.Drawing.Point(314, 110);
            this.txtcity.Name = "txtcity";
            this.txtcity.Size = new System.Drawing.Size(182, 20);
            this.txtcity.TabIndex = 13;
            this.txtcity.Text = "SAMPLETOWN";
            this.txtcity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcity_KeyPress);
            // 
            // txtlastName
            // 
            this.txtlastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtlastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtlastName.Location = new System.Drawing.Point(111, 64);
            this.txtlastName.Name = "txtlastName";
            this.txtlastName.Size = new System.Drawing.Size(116, 20);
            this.txtlastName.TabIndex = 6;
            this.txtlastName.Text = "DOE";
            this.txtlastName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtlastName_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(282, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 75;
            this.label11.Text = "City";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(43, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "First Name";
            // 
            // txtaddressLine2
            // 
            this.txtaddressLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtaddressLine2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtaddressLine2.Location = new System.Drawing.Point(314, 87);
            this.txtaddressLine2.Name = "txtaddressLine2";
            this.txtaddressLine2.Size = new System.Drawing.Size(182, 20);
            this.txtaddressLine2.TabIndex = 12;
            this.txtaddressLine2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtaddressLine2_KeyPress);
            // 
            // txtfirstname
            // 
            this.txtfirstname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtfirstname.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtfirstname.Location = new System.Drawing.Point(111, 111);
            this.txtfirstname.Name = "txtfirstname";
            this.txtfirstname.Size = new System.Drawing.Size(116, 20);
            this.txtfirstname.TabIndex = 8;
            this.txtfirstname.Text = "JOHN";
            this.txtfirstname.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfirstname_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(232, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 73;
            this.label10.Text = "Address Line2";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(261, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 63;
            this.label17.Text = "ID Type";
            // 
            // txtaddressLine1
            // 
            this.txtaddressLine1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtaddressLine1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtaddressLine1.Location = new System.Drawing.Point(314, 63);
            this.txtaddressLine1.Name = "txtaddressLine1";
            this.txtaddressLine1.Size = new System.Drawing.Size(182, 20);
            this.txtaddressLine1.TabIndex = 11;
            this.txtaddressLine1.Text = "100 SAMPLE ST";
            this.txtaddressLine1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtaddressLine1_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(31, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "Middle Name";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(232, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "Address Line1";
            // 
            // txtmiddleName
            // 
            this.txtmiddleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmiddleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtmiddleName.Location = new System.Drawing.Point(111, 88);
            this.txtmiddleName.Name = "txtmiddleName";
            this.txtmiddleName.Size = new System.Drawing.Size(116, 20);
            this.txtmiddleName.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(46, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 69;
            this.label8.Text = "Birth Date";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(67, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "Suffix";
            // 
            // txtsuffix
            // 
            this.txtsuffix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsuffix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtsuffix.Location = new System.Drawing.Point(111, 135);
            this.txtsuffix.Name = "txtsuffix";
            this.txtsuffix.Size = new System.Drawing.Size(116, 20);
            this.txtsuffix.TabIndex = 9;
            // 
            // cmbIDScan
            // 
            this.cmbIDScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIDScan.FormattingEnabled = true;
            this.cmbIDScan.Items.AddRange(new object[] {
            "Manual Entry",
            "ID Scan"});
            this.cmbIDScan.Location = new System.Drawing.Point(8, 18);
            this.cmbIDScan.Name = "cmbIDScan";
            this.cmbIDScan.Size = new System.Drawing.Size(108, 21);
            this.cmbIDScan.TabIndex = 0;
            this.cmbIDScan.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.cmbIDScan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIDScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIDScan_KeyPress);
            this.cmbIDScan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtDLBarcode
            // 
            this.txtDLBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDLBarcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDLBarcode.Location = new System.Drawing.Point(509, 6);
            this.txtDLBarcode.Name = "txtDLBarcode";
            this.txtDLBarcode.Size = new System.Drawing.Size(161, 20);
            this.txtDLBarcode.TabIndex = 26323;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(429, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(74, 13);
            this.label23.TabIndex = 26324;
            this.label23.Text = "DL Barcode";
            // 
            // btnIDScan
            // 
            this.btnIDScan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIDScan.Location = new System.Drawing.Point(677, 3);
            this.btnIDScan.Margin = new System.Windows.Forms.Padding(4);
            this.btnIDScan.Name = "btnIDScan";
            this.btnIDScan.Size = new System.Drawing.Size(125, 27);
            this.btnIDScan.TabIndex = 26325;
            this.btnIDScan.Text = "&ID Scan Request";
            this.btnIDScan.UseVisualStyleBackColor = true;
            this.btnIDScan.Click += new System.EventHandler(this.btnIDScan_Click);
            this.btnIDScan.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnIDScan.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnIDScan.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnIDScan.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // MethCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1017, 678);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Name = "MethCheck";
            this.Text = "MethCheck";
            this.Load += new System.EventHandler(this.MethCheck_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnlQty_________________.ResumeLayout(false);
            this.pnlQty_________________.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlPatientInfo_________.ResumeLayout(false);
            this.pnlPatientInfo_________.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labupc;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.TextBox txtfirstname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtlastName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtidIssuingAgency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbIdType;
        private System.Windows.Forms.TextBox txtmiddleName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtpostalcode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtcity;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtaddressLine2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtaddressLine1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtsuffix;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtStoreTech;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPharmacistApproval;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtgrams;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtndc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtUPC;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DateTimePicker dtpIdExpirationDate;
        private System.Windows.Forms.DateTimePicker dtpbirthDate;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbPediatric;
        private System.Windows.Forms.Button btnsearchiconDrug;
        private System.Windows.Forms.Label lblResultStatus_________;
        private System.Windows.Forms.Label lblLimit3____________;
        private System.Windows.Forms.Label lblLimit2___________;
        private System.Windows.Forms.Label lblLimit1__________;
        private System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPack;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblGramPerBox;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel pnlQty_________________;
        private System.Windows.Forms.Panel pnlPatientInfo_________;
        private System.Windows.Forms.ComboBox cmbIDScan;
        private System.Windows.Forms.TextBox txtIDScan;
        private System.Windows.Forms.TextBox txtInquiryID;
        private System.Windows.Forms.Label lblResponse;
        private System.Windows.Forms.Label lblRequest;
        private System.Windows.Forms.TextBox txtDLBarcode;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnIDScan;
    }
}
