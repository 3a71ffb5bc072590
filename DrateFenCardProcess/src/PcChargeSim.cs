/*
 * Runs card sales, returns, voids and batch requests through a SIM.Charge object set to
 * CommType.SIM, and reports each outcome as a ProcessResult. Every public entry point forwards to
 * Process with a fixed action code ("1" sale, "2" return, "3" void, "41"/"42"/"43" debit,
 * "30"/"31" batch show and close) and a processor type. Process checks the card and expiry, copies
 * request fields from the Config given to the constructor onto the Charge, clears a per-user .oux
 * file, sends the request and then reads the reply by action kind. The Charge and the lock flag
 * live on the instance and carry over from one call to the next.
 */
using System;
using System.Linq;

using SIM;
using System.IO;

namespace DrateFen.CardProcess
{
    public class PcChargeSim : ICardProcessor
    {
        /// <summary>
        /// Read afresh on every Process call, so changes made to this Config object after
        /// construction show up in the next request.
        /// </summary>
        private Config config;
        /// <summary>
        /// Created on the first Process call and then reused; fields set only under a condition
        /// (ForceFlag, UserID, FSA, Track, Card) keep the values from an earlier call when that
        /// condition fails.
        /// </summary>
        public SIM.Charge UPED;
        /// <summary>
        /// Replaced at the start of each Process call, and the object returned is this field.
        /// </summary>
        private ProcessResult MyResult;
        /// <summary>
        /// Checked at the start of Process and again just before sending, and set true right before
        /// the send; while it is true, any Process call returns null.
        /// </summary>
        private bool locktransaction = false;


        public PcChargeSim(Config MyConfig)
        {
            config = MyConfig;
        }


        #region UnifiedProcessEntry : ProcessCreditCard

        /// <summary>
        /// Credit sale, action "1"; the FSA amounts reach the request only when IsFSA is true.
        /// </summary>
        public ProcessResult ProcessCreditCard(bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount)
        {
            return Process("1", "0", "creditcard", IsFSA, TotalFSAAmount, RxAmount, HealthCareAmount);
        }


