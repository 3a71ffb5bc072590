/*
 * A WinForms dialog that records one charge-account payment: an amount, a pay mode and a date,
 * booked through AccReceivable.Patientpayment. The caller sets the public fields before showing
 * it. Load fills the labels and, for an edit, fills in the stored values and may lock them. Save
 * checks the amount and, for new payments, compares it with the balance. For CREDIT CARD it
 * charges through CardPayment first, then books the payment and reports the result in IsSaved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen
{
    /// <summary>
    /// Takes a charge-account group payment ("groupPayment"), a patient's payment
    /// ("patientPayment") or changes a group payment already taken ("groupeditPayment"): amount,
    /// pay mode and date, booked through AccReceivable.Patientpayment.
    /// IsSaved tells the caller whether anything was saved.
    /// </summary>
    public class PatientPayment : Form
    {
        public string PatientID = "";
        public string BillingID = "";
        public string PName = "";
        /// <summary>
        /// Chooses the behaviour: "groupPayment", "patientPayment" or "groupeditPayment". Any other
        /// value gets no balance check and keeps the "Group Payment" header.
        /// </summary>
        public string type = "";
        /// <summary>
        /// The group's balance for a new payment; the amount of the payment for an edit.
        /// </summary>
        public string PBalance = "0";
        public string Paymode = "";
        /// <summary>
        /// On an edit, a non-empty value locks the amount and the mode. It is sent as CCRouteID,
        /// but a new card charge replaces it with the processor's route.
        /// </summary>
        public string RouteID = "";
        public string recordid = "";
        /// <summary>
        /// The date of the payment being edited, as the payment list shows it (MM/dd/yyyy).
        /// </summary>
        public string PaymentDate = "";
        public bool IsFromGroupPayment = false;
        /// <summary>
        /// The billing IDs, comma separated, of the accounts ticked for the payment.
        /// </summary>
        public string SelectedPatientForGroupPament = "";
        /// <summary>
        /// Joined with SelectedPatientForGroupPament as "balance|ids" into PayRemark. For example,
        /// "120.50" and "12,15" give "120.50|12,15". If both are blank the remark is empty; if only
        /// one is blank the result is like "|12,15".
        /// </summary>
        public string BalanceTillDate = "";
        /// <summary>
        /// Stays false on cancel, on a rejected amount, on a failed card charge or on a failed
        /// booking.
        /// </summary>
        public bool IsSaved = false;
        /// <summary>
        /// The card screen (POS_Payment for a charge-account payment) a patient's payment may be
        /// taken on; with it, CREDIT CARD is offered as a pay mode.
        /// </summary>
        public POS_Payment CardPayment = null;

        private IContainer components = null;
        private Label lblHeader;
        private Label lblName;
        private Label lblBalanceCaption;
        private Label lblBalance;
        private Label lblDate;
        private DateTimePicker dtpPaymentDate;
        private Label lblPaymode;
        private ComboBox cmbPaymode;
        private Label lblAmount;
        public TextBox txtPaymentAmt;
        private Button btnSave;
        private Button btnCancel;

        public PatientPayment()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void PatientPayment_Load(object sender, EventArgs e)
        {
            try
            {
                lblName.Text = PName;
                // A non-numeric PBalance shows "$ 0.00"; "45.5" shows "$ 45.50".
                lblBalance.Text = "$ " + string.Format("{0:0.00}", ClsGeneral.IsNumeric(PBalance) ? Convert.ToDecimal(PBalance) : 0);
                dtpPaymentDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // CREDIT CARD is added after CASH and CHEQUE, so index 0 still makes CASH the
                // default.
                if (CardPayment != null) cmbPaymode.Items.Add("CREDIT CARD");
                cmbPaymode.SelectedIndex = 0;
                if (type == "patientPayment") lblHeader.Text = "Patient Payment";

                if (type == "groupeditPayment")
                {
                    lblHeader.Text = "Edit Group Payment";
                    lblBalanceCaption.Text = "Amount Paid :";
                    // A non-numeric amount leaves the box empty, which Save then rejects.
                    txtPaymentAmt.Text = ClsGeneral.IsNumeric(PBalance) ? string.Format("{0:0.00}", Convert.ToDecimal(PBalance)) : "";
                    DateTime paid;
                    // Only the exact MM/dd/yyyy form is read; anything else keeps the current date
                    // set above.
                    if (DateTime.TryParseExact(PaymentDate.Trim(), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out paid))
                        dtpPaymentDate.Value = paid;
                    if (Paymode.Trim() != "")
                    {
                        // The list only allows picking existing items, so a stored mode missing
                        // from it is added before it can be selected.
                        if (cmbPaymode.FindStringExact(Paymode.Trim()) < 0)
                            cmbPaymode.Items.Add(Paymode.Trim());
                        cmbPaymode.SelectedIndex = cmbPaymode.FindStringExact(Paymode.Trim());
                    }
                    // A card payment (it has a route ID) was settled by the card processor: its
                    // amount and mode stay as they are.
                    if (RouteID.Trim() != "")
                    {
                        txtPaymentAmt.Enabled = false;
                        cmbPaymode.Enabled = false;
                    }
                }

                // Focus goes to the amount box when it is editable, otherwise to Save, so a locked
                // card edit can be confirmed with one key.
                if (txtPaymentAmt.Enabled)
                {
                    txtPaymentAmt.Focus();
                    txtPaymentAmt.SelectAll();
                }
                else
                {
                    btnSave.Focus();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged; the form stays open.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientPayment", "PatientPayment_Load", ex.Message.ToString(), ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                decimal amount;
                // Parsed in the current culture and rounded before the test, so "0.004" rounds to
                // 0 and is rejected.
                if (!decimal.TryParse(txtPaymentAmt.Text.Trim(), out amount) || Math.Round(amount, 2) <= 0)
                {
                    Validation.v.MsgBox("Invalid Amount..!!");
                    txtPaymentAmt.Focus();
                    txtPaymentAmt.SelectAll();
                    return;
                }
                amount = Math.Round(amount, 2);

                if (type == "groupPayment" || type == "patientPayment")
                {
                    // Only new payments are capped by the balance; an edit can change the amount
                    // freely. With a balance of 50.00, 50.004 rounds to 50.00 and passes, while
                    // 50.01 is refused.
                    decimal balance = ClsGeneral.IsNumeric(PBalance) ? Math.Round(Convert.ToDecimal(PBalance), 2) : 0;
                    if (amount > balance)
                    {
                        Validation.v.MsgBox("Payment amount can not be more than the balance amount $ " + string.Format("{0:0.00}", balance) + "..!!");
                        txtPaymentAmt.Focus();
                        txtPaymentAmt.SelectAll();
                        return;
                    }
                }

                string mode = cmbPaymode.Text.Trim();
                AccReceivable objAR = new AccReceivable();
                objAR.BillingID = BillingID.Trim();
                // A blank or non-numeric patient ID is sent as "0".
                objAR.PatientId = ClsGeneral.IsNumeric(PatientID.Trim()) ? PatientID.Trim() : "0";
                objAR.Paymode = mode;
                // Keeps the date part only and formats it with the current culture's default
                // date-time text.
                objAR.PayDate = dtpPaymentDate.Value.Date.ToString();
                objAR.AmountCredited = amount.ToString();
                // For example, "cheque" becomes "PAYMENT BY CHEQUE".
                objAR.Perticular = "PAYMENT BY " + mode.ToUpper();
                objAR.PayRemark = (BalanceTillDate.Trim() == "" && SelectedPatientForGroupPament.Trim() == "") ? "" : BalanceTillDate.Trim() + "|" + SelectedPatientForGroupPament.Trim();
                objAR.CCRouteID = RouteID.Trim();
                objAR.CreatedBy = GlobalData.GlobalVariables.UserRID;
                objAR.RecordID = recordid.Trim();
                if (mode == "CREDIT CARD")
                {
                    // The card is charged first; the payment is booked only once it is approved.
                    CardPayment.txtCCAmt.Text = amount.ToString("0.00");
                    // If the card screen reports no successful charge, this dialog closes with
                    // IsSaved still false and nothing is booked.
                    ClsGeneral.BackGroundPopup(CardPayment);
                    if (!CardPayment.ChargeAccTransSuccess)
                    {
                        this.Close();
                        return;
                    }
                    objAR.CCRouteID = CardPayment.ChargeAccCCRouteID;
                    objAR.CreditCardTransInfo = CardPayment.ChargeAccCCStr;
                }

                // The filled object, the form's type and GlobalVariables.RPH_RecordID go to
                // Patientpayment, and its result becomes IsSaved.
                IsSaved = objAR.Patientpayment(objAR, type, GlobalData.GlobalVariables.RPH_RecordID);
                if (IsSaved)
                {
                    Validation.v.MsgBox("Payment Saved Successfully..!!");
                    this.Close();
                }
                else
                {
                    // The form stays open with the entered values so the user can try again.
                    Validation.v.MsgBox("Payment could not be saved..!!\r\nPlease try again");
                    txtPaymentAmt.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientPayment", "btnSave_Click", ex.Message.ToString(), ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPaymentAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, one decimal point and control keys only; Enter saves.
            if (e.KeyChar == 13)
            {
                // Enter runs the same path as clicking Save, including all its checks.
                btnSave.PerformClick();
                e.Handled = true;
                return;
            }
            // Uses the culture's separator. Once "12.5" is typed, a second point is blocked, but
            // digits and control keys such as Backspace still go through. Pasted text is not
            // filtered here; Save's TryParse catches it.
            string point = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)
                && !(e.KeyChar.ToString() == point && !txtPaymentAmt.Text.Contains(point));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form even while focus is in a control that would otherwise handle
            // the key.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The pay-mode list starts with CASH and CHEQUE, and the header
        /// defaults to "Group Payment" until Load changes it for the other types.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new Label();
            this.lblName = new Label();
            this.lblBalanceCaption = new Label();
            this.lblBalance = new Label();
            this.lblDate = new Label();
            this.dtpPaymentDate = new DateTimePicker();
            this.lblPaymode = new Label();
            this.cmbPaymode = new ComboBox();
            this.lblAmount = new Label();
            this.txtPaymentAmt = new TextBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(12, 10);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Text = "Group Payment";
            // 
            // lblName
            // 
            this.lblName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new Point(12, 36);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(300, 18);
            this.lblName.Text = "";
            // 
            // lblBalanceCaption
            // 
            this.lblBalanceCaption.Location = new Point(12, 64);
            this.lblBalanceCaption.Name = "lblBalanceCaption";
            this.lblBalanceCaption.Size = new Size(90, 18);
            this.lblBalanceCaption.Text = "Balance :";
            // 
            // lblBalance
            // 
            this.lblBalance.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new Point(108, 64);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new Size(150, 18);
            this.lblBalance.Text = "$ 0.00";
            // 
            // lblDate
            // 
            this.lblDate.Location = new Point(12, 94);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(90, 18);
            this.lblDate.Text = "Payment Date :";
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.Format = DateTimePickerFormat.Short;
            this.dtpPaymentDate.Location = new Point(108, 91);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.Size = new Size(120, 20);
            this.dtpPaymentDate.TabIndex = 0;
            // 
            // lblPaymode
            // 
            this.lblPaymode.Location = new Point(12, 124);
            this.lblPaymode.Name = "lblPaymode";
            this.lblPaymode.Size = new Size(90, 18);
            this.lblPaymode.Text = "Pay Mode :";
            // 
            // cmbPaymode
            // 
            this.cmbPaymode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaymode.Items.AddRange(new object[] { "CASH", "CHEQUE" });
            this.cmbPaymode.Location = new Point(108, 121);
            this.cmbPaymode.Name = "cmbPaymode";
            this.cmbPaymode.Size = new Size(120, 21);
            this.cmbPaymode.TabIndex = 1;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new Point(12, 154);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(90, 18);
            this.lblAmount.Text = "Amount :";
            // 
            // txtPaymentAmt
            // 
            this.txtPaymentAmt.BorderStyle = BorderStyle.FixedSingle;
            this.txtPaymentAmt.Location = new Point(108, 151);
            this.txtPaymentAmt.Name = "txtPaymentAmt";
            this.txtPaymentAmt.Size = new Size(120, 20);
            this.txtPaymentAmt.TabIndex = 2;
            this.txtPaymentAmt.TextAlign = HorizontalAlignment.Right;
            this.txtPaymentAmt.KeyPress += new KeyPressEventHandler(this.txtPaymentAmt_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(108, 186);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(81, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(195, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(81, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // PatientPayment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 228);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblBalanceCaption);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpPaymentDate);
            this.Controls.Add(this.lblPaymode);
            this.Controls.Add(this.cmbPaymode);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtPaymentAmt);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PatientPayment";
            this.ShowIcon = false;
            this.Text = "Charge Account Payment";
            this.Load += new EventHandler(this.PatientPayment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
