using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.CardProcess;
using GlobalData;

namespace DrateFen
{
    public partial class POS_Payment : Form
    {
        #region Cash keypad

        /// <summary>
        /// A keypad key types its text into the amount box: over the selected text, else at the
        /// end.
        /// </summary>
        private void btnKeypad_Click(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            if (txtCashAmount.SelectionLength > 0) txtCashAmount.SelectedText = key;
            else txtCashAmount.Text = txtCashAmount.Text + key;
            txtCashAmount.Focus();
            txtCashAmount.Select(txtCashAmount.Text.Length, 0);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (txtCashAmount.Text.Length > 0) txtCashAmount.Text = txtCashAmount.Text.Substring(0, txtCashAmount.Text.Length - 1);
            txtCashAmount.Focus();
            txtCashAmount.Select(txtCashAmount.Text.Length, 0);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtCashAmount.Text = "";
            txtCashAmount.Focus();
        }

        private void btnCashReset_Click(object sender, EventArgs e)
        {
            Reset("Cash");
            txtCashAmount.Focus();
            txtCashAmount.SelectAll();
        }

        /// <summary>
        /// OK of the cash panel, which takes Cash, Food Stamp, Coupon, Terminal2 and PBT (lbltype
        /// names the tender). The amount is saved as a payment of the bill and booked through
        /// SetAmount, which records and shows the change; the screen closes once nothing is left.
        /// Terminal2 keeps the terminal type chosen in its list as the card type.
        /// </summary>
        private void btnCashOK_Click(object sender, EventArgs e)
        {
            try
            {
                amtpaid = "0";
                string PayType = lbltype.Text.Trim();
                string PaymentType = PayType.ToUpper() == "CASH" ? "CASH" : PayType;
                string TerminalType = PayType.ToUpper() == "TERMINAL2" && cmbTransactionType.SelectedValue != null ? cmbTransactionType.SelectedValue.ToString() : "";
                if (IsBatchOpen() == false)
                {
                    Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                    return;
                }
                if (ClsGeneral.IsNumeric(txtCashAmount.Text) == false)
                {
                    Validation.v.MsgBox("Invalid Amount..!!");
                    txtCashAmount.Focus();
                    txtCashAmount.SelectAll();
                    return;
                }
                amtpaid = txtCashAmount.Text.Trim();

                if (IsReturnedTransaction)
                {
                    if (checkchargeaccReturnItemCase(PayType, ReturnDGV) == false)
                        return;
                    DB.Query("Insert into pos_payment (ComputerName,BatchDesc,IsReturned,[POSID],[PaymentType],[Amount],CreatedBy,CardType) values(@p0,@p1,'1',@p2,@p3,@p4,@p5,@p6)",
                        GlobalVariables.ComputerName, BatchDesc, ReturnedBillNumber, PaymentType, amtpaid, GlobalVariables.UserRID.ToString(), TerminalType);
                    SendReturnRequestToMethCheck(ReturnedBillNumber.Trim(), "");
                    ChargeAccountReturnUsingBillNo(ReturnedBillNumber, ReturnDGV);
                    SetAmount(lbltype.Text, amtpaid, "0", false);
                    if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
                    {
                        IspaymentMaid = 1;
                        PaymentMaidMode = PayType;
                        Close();
                    }
                    return;
                }

                if (checkchargeacc(PayType) == false)
                    return;
                if (PaymentType == "CASH" && ClsGeneral.IsNumeric(GlobalVariables.MaxCashAmountAllowed))
                {
                    if (Convert.ToDouble(amtpaid) > Convert.ToDouble(GlobalVariables.MaxCashAmountAllowed) && Convert.ToDouble(GlobalVariables.MaxCashAmountAllowed) > 0)
                    {
                        DrateFen.POS.VerifyCredential vc = new DrateFen.POS.VerifyCredential();
                        vc.resp = false;
                        ClsGeneral.FormSetting(vc);
                        vc.cmbManager.Focus();
                        vc.cmbManager.SelectAll();
                        vc.lblVerify_____________.Text = "Verify manager password to continue";
                        ClsGeneral.BackGroundPopup(vc);
                        if (!vc.resp)
                        {
                            Validation.v.MsgBox("Choose other tender option to continue.");
                            txtCashAmount.Focus();
                            txtCashAmount.SelectAll();
                            return;
                        }
                    }
                }
                if (BillNumber.Trim() == "0" || BillNumber.Trim() == "")
                {
                    if (obj_Parent.InsertPos(obj_Parent, ref BillNumber, PaymentType, 0, GlobalVariables.ComputerName, false) == false)
                    {
                        Validation.v.MsgBox("Payment could not be saved..!!\r\nPlease try again");
                        return;
                    }
                    ShowAddNotesPopupInbill(BillNumber.Trim());
                }
                DB.Query("Insert into pos_payment (ComputerName,[POSID],[PaymentType],[Amount],CreatedBy,CardType) values(@p0,@p1,@p2,@p3,@p4,@p5)",
                    GlobalVariables.ComputerName, BillNumber.Trim(), PaymentType, amtpaid, GlobalVariables.UserRID.ToString(), TerminalType);
                SendPurchaseRequestToMethCheck(BillNumber.Trim(), "");
                PaymentMaidMode = PaymentMaidMode + " " + PaymentType + ": " + amtpaid + ",";
                SetAmount(lbltype.Text, amtpaid, "0", true);
                if (SalePaidInFull()) return;
                txtCashAmount.Text = string.Format("{0:0.00}", Balance);
                txtCashAmount.Focus();
                txtCashAmount.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", "btnCashOK_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Once nothing is left to pay, prints the sales receipt as many times as the setting
        /// says (once when it is blank), marks the bill paid and closes the screen; true then.
        /// </summary>
        private bool SalePaidInFull()
        {
            if (Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()) <= 0)
            {
                if (GlobalVariables.RegularRecPrintNo != "")
                {
                    for (int i = 0; i < Convert.ToInt32(GlobalVariables.RegularRecPrintNo); i++)
                    {
                        GetBill(BillNumber, "SALES", thermalprinter, false);
                    }
                }
                else
                {
                    GetBill(BillNumber, "SALES", thermalprinter, false);
                }
                IspaymentMaid = 1;
                Close();
                return true;
            }
            return false;
        }

        #endregion

        #region Card OK

        /// <summary>
        /// OK of the card panel. The virtual terminals go by the tender name; a card goes to the
        /// gateway of this store: "1" Ingenico through Monetra UniTerm, "2" PAX, otherwise
        /// PCCharge. A return (or void) of a bill takes the gateway's return method.
        /// </summary>
        private void btnCCOk_Click(object sender, EventArgs e)
        {
            string PayType = lbltype.Text.ToUpper().Trim();
            if (PayType == "EVERYWAREVT")
            {
                if (IsReturnedTransaction) ProcessReturnCCEveryware();
                else ProcessCCEveryWare();
            }
            else if (PayType == "BEYONDVT")
            {
                if (IsReturnedTransaction) ProcessReturnCCBeyondVT();
                else ProcessCCBeyondVT();
            }
            else if (GlobalVariables.PaymentGatway == "1")
            {
                if (IsReturnedTransaction) ProcessReturnFSAIngenico();
                else if (PayType == "FSA/HRA") ProcessFSAIngenico();
                else ProcessCCIngenico();
            }
            else if (GlobalVariables.PaymentGatway == "2")
            {
                if (IsReturnedTransaction) ProcessReturnCCPax();
                else ProcessCCPax();
            }
            else
            {
                if (IsReturnedTransaction) ProcessReturnCCPCCharge();
                else ProcessCCPCCharge();
            }
        }

        /// <summary>
        /// pos_payment type of the card tender on screen: "CC", "DebitCard" or "FSA/HRA".
        /// </summary>
        private string CardPaymentType()
        {
            if (CardType == "debit") return "DebitCard";
            if (CardType == "fsa") return "FSA/HRA";
            return "CC";
        }

        /// <summary>
        /// The checks every card sale makes before it is sent: open batch, charge-account items,
        /// a numeric amount (formatted to two places).
        /// </summary>
        private bool CardSaleAllowed()
        {
            ChargeAccPayAmount = "";
            ChargeAccTransInfo = "";
            ChargeAccCardNo = "";
            ChargeAccTransSuccess = false;
            if (!IsBatchOpen())
            {
                Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();
                return false;
            }
            if (IsChargeAccPayment == false)
            {
                if (!checkchargeacc(lbltype.Text.Trim())) return false;
            }
            if (CardType == "fsa") setFSAAmount();
            if (ClsGeneral.IsNumeric(txtCCAmt.Text) == false)
            {
                Validation.v.MsgBox("Invalid Amount..!!");
                txtCard.Text = "";
                txtCCAmt.Focus();
                txtCCAmt.Select();
                return false;
            }
            txtCCAmt.Text = String.Format("{0:0.00}", Convert.ToDecimal(txtCCAmt.Text));
            return true;
        }

        /// <summary>
        /// The checks every card return makes before it is sent: open batch, charge-account items,
        /// the whole amount of the return, a numeric amount.
        /// </summary>
        private bool CardReturnAllowed()
        {
            if (!IsBatchOpen())
            {
                Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
                return false;
            }
            if (IsChargeAccPayment == false)
            {
                if (!checkchargeaccReturnItemCase("Credit Card", ReturnDGV)) return false;
            }
            if (ClsGeneral.IsNumeric(txtCCAmt.Text) == false)
            {
                Validation.v.MsgBox("Invalid Amount..!!");
                txtCard.Text = "";
                txtCCAmt.Focus();
                txtCCAmt.Select();
                return false;
            }
            if (Convert.ToDecimal(lblPayAmount.Text.Replace("$", "").Trim()) - Convert.ToDecimal(txtCCAmt.Text) != 0)
            {
                Validation.v.MsgBox("Invalid Amount..!!\r\n\r\n Partial Payment is not allowed in case of 'Return' item ");
                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();
                return false;
            }
            txtCCAmt.Text = String.Format("{0:0.00}", Convert.ToDecimal(txtCCAmt.Text));
            return true;
        }

        /// <summary>
        /// Runs a card sale the way every gateway does: nothing while another card transaction
        /// runs or when CardSaleAllowed refuses; the sale is sent under the wait cursor and the
        /// lock, a fault is logged under the method's name and shown, and clears the card box.
        /// </summary>
        private void RunCardSale(string Method, Action Send)
        {
            pictureBox2.Visible = false;
            if (locktransaction) return;
            if (!CardSaleAllowed()) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                locktransaction = true;
                Send();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", Method, ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtCard.Text = "";
                txtCard.Focus();
                txtCard.Select();
            }
            finally
            {
                locktransaction = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs a card return the way every gateway does: as RunCardSale, with CardReturnAllowed;
        /// the card box is cleared at the end whatever the outcome.
        /// </summary>
        private void RunCardReturn(string Method, Action Send)
        {
            pictureBox2.Visible = false;
            if (locktransaction) return;
            if (!CardReturnAllowed()) return;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                locktransaction = true;
                Send();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS_Payment", Method, ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                txtCard.Text = "";
                locktransaction = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints a card slip as many times as the setting says (once when it is blank), with the
        /// signature image or a line to sign on.
        /// </summary>
        private void PrintCardSlip(string Slip, string Signature, string PrintNo, string Copy)
        {
            int copies = PrintNo != "" ? Convert.ToInt32(PrintNo) : 1;
            for (int i = 0; i < copies; i++)
            {
                if (Signature.Trim() != "")
                    Print(Slip + "\r\n\r\n\t   *** " + Copy + " ***\r\nSign : ", thermalprinter, "arial", 8, Signature);
                else
                    Print(Slip + "\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** " + Copy + " ***", thermalprinter, "arial", 8, Signature);
            }
        }

        /// <summary>
        /// An approved card sale or return of a charge-account payment: the transaction is kept
        /// for the caller, its slip (under the title given) printed, and the screen closed.
        /// </summary>
        private void ChargeAccCardApproved(string Card, string Amount, string TroutD, string TicketNumber, string ResponseXML, string Title)
        {
            ChargeAccTransSuccess = true;
            ChargeAccCCRouteID = TroutD;
            ChargeAccPayAmount = Amount;
            ChargeAccTransInfo = Card + "|" + TicketNumber;
            ChargeAccCardNo = Card;
            ChargeAccCCResponse = ResponseXML;
            string Signature = GetCCSignature(txtCCName.Text.Replace("'", "''"), Amount, "cc", TroutD);
            if (thermalprinter == "") thermalprinter = GlobalVariables.POSPrinter;
            ChargeAccCCStr = GetChargeAccBillCC(txtCCName.Text, Card, ChargeAccPatName, Amount, TroutD, Title);
            PrintCardSlip(ChargeAccCCStr, Signature, GlobalVariables.ChgAccCCRecPrintNo, "Merchant Copy");
            Close();
        }

        /// <summary>
        /// Books an approved card sale as ProcessFSAIngenico does: a charge-account payment keeps
        /// the transaction for the caller and closes; otherwise the bill is saved if it is not yet,
        /// the payment stored, the slip printed, and the screen closed once nothing is left.
        /// </summary>
        private void CardSaleApproved(string PaymentType, string Card, string Amount, string TroutD, string RefNumber, string TicketNumber, string RequestXML, string ResponseXML)
        {
            CardNo = Card;
            if (IsChargeAccPayment)
            {
                ChargeAccCardApproved(Card, Amount, TroutD, TicketNumber, ResponseXML, "     Charge Account " + lbltype.Text.Trim() + " Payment");
                return;
            }
            if (BillNumber.Trim() == "0" || BillNumber.Trim() == "")
            {
                if (!obj_Parent.InsertPos(obj_Parent, ref BillNumber, PaymentType, 0, GlobalVariables.ComputerName, false))
                {
                    Validation.v.MsgBox("Bill could not be Generated..!!\r\nPlease try again");
                    txtCard.Text = "";
                    txtCard.Focus();
                    txtCard.Select();
                    return;
                }
                ShowAddNotesPopupInbill(BillNumber.Trim());
            }
            string Signature1 = GetCCSignature(txtCCName.Text.Replace("'", "''"), Amount, "cc", TroutD);
            DB.Query("Insert into pos_payment (ComputerName,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType) values(@p0,@p1,@p2,@p3,@p4,'',@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13)",
                GlobalVariables.ComputerName, BillNumber.Trim(), Signature1, TicketNumber, PaymentType, Card, Amount, RequestXML, ResponseXML, TroutD, RefNumber,
                GlobalVariables.UserRID.ToString(), txtCCName.Text, objissuer == "UnKn" ? "" : objissuer);
            SendPurchaseRequestToMethCheck(BillNumber.Trim(), Signature1);
            SetAmount(lbltype.Text, Amount, "0", true);
            PrintCardSlip(GetBillCC(BillNumber, CardNo, "", Amount), Signature1, GlobalVariables.CCRecPrintNo, "Merchant Copy");
            PaymentMaidMode = PaymentMaidMode + " " + lbltype.Text.Trim() + ": " + Amount + ",";
            if (SalePaidInFull()) return;
            Reset("cc");
        }

        /// <summary>
        /// Books an approved card return (or void) of the returned bill as ProcessReturnFSAIngenico
        /// does, and closes the screen.
        /// </summary>
        private void CardReturnApproved(string Card, string Amount, string TroutD, string RefNumber, string TicketNumber, string RequestXML, string ResponseXML)
        {
            CardNo = Card;
            if (IsChargeAccPayment)
            {
                ChargeAccCardApproved(Card, Amount, TroutD, TicketNumber, ResponseXML, "   Charge Account Payment Return");
                return;
            }
            string Signature1 = GetCCSignature(txtCCName.Text.Replace("'", "''"), Amount, "cc", TroutD);
            DB.Query("Insert into pos_payment (ComputerName,batchdesc,IsReturned,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType) values(@p0,@p1,'1',@p2,@p3,@p4,'CCReturned','',@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13)",
                GlobalVariables.ComputerName, BatchDesc, ReturnedBillNumber, Signature1, TicketNumber, Card, Amount, RequestXML, ResponseXML, TroutD, RefNumber,
                GlobalVariables.UserRID.ToString(), txtCCName.Text, CardType == "debit" ? "DEBIT" : "CREDIT");
            SendReturnRequestToMethCheck(ReturnedBillNumber.Trim(), Signature1);
            ChargeAccountReturnUsingBillNo(ReturnedBillNumber, ReturnDGV);
            SetAmount(lbltype.Text, Amount, "0", false);
            PrintCardSlip(GetBillCC(ReturnedBillNumber, CardNo, "Type : Returned", Amount), Signature1, GlobalVariables.CCRecPrintNo, "Merchant Copy");
            try
            {
                openCashDrawer(thermalprinter);
            }
            catch { }
            IspaymentMaid = 1;
            PaymentMaidMode = "CreditCard";
            Close();
        }

        #endregion

        #region PAX

        private static bool PaxApproved(POSLink.PaymentResponse objdata)
        {
            string resultTxt = (objdata.ResultTxt ?? "").ToUpper().Trim();
            return objdata.ResultCode == "000000" || objdata.ResultCode == "100011" || resultTxt == "OK" || resultTxt == "CAPTURED" || resultTxt == "SUCCESS"
                || resultTxt == "APPROVED" || resultTxt == "PROCESSED" || resultTxt == "APPROVAL" || resultTxt == "DUP TRANSACTION";
        }

        /// <summary>
        /// Card sale at the PAX terminal (credit, debit or FSA as the tender on screen says). The
        /// terminal reference is kept as RefNumber (a void finds it there) and the host reference
        /// as TroutD.
        /// </summary>
        public void ProcessCCPax()
        {
            RunCardSale("ProcessCCPax", () =>
            {
                string response = "";
                HeartlandPax objpax = new HeartlandPax();
                pictureBox2.Visible = true;
                POSLink.PaymentResponse objdata = objpax.ProcessCreditCardPax(CardType == "fsa", IsChargeAccPayment, BillNumber.Trim(), txtCCAmt.Text.Trim(), txtCCName.Text.Trim(),
                    txtCCStreet.Text.Trim(), txtCCZip.Text.Trim(), CardType == "debit" ? "DEBIT" : "CREDIT", "SALE", out response, "");
                pictureBox2.Visible = false;
                if (objdata == null || objdata.ResultCode == null)
                {
                    MessageShow(response, "Credit Card", "");
                    txtCard.Text = "";
                    btnCCOk.Focus();
                    btnCCOk.Select();
                    return;
                }
                if (PaxApproved(objdata))
                {
                    CardSaleApproved(CardPaymentType(), objdata.BogusAccountNum ?? "", txtCCAmt.Text.Trim(), objpax.findXMl("HRef", objdata.ExtData ?? ""), objdata.RefNum ?? "",
                        objdata.AuthCode ?? "", "", response);
                }
                else
                {
                    MessageShow("Transaction Failed.\r\n" + response, lbltype.Text.Trim(), "");
                    btnCCOk.Focus();
                    btnCCOk.Select();
                }
            });
        }

        /// <summary>
        /// Card return at the PAX terminal; a void of the whole bill voids its sale instead.
        /// </summary>
        public void ProcessReturnCCPax()
        {
            RunCardReturn("ProcessReturnCCPax", () =>
            {
                string response = "";
                HeartlandPax objpax = new HeartlandPax();
                pictureBox2.Visible = true;
                POSLink.PaymentResponse objdata = objpax.ProcessCreditCardPax(CardType == "fsa", IsChargeAccPayment, ReturnedBillNumber.Trim(), txtCCAmt.Text.Trim(), txtCCName.Text.Trim(),
                    txtCCStreet.Text.Trim(), txtCCZip.Text.Trim(), "CREDIT", IsVoidPosBill && TroutID != "" ? "VOID" : "RETURN", out response, "");
                pictureBox2.Visible = false;
                if (objdata == null || objdata.ResultCode == null)
                {
                    MessageShow(response, "Credit Card Return", "");
                    return;
                }
                if (PaxApproved(objdata))
                {
                    CardReturnApproved(objdata.BogusAccountNum ?? "", txtCCAmt.Text.Trim(), objpax.findXMl("HRef", objdata.ExtData ?? ""), objdata.RefNum ?? "",
                        objdata.AuthCode ?? "", "", response);
                }
                else
                {
                    MessageShow("Transaction Failed.\r\n" + response, "Credit Card Return", "");
                }
            });
        }

        #endregion

        #region Ingenico (Monetra UniTerm)

        /// <summary>
        /// Credit or debit sale at the Ingenico device through UniTerm, as ProcessFSAIngenico does
        /// for FSA cards: the reply is shown, and an approved one booked with its ttid as TroutD.
        /// </summary>
        public void ProcessCCIngenico()
        {
            RunCardSale("ProcessCCIngenico", () =>
            {
                MonetraUniterm monetra = new MonetraUniterm();
                string RawRequest = "";
                Hashtable htList;
                if (CardType == "debit")
                    htList = monetra.ProcessDebitCard(chkMannual.Checked, txtCard.Text.Trim(), txtCVV.Text.Trim(), txtExpDate.Text.Trim(), txtCCStreet.Text.Trim(), txtCCZip.Text.Trim(), txtCCAmt.Text.Trim(), BillNumber.Trim(), GlobalVariables.PharmacyName.Trim(), out RawRequest);
                else
                    htList = monetra.ProcessCreditCard(false, "", "", chkMannual.Checked, txtCard.Text.Trim(), txtCVV.Text.Trim(), txtExpDate.Text.Trim(), txtCCStreet.Text.Trim(), txtCCZip.Text.Trim(), txtCCAmt.Text.Trim(), BillNumber.Trim(), GlobalVariables.PharmacyName.Trim(), out RawRequest);
                pictureBox2.Visible = false;
                if (htList == null)
                {
                    MessageShow("No Response Generated\r\n" + RawRequest, "Credit Card", "");
                    txtCard.Text = "";
                    btnCCOk.Focus();
                    btnCCOk.Select();
                    return;
                }
                string msg = "";
                string strResult = "FAILED";
                string Auth = "";
                string ICRT = "";
                string GueNumber = "";
                foreach (DictionaryEntry kpv in htList)
                {
                    msg = msg + "\r\n" + kpv.Key + " = " + kpv.Value;
                    string key = Convert.ToString(kpv.Key).ToLower();
                    if (key == "u_errorcode" || key == "verbiage") strResult = Convert.ToString(kpv.Value);
                    else if (key == "auth") Auth = Convert.ToString(kpv.Value);
                    else if (key == "ttid") ICRT = Convert.ToString(kpv.Value);
                    else if (key == "account") GueNumber = Convert.ToString(kpv.Value);
                }
                if (msg == "") msg = RawRequest;
                IngenicoResponse small = new IngenicoResponse();
                small.print.Text = msg;
                ClsGeneral.MDIFormSetting(small);
                small.BringToFront();
                ClsGeneral.BackGroundPopup(small);

                if (strResult.ToUpper().Trim() == "CAPTURED" || strResult.ToUpper().Trim() == "SUCCESS" ||
                    strResult.ToUpper().Trim() == "APPROVED" || strResult.ToUpper().Trim() == "PROCESSED")
                {
                    CardSaleApproved(CardPaymentType(), GueNumber, txtCCAmt.Text.Trim(), ICRT, Auth, Auth, "", msg);
                }
            });
        }

        #endregion

        #region PCCharge

        /// <summary>
        /// Fills the PCCharge settings of this user (loaded with the screen) with the card on
        /// screen; a swipe leaves its track data there.
        /// </summary>
        private void SetPCChargeCard()
        {
            if (config == null) config = new Config("", GlobalVariables.UserRID.ToString());
            config.Card = txtCard.Text.Trim();
            config.ExpDate = txtExpDate.Text.Trim();
            config.CVV2 = txtCVV.Text.Trim();
            config.Amount = txtCCAmt.Text.Trim();
            config.Street = txtCCStreet.Text.Trim();
            config.Zip = txtCCZip.Text.Trim();
            config.CardHolderName = txtCCName.Text.Trim();
            config.TrackData = TrackData ?? "";
            config.Manual = chkMannual.Checked ? 1 : 0;
            config.IsForced = chkForced.Checked;
        }

        /// <summary>
        /// Card sale through PCCharge (the processor FactoryProcessCard picks for the version set
        /// up). A refused card shows the processor's reason.
        /// </summary>
        public void ProcessCCPCCharge()
        {
            RunCardSale("ProcessCCPCCharge", () =>
            {
                SetPCChargeCard();
                pictureBox2.Visible = true;
                ICardProcessor processor = FactoryProcessCard.getProcessor(config);
                ProcessResult result = CardType == "debit" ? processor.ProcessDebitCard()
                    : processor.ProcessCreditCard(CardType == "fsa", txtCCAmt.Text.Trim(), txtRxAmt.Text.Trim(), txtHealthCareAmt.Text.Trim());
                pictureBox2.Visible = false;
                if (result == null)
                {
                    MessageShow("No Response Generated", lbltype.Text.Trim(), "");
                    return;
                }
                if (result.Isvalidation)
                {
                    MessageShow(result.Result, lbltype.Text.Trim(), "");
                    txtCard.Focus();
                    txtCard.Select();
                    return;
                }
                CardSaleApproved(CardPaymentType(), result.AcctNum ?? "", txtCCAmt.Text.Trim(), result.TroutD ?? "", result.RefNumber ?? "", result.TicketNumber ?? "",
                    result.XMLRequest ?? "", result.XMLResponse ?? "");
            });
        }

        /// <summary>
        /// Card return through PCCharge; a void of the whole bill voids its sale instead.
        /// </summary>
        public void ProcessReturnCCPCCharge()
        {
            RunCardReturn("ProcessReturnCCPCCharge", () =>
            {
                SetPCChargeCard();
                pictureBox2.Visible = true;
                ICardProcessor processor = FactoryProcessCard.getProcessor(config);
                ProcessResult result = IsVoidPosBill && TroutID != "" ? processor.VoidTransactions(TroutID)
                    : processor.ProcessReturnCreditCard(CardType == "fsa", txtCCAmt.Text.Trim(), txtRxAmt.Text.Trim(), txtHealthCareAmt.Text.Trim());
                pictureBox2.Visible = false;
                if (result == null)
                {
                    MessageShow("No Response Generated", "Credit Card Return", "");
                    return;
                }
                if (result.Isvalidation)
                {
                    MessageShow(result.Result, "Credit Card Return", "");
                    return;
                }
                CardReturnApproved(result.AcctNum ?? txtCard.Text.Trim(), txtCCAmt.Text.Trim(), result.TroutD ?? TroutID, result.RefNumber ?? "", result.TicketNumber ?? "",
                    result.XMLRequest ?? "", result.XMLResponse ?? "");
            });
        }

        #endregion
    }
}