        /// <summary>
        /// Shared worker for every entry point. It returns null when the lock flag is set or the
        /// Charge gives a null result. Otherwise Isvalidation is false only on an accepted reply,
        /// and true for rejected input, a failed send, a declined reply or any exception, with the
        /// reason in Result.
        /// </summary>
        private ProcessResult Process(string Action, string troutid, string processortype, bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount)
        {
            string UniqueId = "";
            MyResult = new ProcessResult("Sim");

            if (locktransaction) return null;
            // A fresh ticket id for each call; sales and returns send it as Ticket and report it
            // as TicketNumber, but voids do not.
            UniqueId = clsCommon.GenerateUniqueStringId();
            if (UPED == null) UPED = new Charge();

            try
            {
                // Only sales and returns (credit and debit) need card data, so voids and batch
                // requests skip both checks. A Card of "" or of four characters or fewer, e.g.
                // "1234", is refused before anything is sent.
                if (Action == "1" || Action == "2" || Action == "41" || Action == "42")
                {
                    if (config.Card == "" || config.Card.Length <= 4)
                    {
                        MyResult.Isvalidation = true;
                        MyResult.Result = "Invalid Card Number..!!";
                        return MyResult;
                    }
                }

                if (Action == "1" || Action == "2" || Action == "41" || Action == "42")
                {
                    // The expiry must have at least four characters; ValidatedFor "date" lets the
                    // caller tell this failure apart from the card failure.
                    if (config.ExpDate == "" || config.ExpDate.Length < 4)
                    {
                        MyResult.Isvalidation = true;
                        MyResult.ValidatedFor = "date";
                        MyResult.Result = "Invalid Exp Date..!!";
                        return MyResult;
                    }
                }

                // A forced sale puts "F" in front of the card that is sent. config.Card itself is
                // left as it is.
                string card = config.Card;
                if (config.IsForced)
                {
                    card = "F" + card;
                    UPED.ForceFlag = "TRUE";
                }

                // Maps the string code to a Charge command; any other code, such as "5", ends with
                // "Invalid Request..!!" before anything is sent.
                if (Action == "1")
                {
                    UPED.Action = Charge.Command.CreditSale;
                }
                else if (Action == "2")
                {
                    UPED.Action = Charge.Command.CreditReturn;
                }
                else if (Action == "3")
                {
                    UPED.Action = Charge.Command.CreditVoid;
                }
                else if (Action == "41")
                {
                    UPED.Action = Charge.Command.DebitSale;
                }
                else if (Action == "42")
                {
                    UPED.Action = Charge.Command.DebitReturn;
                }
                else if (Action == "43")
                {
                    UPED.Action = Charge.Command.DebitVoid;
                }
                else if (Action == "31")
                {
                    UPED.Action = Charge.Command.BatchClose;
                }
                else if (Action == "30")
                {
                    UPED.Action = Charge.Command.BatchShow;
                }
                else
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "Invalid Request..!!";
                    return MyResult;
                }

                // A Card containing "*" is treated as masked, so neither the card nor the expiry
                // is copied, and the Charge keeps what it held before.
                if (config.Card.Contains("*") == false)
                {
                    UPED.Card = card;
                    UPED.ExpDate = config.ExpDate.Trim();
                }
                // Slashes are stripped from the holder name, e.g. "DOE/JOHN" becomes "DOEJOHN".
                UPED.Member = config.CardHolderName.Replace("/", "").Trim();

                // Voids send the TroutD of the original transaction with an empty ticket; every
                // other action sends the new ticket id with an empty TroutD.
                if (Action == "3" || Action == "43")
                {
                    UPED.Ticket = "";
                    UPED.TroutD = troutid;
                    MyResult.TicketNumber = "";
                }
                else
                {
                    UPED.Ticket = UniqueId;
                    MyResult.TicketNumber = UniqueId;
                    UPED.TroutD = "";
                }

                UPED.Path = config.glbPath;

                // Version 5.10 packs user, cashier and password into one field joined by "|",
                // while 5.9 sends the user id alone; any other version leaves UserID as it was on
                // the reused Charge.
                if (config.PcChargeVersion == "5.10")
                {
                    UPED.UserID = config.glbUserID + "|" + config.glbCashierName.Trim() + "|" + config.glbCashierPassword.Trim();
                }
                else if (config.PcChargeVersion == "5.9")
                {
                    UPED.UserID = config.glbUserID;
                }
                
                if (Action == "41" || Action == "42" || Action =="43")
                {
                    UPED.Processor = config.glbDebitCardProcessor;
                    UPED.MerchantNumber = config.glbDebitCardMerchantNum;
                }
                else if (Action == "1" || Action == "2" || Action == "3")
                {
                    UPED.Processor = config.glbCreditCardProcessor;
                    UPED.MerchantNumber = config.glbCreditCardMerchantNum;
                }
                // The processor type overrides the choice made from the action just above, and it
                // is the only choice for batch actions 30 and 31. For example, ManageBatch(31,
                // "debitcard") closes against the debit processor; a type other than creditcard or
                // debitcard leaves the earlier setting in place.
                if (processortype.ToLower().Trim() == "creditcard")
                {
                    UPED.Processor = config.glbCreditCardProcessor;
                    UPED.MerchantNumber = config.glbCreditCardMerchantNum;
                }
                else if (processortype.ToLower().Trim() == "debitcard")
                {
                    UPED.Processor = config.glbDebitCardProcessor;
                    UPED.MerchantNumber = config.glbDebitCardMerchantNum;
                }

                UPED.Multi = config.glbMulti;
                UPED.PromptForSigCap = false;
                // Convert.ToInt16 throws on text that is not a whole number or that exceeds 32767;
                // the catch below turns that into a result carrying the exception message.
                UPED.Timeout = Convert.ToInt16(config.glbTimeout);
                UPED.Amount = config.Amount.Trim();

                if (config.Card.Contains("*") == false)
                {
                    UPED.Card = card.Trim();
                    if (config.TrackData != "")
                    {
                        UPED.Track = config.TrackData;
                    }
                }

                UPED.CustCode = config.CustCode;
                UPED.CVV2 = config.CVV2;
                UPED.PaymentEngine = Charge.PaymentSoftware.Intellipay;

                MyResult.User = config.glbUserID;

                UPED.CommMethod = Charge.CommType.SIM;
                UPED.IPAddress = config.glbIP;
                UPED.Port = config.glbPort;
                UPED.SSL = config.glbSSL;

                // With SSL, the four certificate parts are joined with no separator, and the SSL
                // port replaces the plain port set just above.
                if (config.glbSSL == true)
                {
                    string name = config.glbCertificateName.Trim();
                    string location = config.glbCertificateLocation.Trim();
                    string issuer = config.glbCertificateIssuer.Trim();
                    string serial = config.glbCertificateSerial.Trim();

                    UPED.SSLCertificate = name + location + issuer + serial;
                    UPED.Port = config.glbSSLPort;
                }
                // A Manual value of 0 sends "0" for CardPresent; any other value sends "1".
                UPED.CardPresent = config.Manual == 0 ? "0" : "1";
                UPED.RefTroutD = "";
                UPED.Language = Charge.LanguageCode.English;
                UPED.EnableBinManager = false;

                // Removes a leftover <glbPath><glbUserID>.oux file before sending; the boolean it
                // returns is not used here.
                ProcessUserInUse("deletefile");

                if (locktransaction) return null;

                locktransaction = true;

                // FSA amounts are sent only when IsFSA is true; otherwise the FSA fields keep
                // whatever the reused Charge held.
                if (IsFSA)
                {
                    UPED.FSA = "1";
                    UPED.HealthCareAmount = HealthCareAmount;
                    UPED.PrescriptionAmount = RxAmount;
                }

                // A false return from Process means the send itself failed, so the reply is not
                // read and Result becomes "code:description".
                if (!UPED.Process())
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = UPED.ErrorCode + ":" + UPED.ErrorDescription;
                    return MyResult;
                }

