/*
 * Takes a charge-account payment for one patient. The search box's Tag carries the picked billing
 * record and is the only state shared by the handlers: leaving the box shows that account's
 * balance, and Payment looks the patient up from it. Payment then hands a POS_Payment carrying the
 * caller's device settings to the PatientPayment popup. When the popup reports a saved payment,
 * the receipt of the newest ledger row is printed, and the balance is re-read afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen
{
    /// <summary>
    /// Charge Acc ▸ Charge Acc Payment: a charge-account patient's open balance and a payment on
    /// it (cash, cheque, or card through POS_Payment), booked through the PatientPayment popup,
    /// and its receipt printed.
    /// </summary>
    public partial class ChargeAccPayment : Form
    {
        // Card and signature devices of the POS screen, handed over by the caller.
        public string EsignDeviceID = "";
        public string EsignDeviceName = "";
        public string PinPadType = "";
        public string PcChargeVersion = "";
        public bool IsPinPadInit = false;
        public bool IsVerifoneSwiper = false;

        public ChargeAccPayment()
        {
            Tag = true;
            InitializeComponent();
        }

        private void ChargeAccPayment_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = DrateFen.Properties.Resources.Pos;
                // The inner text box is stretched to the full width of the search control.
                txtPatient.TextBox1.Width = txtPatient.Width;
                // The Leave handler is attached here, once, when the form loads.
                txtPatient.Leave += new EventHandler(txtPatient_Leave);
                txtPatient.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccPayment", "ChargeAccPayment_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtPatient_Leave(object sender, EventArgs e)
        {
            try
            {
                // Two decimals with a "$ " prefix: 12.5 shows as "$ 12.50".
                lblBalance.Text = "$ " + string.Format("{0:0.00}", GetBalance());
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccPayment", "txtPatient_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The open balance of the charge account picked (its RX_Billing record in the search
        /// box's Tag): charges less payments.
        /// </summary>
        private decimal GetBalance()
        {
            // An empty selection shows 0 without querying.
            if (txtPatient.Tag.ToString().Trim() == "") return 0;
            // Active transactions (Status 1) are summed as debits less credits. Debits 100 and
            // credits 40 give 60; no rows give 0 through the outer isnull.
            DataTable dt = DB.Query("select isnull(sum(isnull(AmtDebited,0) - isnull(AmtCredited,0)),0) as Balance from RX_ChargeAccTransaction where BillingID = @p0 and Status = 1",
                txtPatient.Tag.ToString().Trim());
            return Convert.ToDecimal(dt.Rows[0]["Balance"]);
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                string billingID = txtPatient.Tag.ToString().Trim();
                // An empty selection is sent as "0". When no billing row joins to a patient, the
                // message below stops the payment.
                DataTable dtPatient = DB.Query("select b.PatientID, p.PName from RX_Billing b inner join RX_Patient p on p.RecordID = b.PatientID where b.RecordID = @p0",
                    billingID == "" ? "0" : billingID);
                if (dtPatient.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Please select a patient..!!");
                    txtPatient.TextBox1.Focus();
                    return;
                }
                string patientName = dtPatient.Rows[0]["PName"].ToString();

                POS_Payment card = new POS_Payment();
                card.EsignDeviceID = EsignDeviceID;
                card.EsignDeviceName = EsignDeviceName;
                card.PinPadType = PinPadType;
                card.PcChargeVersion = PcChargeVersion;
                card.IsPinPadInit = IsPinPadInit;
                card.IsVerifoneSwiper = IsVerifoneSwiper;
                // The card tender gets the POS screen's devices plus this charge account's patient
                // name and billing record.
                card.IsChargeAccPayment = true;
                card.ChargeAccPatName = patientName;
                card.CurrentBillingID = billingID;
                card.thermalprinter = GlobalVariables.POSPrinter;

                PatientPayment pay = new PatientPayment();
                pay.PatientID = dtPatient.Rows[0]["PatientID"].ToString();
                pay.BillingID = billingID;
                pay.PName = patientName;
                pay.type = "patientPayment";
                // The popup receives a freshly queried balance as a string.
                pay.PBalance = GetBalance().ToString();
                pay.CardPayment = card;
                ClsGeneral.FormSetting(pay);
                pay.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(pay);
                // IsSaved is read right after the popup call returns, and only a saved payment
                // prints a receipt.
                if (pay.IsSaved) PrintReceipt(pay.PatientID, patientName);
                // The balance is refreshed whether or not a payment was saved.
                lblBalance.Text = "$ " + string.Format("{0:0.00}", GetBalance());
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccPayment", "btnPayment_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prints the receipt of the patient's newest payment (its cash-ledger row) on the POS
        /// printer as many times as the setting says (once when it is blank).
        /// </summary>
        private void PrintReceipt(string PatientID, string PatientName)
        {
            // Only the latest (highest RecordID) Description 5 row whose ItemNo is the patient is
            // printed. When no such row exists, nothing prints.
            DataTable dt = DB.Query("select top 1 Credit, PaymentModeDesc, isnull(RoutID,'') as RoutID from POS_CashLedger where [Description] = 5 and ItemNo = @p0 order by RecordID desc", PatientID);
            if (dt.Rows.Count == 0) return;
            POS_Payment printer = new POS_Payment();
            string receipt = printer.GetChargeAccBillCC("", "", PatientName, dt.Rows[0]["Credit"].ToString(), dt.Rows[0]["RoutID"].ToString(),
                "Charge Account " + dt.Rows[0]["PaymentModeDesc"].ToString() + " Payment");
            // A setting of "2" prints two copies; a blank setting prints one.
            int copies = GlobalVariables.ChgAccPaymentRecPrintNo != "" ? Convert.ToInt32(GlobalVariables.ChgAccPaymentRecPrintNo) : 1;
            for (int i = 0; i < copies; i++)
                printer.Print(receipt + "\r\n\r\n\r\n         Sign : .........................................", GlobalVariables.POSPrinter, "arial", 8, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
