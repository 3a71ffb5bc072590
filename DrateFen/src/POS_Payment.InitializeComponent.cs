using System.Windows.Forms;

namespace DrateFen
{
    public partial class POS_Payment : Form
    {
        /// <summary>
        /// Creates the payment screen: the amounts at the top, the payment-type grid on the left
        /// and one panel per tender (cash, card, cheque, charge account, food-stamp card) in the
        /// same place on the right; SetPanel shows one of them. The patient search box of the
        /// charge-account panel is added in code by setsearchcombo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpPayment = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPayAmount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRemaining = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvDisplayPrint1 = new System.Windows.Forms.DataGridView();
            this.lbltype = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlCash = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.lblTransactionType = new System.Windows.Forms.Label();
            this.cmbTransactionType = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtCashAmount = new System.Windows.Forms.TextBox();
            this.btn7 = new System.Windows.Forms.Button();
            this.btn8 = new System.Windows.Forms.Button();
            this.btn9 = new System.Windows.Forms.Button();
            this.btn4 = new System.Windows.Forms.Button();
            this.btn5 = new System.Windows.Forms.Button();
            this.btn6 = new System.Windows.Forms.Button();
            this.btn1 = new System.Windows.Forms.Button();
            this.btn2 = new System.Windows.Forms.Button();
            this.btn3 = new System.Windows.Forms.Button();
            this.btn0 = new System.Windows.Forms.Button();
            this.btn00 = new System.Windows.Forms.Button();
            this.btnPoint = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.btnClearGrid = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.pnlCC = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.lblCard = new System.Windows.Forms.Label();
            this.btnPatientRecentSearch__________________ = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCVV = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtExpDate = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtCCName = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCCStreet = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtCCZip = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCCPhone = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtCCEmail = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtCCAmt = new System.Windows.Forms.TextBox();
            this.chkMannual = new System.Windows.Forms.CheckBox();
            this.chkForced = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRxAmt = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtHealthCareAmt = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbFSAGroup = new System.Windows.Forms.ComboBox();
            this.lblGroupAmt = new System.Windows.Forms.Label();
            this.txtGroupAmount = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtissuer = new System.Windows.Forms.TextBox();
            this.btnCCOk = new System.Windows.Forms.Button();
            this.btnCCReset = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCheckAmount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCheckNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtChkCustomerName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtChkPh = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRouting = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtChkAccount = new System.Windows.Forms.TextBox();
            this.button10 = new System.Windows.Forms.Button();
            this.btnChkOK = new System.Windows.Forms.Button();
            this.btnChkReset = new System.Windows.Forms.Button();
            this.btnChkCancel = new System.Windows.Forms.Button();
            this.pnlChargeAcc = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtChargeAccAmt = new System.Windows.Forms.TextBox();
            this.lblPatName = new System.Windows.Forms.Label();
            this.DGVPatient = new System.Windows.Forms.DataGridView();
            this.btnchargeAccOK = new System.Windows.Forms.Button();
            this.btnchargeAccReset = new System.Windows.Forms.Button();
            this.btnchargeAccCancel = new System.Windows.Forms.Button();
            this.pnlFoodStamp = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtFSNo = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFSCardName = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtFSExpMonth = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtFSExpYear = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtFSCardHolder = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtFSAmt = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnFSOk = new System.Windows.Forms.Button();
            this.btnFSReset = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPatient)).BeginInit();
            this.SuspendLayout();
            // grpPayment
            this.grpPayment.Location = new System.Drawing.Point(0, 0);
            this.grpPayment.Name = "grpPayment";
            this.grpPayment.Size = new System.Drawing.Size(769, 523);
            this.Controls.Add(this.grpPayment);
            // groupBox2
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(759, 62);
            this.groupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpPayment.Controls.Add(this.groupBox2);
            // label3
            this.label3.Location = new System.Drawing.Point(10, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 18);
            this.label3.Text = "Total Amount To Collect";
            this.label3.AutoSize = false;
            this.groupBox2.Controls.Add(this.label3);
            // lblPayAmount
            this.lblPayAmount.Location = new System.Drawing.Point(10, 26);
            this.lblPayAmount.Name = "lblPayAmount";
            this.lblPayAmount.Size = new System.Drawing.Size(220, 18);
            this.lblPayAmount.Text = "$ 0.00";
            this.lblPayAmount.AutoSize = false;
            this.lblPayAmount.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblPayAmount.Height = 28;
            this.groupBox2.Controls.Add(this.lblPayAmount);
            // label6
            this.label6.Location = new System.Drawing.Point(260, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 18);
            this.label6.Text = "Remaining";
            this.label6.AutoSize = false;
            this.groupBox2.Controls.Add(this.label6);
            // lblRemaining
            this.lblRemaining.Location = new System.Drawing.Point(260, 26);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(220, 18);
            this.lblRemaining.Text = "$ 0.00";
            this.lblRemaining.AutoSize = false;
            this.lblRemaining.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lblRemaining.Height = 28;
            this.lblRemaining.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBox2.Controls.Add(this.lblRemaining);
            // label2
            this.label2.Location = new System.Drawing.Point(500, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 18);
            this.label2.Text = "Bill No";
            this.label2.AutoSize = false;
            this.label2.Visible = false;
            this.groupBox2.Controls.Add(this.label2);
            // txtBillNo
            this.txtBillNo.Location = new System.Drawing.Point(560, 6);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(100, 20);
            this.txtBillNo.Visible = false;
            this.groupBox2.Controls.Add(this.txtBillNo);
            // btnSearch
            this.btnSearch.Location = new System.Drawing.Point(665, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 26);
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.groupBox2.Controls.Add(this.btnSearch);
            // btnEdit
            this.btnEdit.Location = new System.Drawing.Point(665, 31);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 26);
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.groupBox2.Controls.Add(this.btnEdit);
            // label1
            this.label1.Location = new System.Drawing.Point(5, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 18);
            this.label1.Text = "Payment Mode";
            this.label1.AutoSize = false;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.grpPayment.Controls.Add(this.label1);
            // dgvDisplayPrint1
            this.dgvDisplayPrint1.Location = new System.Drawing.Point(5, 94);
            this.dgvDisplayPrint1.Name = "dgvDisplayPrint1";
            this.dgvDisplayPrint1.Size = new System.Drawing.Size(230, 370);
            this.dgvDisplayPrint1.RowHeadersVisible = false;
            this.dgvDisplayPrint1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDisplayPrint1.MultiSelect = false;
            this.dgvDisplayPrint1.BackgroundColor = System.Drawing.Color.White;
            this.dgvDisplayPrint1.RowTemplate.Height = 30;
            this.dgvDisplayPrint1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.dgvDisplayPrint1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint1_CellContentClick);
            this.grpPayment.Controls.Add(this.dgvDisplayPrint1);
            // lbltype
            this.lbltype.Location = new System.Drawing.Point(245, 72);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(510, 18);
            this.lbltype.Text = "-";
            this.lbltype.AutoSize = false;
            this.lbltype.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lbltype.Height = 22;
            this.grpPayment.Controls.Add(this.lbltype);
            // pictureBox2
            this.pictureBox2.Location = new System.Drawing.Point(5, 470);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.Visible = false;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.grpPayment.Controls.Add(this.pictureBox2);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(664, 478);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 36);
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.grpPayment.Controls.Add(this.btnClose);
            // pnlCash
            this.pnlCash.Location = new System.Drawing.Point(245, 96);
            this.pnlCash.Name = "pnlCash";
            this.pnlCash.Size = new System.Drawing.Size(515, 370);
            this.grpPayment.Controls.Add(this.pnlCash);
            // groupBox3
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(515, 370);
            this.groupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCash.Controls.Add(this.groupBox3);
            // lblTransactionType
            this.lblTransactionType.Location = new System.Drawing.Point(10, 12);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Size = new System.Drawing.Size(120, 18);
            this.lblTransactionType.Text = "Transaction Type";
            this.lblTransactionType.AutoSize = false;
            this.lblTransactionType.Visible = false;
            this.groupBox3.Controls.Add(this.lblTransactionType);
            // cmbTransactionType
            this.cmbTransactionType.Location = new System.Drawing.Point(135, 10);
            this.cmbTransactionType.Name = "cmbTransactionType";
            this.cmbTransactionType.Size = new System.Drawing.Size(200, 21);
            this.cmbTransactionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransactionType.Visible = false;
            this.groupBox3.Controls.Add(this.cmbTransactionType);
            // label31
            this.label31.Location = new System.Drawing.Point(10, 44);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(120, 18);
            this.label31.Text = "Amount";
            this.label31.AutoSize = false;
            this.groupBox3.Controls.Add(this.label31);
            // txtCashAmount
            this.txtCashAmount.Location = new System.Drawing.Point(135, 40);
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.Size = new System.Drawing.Size(265, 20);
            this.txtCashAmount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Controls.Add(this.txtCashAmount);
            // btn7
            this.btn7.Location = new System.Drawing.Point(135, 75);
            this.btn7.Name = "btn7";
            this.btn7.Size = new System.Drawing.Size(64, 50);
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = true;
            this.btn7.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn7.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn7);
            // btn8
            this.btn8.Location = new System.Drawing.Point(205, 75);
            this.btn8.Name = "btn8";
            this.btn8.Size = new System.Drawing.Size(64, 50);
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = true;
            this.btn8.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn8.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn8);
            // btn9
            this.btn9.Location = new System.Drawing.Point(275, 75);
            this.btn9.Name = "btn9";
            this.btn9.Size = new System.Drawing.Size(64, 50);
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = true;
            this.btn9.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn9.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn9);
            // btn4
            this.btn4.Location = new System.Drawing.Point(135, 130);
            this.btn4.Name = "btn4";
            this.btn4.Size = new System.Drawing.Size(64, 50);
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = true;
            this.btn4.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn4.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn4);
            // btn5
            this.btn5.Location = new System.Drawing.Point(205, 130);
            this.btn5.Name = "btn5";
            this.btn5.Size = new System.Drawing.Size(64, 50);
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = true;
            this.btn5.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn5.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn5);
            // btn6
            this.btn6.Location = new System.Drawing.Point(275, 130);
            this.btn6.Name = "btn6";
            this.btn6.Size = new System.Drawing.Size(64, 50);
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = true;
            this.btn6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn6.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn6);
            // btn1
            this.btn1.Location = new System.Drawing.Point(135, 185);
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(64, 50);
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = true;
            this.btn1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn1.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn1);
            // btn2
            this.btn2.Location = new System.Drawing.Point(205, 185);
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(64, 50);
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = true;
            this.btn2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn2.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn2);
            // btn3
            this.btn3.Location = new System.Drawing.Point(275, 185);
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(64, 50);
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = true;
            this.btn3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn3.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn3);
            // btn0
            this.btn0.Location = new System.Drawing.Point(135, 240);
            this.btn0.Name = "btn0";
            this.btn0.Size = new System.Drawing.Size(64, 50);
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = true;
            this.btn0.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn0.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn0);
            // btn00
            this.btn00.Location = new System.Drawing.Point(205, 240);
            this.btn00.Name = "btn00";
            this.btn00.Size = new System.Drawing.Size(64, 50);
            this.btn00.Text = "00";
            this.btn00.UseVisualStyleBackColor = true;
            this.btn00.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btn00.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btn00);
            // btnPoint
            this.btnPoint.Location = new System.Drawing.Point(275, 240);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new System.Drawing.Size(64, 50);
            this.btnPoint.Text = ".";
            this.btnPoint.UseVisualStyleBackColor = true;
            this.btnPoint.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.btnPoint.Click += new System.EventHandler(this.btnKeypad_Click);
            this.groupBox3.Controls.Add(this.btnPoint);
            // btnBack
            this.btnBack.Location = new System.Drawing.Point(350, 75);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 50);
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnBack.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.btnBack);
            // btnClear
            this.btnClear.Location = new System.Drawing.Point(350, 130);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 50);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.btnClear);
            // button15
            this.button15.Location = new System.Drawing.Point(205, 310);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(95, 40);
            this.button15.Text = "&OK";
            this.button15.Click += new System.EventHandler(this.btnCashOK_Click);
            this.button15.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.button15);
            // button16
            this.button16.Location = new System.Drawing.Point(305, 310);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(95, 40);
            this.button16.Text = "&Reset";
            this.button16.Click += new System.EventHandler(this.btnCashReset_Click);
            this.button16.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.button16);
            // btnClearGrid
            this.btnClearGrid.Location = new System.Drawing.Point(10, 300);
            this.btnClearGrid.Name = "btnClearGrid";
            this.btnClearGrid.Size = new System.Drawing.Size(115, 50);
            this.btnClearGrid.Text = "Clear Payments";
            this.btnClearGrid.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.btnClearGrid);
            // button2
            this.button2.Location = new System.Drawing.Point(405, 310);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(95, 40);
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.groupBox3.Controls.Add(this.button2);
            // pnlCC
            this.pnlCC.Location = new System.Drawing.Point(245, 96);
            this.pnlCC.Name = "pnlCC";
            this.pnlCC.Size = new System.Drawing.Size(515, 370);
            this.pnlCC.Visible = false;
            this.grpPayment.Controls.Add(this.pnlCC);
            // groupBox4
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(515, 370);
            this.groupBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCC.Controls.Add(this.groupBox4);
            // label14
            this.label14.Location = new System.Drawing.Point(10, 12);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 18);
            this.label14.Text = "Card No";
            this.label14.AutoSize = false;
            this.groupBox4.Controls.Add(this.label14);
            // txtCard
            this.txtCard.Location = new System.Drawing.Point(125, 10);
            this.txtCard.Name = "txtCard";
            this.txtCard.Size = new System.Drawing.Size(150, 20);
            this.txtCard.Enter += new System.EventHandler(this.txtCard_Enter);
            this.txtCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCard_KeyPress_1);
            this.groupBox4.Controls.Add(this.txtCard);
            // lblCard
            this.lblCard.Location = new System.Drawing.Point(280, 12);
            this.lblCard.Name = "lblCard";
            this.lblCard.Size = new System.Drawing.Size(60, 18);
            this.lblCard.Text = "";
            this.lblCard.AutoSize = false;
            this.lblCard.Visible = false;
            this.groupBox4.Controls.Add(this.lblCard);
            // btnPatientRecentSearch__________________
            this.btnPatientRecentSearch__________________.Location = new System.Drawing.Point(345, 8);
            this.btnPatientRecentSearch__________________.Name = "btnPatientRecentSearch__________________";
            this.btnPatientRecentSearch__________________.Size = new System.Drawing.Size(160, 26);
            this.btnPatientRecentSearch__________________.Text = "Card On File";
            this.btnPatientRecentSearch__________________.UseVisualStyleBackColor = true;
            this.btnPatientRecentSearch__________________.Click += new System.EventHandler(this.btnPatientRecentSearch___________________Click);
            this.groupBox4.Controls.Add(this.btnPatientRecentSearch__________________);
            // label15
            this.label15.Location = new System.Drawing.Point(10, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 18);
            this.label15.Text = "CVV";
            this.label15.AutoSize = false;
            this.groupBox4.Controls.Add(this.label15);
            // txtCVV
            this.txtCVV.Location = new System.Drawing.Point(125, 38);
            this.txtCVV.Name = "txtCVV";
            this.txtCVV.Size = new System.Drawing.Size(80, 20);
            this.txtCVV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCVV_KeyPress);
            this.groupBox4.Controls.Add(this.txtCVV);
            // label16
            this.label16.Location = new System.Drawing.Point(215, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 18);
            this.label16.Text = "Exp (MMYY)";
            this.label16.AutoSize = false;
            this.groupBox4.Controls.Add(this.label16);
            // txtExpDate
            this.txtExpDate.Location = new System.Drawing.Point(300, 38);
            this.txtExpDate.Name = "txtExpDate";
            this.txtExpDate.Size = new System.Drawing.Size(50, 20);
            this.txtExpDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExpDate_KeyPress);
            this.groupBox4.Controls.Add(this.txtExpDate);
            // label18
            this.label18.Location = new System.Drawing.Point(10, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 18);
            this.label18.Text = "Name On Card";
            this.label18.AutoSize = false;
            this.groupBox4.Controls.Add(this.label18);
            // txtCCName
            this.txtCCName.Location = new System.Drawing.Point(125, 66);
            this.txtCCName.Name = "txtCCName";
            this.txtCCName.Size = new System.Drawing.Size(265, 20);
            this.groupBox4.Controls.Add(this.txtCCName);
            // label22
            this.label22.Location = new System.Drawing.Point(10, 96);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 18);
            this.label22.Text = "Street";
            this.label22.AutoSize = false;
            this.groupBox4.Controls.Add(this.label22);
            // txtCCStreet
            this.txtCCStreet.Location = new System.Drawing.Point(125, 94);
            this.txtCCStreet.Name = "txtCCStreet";
            this.txtCCStreet.Size = new System.Drawing.Size(265, 20);
            this.txtCCStreet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCCStreet_KeyPress);
            this.groupBox4.Controls.Add(this.txtCCStreet);
            // label17
            this.label17.Location = new System.Drawing.Point(10, 124);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 18);
            this.label17.Text = "Zip";
            this.label17.AutoSize = false;
            this.groupBox4.Controls.Add(this.label17);
            // txtCCZip
            this.txtCCZip.Location = new System.Drawing.Point(125, 122);
            this.txtCCZip.Name = "txtCCZip";
            this.txtCCZip.Size = new System.Drawing.Size(80, 20);
            this.txtCCZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCCZip_KeyPress);
            this.groupBox4.Controls.Add(this.txtCCZip);
            // label19
            this.label19.Location = new System.Drawing.Point(10, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 18);
            this.label19.Text = "Phone";
            this.label19.AutoSize = false;
            this.groupBox4.Controls.Add(this.label19);
            // txtCCPhone
            this.txtCCPhone.Location = new System.Drawing.Point(125, 150);
            this.txtCCPhone.Name = "txtCCPhone";
            this.txtCCPhone.Size = new System.Drawing.Size(150, 20);
            this.groupBox4.Controls.Add(this.txtCCPhone);
            // label35
            this.label35.Location = new System.Drawing.Point(10, 180);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 18);
            this.label35.Text = "Email";
            this.label35.AutoSize = false;
            this.groupBox4.Controls.Add(this.label35);
            // txtCCEmail
            this.txtCCEmail.Location = new System.Drawing.Point(125, 178);
            this.txtCCEmail.Name = "txtCCEmail";
            this.txtCCEmail.Size = new System.Drawing.Size(265, 20);
            this.groupBox4.Controls.Add(this.txtCCEmail);
            // label20
            this.label20.Location = new System.Drawing.Point(10, 208);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 18);
            this.label20.Text = "Amount";
            this.label20.AutoSize = false;
            this.groupBox4.Controls.Add(this.label20);
            // txtCCAmt
            this.txtCCAmt.Location = new System.Drawing.Point(125, 206);
            this.txtCCAmt.Name = "txtCCAmt";
            this.txtCCAmt.Size = new System.Drawing.Size(100, 20);
            this.txtCCAmt.TextChanged += new System.EventHandler(this.txtCCAmt_TextChanged);
            this.txtCCAmt.Validated += new System.EventHandler(this.txtCCAmt_Validated);
            this.txtCCAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCCAmt_KeyPress);
            this.groupBox4.Controls.Add(this.txtCCAmt);
            // chkMannual
            this.chkMannual.Location = new System.Drawing.Point(240, 206);
            this.chkMannual.Name = "chkMannual";
            this.chkMannual.Size = new System.Drawing.Size(80, 20);
            this.chkMannual.Text = "Manual";
            this.groupBox4.Controls.Add(this.chkMannual);
            // chkForced
            this.chkForced.Location = new System.Drawing.Point(325, 206);
            this.chkForced.Name = "chkForced";
            this.chkForced.Size = new System.Drawing.Size(80, 20);
            this.chkForced.Text = "Forced";
            this.groupBox4.Controls.Add(this.chkForced);
            // label13
            this.label13.Location = new System.Drawing.Point(10, 236);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 18);
            this.label13.Text = "Rx Amount";
            this.label13.AutoSize = false;
            this.label13.Visible = false;
            this.groupBox4.Controls.Add(this.label13);
            // txtRxAmt
            this.txtRxAmt.Location = new System.Drawing.Point(125, 234);
            this.txtRxAmt.Name = "txtRxAmt";
            this.txtRxAmt.Size = new System.Drawing.Size(100, 20);
            this.txtRxAmt.Visible = false;
            this.groupBox4.Controls.Add(this.txtRxAmt);
            // label38
            this.label38.Location = new System.Drawing.Point(240, 236);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 18);
            this.label38.Text = "Healthcare Amt";
            this.label38.AutoSize = false;
            this.label38.Visible = false;
            this.groupBox4.Controls.Add(this.label38);
            // txtHealthCareAmt
            this.txtHealthCareAmt.Location = new System.Drawing.Point(355, 234);
            this.txtHealthCareAmt.Name = "txtHealthCareAmt";
            this.txtHealthCareAmt.Size = new System.Drawing.Size(100, 20);
            this.txtHealthCareAmt.Visible = false;
            this.groupBox4.Controls.Add(this.txtHealthCareAmt);
            // lblGroup
            this.lblGroup.Location = new System.Drawing.Point(10, 264);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(110, 18);
            this.lblGroup.Text = "Group";
            this.lblGroup.AutoSize = false;
            this.lblGroup.Visible = false;
            this.groupBox4.Controls.Add(this.lblGroup);
            // cmbFSAGroup
            this.cmbFSAGroup.Location = new System.Drawing.Point(125, 262);
            this.cmbFSAGroup.Name = "cmbFSAGroup";
            this.cmbFSAGroup.Size = new System.Drawing.Size(100, 21);
            this.cmbFSAGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFSAGroup.Items.AddRange(new object[] { "Rx", "Healthcare" });
            this.cmbFSAGroup.Visible = false;
            this.groupBox4.Controls.Add(this.cmbFSAGroup);
            // lblGroupAmt
            this.lblGroupAmt.Location = new System.Drawing.Point(240, 264);
            this.lblGroupAmt.Name = "lblGroupAmt";
            this.lblGroupAmt.Size = new System.Drawing.Size(110, 18);
            this.lblGroupAmt.Text = "Group Amount";
            this.lblGroupAmt.AutoSize = false;
            this.lblGroupAmt.Visible = false;
            this.groupBox4.Controls.Add(this.lblGroupAmt);
            // txtGroupAmount
            this.txtGroupAmount.Location = new System.Drawing.Point(355, 262);
            this.txtGroupAmount.Name = "txtGroupAmount";
            this.txtGroupAmount.Size = new System.Drawing.Size(100, 20);
            this.txtGroupAmount.Visible = false;
            this.txtGroupAmount.ReadOnly = true;
            this.groupBox4.Controls.Add(this.txtGroupAmount);
            // label21
            this.label21.Location = new System.Drawing.Point(10, 292);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 18);
            this.label21.Text = "Issuer";
            this.label21.AutoSize = false;
            this.label21.Visible = false;
            this.groupBox4.Controls.Add(this.label21);
            // txtissuer
            this.txtissuer.Location = new System.Drawing.Point(125, 290);
            this.txtissuer.Name = "txtissuer";
            this.txtissuer.Size = new System.Drawing.Size(150, 20);
            this.txtissuer.Visible = false;
            this.groupBox4.Controls.Add(this.txtissuer);
            // btnCCOk
            this.btnCCOk.Location = new System.Drawing.Point(205, 320);
            this.btnCCOk.Name = "btnCCOk";
            this.btnCCOk.Size = new System.Drawing.Size(95, 40);
            this.btnCCOk.Text = "&OK";
            this.btnCCOk.Click += new System.EventHandler(this.btnCCOk_Click);
            this.btnCCOk.UseVisualStyleBackColor = true;
            this.groupBox4.Controls.Add(this.btnCCOk);
            // btnCCReset
            this.btnCCReset.Location = new System.Drawing.Point(305, 320);
            this.btnCCReset.Name = "btnCCReset";
            this.btnCCReset.Size = new System.Drawing.Size(95, 40);
            this.btnCCReset.Text = "&Reset";
            this.btnCCReset.UseVisualStyleBackColor = true;
            this.groupBox4.Controls.Add(this.btnCCReset);
            // button7
            this.button7.Location = new System.Drawing.Point(405, 320);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(95, 40);
            this.button7.Text = "Cancel";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.groupBox4.Controls.Add(this.button7);
            // pnlCheck
            this.pnlCheck.Location = new System.Drawing.Point(245, 96);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(515, 370);
            this.pnlCheck.Visible = false;
            this.grpPayment.Controls.Add(this.pnlCheck);
            // groupBox1
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 370);
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCheck.Controls.Add(this.groupBox1);
            // label4
            this.label4.Location = new System.Drawing.Point(10, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 18);
            this.label4.Text = "Amount";
            this.label4.AutoSize = false;
            this.groupBox1.Controls.Add(this.label4);
            // txtCheckAmount
            this.txtCheckAmount.Location = new System.Drawing.Point(145, 12);
            this.txtCheckAmount.Name = "txtCheckAmount";
            this.txtCheckAmount.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtCheckAmount);
            // label5
            this.label5.Location = new System.Drawing.Point(10, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "Cheque No";
            this.label5.AutoSize = false;
            this.groupBox1.Controls.Add(this.label5);
            // txtCheckNo
            this.txtCheckNo.Location = new System.Drawing.Point(145, 44);
            this.txtCheckNo.Name = "txtCheckNo";
            this.txtCheckNo.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtCheckNo);
            // label7
            this.label7.Location = new System.Drawing.Point(10, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "Customer Name";
            this.label7.AutoSize = false;
            this.groupBox1.Controls.Add(this.label7);
            // txtChkCustomerName
            this.txtChkCustomerName.Location = new System.Drawing.Point(145, 76);
            this.txtChkCustomerName.Name = "txtChkCustomerName";
            this.txtChkCustomerName.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtChkCustomerName);
            // label8
            this.label8.Location = new System.Drawing.Point(10, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 18);
            this.label8.Text = "Phone";
            this.label8.AutoSize = false;
            this.groupBox1.Controls.Add(this.label8);
            // txtChkPh
            this.txtChkPh.Location = new System.Drawing.Point(145, 108);
            this.txtChkPh.Name = "txtChkPh";
            this.txtChkPh.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtChkPh);
            // label9
            this.label9.Location = new System.Drawing.Point(10, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.Text = "License";
            this.label9.AutoSize = false;
            this.groupBox1.Controls.Add(this.label9);
            // txtLicense
            this.txtLicense.Location = new System.Drawing.Point(145, 140);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtLicense);
            // label10
            this.label10.Location = new System.Drawing.Point(10, 174);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 18);
            this.label10.Text = "Bank";
            this.label10.AutoSize = false;
            this.groupBox1.Controls.Add(this.label10);
            // txtBank
            this.txtBank.Location = new System.Drawing.Point(145, 172);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtBank);
            // label11
            this.label11.Location = new System.Drawing.Point(10, 206);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "Routing No";
            this.label11.AutoSize = false;
            this.groupBox1.Controls.Add(this.label11);
            // txtRouting
            this.txtRouting.Location = new System.Drawing.Point(145, 204);
            this.txtRouting.Name = "txtRouting";
            this.txtRouting.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtRouting);
            // label12
            this.label12.Location = new System.Drawing.Point(10, 238);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 18);
            this.label12.Text = "Account No";
            this.label12.AutoSize = false;
            this.groupBox1.Controls.Add(this.label12);
            // txtChkAccount
            this.txtChkAccount.Location = new System.Drawing.Point(145, 236);
            this.txtChkAccount.Name = "txtChkAccount";
            this.txtChkAccount.Size = new System.Drawing.Size(265, 20);
            this.groupBox1.Controls.Add(this.txtChkAccount);
            // button10
            this.button10.Location = new System.Drawing.Point(10, 320);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(95, 40);
            this.button10.Text = "Scan";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Visible = false;
            this.groupBox1.Controls.Add(this.button10);
            // btnChkOK
            this.btnChkOK.Location = new System.Drawing.Point(205, 320);
            this.btnChkOK.Name = "btnChkOK";
            this.btnChkOK.Size = new System.Drawing.Size(95, 40);
            this.btnChkOK.Text = "&OK";
            this.btnChkOK.UseVisualStyleBackColor = true;
            this.btnChkOK.Click += new System.EventHandler(this.btnChkOK_Click_1);
            this.groupBox1.Controls.Add(this.btnChkOK);
            // btnChkReset
            this.btnChkReset.Location = new System.Drawing.Point(305, 320);
            this.btnChkReset.Name = "btnChkReset";
            this.btnChkReset.Size = new System.Drawing.Size(95, 40);
            this.btnChkReset.Text = "&Reset";
            this.btnChkReset.UseVisualStyleBackColor = true;
            this.btnChkReset.Click += new System.EventHandler(this.btnChkReset_Click_1);
            this.groupBox1.Controls.Add(this.btnChkReset);
            // btnChkCancel
            this.btnChkCancel.Location = new System.Drawing.Point(405, 320);
            this.btnChkCancel.Name = "btnChkCancel";
            this.btnChkCancel.Size = new System.Drawing.Size(95, 40);
            this.btnChkCancel.Text = "Cancel";
            this.btnChkCancel.UseVisualStyleBackColor = true;
            this.btnChkCancel.Click += new System.EventHandler(this.btnChkCancel_Click);
            this.groupBox1.Controls.Add(this.btnChkCancel);
            // pnlChargeAcc
            this.pnlChargeAcc.Location = new System.Drawing.Point(245, 96);
            this.pnlChargeAcc.Name = "pnlChargeAcc";
            this.pnlChargeAcc.Size = new System.Drawing.Size(515, 370);
            this.pnlChargeAcc.Visible = false;
            this.grpPayment.Controls.Add(this.pnlChargeAcc);
            // panel2
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(515, 370);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChargeAcc.Controls.Add(this.panel2);
            // label33
            this.label33.Location = new System.Drawing.Point(10, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(300, 18);
            this.label33.Text = "Charge Account";
            this.label33.AutoSize = false;
            this.label33.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.panel2.Controls.Add(this.label33);
            // label32
            this.label32.Location = new System.Drawing.Point(10, 44);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 18);
            this.label32.Text = "Amount";
            this.label32.AutoSize = false;
            this.panel2.Controls.Add(this.label32);
            // txtChargeAccAmt
            this.txtChargeAccAmt.Location = new System.Drawing.Point(125, 42);
            this.txtChargeAccAmt.Name = "txtChargeAccAmt";
            this.txtChargeAccAmt.Size = new System.Drawing.Size(150, 20);
            this.panel2.Controls.Add(this.txtChargeAccAmt);
            // lblPatName
            this.lblPatName.Location = new System.Drawing.Point(10, 77);
            this.lblPatName.Name = "lblPatName";
            this.lblPatName.Size = new System.Drawing.Size(110, 18);
            this.lblPatName.Text = "Patient";
            this.lblPatName.AutoSize = false;
            this.panel2.Controls.Add(this.lblPatName);
            // DGVPatient
            this.DGVPatient.Location = new System.Drawing.Point(125, 97);
            this.DGVPatient.Name = "DGVPatient";
            this.DGVPatient.Size = new System.Drawing.Size(380, 150);
            this.DGVPatient.Visible = false;
            this.DGVPatient.RowHeadersVisible = false;
            this.DGVPatient.AllowUserToAddRows = false;
            this.DGVPatient.ReadOnly = true;
            this.panel2.Controls.Add(this.DGVPatient);
            // btnchargeAccOK
            this.btnchargeAccOK.Location = new System.Drawing.Point(205, 320);
            this.btnchargeAccOK.Name = "btnchargeAccOK";
            this.btnchargeAccOK.Size = new System.Drawing.Size(95, 40);
            this.btnchargeAccOK.Text = "&OK";
            this.btnchargeAccOK.UseVisualStyleBackColor = true;
            this.btnchargeAccOK.Click += new System.EventHandler(this.btnchargeAccOK_Click);
            this.panel2.Controls.Add(this.btnchargeAccOK);
            // btnchargeAccReset
            this.btnchargeAccReset.Location = new System.Drawing.Point(305, 320);
            this.btnchargeAccReset.Name = "btnchargeAccReset";
            this.btnchargeAccReset.Size = new System.Drawing.Size(95, 40);
            this.btnchargeAccReset.Text = "&Reset";
            this.btnchargeAccReset.UseVisualStyleBackColor = true;
            this.btnchargeAccReset.Click += new System.EventHandler(this.btnchargeAccReset_Click);
            this.panel2.Controls.Add(this.btnchargeAccReset);
            // btnchargeAccCancel
            this.btnchargeAccCancel.Location = new System.Drawing.Point(405, 320);
            this.btnchargeAccCancel.Name = "btnchargeAccCancel";
            this.btnchargeAccCancel.Size = new System.Drawing.Size(95, 40);
            this.btnchargeAccCancel.Text = "Cancel";
            this.btnchargeAccCancel.UseVisualStyleBackColor = true;
            this.btnchargeAccCancel.Click += new System.EventHandler(this.btnchargeAccCancel_Click);
            this.panel2.Controls.Add(this.btnchargeAccCancel);
            // pnlFoodStamp
            this.pnlFoodStamp.Location = new System.Drawing.Point(245, 96);
            this.pnlFoodStamp.Name = "pnlFoodStamp";
            this.pnlFoodStamp.Size = new System.Drawing.Size(515, 370);
            this.pnlFoodStamp.Visible = false;
            this.grpPayment.Controls.Add(this.pnlFoodStamp);
            // groupBox5
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(515, 370);
            this.groupBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFoodStamp.Controls.Add(this.groupBox5);
            // label30
            this.label30.Location = new System.Drawing.Point(10, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(300, 18);
            this.label30.Text = "Food Stamp Card";
            this.label30.AutoSize = false;
            this.label30.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox5.Controls.Add(this.label30);
            // label29
            this.label29.Location = new System.Drawing.Point(10, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 18);
            this.label29.Text = "Card No";
            this.label29.AutoSize = false;
            this.groupBox5.Controls.Add(this.label29);
            // txtFSNo
            this.txtFSNo.Location = new System.Drawing.Point(125, 42);
            this.txtFSNo.Name = "txtFSNo";
            this.txtFSNo.Size = new System.Drawing.Size(265, 20);
            this.groupBox5.Controls.Add(this.txtFSNo);
            // label28
            this.label28.Location = new System.Drawing.Point(10, 76);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 18);
            this.label28.Text = "Name On Card";
            this.label28.AutoSize = false;
            this.groupBox5.Controls.Add(this.label28);
            // txtFSCardName
            this.txtFSCardName.Location = new System.Drawing.Point(125, 74);
            this.txtFSCardName.Name = "txtFSCardName";
            this.txtFSCardName.Size = new System.Drawing.Size(265, 20);
            this.groupBox5.Controls.Add(this.txtFSCardName);
            // label27
            this.label27.Location = new System.Drawing.Point(10, 108);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 18);
            this.label27.Text = "Exp Month";
            this.label27.AutoSize = false;
            this.groupBox5.Controls.Add(this.label27);
            // txtFSExpMonth
            this.txtFSExpMonth.Location = new System.Drawing.Point(125, 106);
            this.txtFSExpMonth.Name = "txtFSExpMonth";
            this.txtFSExpMonth.Size = new System.Drawing.Size(30, 20);
            this.groupBox5.Controls.Add(this.txtFSExpMonth);
            // label26
            this.label26.Location = new System.Drawing.Point(165, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 18);
            this.label26.Text = "Exp Year";
            this.label26.AutoSize = false;
            this.groupBox5.Controls.Add(this.label26);
            // txtFSExpYear
            this.txtFSExpYear.Location = new System.Drawing.Point(240, 106);
            this.txtFSExpYear.Name = "txtFSExpYear";
            this.txtFSExpYear.Size = new System.Drawing.Size(30, 20);
            this.groupBox5.Controls.Add(this.txtFSExpYear);
            // label25
            this.label25.Location = new System.Drawing.Point(10, 140);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 18);
            this.label25.Text = "Card Holder";
            this.label25.AutoSize = false;
            this.groupBox5.Controls.Add(this.label25);
            // txtFSCardHolder
            this.txtFSCardHolder.Location = new System.Drawing.Point(125, 138);
            this.txtFSCardHolder.Name = "txtFSCardHolder";
            this.txtFSCardHolder.Size = new System.Drawing.Size(265, 20);
            this.groupBox5.Controls.Add(this.txtFSCardHolder);
            // label24
            this.label24.Location = new System.Drawing.Point(10, 172);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 18);
            this.label24.Text = "Amount";
            this.label24.AutoSize = false;
            this.groupBox5.Controls.Add(this.label24);
            // txtFSAmt
            this.txtFSAmt.Location = new System.Drawing.Point(125, 170);
            this.txtFSAmt.Name = "txtFSAmt";
            this.txtFSAmt.Size = new System.Drawing.Size(265, 20);
            this.groupBox5.Controls.Add(this.txtFSAmt);
            // label23
            this.label23.Location = new System.Drawing.Point(10, 204);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(300, 18);
            this.label23.Text = "";
            this.label23.AutoSize = false;
            this.groupBox5.Controls.Add(this.label23);
            // btnFSOk
            this.btnFSOk.Location = new System.Drawing.Point(205, 320);
            this.btnFSOk.Name = "btnFSOk";
            this.btnFSOk.Size = new System.Drawing.Size(95, 40);
            this.btnFSOk.Text = "&OK";
            this.btnFSOk.UseVisualStyleBackColor = true;
            this.groupBox5.Controls.Add(this.btnFSOk);
            // btnFSReset
            this.btnFSReset.Location = new System.Drawing.Point(305, 320);
            this.btnFSReset.Name = "btnFSReset";
            this.btnFSReset.Size = new System.Drawing.Size(95, 40);
            this.btnFSReset.Text = "&Reset";
            this.btnFSReset.UseVisualStyleBackColor = true;
            this.groupBox5.Controls.Add(this.btnFSReset);
            // button1
            this.button1.Location = new System.Drawing.Point(405, 320);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 40);
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.groupBox5.Controls.Add(this.button1);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPatient)).EndInit();
            // POS_Payment
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(769, 523);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "POS_Payment";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Payment";
            this.Load += new System.EventHandler(this.POS_Payment_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.POS_Payment_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