                // Voids read GetResult and, unlike sales, also accept "VOIDED"; a successful void
                // carries only the result and the XML request and response.
                if (Action == "3" || Action == "43")
                {
                    MyResult.Result = UPED.GetResult();
                    if (MyResult.Result == null) return null;

                    if (MyResult.Result.ToUpper() == "VOIDED" || MyResult.Result.ToUpper() == "CAPTURED" || MyResult.Result.ToUpper() == "APPROVED" || MyResult.Result.ToUpper() == "PROCESSED")
                    {
                        MyResult.Isvalidation = false;
                        MyResult.Result = MyResult.Result.ToUpper();
                        MyResult.XMLRequest = UPED.GetXMLRequest;
                        MyResult.XMLResponse = UPED.GetXMLResponse;
                        return MyResult;
                    }
                    else
                    {
                        MyResult.Isvalidation = true;
                        MyResult.RefNumber = UPED.GetReference();
                        MyResult.AuthCode = UPED.GetAuthCode();

                        // When the auth code says "user in use", the .oux file is deleted again,
                        // and if it is then gone the auth code is blanked so it drops out of the
                        // message.
                        if (MyResult.AuthCode != null && MyResult.AuthCode.ToLower().Trim() == "user in use")
                        {
                            if (ProcessUserInUse("deletefile")) {
                                MyResult.AuthCode = "";
                             }
                        }

                        // The failure text is the result, reference and auth code, upper-cased and
                        // joined by CR LF. For example, result "declined" with no reference and a
                        // cleared auth code gives "DECLINED\r\n\r\n".
                        MyResult.Result = MyResult.Result.ToUpper()+"\r\n" + (MyResult.RefNumber == null ? "" : MyResult.RefNumber.ToUpper()) + "\r\n" + (MyResult.AuthCode == null ? "" : MyResult.AuthCode.ToUpper());
                        return MyResult;
                    }
                }
                else if (Action == "30" || Action == "31")
                {
                    // Batch replies come from GetBatchResult; only a batch close ("31") also fills
                    // the batch number and status.
                    MyResult.Result = UPED.GetBatchResult();
                    if (MyResult.Result == null) return null;

                    if (MyResult.Result.ToUpper() == "CAPTURED" || MyResult.Result.ToUpper() == "APPROVED" || MyResult.Result.ToUpper() == "PROCESSED")
                    {
                        MyResult.Isvalidation = false;
                        MyResult.Result = MyResult.Result.ToUpper();
                        MyResult.XMLRequest = UPED.GetXMLRequest;
                        MyResult.XMLResponse = UPED.GetXMLResponse;
                        MyResult.Batches = UPED.GetBatchBalance();
                        MyResult.ItemCount = UPED.GetBatchCount();
                        MyResult.Balances = UPED.GetBatchBalance();
                        if (Action == "31")
                        {
                            MyResult.BatchNumber = UPED.GetBatchNumber();
                            MyResult.Status = UPED.GetBatchStatus();
                        }
                        return MyResult;
                    }
                    else
                    {
                        MyResult.Isvalidation = true;
                        MyResult.RefNumber = UPED.GetReference();
                        MyResult.AuthCode = UPED.GetAuthCode();

                        if (MyResult.AuthCode != null && MyResult.AuthCode.ToLower().Trim() == "user in use")
                        {
                            if (ProcessUserInUse("deletefile")) {
                                MyResult.AuthCode = "";
                             }
                        }
                        MyResult.Result = MyResult.Result.ToUpper() + "\r\n" + (MyResult.RefNumber == null ? "" : MyResult.RefNumber.ToUpper()) + "\r\n" + (MyResult.AuthCode == null ? "" : MyResult.AuthCode.ToUpper());
                        return MyResult;
                    }

                }
                else
                {
                    MyResult.Result = UPED.GetResult();
                    if (MyResult.Result == null) return null;

                    // Sales and returns accept CAPTURED, APPROVED or PROCESSED in any case, and
                    // then fill the reference, auth, result code, response text, TroutD and
                    // account data.
                    if (MyResult.Result.ToUpper() == "CAPTURED" || MyResult.Result.ToUpper() == "APPROVED" || MyResult.Result.ToUpper() == "PROCESSED")
                    {
                        MyResult.Isvalidation = false;
                        MyResult.RefNumber = UPED.GetReference();
                        MyResult.AuthCode = UPED.GetAuthCode();
                        MyResult.RefCode = UPED.GetResultCode();
                        MyResult.ResponseText = UPED.GetResponseText();
                        MyResult.TroutD = UPED.GetTroutD();
                        MyResult.XMLRequest =  UPED.GetXMLRequest;
                        MyResult.XMLResponse =  UPED.GetXMLResponse;
                        MyResult.AcctNum = UPED.GetAcctNum();
                        MyResult.AcctNum = UPED.GetAcctNum();


                        // With no account number in the reply, the card that was sent is used
                        // instead, including the "F" prefix of a forced sale, e.g. "F12345".
                        if (MyResult.AcctNum == null || MyResult.AcctNum.Trim() == "")
                        {
                            MyResult.AcctNum = card.Trim();
                        }


                        MyResult.AuthAmount = UPED.GetAuthAmount();
                        // An empty or non-numeric auth amount falls back to the Amount that was
                        // sent.
                        if (MyResult.AuthAmount == null || MyResult.AuthAmount.Trim() == "" || !(clsCommon.IsNumeric(MyResult.AuthAmount)))
                        {
                            MyResult.AuthAmount = UPED.Amount;
                        }
                        return MyResult;
                    }
                    else
                    {
                        MyResult.Isvalidation = true;
                        MyResult.RefNumber = UPED.GetReference();
                        MyResult.AuthCode = UPED.GetAuthCode();
                        
                        if (MyResult.AuthCode != null && MyResult.AuthCode.ToLower().Trim() == "user in use")
                        {
                            if (ProcessUserInUse("deletefile")) {
                                MyResult.AuthCode = "";
                             }
                        }
                        MyResult.Result = MyResult.Result.ToUpper() + "\r\n" + (MyResult.RefNumber == null ? "" : MyResult.RefNumber.ToUpper()) + "\r\n" + (MyResult.AuthCode == null ? "" : MyResult.AuthCode.ToUpper());
                        return MyResult;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, from a null Config field to a Charge error, becomes a validation
                // result carrying only the exception message.
                MyResult.Isvalidation = true;
                MyResult.Result = ex.Message;
                return MyResult;
            }
        }
        #endregion

