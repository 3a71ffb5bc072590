using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.CardProcess;
using GlobalData;

namespace DrateFen
{
    public partial class POS_Payment : Form
    {
        #region Panels and payment grid

        /// <summary>
        /// Fills the payment-type grid. A charge-account payment is taken by card only (FSA/HRA
        /// too when the bill has FSA items); a return is refunded by cash, card or charge account;
        /// a sale offers every tender, with Food Stamp, Coupon and FSA/HRA only when the bill has
        /// eligible items and Terminal2 only while payment type 11 is active.
        /// </summary>
        private void GetPaymentOptions(bool IsChargeAccPayment)
        {
            DataTable dtOptions = new DataTable();
            dtOptions.Columns.Add("type", typeof(string));
            dtOptions.Columns.Add("Amount", typeof(string));
            if (IsChargeAccPayment)
            {
                dtOptions.Rows.Add("Credit Card", "");
                if (IsFSA) dtOptions.Rows.Add("FSA/HRA", "");
            }
            else if (IsReturnedTransaction)
            {
                dtOptions.Rows.Add("Cash", "");
                dtOptions.Rows.Add("Credit Card", "");
                if (IsFSA) dtOptions.Rows.Add("FSA/HRA", "");
                dtOptions.Rows.Add("ChargeAccount", "");
            }
            else
            {
                dtOptions.Rows.Add("Cash", "");
                dtOptions.Rows.Add("Cheque", "");
                dtOptions.Rows.Add("Credit Card", "");
                dtOptions.Rows.Add("Debit Card", "");
                if (IsFSA) dtOptions.Rows.Add("FSA/HRA", "");
                if (IsFoodStamp) dtOptions.Rows.Add("Food Stamp", "");
                if (IsCoupon) dtOptions.Rows.Add("Coupon", "");
                dtOptions.Rows.Add("ChargeAccount", "");
                try
                {
                    DataTable dtTerminal2 = DB.GetData("select * from POS_PaymentType where ID=11 and isnull(Active,0)=1");
                    if (dtTerminal2.Rows.Count > 0) dtOptions.Rows.Add("Terminal2", "");
                }
                catch { }
                dtOptions.Rows.Add("PBT", "");
            }
            dgvDisplayPrint1.DataSource = dtOptions;
            dgvDisplayPrint1.Columns["type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvDisplayPrint1.Columns["Amount"].Width = 70;
            dgvDisplayPrint1.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Resetgridcolor();
        }

        /// <summary>
        /// Paints every payment-type row in the normal grid colours before one is picked.
        /// </summary>
        private void Resetgridcolor()
        {
            foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
            {
                dgvr.DefaultCellStyle.BackColor = Color.White;
                dgvr.DefaultCellStyle.ForeColor = Color.Black;
                dgvr.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
                dgvr.DefaultCellStyle.SelectionForeColor = Color.White;
                dgvr.Selected = false;
            }
        }

        /// <summary>
        /// A click on a payment-type row opens that tender's panel. Amounts already paid stay in
        /// the grid.
        /// </summary>
        private void dgvRecords_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (locktransaction) return;
            string type = dgvDisplayPrint1.Rows[e.RowIndex].Cells["type"].Value.ToString().Trim();
            setpanell(type);
        }

        private void dgvRecords_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// Shows one tender panel in the payment area, hides the others, shows the tender name in
        /// lbltype and puts the cursor in its amount box.
        /// </summary>
        private void SetPanel(Panel pnl, string Title, TextBox txt)
        {
            foreach (Panel p in new Panel[] { pnlCash, pnlCC, pnlCheck, pnlChargeAcc, pnlFoodStamp })
            {
                p.Visible = p == pnl;
            }
            pnl.BringToFront();
            lbltype.Text = Title;
            lblTransactionType.Visible = false;
            cmbTransactionType.Visible = false;
            // The FSA split boxes belong to the FSA/HRA tender only.
            bool isFSA = Title.ToUpper().Trim() == "FSA/HRA";
            label13.Visible = isFSA;
            txtRxAmt.Visible = isFSA;
            label38.Visible = isFSA;
            txtHealthCareAmt.Visible = isFSA;
            lblGroup.Visible = isFSA;
            cmbFSAGroup.Visible = isFSA;
            lblGroupAmt.Visible = isFSA;
            txtGroupAmount.Visible = isFSA;
            txt.Focus();
            txt.SelectAll();
        }

        /// <summary>
        /// Goes back to a tender after a card could not be taken: "cash" opens the cash panel,
        /// any other name opens the panel of that payment type.
        /// </summary>
        private void SetCardAgain(string type)
        {
            pictureBox2.Visible = false;
            locktransaction = false;
            this.Cursor = Cursors.Arrow;
            if (type.ToLower().Trim() == "cash")
            {
                SetPanel(pnlCash, "CASH", txtCashAmount);
                Resetgridcolor();
                try
                {
                    txtCashAmount.Text = string.Format("{0:0.00}", decimal.Parse(lblRemaining.Text.Replace("$", "").Trim()));
                }
                catch { }
                txtCashAmount.Focus();
                txtCashAmount.SelectAll();
            }
            else
            {
                setpanell(type);
            }
        }

