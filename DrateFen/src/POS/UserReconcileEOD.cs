/*
 * Checks a user's end-of-day tender totals against expected amounts that the caller puts into the
 * public string fields before the form loads. Load turns blank expected values into "0" and works
 * out the cash-plus-opening total. It fills in the expected card, FSA, Terminal2, PBT and
 * EverywareVT amounts, but leaves Cash and Cheque empty for the user to count. Pressing Enter in a
 * box, or leaving it, checks that one row and sets its link label to Matched or Non-Matched. OK
 * checks every box, re-runs the comparisons and, if any row differs, asks for manager credentials
 * and a reason. It then writes the entered amounts onto the newest matching POS_CashLedger row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.POS
{
    public partial class UserReconcileEOD : Form
    {

        /// <summary>
        /// Filled in by Load as Cash plus OpeningBalance with two decimals; for example, Cash
        /// "120.5" and OpeningBalance "100" give "220.50". If either cannot be converted, it keeps
        /// whatever it held before.
        /// </summary>
        public string CashOpeningBalance = "";
        public string OpeningBalance = "";
        /// <summary>
        /// Expected amounts set by the caller before the form is shown. Load replaces a blank value
        /// with "0", so a row with no expected amount matches an entry of 0 or 0.00.
        /// </summary>
        public string Cash = "";
        public string CreditCard = "";
        public string DebitCard = "";
        public string Cheque = "";
        public string FSA = "";
        public string Terminal2 = "";
        public string PBT = "";
        public string EverywareVT = "";

        public UserReconcileEOD()
        {            
            Tag = true;
            InitializeComponent();
        }


        // An amount matches when its text is the same or it is the same number, so "25" matches "25.00".
        private static bool SameAmount(string entered, string expected)
        {
            // Text equality is tried first, so two identical non-numeric strings still match.
            // Otherwise both strings must parse as decimals under the current culture and be
            // numerically equal, which ignores scale: "25" and "25.00" both give 25 and match,
            // while "25" and "abc" do not.
            decimal enteredAmount, expectedAmount;
            return entered.Trim() == expected.Trim() || (decimal.TryParse(entered.Trim(), out enteredAmount) && decimal.TryParse(expected.Trim(), out expectedAmount) && enteredAmount == expectedAmount);
        }

        private void UserReconcileEOD_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ClsGeneral.MandatioryCtlName = "txtCash,txtCreditCard,txtDebitCard,txtCheque,txtFSA,txtTerminal2,txtPBT,txtEverywareVT";
                if (Cash.Trim() == "" || Cash.Trim() == "0" || Cash.Trim() == "0.00") Cash = "0";
                if (OpeningBalance.Trim() == "" || OpeningBalance.Trim() == "0" || OpeningBalance.Trim() == "0.00") OpeningBalance = "0";
                try
                {
                    // The empty catch means a non-numeric Cash or OpeningBalance does not stop
                    // Load. The heading and the third Cash comparison then use the previous
                    // CashOpeningBalance.
                    CashOpeningBalance = string.Format("{0:0.00}", Convert.ToDouble(Cash) + Convert.ToDouble(OpeningBalance));
                }
                catch
                {
                }
                // Unlike Cash and Cheque, these are only replaced when blank, so an expected
                // "0.00" stays as it is. It still matches an entry of "0", because SameAmount
                // compares the numbers.
                if (CreditCard.Trim() == "") CreditCard = "0";
                if (DebitCard.Trim() == "") DebitCard = "0";
                if (Cheque.Trim() == "" || Cheque.Trim() == "0" || Cheque.Trim() == "0.00") Cheque = "0";
                if (FSA.Trim() == "") FSA = "0";
                if (Terminal2.Trim() == "") Terminal2 = "0";
                    if (PBT.Trim() == "") PBT = "0";
                if (EverywareVT.Trim() == "") EverywareVT = "0";
                
                // The wide centred label shows the breakdown, for example "Cash (120.5 + 100 =
                // 220.50 ) ".
                label16.Text = "Cash (" + Cash + " + " + OpeningBalance + " = " + CashOpeningBalance + " ) ";
                label3.Text = "Cheque (" + Cheque + ") ";
                
                // Cash and Cheque start empty so the user must key in the counted amounts. The
                // other boxes are prefilled with their expected values and will match unless
                // edited.
                txtCash.Text = "";
                txtCreditCard.Text = CreditCard;
                txtDebitCard.Text = DebitCard;
                txtCheque.Text = "";
                txtFSA.Text = FSA;
                txtTerminal2.Text = Terminal2;
                    txtPBT.Text = PBT;
                txtEverywareVT.Text = EverywareVT;

                // Clears the "Matched" placeholder text set at design time, so a row shows no
                // status until it is checked. The PBT and EverywareVT rows have no status label.
                lnkCash__________.Text = "";
                lnkCreditCard__________.Text = "";
                lnkDebitCard__________.Text = "";
                lnkCheque__________.Text = "";
                lnkFSA__________.Text = "";
                lnkTerminal2__________.Text = "";
                txtCash.Focus();
                txtCash.SelectAll();
            }
            catch (Exception exp)
            {
                // Any error during Load is shown in a message box. The finally block puts the
                // cursor back to an arrow either way.
                Validation.v.MsgBox(exp.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Closes without comparing or writing anything.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Boxes are checked in tab order: Cash, Credit Card, Debit Card, Cheque, FSA, Terminal2,
        /// PBT, EverywareVT. The first non-numeric or negative value shows a message, selects that
        /// box and stops. Nothing is compared or saved until all eight pass.
        /// </summary>
        private void btnchargeAccOK_Click(object sender, EventArgs e)
        {
            try
            {                
                if (!ClsGeneral.IsNumeric(txtCash.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Cash.");
                    txtCash.Focus();
                    txtCash.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtCash.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid Cash.");
                    txtCash.Focus();
                    txtCash.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtCreditCard.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Credit Card.");
                    txtCreditCard.Focus();
                    txtCreditCard.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtCreditCard.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid Credit Card.");
                    txtCreditCard.Focus();
                    txtCreditCard.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtDebitCard.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Debit Card.");
                    txtDebitCard.Focus();
                    txtDebitCard.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtDebitCard.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid Debit Card.");
                    txtDebitCard.Focus();
                    txtDebitCard.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtCheque.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Cheque.");
                    txtCheque.Focus();
                    txtCheque.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtCheque.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid Cheque.");
                    txtCheque.Focus();
                    txtCheque.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtFSA.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid FSA.");
                    txtFSA.Focus();
                    txtFSA.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtFSA.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid FSA.");
                    txtFSA.Focus();
                    txtFSA.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtTerminal2.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Terminal2.");
                    txtTerminal2.Focus();
                    txtTerminal2.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtTerminal2.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid Terminal2.");
                    txtTerminal2.Focus();
                    txtTerminal2.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtPBT.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid PBT.");
                    txtPBT.Focus();
                    txtPBT.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtPBT.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid PBT.");
                    txtPBT.Focus();
                    txtPBT.SelectAll();
                    return;
                }
                if (!ClsGeneral.IsNumeric(txtEverywareVT.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid EverywareVT.");
                    txtEverywareVT.Focus();
                    txtEverywareVT.SelectAll();
                    return;
                }
                if (Convert.ToDouble(txtEverywareVT.Text.Trim()) < 0)
                {
                    Validation.v.MsgBox("Invalid EverywareVT.");
                    txtEverywareVT.Focus();
                    txtEverywareVT.SelectAll();
                    return;
                }


                // Every comparison is run again here and does not rely on the status labels, which
                // may be out of date if a box was edited without pressing Enter or leaving it.
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Collects the names of the rows that do not match. Cash is added without a comma
                // and later rows with a leading comma. So with Cash matched and Credit Card and
                // FSA off, Reason becomes ",CreditCard,FSA", and that text goes into the reason
                // prompt.
                string Reason = "";
                // The counted cash is accepted if it equals the cash sales alone, the opening
                // balance alone, or their sum. With 120.5 and 100, an entry of 120.5, 100 or
                // 220.50 is Matched.
                if (SameAmount(txtCash.Text, Cash)) lnkCash__________.Text = "Matched";
                else if (SameAmount(txtCash.Text, OpeningBalance)) lnkCash__________.Text = "Matched";
                else if (SameAmount(txtCash.Text, CashOpeningBalance)) lnkCash__________.Text = "Matched";
                else
                {
                    Reason = "Cash";
                    lnkCash__________.Text = "Non-Matched";
                }


                if (SameAmount(txtCreditCard.Text, CreditCard)) lnkCreditCard__________.Text = "Matched";
                else
                {
                    Reason += ",CreditCard";
                    lnkCreditCard__________.Text = "Non-Matched";
                }
                if (SameAmount(txtDebitCard.Text, DebitCard)) lnkDebitCard__________.Text = "Matched";
                else
                {
                    Reason += ",DebitCard";
                    lnkDebitCard__________.Text = "Non-Matched";
                }
                if (SameAmount(txtCheque.Text, Cheque)) lnkCheque__________.Text = "Matched";
                else
                {
                    Reason += ",Cheque";
                    lnkCheque__________.Text = "Non-Matched";
                }
                if (SameAmount(txtFSA.Text, FSA)) lnkFSA__________.Text = "Matched";
                else
                {
                    Reason += ",FSA";
                    lnkFSA__________.Text = "Non-Matched";
                }
                if (SameAmount(txtTerminal2.Text, Terminal2)) lnkTerminal2__________.Text = "Matched";
                else
                {
                    Reason += ",Terminal2";
                    lnkTerminal2__________.Text = "Non-Matched";
                }

                // SaveOK is true when every compared row matched, or when a mismatch was approved
                // through the credential dialog. PBT and EverywareVT are checked for format but
                // never compared, so they never block saving.
                bool SaveOK = false;
                string ReasonforAmountMismatch = "";
                if (Reason.Trim() != "")
                {
                    // resp is set to false before the dialog so that closing it without verifying
                    // counts as a refusal. After a refusal the form stays open with focus on OK
                    // and nothing is written.
                    VerifyCredential vc = new VerifyCredential();
                    vc.resp = false;
                    ClsGeneral.FormSetting(vc);
                    vc.cmbManager.Focus();
                    vc.cmbManager.SelectAll();
                    vc.lblVerify_____________.Text = "Verify password for add reason for amount non-matched.";
                    ClsGeneral.BackGroundPopup(vc);
                    if (vc.resp)
                    {
                        SaveOK = true;
                        ManualReconcileMismatchReasonPopup ReasonMsg = new ManualReconcileMismatchReasonPopup();
                        ClsGeneral.FormSetting(ReasonMsg);
                        ReasonMsg.txtReason.Focus();
                        ReasonMsg.txtReason.Select();
                        ReasonMsg.lblVerify.Text = "Reason for amount non-matched for " + Reason;
                        ClsGeneral.BackGroundPopup(ReasonMsg);
                        // The reason is stored uppercased and trimmed. It can be empty if the user
                        // confirms without typing anything.
                        ReasonforAmountMismatch = ReasonMsg.txtReason.Text.ToUpper().Trim();
                    }
                    else
                    {
                        btnchargeAccOK.Focus();
                        btnchargeAccOK.Select();
                    }
                }
                else SaveOK = true;
                if (SaveOK)
                {
                    // Only the newest ledger row whose description is 3 is updated. If there is no
                    // such row, or its RecordId is not numeric or is "0", nothing is saved and the
                    // form stays open without a message.
                    DataTable dt = DB.GetData("select top 1 RecordId FROM POS_CashLedger where [description]=3 order by recordid desc");
                    if (dt.Rows.Count > 0)
                    {
                        string strRecordId = dt.Rows[0]["RecordId"].ToString().Trim();
                        if (ClsGeneral.IsNumeric(strRecordId) && strRecordId != "0")
                        {
                            // Marks the row as manually reconciled and stores the reason, with
                            // single quotes removed, along with all eight entered amounts. The
                            // form closes only after this update returns.
                            DB.GetData("update POS_CashLedger set ManualReconcile=1,MisMatchReason ='" + ReasonforAmountMismatch.Replace("'", "").Trim() + "',Cash='" + txtCash.Text.Trim() + "',CreditCard='" + txtCreditCard.Text.Trim() + "',DebitCard='" + txtDebitCard.Text.Trim() + "',Cheque='" + txtCheque.Text.Trim() + "',FSA='" + txtFSA.Text.Trim() + "',Terminal2='" + txtTerminal2.Text.Trim() + "',PBT='" + txtPBT.Text.Trim() + "',EverywareVT='" + txtEverywareVT.Text.Trim() + "' where RecordId='" + strRecordId + "'");
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure anywhere in validation, the dialogs or the database call is reported
                // in a message box, and the form stays open.
                Validation.v.MsgBox(exp.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter (character 13) checks this row with the same three-way Cash rule used by OK, then
        /// moves focus to the next box. Each box passes focus on in tab order, ending at the OK
        /// button. Errors are swallowed silently.
        /// </summary>
        private void txtCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (SameAmount(txtCash.Text, Cash)) lnkCash__________.Text = "Matched";
                    else if (SameAmount(txtCash.Text, OpeningBalance)) lnkCash__________.Text = "Matched";
                    else if (SameAmount(txtCash.Text, CashOpeningBalance)) lnkCash__________.Text = "Matched";
                    else lnkCash__________.Text = "Non-Matched";
                    txtCreditCard.Focus();
                    txtCreditCard.SelectAll();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter compares the entry with the expected CreditCard amount, updates the row's label
        /// and moves to Debit Card.
        /// </summary>
        private void txtCreditCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (SameAmount(txtCreditCard.Text, CreditCard)) lnkCreditCard__________.Text = "Matched";
                    else lnkCreditCard__________.Text = "Non-Matched";
                    txtDebitCard.Focus();
                    txtDebitCard.SelectAll();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter compares the entry with the expected DebitCard amount, updates the row's label and
        /// moves to Cheque.
        /// </summary>
        private void txtDebitCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (SameAmount(txtDebitCard.Text, DebitCard)) lnkDebitCard__________.Text = "Matched";
                    else lnkDebitCard__________.Text = "Non-Matched";
                    txtCheque.Focus();
                    txtCheque.SelectAll();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter compares the entry with the expected Cheque amount, which was normalised to "0"
        /// when blank or zero, then moves to FSA.
        /// </summary>
        private void txtCheque_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (SameAmount(txtCheque.Text, Cheque)) lnkCheque__________.Text = "Matched";
                    else lnkCheque__________.Text = "Non-Matched";
                    txtFSA.Focus();
                    txtFSA.SelectAll();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter compares the entry with the expected FSA amount, updates the row's label and moves
        /// to Terminal2.
        /// </summary>
        private void txtFSA_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (SameAmount(txtFSA.Text, FSA)) lnkFSA__________.Text = "Matched";
                    else lnkFSA__________.Text = "Non-Matched";
                    txtTerminal2.Focus();
                    txtTerminal2.SelectAll();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter compares the entry with the expected Terminal2 amount, then moves to PBT.
        /// </summary>
        private void txtTerminal2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    if (SameAmount(txtTerminal2.Text, Terminal2)) lnkTerminal2__________.Text = "Matched";
                    else lnkTerminal2__________.Text = "Non-Matched";
                        txtPBT.Focus();
                        txtPBT.SelectAll();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// PBT has no status label and no comparison, so Enter only moves focus on to EverywareVT.
        /// </summary>
        private void txtPBT_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    txtEverywareVT.Focus();
                    txtEverywareVT.SelectAll();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Enter on the last box moves focus to OK without submitting. The user still has to press
        /// OK.
        /// </summary>
        private void txtEverywareVT_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    btnchargeAccOK.Focus();
                    btnchargeAccOK.Select();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Leave runs the same checks as Enter, so the status is updated when the user clicks or
        /// tabs away instead of pressing Enter. PBT and EverywareVT have no Leave handler.
        /// </summary>
        private void txtCash_Leave(object sender, EventArgs e)
        {
            if (SameAmount(txtCash.Text, Cash)) lnkCash__________.Text = "Matched";
            else if (SameAmount(txtCash.Text, OpeningBalance)) lnkCash__________.Text = "Matched";
            else if (SameAmount(txtCash.Text, CashOpeningBalance)) lnkCash__________.Text = "Matched";
            else lnkCash__________.Text = "Non-Matched";
        }

        /// <summary>
        /// Updates the Credit Card status from the current entry, using the same comparison as OK.
        /// </summary>
        private void txtCreditCard_Leave(object sender, EventArgs e)
        {
            if (SameAmount(txtCreditCard.Text, CreditCard)) lnkCreditCard__________.Text = "Matched";
            else lnkCreditCard__________.Text = "Non-Matched";
        }

        /// <summary>
        /// Updates the Debit Card status from the current entry, using the same comparison as OK.
        /// </summary>
        private void txtDebitCard_Leave(object sender, EventArgs e)
        {
            if (SameAmount(txtDebitCard.Text, DebitCard)) lnkDebitCard__________.Text = "Matched";
            else lnkDebitCard__________.Text = "Non-Matched";
        }

        /// <summary>
        /// Updates the Cheque status from the current entry. An empty box does not match an
        /// expected "0", because "" neither equals it as text nor parses as a number.
        /// </summary>
        private void txtCheque_Leave(object sender, EventArgs e)
        {
            if (SameAmount(txtCheque.Text, Cheque)) lnkCheque__________.Text = "Matched";
            else lnkCheque__________.Text = "Non-Matched";
        }

        /// <summary>
        /// Updates the FSA status from the current entry, using the same comparison as OK.
        /// </summary>
        private void txtFSA_Leave(object sender, EventArgs e)
        {
            if (SameAmount(txtFSA.Text, FSA)) lnkFSA__________.Text = "Matched";
            else lnkFSA__________.Text = "Non-Matched";
        }

        /// <summary>
        /// Updates the Terminal2 status from the current entry, using the same comparison as OK.
        /// </summary>
        private void txtTerminal2_Leave(object sender, EventArgs e)
        {
            if (SameAmount(txtTerminal2.Text, Terminal2)) lnkTerminal2__________.Text = "Matched";
            else lnkTerminal2__________.Text = "Non-Matched";
        }
    }
}