        #region ProcessUserInUse
        /// <summary>
        /// Returns true only when the action is "deletefile" and the .oux file named after
        /// glbUserID is absent after the delete; any other action or an IO error gives false.
        /// </summary>
        private bool ProcessUserInUse(string Action)
        {
            try
            {
                if (Action == "deletefile")
                {
                    if (System.IO.File.Exists(config.glbPath + config.glbUserID + ".oux"))
                    {
                        System.IO.File.Delete(config.glbPath + config.glbUserID + ".oux");
                    }
                    return (!System.IO.File.Exists(config.glbPath + config.glbUserID + ".oux"));
                }
            }
            catch
            {
                return false;
            }
            return false;

        }
        #endregion

        #region GetCardIssuer
        /// <summary>
        /// Returns an empty string for any card.
        /// </summary>
        public string GetCardIssuer(string Card)
        {
            return "";
        }
        #endregion

        #region UnifiedProcessEntry : VoidTransactions
        /// <summary>
        /// Credit void, action "3", using the given TroutID; no card or expiry check applies.
        /// </summary>
        public ProcessResult VoidTransactions(string TroutID)
        {
            return Process("3", TroutID, "creditcard", false, "","","");
        }
        #endregion

        #region UnifiedProcessEntry : ProcessReturnCreditCard
        public ProcessResult ProcessReturnCreditCard(bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount)
        {
            return Process("2", "0", "creditcard", IsFSA, TotalFSAAmount, RxAmount, HealthCareAmount);
        }
        #endregion