        /// <summary>
        /// Books a payment of one tender: adds it to that tender's running total, shows it in the
        /// grid and recomputes what is left to collect. When the bill is saved and more was paid
        /// than due, the difference (plus any change passed in) is recorded as a CHANGE row of the
        /// bill; RxPOSForm shows it to the cashier from Balance once the screen closes.
        /// </summary>
        private void SetAmount(string PayType, string Amount, string Change, bool IsBillSave)
        {
            decimal paid = Convert.ToDecimal(Amount.Replace("$", "").Trim());
            string gridType = PayType.Trim();
            switch (PayType.ToUpper().Trim())
            {
                case "CASH":
                    CashPaid += paid; gridType = "Cash"; break;
                case "FOOD STAMP":
                    FoodStamp += paid; break;
                case "COUPON":
                    Coupon += paid; break;
                case "TERMINAL2":
                    Terminal2Paid += paid; break;
                case "PBT":
                    PBTPaid += paid; break;
                case "CHEQUE":
                    ChequePaid += paid; break;
                case "DEBIT CARD":
                    DebitCardPaid += paid; break;
                case "FSA/HRA":
                    FSA += paid; break;
                case "CHARGEACCOUNT":
                    ChargeAccPaid += paid; break;
                default:
                    // "Credit Card", "Credit Card Return", "Credit Card Void" and the virtual
                    // terminals are all card payments.
                    CreditCardPaid += paid; gridType = "Credit Card"; break;
            }
            decimal totalPaid = CashPaid + FoodStamp + Coupon + Terminal2Paid + PBTPaid + ChequePaid + DebitCardPaid + FSA + ChargeAccPaid + CreditCardPaid;
            decimal payAmount = Convert.ToDecimal(lblPayAmount.Text.Replace("$", "").Trim());
            Balance = payAmount - totalPaid;
            lblRemaining.Text = "$ " + string.Format("{0:0.00}", Balance);
            foreach (DataGridViewRow dgvr in dgvDisplayPrint1.Rows)
            {
                if (dgvr.Cells["type"].Value.ToString().Trim().ToUpper() == gridType.ToUpper())
                {
                    decimal shown = 0;
                    decimal.TryParse(dgvr.Cells["Amount"].Value.ToString().Replace("$", "").Trim(), out shown);
                    dgvr.Cells["Amount"].Value = string.Format("{0:0.00}", shown + paid);
                    break;
                }
            }
            decimal changeDue = Convert.ToDecimal(Change.Trim() == "" ? "0" : Change.Trim());
            if (Balance < 0) changeDue += -Balance;
            if (IsBillSave && changeDue > 0 && BillNumber.Trim() != "" && BillNumber.Trim() != "0")
            {
                DB.Query("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[Amount],CreatedBy) values(@p0,@p1,'CHANGE',@p2,@p3)",
                    GlobalVariables.ComputerName, BillNumber.Trim(), -changeDue, GlobalVariables.UserRID.ToString());
            }
        }

        #endregion

        #region Text box settings