        #region UnifiedProcessEntry : ProcessDebitCard
        /// <summary>
        /// Debit sale, action "41"; the debit return and void below use "42" and "43", and all
        /// three use the debit processor.
        /// </summary>
        public ProcessResult ProcessDebitCard()
        {
            return Process("41", "0", "debitcard", false, "", "", "");
        }
        #endregion

        #region UnifiedProcessEntry : ProcessReturnDebitCard
        public ProcessResult ProcessReturnDebitCard()
        {

            return Process("42", "0", "debitcard", false, "", "", "");
        }
        #endregion

        #region UnifiedProcessEntry : VoidDebitCardTransactions
        public ProcessResult VoidDebitCardTransactions(string TroutID)
        {

            return Process("43", TroutID, "debitcard", false, "", "", "");
        }
        #endregion

        #region UnifiedProcessEntry : ManageBatch
        /// <summary>
        /// The int is used as the action code as it stands, so 30 shows a batch and 31 closes one,
        /// while other values such as 1 also run through Process.
        /// </summary>
        public ProcessResult ManageBatch(int Action, string CardType)
        {


            return Process(Action.ToString(), "0", CardType, false, "", "", "");
        }
        #endregion

        #region UnifiedProcessEntry : TransactionEnquiry
        /// <summary>
        /// Returns null without contacting the Charge.
        /// </summary>
        public ProcessResult TransactionEnquiry(string Card, string TroutD, string CardType)
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Returns null whatever the arguments.
        /// </summary>
        public ProcessResult ReportTransaction(string Start, string End, int Manual, int Action, string TRANSID, string PeriodicPayment, string FileType, string CardType)
        {
            return null;
        }
    }
}