        /// <summary>
        /// Amount box: right aligned, size as given, and (when Numeric) only digits and one
        /// decimal point with at most Decimals places can be typed.
        /// </summary>
        private void TxtGeneralSettings(TextBox txt, int Decimals, bool Numeric, int Width, int Height)
        {
            TxtGeneralSettings2(txt, 20, Decimals, Numeric, Width, Height);
            txt.TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Sets length, size and typing rules of an input box and hooks the highlight handlers.
        /// Numeric boxes take digits and, when Decimals is above 0, one point followed by at most
        /// Decimals digits.
        /// </summary>
        private void TxtGeneralSettings2(TextBox txt, int MaxLength, int Decimals, bool Numeric, int Width, int Height)
        {
            txt.MaxLength = MaxLength;
            txt.Size = new Size(Width, Height);
            txt.Enter -= obj_KeyDown_Enter;
            txt.Leave -= obj_KeyDown_Leave;
            txt.Enter += obj_KeyDown_Enter;
            txt.Leave += obj_KeyDown_Leave;
            if (!Numeric) return;
            txt.KeyPress += delegate (object sender, KeyPressEventArgs e)
            {
                if (char.IsControl(e.KeyChar)) return;
                TextBox box = (TextBox)sender;
                string after = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
                int point = after.IndexOf('.');
                if (char.IsDigit(e.KeyChar))
                {
                    if (point >= 0 && after.Length - point - 1 > Decimals) e.Handled = true;
                }
                else if (e.KeyChar == '.')
                {
                    if (Decimals <= 0 || box.Text.Remove(box.SelectionStart, box.SelectionLength).Contains(".")) e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// The cash box takes amounts with two decimals, typed or from the keypad.
        /// </summary>
        private void CashAmountProperty()
        {
            TxtGeneralSettings(txtCashAmount, 2, true, 265, 20);
        }

        /// <summary>
        /// Splits the FSA card amount before it is sent: the Rx part can be no more than the card
        /// amount, and the rest is the healthcare part. For example 30.00 with an Rx part of
        /// 45.00 gives Rx 30.00 and healthcare 0.00.
        /// </summary>
        private void setFSAAmount()
        {
            decimal ccAmount;
            decimal rxAmount;
            if (!decimal.TryParse(txtCCAmt.Text.Trim(), out ccAmount)) return;
            if (!decimal.TryParse(txtRxAmt.Text.Trim(), out rxAmount)) rxAmount = 0;
            if (rxAmount > ccAmount) rxAmount = ccAmount;
            if (rxAmount < 0) rxAmount = 0;
            txtRxAmt.Text = string.Format("{0:0.00}", rxAmount);
            txtHealthCareAmt.Text = string.Format("{0:0.00}", ccAmount - rxAmount);
        }

        #endregion

        #region Checks

        /// <summary>
        /// True while the newest daily-batch row of the cash ledger is not closed. A query failure
        /// counts as closed.
        /// </summary>
        private bool IsBatchOpen()
        {
            try
            {
                return DB.GetDataField("select top 1 isnull(isdailybatchclosed,0) isdailybatchclosed from POS_CashLedger where [Description] = '3' order by recordid desc  ", "isdailybatchclosed", 0) != "1" ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Before a bill is paid another way, warns when an Rx on it is already booked to a charge
        /// account; the cashier may go on or stop.
        /// </summary>
        private bool checkchargeacc(string PayType)
        {
            bool Flag = true;
            if (obj_Parent == null || obj_Parent.PosChilds == null) return true;
            foreach (POSChild posChild in obj_Parent.PosChilds)
            {
                if (posChild == null) continue;
                if (ClsGeneral.IsNumeric(posChild.RxID))
                {
                    DataTable dtnew = DB.Query("Select * from RX_ChargeAccTransaction where rxid = @p0 and isnull(IsReturned,0) = 0", posChild.RxID);
                    if (dtnew.Rows.Count > 0) Flag = false;
                }
            }
            if (!Flag)
            {
                if (Validation.v.MsgBoxWarningYesNo("This Bill have some Rx#, that is for 'ChargeAccount' payment.\r\n\r\n do you want to pay it by '" + PayType + "' ? ") == DialogResult.Yes)
                {
                    Flag = true;
                }
            }
            return Flag;
        }

        /// <summary>
        /// A return is paid back the way the bill was paid as to charge accounts: a refund to the
        /// charge account needs a bill that was paid by charge account, and a refund another way
        /// of items booked to a charge account needs the cashier's consent.
        /// </summary>
        private bool checkchargeaccReturnItemCase(string PayType, DataGridView dgv)
        {
            if (PayType.ToUpper().Trim() == "CHARGEACCOUNT")
            {
                DataTable dtPaid = DB.Query("select recordid from pos_payment where POSID=@p0 and PaymentType='ChargeAcc' and isnull(IsReturned,0)=0", ReturnedBillNumber.Trim());
                if (dtPaid.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Bill # " + ReturnedBillNumber + " was not paid by Charge Account..!!\r\n\r\nPlease return it by another payment mode.");
                    return false;
                }
                return true;
            }
            bool Flag = true;
            if (dgv != null)
            {
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    string rxID = Convert.ToString(dr.Cells["RxRecordID"].Value).Trim();
                    if (rxID == "") continue;
                    DataTable dtnew = ClsGeneral.IsNumeric(rxID)
                        ? DB.Query("Select * from RX_ChargeAccTransaction where rxid = @p0 and isnull(IsReturned,0) = 0", rxID)
                        : DB.Query("Select * from RX_ChargeAccTransaction where OCTID = @p0 and isnull(IsReturned,0) = 0", rxID);
                    if (dtnew.Rows.Count > 0) Flag = false;
                }
            }
            if (!Flag)
            {
                if (Validation.v.MsgBoxWarningYesNo("This Return have some items, that were paid by 'ChargeAccount'.\r\n\r\n do you want to return them by '" + PayType + "' ? ") == DialogResult.Yes)
                {
                    Flag = true;
                }
            }
            return Flag;
        }

        /// <summary>
        /// Checks the amount typed for a tender. A charge-account amount must be above zero and
        /// not more than is left to collect (a charge account gives no change); a return must
        /// be refunded in full, as the card returns require.
        /// </summary>
        private bool ValidatePayMode(string PayMode)
        {
            if (PayMode.ToLower().Trim() != "chargeacc") return true;
            decimal amount;
            if (!decimal.TryParse(txtChargeAccAmt.Text.Trim(), out amount) || amount <= 0)
            {
                Validation.v.MsgBox("Invalid Amount..!!");
                txtChargeAccAmt.Focus();
                txtChargeAccAmt.SelectAll();
                return false;
            }
            decimal remaining = Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim());
            if (IsReturnedTransaction && amount != remaining)
            {
                Validation.v.MsgBox("Invalid Amount..!!\r\n\r\n Partial Payment is not allowed in case of 'Return' item ");
                txtChargeAccAmt.Focus();
                txtChargeAccAmt.SelectAll();
                return false;
            }
            if (amount > remaining)
            {
                Validation.v.MsgBox("Charge Account amount can not be more than the remaining amount $ " + string.Format("{0:0.00}", remaining) + "..!!");
                txtChargeAccAmt.Focus();
                txtChargeAccAmt.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Credits the charge account for every returned item of the bill that was booked to it,
        /// with the amount it was charged.
        /// </summary>
        private void ChargeAccountReturnUsingBillNo(string BillNo, DataGridView dgv)
        {
            if (dgv == null) return;
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                string rxID = Convert.ToString(dr.Cells["RxRecordID"].Value).Trim();
                if (rxID == "") continue;
                bool isRx = ClsGeneral.IsNumeric(rxID);
                DataTable dtCharge = isRx
                    ? DB.Query("Select * from RX_ChargeAccTransaction where isnull(IsReturned,0) = 0 and isnull(transtype,0) in (1,0) and rxid = @p0", rxID)
                    : DB.Query("Select * from RX_ChargeAccTransaction where isnull(IsReturned,0) = 0 and OCTID = @p0", rxID);
                if (dtCharge.Rows.Count == 0) continue;
                DataRow charge = dtCharge.Rows[0];
                string perticular = "Returned " + Convert.ToString(charge["Perticular"]).Trim() + " - Bill No # " + BillNo;
                DB.Query("INSERT INTO dbo.RX_ChargeAccTransaction(isreturned,transtype,BillNo,RxID,OCTID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],CreatedDate) " +
                         "VALUES(1,1,@p0,@p1,@p2,@p3,@p4,@p5,getdate(),0,@p6,'Returned From POS','1',getdate())",
                    BillNo, isRx ? (object)rxID : DBNull.Value, isRx ? DBNull.Value : (object)rxID, charge["BillingID"], charge["PatientID"], perticular, charge["AmtDebited"]);
            }
        }

        #endregion

        #region Card helpers

        /// <summary>
        /// The signature for a card payment is the image the card terminal saved for that
        /// transaction in the e-sign folder, named after its reference. It is kept as this
        /// payment's signature and its name returned; without one "" is returned and the slip
        /// gets a line to sign on.
        /// </summary>
        private string GetCCSignature(string CardHolderName, string Amount, string PayType, string RouteID)
        {
            try
            {
                if (RouteID == null || RouteID.Trim() == "") return "";
                if (GlobalVariables.EsignImagePath == null || GlobalVariables.EsignImagePath.Trim() == "") return "";
                if (!File.Exists(Path.Combine(GlobalVariables.EsignImagePath, RouteID.Trim() + ".jpg"))) return "";
                CCSignature = RouteID.Trim();
                return CCSignature;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Shows a gateway message in the response window, titled with the tender.
        /// </summary>
        private void MessageShow(string Message, string Title, string Detail)
        {
            IngenicoResponse o = new IngenicoResponse();
            o.Text = Title;
            o.print.Text = Message + (Detail.Trim() != "" ? "\r\n\r\n" + Detail : "");
            ClsGeneral.MDIFormSetting(o);
            o.BringToFront();
            ClsGeneral.BackGroundPopup(o);
        }

        /// <summary>
        /// Breaks the gateway's response text into receipt lines: "|" and ";" separated fields
        /// each go on a line of their own, indented like the rest of the slip.
        /// </summary>
        private string formatDescription(string Description)
        {
            if (Description == null) return "";
            string[] parts = Description.Split(new char[] { '|', ';' }, StringSplitOptions.RemoveEmptyEntries);
            string str = "";
            foreach (string part in parts)
            {
                if (part.Trim() == "") continue;
                str += "   " + part.Trim() + "\r\n";
            }
            return str;
        }

        /// <summary>
        /// Breaks the text every "digits" characters, as ReprintReceipt does; for example a
        /// 30-character text with 12 gets breaks before original characters 12 and 24.
        /// </summary>
        public string stringNewLine(string InputText, int digits)
        {
            if (InputText == null) return "";
            string str = "";
            for (int i = 0; i < InputText.Length; i += digits)
            {
                if (i > 0) str += "\r\n";
                str += InputText.Substring(i, Math.Min(digits, InputText.Length - i));
            }
            return str;
        }

        /// <summary>
        /// Voids a card payment of the bill at the Ingenico (Monetra UniTerm) terminal and marks it
        /// void. Returns "VOIDED" or "Nill".
        /// </summary>
        public string VoidTransactionIngenico(string BillNum, string TroutID)
        {
            return VoidIngenico(BillNum, TroutID, false);
        }

        public string VoidDebitCardTransactionIngenico(string BillNum, string TroutID)
        {
            return VoidIngenico(BillNum, TroutID, true);
        }

        private string VoidIngenico(string BillNum, string TroutID, bool IsDebit)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                MonetraUniterm monetra = new MonetraUniterm();
                string RawRequest = "";
                Hashtable htList = IsDebit
                    ? monetra.ProcessVoidDebitCard(BillNum.Trim(), GlobalVariables.PharmacyName.Trim(), TroutID, out RawRequest)
                    : monetra.ProcessVoidCreditCard(BillNum.Trim(), GlobalVariables.PharmacyName.Trim(), TroutID, out RawRequest);
                if (htList == null)
                {
                    MessageShow("No Response Generated\r\n" + RawRequest, "Credit Card Void", "");
                    return "Nill";
                }
                string msg = "";
                string strResult = "FAILED";
                foreach (DictionaryEntry kpv in htList)
                {
                    msg = msg + "\r\n" + kpv.Key + " = " + kpv.Value;
                    string key = Convert.ToString(kpv.Key).ToLower();
                    if (key == "u_errorcode" || key == "verbiage") strResult = Convert.ToString(kpv.Value);
                }
                if (strResult.ToUpper().Trim() == "CAPTURED" || strResult.ToUpper().Trim() == "SUCCESS" ||
                    strResult.ToUpper().Trim() == "APPROVED" || strResult.ToUpper().Trim() == "PROCESSED")
                {
                    string voidType = IsDebit ? "DebitCard-Void" : "CC-Void";
                    if (IsDebit)
                        DB.Query("update pos_payment set Isvoid=1 where posid=@p0 and paymenttype='DebitCard' and TroutD=@p1", BillNum, TroutID);
                    else
                        DB.Query("update pos_payment set Isvoid=1 where posid=@p0 and paymenttype in ('CC','FSA/HRA') and TroutD=@p1", BillNum, TroutID);
                    DB.Query("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[RequestXML],[ResponseXML],[TroutD],PCUser,CreatedBy) values(@p0,@p1,@p2,@p3,@p4,@p5,'',@p6)",
                        GlobalVariables.ComputerName, BillNum, voidType, RawRequest, msg, TroutID, GlobalVariables.UserRID.ToString());
                    SendVoidRequestToMethCheck(BillNum.Trim(), "");
                    return "VOIDED";
                }
                MessageShow("Void Failed" + msg, "Credit Card Void", "");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "VoidTransactionIngenico", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            return "Nill";
        }

        /// <summary>
        /// Voids a credit card payment of the bill at the PAX terminal, as
        /// VoidDebitCardTransactionPax does for debit, and marks it void.
        /// </summary>
        public string VoidTransactionPax(string BillNum, string TroutID)
        {
            if (this.locktransaction) return "Nill";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string response = "";
                HeartlandPax objpax = new HeartlandPax();
                POSLink.PaymentResponse objdata = objpax.ProcessCreditCardPax(false, IsChargeAccPayment, BillNum, "", txtCCName.Text.Trim(),
                    txtCCStreet.Text.Trim(), txtCCZip.Text.Trim(), "CREDIT", "VOID", out response, "");
                if (objdata == null || objdata.ResultCode == null)
                {
                    MessageShow(response, "Credit Card", "");
                    return response;
                }
                string resultTxt = (objdata.ResultTxt ?? "").ToUpper().Trim();
                if (objdata.ResultCode == "000000" || objdata.ResultCode == "100011" || resultTxt == "OK" || resultTxt == "APPROVED" ||
                    resultTxt == "APPROVAL" || resultTxt == "CAPTURED" || resultTxt == "SUCCESS" || resultTxt == "PROCESSED" || resultTxt == "DUP TRANSACTION")
                {
                    string slipprint = "";
                    string slip = objpax.GetBillCCPax(objdata, "CREDIT", "VOID", out slipprint);
                    Print(slip + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n" +
                        "\t   *** APPROVED ***\r\n\r\n" +
                        "\t   *** Merchant Copy ***", thermalprinter, "arial", 8, "");
                    DB.Query("update pos_payment set Isvoid=1 where posid=@p0 and paymenttype in ('CC','FSA/HRA') and TroutD=@p1", BillNum, TroutID);
                    DB.Query("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[RequestXML],[ResponseXML],[TroutD],PCUser,CreatedBy) values(@p0,@p1,'CC-Void',@p2,@p3,@p4,'',@p5)",
                        GlobalVariables.ComputerName, BillNum, slip, objdata.ExtData ?? response, TroutID, GlobalVariables.UserRID.ToString());
                    SendVoidRequestToMethCheck(BillNum.Trim(), "");
                    return "VOIDED";
                }
                MessageShow(response, "Credit Card", "");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "VoidTransactionPax", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            return "Nill";
        }

        /// <summary>
        /// Voids a card payment of the bill through PCCharge (the processor FactoryProcessCard
        /// picks, as for the sale) and marks it void. Returns "VOIDED" or "Nill".
        /// </summary>
        public string VoidTransactionPCCharge(string BillNum, string TroutID, bool IsDebit)
        {
            try
            {
                SetPCChargeCard();
                ICardProcessor processor = FactoryProcessCard.getProcessor(config);
                ProcessResult result = IsDebit ? processor.VoidDebitCardTransactions(TroutID) : processor.VoidTransactions(TroutID);
                if (result != null && !result.Isvalidation)
                {
                    DB.Query("update pos_payment set Isvoid=1 where posid=@p0 and paymenttype in ('CC','FSA/HRA','DebitCard') and TroutD=@p1", BillNum, TroutID);
                    DB.Query("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[RequestXML],[ResponseXML],[TroutD],PCUser,CreatedBy) values(@p0,@p1,@p2,@p3,@p4,@p5,'',@p6)",
                        GlobalVariables.ComputerName, BillNum, IsDebit ? "DebitCard-Void" : "CC-Void", result.XMLRequest ?? "", result.XMLResponse ?? "", TroutID, GlobalVariables.UserRID.ToString());
                    SendVoidRequestToMethCheck(BillNum.Trim(), "");
                    return "VOIDED";
                }
                MessageShow(result == null ? "No Response Generated" : result.Result, "Credit Card Void", "");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "VoidTransactionPCCharge", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            return "Nill";
        }

        #endregion

        #region Bill notes, drawer and receipts

        /// <summary>
        /// Offers the notes popup for a newly saved bill; the notes go on its receipt.
        /// </summary>
        private void ShowAddNotesPopupInbill(string BillNo)
        {
            try
            {
                AddNotesInPosBill o = new AddNotesInPosBill();
                o.PosBillNo = BillNo;
                ClsGeneral.BackGroundPopup(o);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "ShowAddNotesPopupInbill", ex.Message, ex);
            }
        }

        /// <summary>
        /// Kicks the cash drawer wired to the receipt printer: ESC p 0 55 121 (pin 2, 110 ms on,
        /// 242 ms off) sent raw to the printer.
        /// </summary>
        public void openCashDrawer(string printername)
        {
            if (printername == null || printername.Trim() == "") return;
            byte[] bytesEnt = new byte[] { 27, 112, 48, 55, 121 };
            IntPtr lpBytes = Marshal.AllocCoTaskMem(bytesEnt.Length);
            try
            {
                Marshal.Copy(bytesEnt, 0, lpBytes, bytesEnt.Length);
                RawPrinterHelper.SendBytesToPrinter(printername, lpBytes, bytesEnt.Length);
            }
            finally
            {
                Marshal.FreeCoTaskMem(lpBytes);
            }
        }

        /// <summary>
        /// Prints receipt text on the named printer ("printpreview" shows it on screen, "" prints
        /// nothing). A signature name prints that e-sign image under the text.
        /// </summary>
        public void Print(string str, string PrinterName, string fontname, int size, string Signature)
        {
            if (PrinterName == null || PrinterName.Trim() == "") return;
            if (str == null || str.Trim() == "") return;
            Image sign = null;
            try
            {
                if (Signature != null && Signature.Trim() != "" && GlobalVariables.EsignImagePath != null)
                {
                    string file = Path.Combine(GlobalVariables.EsignImagePath, Signature.Trim() + ".jpg");
                    if (File.Exists(file)) sign = Image.FromFile(file);
                }
            }
            catch { sign = null; }

            PrintDocument pd = new PrintDocument();
            string[] lines = str.Replace("\r\n", "\n").Split('\n');
            int nextLine = 0;
            bool signPrinted = false;
            pd.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
            {
                Font font = new Font(fontname, size);
                StringFormat format = new StringFormat();
                format.SetTabStops(0, new float[] { 40, 40, 40, 40, 40, 40, 40, 40 });
                float y = 0;
                float lineHeight = font.GetHeight(e1.Graphics);
                RectangleF area = e1.PageSettings.PrintableArea;
                if (area.Width <= 0 || area.Height <= 0) area = e1.PageBounds;
                float width = area.Width;
                float bottom = area.Height;
                while (nextLine < lines.Length)
                {
                    // A page holds at least one line, so printing always gets to the end.
                    if (y > 0 && y + lineHeight > bottom) { e1.HasMorePages = true; return; }
                    e1.Graphics.DrawString(lines[nextLine], font, Brushes.Black, 0, y, format);
                    y += lineHeight;
                    nextLine++;
                }
                if (sign != null && !signPrinted)
                {
                    float h = sign.Height * Math.Min(1f, width / sign.Width);
                    if (y + h > bottom && y > 0) { e1.HasMorePages = true; return; }
                    e1.Graphics.DrawImage(sign, 0, y, Math.Min(width, sign.Width), h);
                    signPrinted = true;
                }
                e1.HasMorePages = false;
            };
            try
            {
                if (PrinterName.Trim() == "printpreview")
                {
                    PrintPreviewDialog ppd = new PrintPreviewDialog();
                    ppd.Document = pd;
                    ppd.Height = 650;
                    ppd.Width = 400;
                    ClsGeneral.BackGroundPopup(ppd);
                    return;
                }
                pd.PrinterSettings.PrinterName = PrinterName;
                pd.Print();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                pd.Dispose();
                if (sign != null) sign.Dispose();
            }
        }

        /// <summary>
        /// Line width of the receipt: 32 characters on a 58 mm roll, 40 on wider paper, as the
        /// receipt printer's paper size says.
        /// </summary>
        private static int ReceiptWidth(string PrinterName)
        {
            try
            {
                if (PrinterName != null && PrinterName.Trim() != "" && PrinterName.Trim() != "printpreview")
                {
                    PrinterSettings ps = new PrinterSettings();
                    ps.PrinterName = PrinterName;
                    if (ps.IsValid && ps.DefaultPageSettings.PaperSize.Width > 0 && ps.DefaultPageSettings.PaperSize.Width < 250) return 32;
                }
            }
            catch { }
            return 40;
        }

        /// <summary>
        /// Centres the text on the line; text wider than the line is broken between words, each
        /// part centred on a line of its own.
        /// </summary>
        private static string Center(string text, int width)
        {
            string str = "";
            string line = "";
            foreach (string word in (text ?? "").Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line != "" && line.Length + 1 + word.Length > width)
                {
                    str += new string(' ', Math.Max(0, (width - line.Length) / 2)) + line + "\r\n";
                    line = "";
                }
                line = line == "" ? word : line + " " + word;
            }
            return str + new string(' ', Math.Max(0, (width - line.Length) / 2)) + line;
        }

        private static string Columns(string left, string right, int width)
        {
            left = left ?? "";
            right = right ?? "";
            if (left.Length + right.Length + 1 > width) return left + "\r\n" + right.PadLeft(width);
            return left + right.PadLeft(width - left.Length);
        }

        /// <summary>
        /// Pharmacy name, address and phone, centred, with a rule under them.
        /// </summary>
        private static string ReceiptHeader(int width)
        {
            string str = "";
            DataTable dt = DB.GetData("SELECT  r.Name as 'Name',r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State");
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                str += Center(r["Name"].ToString().ToUpper(), width) + "\r\n";
                str += Center(r["Address"].ToString().ToUpper(), width) + "\r\n";
                str += Center(r["City"].ToString().ToUpper(), width) + "\r\n";
            }
            return str + new string('-', width) + "\r\n";
        }

        private static string ReceiptLines(DataTable dtItems, int width, ref decimal total, ref decimal tax, ref decimal discount)
        {
            string str = Columns("Item", "Qty      Amount", width) + "\r\n" + new string('-', width) + "\r\n";
            int descWidth = width - 16;
            for (int i = 0; i < dtItems.Rows.Count; i++)
            {
                DataRow r = dtItems.Rows[i];
                decimal amount = Convert.ToDecimal(r["TotalAmount"] == DBNull.Value ? 0 : r["TotalAmount"]);
                decimal qty = Convert.ToDecimal(r["Qty"] == DBNull.Value ? 0 : r["Qty"]);
                total += amount;
                tax += Convert.ToDecimal(r["Tax"] == DBNull.Value ? 0 : r["Tax"]);
                discount += Convert.ToDecimal(r["Discount"] == DBNull.Value ? 0 : r["Discount"]);
                string[] desc = (Convert.ToString(i + 1) + ". " + r["Description"].ToString().Trim()).Replace("\r\n", "\n").Split('\n');
                string first = desc[0];
                string rest = "";
                if (first.Length > descWidth)
                {
                    rest = first.Substring(descWidth);
                    first = first.Substring(0, descWidth);
                }
                str += first.PadRight(descWidth) + qty.ToString("0.##").PadLeft(5) + string.Format("{0:0.00}", amount).PadLeft(11) + "\r\n";
                while (rest.Length > 0)
                {
                    int n = Math.Min(descWidth - 3, rest.Length);
                    str += "   " + rest.Substring(0, n) + "\r\n";
                    rest = rest.Substring(n);
                }
            }
            return str + new string('-', width) + "\r\n";
        }

        private static string PaymentName(DataRow r)
        {
            string type = r["PaymentType"].ToString().Trim();
            switch (type.ToUpper())
            {
                case "CHEQUE":
                    return "Cheque # " + r["CheckNo"].ToString().Trim();
                case "CHARGEACC":
                    return "Charge Account";
                case "CC":
                case "CCRETURNED":
                    return "Credit Card " + MaskCard(r["Card"].ToString());
                case "DEBITCARD":
                    return "Debit Card " + MaskCard(r["Card"].ToString());
                default:
                    return type;
            }
        }

        private static string MaskCard(string card)
        {
            card = (card ?? "").Trim();
            if (card.Length > 4) return "****" + card.Substring(card.Length - 4);
            return card;
        }

        private static string ReceiptFooter(string BillNo, string BillName, int width)
        {
            string str = "";
            DataTable dtNotes = DB.Query("select NotesInReceipt from pos_pos where RecordID = @p0", BillNo);
            if (dtNotes.Rows.Count > 0 && dtNotes.Rows[0]["NotesInReceipt"].ToString().Trim() != "")
            {
                str += "\r\n" + dtNotes.Rows[0]["NotesInReceipt"].ToString().Trim() + "\r\n";
            }
            str += "\r\n" + Center("Thank you for shopping", width) + "\r\n" + Center("@" + BillName, width) + "\r\n" + Center("Please Visit Again.", width) + "\r\n";
            return str;
        }

        /// <summary>
        /// Top of a bill or return receipt: header, duplicate mark on a reprint, bill number and
        /// type, date, sales person and a rule.
        /// </summary>
        private string ReceiptTop(string BillNo, string BillType, DateTime When, bool IsReprint, int width)
        {
            string str = ReceiptHeader(width);
            if (IsReprint) str += Center("*** DUPLICATE RECEIPT ***", width) + "\r\n";
            str += Columns("Bill No : " + BillNo.Trim(), BillType.ToUpper().Trim(), width) + "\r\n";
            str += "Date    : " + When.ToString("MM/dd/yyyy hh:mm tt") + "\r\n";
            str += "Sales   : " + GlobalVariables.Rph + "\r\n";
            str += new string('-', width) + "\r\n";
            return str;
        }

        /// <summary>
        /// Ends a bill or return receipt after its payment lines (a rule when there were any, the
        /// item count, the footer), keeps it as StrPrint, prints it and returns its text.
        /// </summary>
        private string ReceiptBottom(string str, int PaymentCount, int ItemCount, string BillNo, string PrinterName, int width)
        {
            if (PaymentCount > 0) str += new string('-', width) + "\r\n";
            str += "Total Item : " + ItemCount + "\r\n";
            DataTable dtName = DB.GetData("select Name from RX_Pharmacy");
            str += ReceiptFooter(BillNo.Trim(), dtName.Rows.Count > 0 ? dtName.Rows[0]["Name"].ToString().Trim() : "", width);
            StrPrint = str;
            Print(str, PrinterName, "Courier New", 8, "");
            return str;
        }

        /// <summary>
        /// Builds the receipt of a saved bill from its lines and payments, prints it on the given
        /// printer and returns its text. A reprint is marked as a duplicate. "" when the bill has
        /// no lines.
        /// </summary>
        public string GetBill(string BillNo, string BillType, string PrinterName, bool IsReprint)
        {
            try
            {
                if (BillNo == null || BillNo.Trim() == "" || BillNo.Trim() == "0") return "";
                int width = ReceiptWidth(PrinterName);
                DataTable dtItems = DB.Query("select Description,Qty,Tax,Discount,TotalAmount,CreatedDate from pos_posdetail where posid = @p0 order by RecordID", BillNo.Trim());
                if (dtItems.Rows.Count == 0) return "";
                DateTime billDate = dtItems.Rows[0]["CreatedDate"] == DBNull.Value ? ClsDate.ServerDateTime() : Convert.ToDateTime(dtItems.Rows[0]["CreatedDate"]);
                string str = ReceiptTop(BillNo, BillType, billDate, IsReprint, width);
                decimal total = 0, tax = 0, discount = 0;
                str += ReceiptLines(dtItems, width, ref total, ref tax, ref discount);
                if (discount != 0) str += Columns("Discount", string.Format("{0:0.00}", discount), width) + "\r\n";
                if (tax != 0) str += Columns("Tax", string.Format("{0:0.00}", tax), width) + "\r\n";
                str += Columns("TOTAL", "$ " + string.Format("{0:0.00}", total), width) + "\r\n";
                str += new string('-', width) + "\r\n";
                DataTable dtPay = DB.Query("select PaymentType,Amount,CheckNo,Card from pos_payment where POSID = @p0 and isnull(IsReturned,0) = 0 and isnull(Isvoid,0) = 0 and PaymentType not like '%-Void' order by recordid", BillNo.Trim());
                foreach (DataRow r in dtPay.Rows)
                {
                    decimal amount = Convert.ToDecimal(r["Amount"] == DBNull.Value ? 0 : r["Amount"]);
                    if (r["PaymentType"].ToString().Trim().ToUpper() == "CHANGE") amount = -amount;
                    str += Columns(PaymentName(r), string.Format("{0:0.00}", amount), width) + "\r\n";
                }
                return ReceiptBottom(str, dtPay.Rows.Count, dtItems.Rows.Count, BillNo, PrinterName, width);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "GetBill", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Builds and prints the return receipt of a bill: the returned lines (pos_posdetail
        /// record ids, comma separated) and the refunds of that return batch. Returns its text.
        /// </summary>
        public string GetBillReturn(string BillNo, string DetailIDs, string BillType, string PrinterName, bool IsReprint, string BatchDesc)
        {
            try
            {
                if (BillNo == null || BillNo.Trim() == "" || DetailIDs == null || DetailIDs.Trim() == "") return "";
                int width = ReceiptWidth(PrinterName);
                DataTable dtAll = DB.Query("select RecordID,Description,Qty,Tax,Discount,TotalAmount,ModifiedDate,CreatedDate from pos_posdetail where posid = @p0 order by RecordID", BillNo.Trim());
                DataTable dtItems = dtAll.Clone();
                string ids = "," + DetailIDs.Replace(" ", "") + ",";
                foreach (DataRow r in dtAll.Rows)
                {
                    if (ids.Contains("," + r["RecordID"].ToString().Trim() + ",")) dtItems.ImportRow(r);
                }
                if (dtItems.Rows.Count == 0) return "";
                object when = dtItems.Rows[0]["ModifiedDate"] != DBNull.Value ? dtItems.Rows[0]["ModifiedDate"] : dtItems.Rows[0]["CreatedDate"];
                DateTime returnDate = when == DBNull.Value ? ClsDate.ServerDateTime() : Convert.ToDateTime(when);
                string str = ReceiptTop(BillNo, BillType, returnDate, IsReprint, width);
                decimal total = 0, tax = 0, discount = 0;
                str += ReceiptLines(dtItems, width, ref total, ref tax, ref discount);
                str += Columns("TOTAL RETURNED", "$ " + string.Format("{0:0.00}", total), width) + "\r\n";
                str += new string('-', width) + "\r\n";
                DataTable dtPay = BatchDesc != null && BatchDesc.Trim() != ""
                    ? DB.Query("select PaymentType,Amount,CheckNo,Card from pos_payment where POSID = @p0 and isnull(IsReturned,0) = 1 and BatchDesc = @p1 order by recordid", BillNo.Trim(), BatchDesc.Trim())
                    : DB.Query("select PaymentType,Amount,CheckNo,Card from pos_payment where POSID = @p0 and isnull(IsReturned,0) = 1 order by recordid", BillNo.Trim());
                foreach (DataRow r in dtPay.Rows)
                {
                    decimal amount = Convert.ToDecimal(r["Amount"] == DBNull.Value ? 0 : r["Amount"]);
                    str += Columns("Refund " + PaymentName(r), string.Format("{0:0.00}", amount), width) + "\r\n";
                }
                return ReceiptBottom(str, dtPay.Rows.Count, dtItems.Rows.Count, BillNo, PrinterName, width);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "GetBillReturn", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Card slip of a bill: header, bill number, date, the masked card, the type line the
        /// caller gives (e.g. "Type : Returned") and the amount. The caller adds the signature
        /// part and prints it.
        /// </summary>
        private string GetBillCC(string BillNo, string CardNo, string Type, string Amount)
        {
            int width = ReceiptWidth(thermalprinter);
            string str = ReceiptHeader(width);
            str += "Bill No : " + BillNo.Trim() + "\r\n";
            str += "Date    : " + ClsDate.ServerDateTime().ToString("MM/dd/yyyy hh:mm tt") + "\r\n";
            str += "Sales   : " + GlobalVariables.Rph + "\r\n";
            str += new string('-', width) + "\r\n";
            str += Center(lbltype.Text.ToUpper(), width) + "\r\n";
            if (Type.Trim() != "") str += Type.Trim() + "\r\n";
            if (CardNo.Trim() != "") str += "Card No : " + MaskCard(CardNo) + "\r\n";
            str += new string('-', width) + "\r\n";
            str += Columns("Amount", "$ " + string.Format("{0:0.00}", Convert.ToDecimal(Amount.Replace("$", "").Trim())), width) + "\r\n";
            str += new string('-', width);
            return str;
        }

        /// <summary>
        /// Card slip of a charge-account payment: header, the title line given, patient, card
        /// holder, masked card, transaction id and amount.
        /// </summary>
        public string GetChargeAccBillCC(string CardHolderName, string CardNo, string PatientName, string Amount, string RouteID, string Title)
        {
            int width = ReceiptWidth(thermalprinter);
            string str = ReceiptHeader(width);
            str += "Date    : " + ClsDate.ServerDateTime().ToString("MM/dd/yyyy hh:mm tt") + "\r\n";
            if (RouteID.Trim() != "") str += "TID     : " + RouteID.Trim() + "\r\n";
            str += new string('-', width) + "\r\n";
            str += Title.Trim().ToUpper() + "\r\n";
            str += new string('-', width) + "\r\n";
            if (PatientName.Trim() != "") str += "Patient : " + PatientName.Trim().ToUpper() + "\r\n";
            if (CardHolderName.Trim() != "") str += "Card Holder : " + CardHolderName.Trim().ToUpper() + "\r\n";
            if (CardNo.Trim() != "") str += "Card No : " + MaskCard(CardNo) + "\r\n";
            str += Columns("Amount", "$ " + string.Format("{0:0.00}", Convert.ToDecimal(Amount.Replace("$", "").Trim())), width) + "\r\n";
            str += new string('-', width);
            return str;
        }

        #endregion
    }
}
