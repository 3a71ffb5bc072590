/*
 * Wraps the PSCharge library so the program can run card sales, returns and voids, batch actions,
 * transaction lookups and reports through one ICardProcessor object. Each public call builds a
 * fresh PSCharge Charge, Debit or Batch object, connects it by path or by internet with optional
 * SSL, copies settings and card data from the shared Config, sends it, and turns the outcome into
 * a ProcessResult. The credit calls all go through ProcessCard and the debit calls through
 * ProcessMyDebitCard; each passes a command code that picks the validations, the processor and the
 * ticket-or-TroutD handling. The MyResult field and the locktransaction flag are shared by all
 * calls on one instance.
 */
using System;
using System.IO;

namespace DrateFen.CardProcess
{
    /// <summary>
    /// Every failure is reported inside ProcessResult rather than thrown. Isvalidation is true on
    /// failure and false on success, and Result carries either the response text or a message. The
    /// exceptions are ProcessCard and ProcessMyDebitCard, which return null while locktransaction
    /// is set.
    /// </summary>
    public class PCChargeInterop : ICardProcessor
    {
        /// <summary>
        /// Holds the connection settings, merchant and cashier data, and the current card details.
        /// The card details are read at send time, so the caller must fill them before each card
        /// call.
        /// </summary>
        private Config config;
        /// <summary>
        /// Each public call replaces this with a new ProcessResult before doing anything else, so
        /// one instance can serve only one call at a time.
        /// </summary>
        private ProcessResult MyResult;
        /// <summary>
        /// Used only by GetCardIssuer. The transaction methods build their own PSCharge objects.
        /// </summary>
        private PSCharge.Charge m_CreditCard;
        /// <summary>
        /// Checked at the start of ProcessCard and ProcessMyDebitCard and again just before
        /// sending. It is set to true right before a card transaction is sent.
        /// </summary>
        private bool locktransaction = false;
        public PCChargeInterop(Config MyConfig)
        {
            config = MyConfig;
            m_CreditCard = new PSCharge.Charge();
        }

        /// <summary>
        /// Passes command "1" with troutid "0". The "0" is ignored because only command "3" sends a
        /// TroutD.
        /// </summary>
        public ProcessResult ProcessCreditCard(bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount)
        {
            return ProcessCard("1", "0", IsFSA, TotalFSAAmount, RxAmount, HealthCareAmount);
        }

        /// <summary>
        /// Recreates the Charge object if it is null, so the lookup works even if the field was
        /// cleared.
        /// </summary>
        public string GetCardIssuer(string Card)
        {
            if (m_CreditCard == null) m_CreditCard = new PSCharge.Charge();
            return m_CreditCard.GetCreditCardIssuer(Card);
        }

        /// <summary>
        /// Voids the credit transaction identified by TroutID. The FSA data is off and the amounts
        /// are blank, because ProcessCard uses them only when IsFSA is true.
        /// </summary>
        public ProcessResult VoidTransactions(string TroutID)
        {
            return ProcessCard("3", TroutID, false, "", "", "");
        }

        /// <summary>
        /// Same flow as ProcessCreditCard, using command "2".
        /// </summary>
        public ProcessResult ProcessReturnCreditCard(bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount)
        {
            return ProcessCard("2", "0", IsFSA, TotalFSAAmount, RxAmount, HealthCareAmount);
        }

        /// <summary>
        /// Type is the command code: "1" and "2" come from the sale and return wrappers, and "3"
        /// from the void wrapper. Card-length, account and expiry checks run only for "1" and "2".
        /// For a void, the troutid identifies the original transaction. Returns null if
        /// locktransaction is set.
        /// </summary>
        private ProcessResult ProcessCard(string Type, string troutid, bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount)
        {
            String TicketNumber = "";
            // The result is created before the lock check, so even a call that returns null
            // replaces MyResult.
            MyResult = new ProcessResult("Interop");

            if (locktransaction) return null;

            // A new ticket number is generated for every call. A void does not use it and sends an
            // empty ticket.
            TicketNumber = clsCommon.GenerateUniqueStringId();

            #region "SET TERMINAL"

            PSCharge.Charge MyCharge = new PSCharge.Charge();

            // The inner try covers connection setup, validation and Send. A throw there returns
            // the exception message. The outer try covers reading the reply.
            try
            {
                try
                {
                    #region "SET CONFIG"

                    // A glbComm of 0 selects path mode, which first checks whether the PCCharge
                    // system is busy and stops with a busy message. Any other value selects
                    // internet mode using the IP and port settings.
                    if (config.glbComm == 0)
                    {
                        MyCharge.CommMethod = PSCharge.CommMethod.PSPATHONLY;
                        MyCharge.Path = config.glbPath;
                        if (MyCharge.PccSysExists())
                        {
                            MyResult.Isvalidation = true;
                            MyResult.Result ="PCCharge found busy..!!";
                            MyCharge.Clear();
                            return MyResult;
                        }
                    }
                    else
                    {
                        MyCharge.CommMethod = PSCharge.CommMethod.PSINTERNET;
                        MyCharge.IPAddress = config.glbIP;
                        // A port outside the Int16 range, for example 40000, makes Convert.ToInt16
                        // throw OverflowException. The inner catch turns that into a failed result
                        // carrying the exception message.
                        MyCharge.Port = Convert.ToInt16(config.glbPort);
                        MyCharge.EnableSSL = config.glbSSL;


                        // With SSL on, the trimmed certificate fields are passed by ref, and
                        // glbSSLPort replaces the plain port set just above.
                        if (config.glbSSL)
                        {
                            string Name = config.glbCertificateName.Trim();
                            string Location = config.glbCertificateLocation.Trim();
                            string Issuer = config.glbCertificateIssuer.Trim();
                            string Serial = config.glbCertificateSerial.Trim();

                            MyCharge.SetSSLCertificate(ref Name, ref Location, ref Issuer, ref Serial);
                            MyCharge.Port = Convert.ToInt16(config.glbSSLPort);
                        }

                
                    }
                    #endregion

                    #region "Vaildations"

                    #region "Validate Card Number"
           

                    // Both card checks use config.Card untrimmed, while the Card sent later is
                    // trimmed. Either check failing returns the same "Invalid Card Number"
                    // message.
                    if (Type == "1" || Type == "2")
                    {
                        if (!MyCharge.ValidCardLength(config.Card))
                        {
                            MyResult.Isvalidation = true;
                            MyResult.Result ="Invalid Card Number..!!";
                            return MyResult;
                        }
                    }
                    #endregion

                    #region "Verify Account"
                    if (Type == "1" || Type == "2")
                    {
                        if (!MyCharge.VerifyCreditCard(config.Card))
                        {
                            MyResult.Isvalidation = true;
                            MyResult.Result ="Invalid Card Number..!!";
                            return MyResult;
                        }
                    }
                    #endregion

                    #region "Setting Terminal"
                    // Debit codes 41 to 43 select the debit processor and merchant. Codes 1 to 3
                    // select the credit ones. Any other code leaves Processor and MerchantNumber
                    // unset.
                    MyCharge.Command = Type;
                    MyCharge.User = config.glbUserID;
                    if (Type == "41" || Type == "42" || Type == "43")
                    {
                        MyCharge.Processor = config.glbDebitCardProcessor;
                        MyCharge.MerchantNumber = config.glbDebitCardMerchantNum;
                    }
                    else if (Type == "1" || Type == "2" || Type == "3")
                    {
                        MyCharge.Processor = config.glbCreditCardProcessor;
                        MyCharge.MerchantNumber = config.glbCreditCardMerchantNum;
                    }
                    MyCharge.CashierName = config.glbCashierName;
                    MyCharge.CashierPassword = config.glbCashierPassword;
                    MyCharge.LastValidDate = config.glbLVD;
                    MyCharge.Multi = config.glbMulti;
                    MyCharge.TimeOut = Convert.ToInt16(config.glbTimeout);
                    MyCharge.Manual = config.Manual;
                    MyCharge.Track = config.TrackData;
                    MyCharge.Amount = config.Amount.Trim();
                    MyCharge.Card = config.Card.Trim();
                    MyCharge.CustCode = config.CustCode;
                    MyCharge.CVV2 = config.CVV2;
                    MyCharge.ExpDate = config.ExpDate.Trim();
                    MyResult.User = MyCharge.User;
                    // The date check runs only for sale and return, and only after ExpDate has
                    // been assigned. A failure also sets ValidatedFor to "date" so the caller can
                    // tell it apart from other validation failures.
                    if (Type == "1" || Type == "2")
                    {
                        if (!MyCharge.ValidDate())
                        {
                            MyResult.Isvalidation = true;
                            MyResult.ValidatedFor = "date";
                            MyResult.Result ="Invalid ExpiryDate..!!";
                            return MyResult;
                        }
                    }

                    // The FSA flag, health-care amount and prescription amount are sent only when
                    // IsFSA is set. TotalFSAAmount is not used in this method.
                    if (IsFSA)
                    {
                        MyCharge.FSA = "1";
                        MyCharge.HealthCareAmount = HealthCareAmount;
                        MyCharge.PrescriptionAmount = RxAmount;
                    }

                    MyCharge.GratuityAmount = "";
                    // Slashes are removed from the cardholder name, so "DOE/JOHN" is sent as
                    // "DOEJOHN".
                    MyCharge.member = config.CardHolderName.Replace("/", "").Trim();
                    MyCharge.Street = config.Street;
                    MyCharge.TaxAmt = config.Tax;
                    // A void sends the TroutD of the original transaction with an empty ticket.
                    // Sale and return send the new ticket with an empty TroutD. The result records
                    // whichever ticket was sent.
                    if (Type == "3")
                    {
                        MyCharge.Ticket = "";
                        MyCharge.TroutD = troutid;
                        MyResult.TicketNumber = "";
                    }
                    else
                    {
                        MyCharge.Ticket = TicketNumber;
                        MyResult.TicketNumber = TicketNumber;
                        MyCharge.TroutD = "";
                    }

                    MyCharge.Zip = config.Zip;
                    MyCharge.PrintReceipts = "2";
                    MyCharge.XMLTrans = true;
                    // The "F" prefix is added after validation, so the checks above see the plain
                    // card. For example, card "4111" is sent as "F4111", while MyResult.Card below
                    // keeps "4111".
                    if (config.IsForced) //Forced Debit 
                    {
                        MyCharge.Card = "F" + MyCharge.Card;
                    }
                    PSCharge.FileType Filetype = PSCharge.FileType.PSNoFile;
                    MyResult.Card = config.Card;
                    // The lock is checked again just before sending and then set. Any validation
                    // failure above returns before this point and leaves the lock unchanged.
                    if (locktransaction) return null;
                    locktransaction = true;
                    #endregion

                    #endregion
                    MyCharge.Send(ref Filetype);
                }
                catch (Exception ex)
                {
                    // Any setup or Send exception becomes a failed result with the exception
                    // message. Clear runs before returning.
                    MyResult.Isvalidation = true;
                    MyResult.Result = ex.Message;
                    MyCharge.Clear();
                    return MyResult;
                }
                #endregion
                // A nonzero error code means the send failed at the transport or library level.
                // The result text combines the description and the code.
                int intret = MyCharge.GetErrorCode();
                if (intret != 0)
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result ="Error Description: " + MyCharge.GetErrorDesc() + "\r\nError Ccode: " + MyCharge.GetErrorCode();
                    MyCharge.Clear();
                    return MyResult;
                }
                string msg = string.Empty;
                // The result is upper-cased before comparison, so "Approved" matches "APPROVED".
                msg = MyCharge.GetResult().ToUpper();
                // For a void, VOIDED, CAPTURED, APPROVED and PROCESSED all count as success, and
                // only the XML request and response are returned. Any other reply fails with the
                // result and auth text.
                if (Type == "3")
                {
                    if (msg == "VOIDED" || msg == "CAPTURED" || msg == "APPROVED" || msg == "PROCESSED")
                    {
                        MyResult.Isvalidation = false;
                        MyResult.Result = msg;
                        MyResult.XMLRequest = MyCharge.GetXMLRequest();
                        MyResult.XMLResponse = MyCharge.GetXMLResponse();
                        MyCharge.Clear();
                        return MyResult;
                    }
                    else
                    {
                        MyResult.Isvalidation = true;
                        MyResult.Result = "Response " + MyCharge.GetResult().ToUpper() + "\r\nReason: " + MyCharge.GetAuth().ToUpper();
                        MyCharge.Clear();
                        return MyResult;
                    }
                }
                // On approval, the reference number, TroutD, XML, account and authorized amount
                // are copied out. On this path, Clear is not called before returning.
                if (msg == "CAPTURED" || msg == "APPROVED" || msg == "PROCESSED")
                {
                    MyResult.Isvalidation = false;
                    MyResult.Result = msg;
                    MyResult.RefNumber = MyCharge.GetRefNumber();
                    MyResult.TroutD = MyCharge.GetTroutD();
                    MyResult.XMLRequest = MyCharge.GetXMLRequest();
                    MyResult.XMLResponse = MyCharge.GetXMLResponse();
                    MyResult.AcctNum = MyCharge.GetAcctNum();
                    // If no account number comes back, the sent Card is used instead, which
                    // includes the "F" prefix when the transaction was forced.
                    if (MyResult.AcctNum == null || MyResult.AcctNum.Trim() == "")
                    {
                        MyResult.AcctNum = MyCharge.Card;
                    }
                    MyResult.AuthAmount = MyCharge.GetAuthAmount();
                    // A blank or non-numeric authorized amount falls back to the amount that was
                    // sent. For example, an empty reply with Amount "12.50" gives "12.50".
                    if (MyResult.AuthAmount == null || MyResult.AuthAmount.Trim() == "" || !clsCommon.IsNumeric(MyResult.AuthAmount))
                    {
                        MyResult.AuthAmount = MyCharge.Amount;
                    }
                    return MyResult;
                }
                else if (msg == "NOT CAPTURED" || msg == "NOT APPROVED" || msg == "CANCELED")
                {
                    // NOT CAPTURED, NOT APPROVED and CANCELED all map to one generic decline
                    // message.
                    MyResult.Isvalidation = true;
                    MyResult.Result = "Sorry! Not approved..!!";
                    MyCharge.Clear();
                    return MyResult;
                }
                else if (msg == "VOIDED")
                {
                    // On a sale or return, a VOIDED reply counts as a failure, unlike the void
                    // path above.
                    MyResult.Isvalidation = true;
                    MyResult.Result = "Transaction has been Voided..!!";
                    MyCharge.Clear();
                    return MyResult;
                }

                // Any reply not matched above fails, echoing the result and the auth text.
                MyResult.Isvalidation = true;
                MyResult.Result = "Response " + MyCharge.GetResult().ToUpper() + "\r\nReason: " + MyCharge.GetAuth().ToUpper();
                MyCharge.Clear();
                return MyResult;
            }
            catch (Exception ex)
            {
                MyResult.Isvalidation = true;
                MyResult.Result = ex.Message;
                MyCharge.Clear();
                return MyResult;
            }
        }

        /// <summary>
        /// Debit sale with code 41, debit return with 42 and debit void with 43, all handled by
        /// ProcessMyDebitCard. Only the void passes a TroutID.
        /// </summary>
        public ProcessResult ProcessDebitCard()
        {
            return ProcessMyDebitCard("41", "0");
        }
        public ProcessResult ProcessReturnDebitCard()
        {
            return ProcessMyDebitCard("42", "0");
        }
        public ProcessResult VoidDebitCardTransactions(string TroutID)
        {
            return ProcessMyDebitCard("43", TroutID);
        }

        #region "BATCH PROCESS"

        /// <summary>
        /// Sends a batch action of the given numeric Type for the credit or debit merchant.
        /// Connection setup and Send happen before the try, so only the reading of the reply is
        /// covered by the catch.
        /// </summary>
        public ProcessResult ManageBatch(int Type, string processortype)
        {
            MyResult = new ProcessResult("Interop");
            PSCharge.Batch MyBatch = new PSCharge.Batch();

            #region "SET QUERY"


            // Same connection choice as ProcessCard: path mode with a busy check, or internet
            // mode.
            if (config.glbComm == 0)
            {
                MyBatch.CommMethod = PSCharge.CommMethod.PSPATHONLY;
                MyBatch.Path = config.glbPath;
                if (MyBatch.PccSysExists())
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "PCCharge found busy..!!";
                    MyBatch.Clear();
                    return MyResult;
                }
            }
            else
            {
                MyBatch.CommMethod = PSCharge.CommMethod.PSINTERNET;
                MyBatch.IPAddress = config.glbIP;
                MyBatch.Port = Convert.ToInt16(config.glbPort);
                // With SSL on, the certificate is set and the SSL port replaces the plain port.
                MyBatch.EnableSSL = config.glbSSL;

                if (config.glbSSL)
                {
                    string Name = config.glbCertificateName.Trim();
                    string Location = config.glbCertificateLocation.Trim();
                    string Issuer = config.glbCertificateIssuer.Trim();
                    string Serial = config.glbCertificateSerial.Trim();

                    MyBatch.SetSSLCertificate(ref Name, ref Location, ref Issuer, ref Serial);
                    MyBatch.Port = Convert.ToInt16(config.glbSSLPort);
                }
            }
            MyBatch.User = config.glbUserID;
            // The batch timeout comes from glbSTimeout, not from glbTimeout as in the card calls.
            MyBatch.TimeOut = Convert.ToInt16(config.glbSTimeout);

            MyBatch.Action = Type;
            // processortype is compared after lower-casing and trimming, so " CreditCard "
            // matches. Any other value leaves Processor and MerchantNumber unset.
            if (processortype.ToLower().Trim() == "creditcard")
            {
                MyBatch.Processor = config.glbCreditCardProcessor;
                MyBatch.MerchantNumber = config.glbCreditCardMerchantNum;
            }
            else if (processortype.ToLower().Trim() == "debitcard")
            {
                MyBatch.Processor = config.glbDebitCardProcessor;
                MyBatch.MerchantNumber = config.glbDebitCardMerchantNum;
            }
            MyBatch.CashierName = config.glbCashierName;
            MyBatch.CashierPassword = config.glbCashierPassword;
            MyBatch.XMLTrans = true;
            #endregion
            PSCharge.FileType Filetype = PSCharge.FileType.PSNoFile;
            MyBatch.Send(ref Filetype);

            try
            {
                int intret = MyBatch.GetErrorCode();
                if (intret != 0)
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "Error Description: " + MyBatch.GetErrorDesc() + "\r\nError Ccode: " + MyBatch.GetErrorCode();
                    MyBatch.Clear();
                    return MyResult;
                }

                MyResult.Isvalidation = false;
                MyResult.Result = MyBatch.GetResult();
                MyResult.Batches = MyBatch.GetBatches();
                MyResult.ItemCount = MyBatch.GetItemCount();
                MyResult.Balances = MyBatch.GetBalance();
                // The batch number and status are read only when Type is 31. For other types, the
                // result carries just the result text, batches, item count and balances.
                if (Type == 31)
                {
                    MyResult.BatchNumber = MyBatch.GetBatchNumber();
                    MyResult.Status = MyBatch.GetStatus();
                }
                MyBatch.Clear();
                return MyResult;

            }
            catch (Exception ex)
            {
                MyResult.Isvalidation = true;
                MyResult.Result = ex.Message;
                MyBatch.Clear();
                return MyResult;
            }
        }

        #endregion
        /// <summary>
        /// Looks up one transaction by TroutD and card with the "ZI" command. Success returns the
        /// result text and the XML response. Send runs outside the try block.
        /// </summary>
        public ProcessResult TransactionEnquiry(string Card, string TroutD, string CardType)
        {
            MyResult = new ProcessResult("Interop");
            PSCharge.Charge MyCharge = new PSCharge.Charge();

            if (config.glbComm == 0)
            {
                MyCharge.CommMethod = PSCharge.CommMethod.PSPATHONLY;
                MyCharge.Path = config.glbPath;
                if (MyCharge.PccSysExists())
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "PCCharge found busy..!!";
                    MyCharge.Clear();
                    return MyResult;
                }
            }
            else
            {
                MyCharge.CommMethod = PSCharge.CommMethod.PSINTERNET;
                MyCharge.IPAddress = config.glbIP;
                MyCharge.Port = Convert.ToInt16(config.glbPort);
                MyCharge.EnableSSL = config.glbSSL;

                if (config.glbSSL)
                {
                    string Name = config.glbCertificateName.Trim();
                    string Location = config.glbCertificateLocation.Trim();
                    string Issuer = config.glbCertificateIssuer.Trim();
                    string Serial = config.glbCertificateSerial.Trim();

                    MyCharge.SetSSLCertificate(ref Name, ref Location, ref Issuer, ref Serial);
                    MyCharge.Port = Convert.ToInt16(config.glbSSLPort);
                }
            }
            MyCharge.User = config.glbUserID;
            MyCharge.CashierName = config.glbCashierName;
            MyCharge.CashierPassword = config.glbCashierPassword;
            MyCharge.Command = "ZI";
            MyCharge.TroutD = TroutD.Trim();
            MyCharge.Card = Card.Trim();
            // As in ManageBatch, the card type picks the credit or debit processor, ignoring case
            // and surrounding spaces.
            if (CardType.ToLower().Trim() == "creditcard")
            {
                MyCharge.Processor = config.glbCreditCardProcessor;
                MyCharge.MerchantNumber = config.glbCreditCardMerchantNum;
            }
            else if (CardType.ToLower().Trim() == "debitcard")
            {
                MyCharge.Processor = config.glbDebitCardProcessor;
                MyCharge.MerchantNumber = config.glbDebitCardMerchantNum;
            }

            MyCharge.XMLTrans = true;
            PSCharge.FileType Filetype = PSCharge.FileType.PSNoFile;
            MyCharge.Send(ref Filetype);

            try
            {
                int intret = MyCharge.GetErrorCode();
                if (intret != 0)
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result ="Error Description: " + MyCharge.GetErrorDesc() + "\r\nError Ccode: " + MyCharge.GetErrorCode();
                    MyCharge.Clear();
                    return MyResult;
                }

                MyResult.Isvalidation = false;
                MyResult.Result = MyCharge.GetResult();
                MyResult.XMLResponse = MyCharge.GetXMLResponse();
                MyCharge.Clear();
                return MyResult;

            }
            catch (Exception ex)
            {
                MyResult.Isvalidation = true;
                MyResult.Result = ex.Message;
                MyCharge.Clear();
                return MyResult;
            }
        }

        /// <summary>
        /// Runs a transaction report. Start and End are sent in the Street and member fields,
        /// Manual and Action are passed through, and the XML response is returned on success.
        /// </summary>
        public ProcessResult ReportTransaction(string Start, string End, int Manual, int Action, string TRANSID, string PeriodicPayment, string FileType, string CardType)
        {
            MyResult = new ProcessResult("Interop");

            PSCharge.Charge MyCharge = new PSCharge.Charge();

            if (config.glbComm == 0)
            {
                MyCharge.CommMethod = PSCharge.CommMethod.PSPATHONLY;
                MyCharge.Path = config.glbPath;
                if (MyCharge.PccSysExists())
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "PCCharge found busy..!!";
                    MyCharge.Clear();
                    return MyResult;
                }
            }
            else
            {
                MyCharge.CommMethod = PSCharge.CommMethod.PSINTERNET;
                MyCharge.IPAddress = config.glbIP;
                MyCharge.Port = Convert.ToInt16(config.glbPort);
                MyCharge.EnableSSL = config.glbSSL;

                if (config.glbSSL)
                {
                    string Name = config.glbCertificateName.Trim();
                    string Location = config.glbCertificateLocation.Trim();
                    string Issuer = config.glbCertificateIssuer.Trim();
                    string Serial = config.glbCertificateSerial.Trim();

                    MyCharge.SetSSLCertificate(ref Name, ref Location, ref Issuer, ref Serial);
                    MyCharge.Port = Convert.ToInt16(config.glbSSLPort);

                }
            }
            MyCharge.User = config.glbUserID;
            MyCharge.CashierName = config.glbCashierName;
            MyCharge.CashierPassword = config.glbCashierPassword;

            if (CardType.ToLower().Trim() == "creditcard")
            {
                MyCharge.Processor = config.glbCreditCardProcessor;
                MyCharge.MerchantNumber = config.glbCreditCardMerchantNum;
            }
            else if (CardType.ToLower().Trim() == "debitcard")
            {
                MyCharge.Processor = config.glbDebitCardProcessor;
                MyCharge.MerchantNumber = config.glbDebitCardMerchantNum;
            }

            MyCharge.Street = Start;
            MyCharge.member = End;
            MyCharge.Manual = Manual;
            MyCharge.Action = Action;
            MyCharge.PeriodicPayment = PeriodicPayment;

            // Only when PeriodicPayment is "1" are the path, custom code and TRANSID sent.
            if (PeriodicPayment == "1")
            {
                MyCharge.Track = config.glbPath;

                // Any part of glbPath beyond 40 characters goes into CustCode. For example, a
                // 50-character path sends its last 10 characters, while Track still gets the whole
                // path.
                if (config.glbPath.Length > 40)
                {
                    int numberofchars = config.glbPath.Length - 40;
                    MyCharge.CustCode = config.glbPath.Substring(40, numberofchars);
                }
                // TRANSID must have at least five characters. Its first five are joined with
                // FileType, so "ABCDEFG" with "X" gives "ABCDEX".
                MyCharge.TRANSID = TRANSID.Substring(0, 5) + FileType;
            }

            MyCharge.XMLTrans = true;

            PSCharge.FileType Filetype = PSCharge.FileType.PSNoFile;
            MyCharge.Send(ref Filetype);

            try
            {
                int intret = MyCharge.GetErrorCode();
                if (intret != 0)
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "Error Description: " + MyCharge.GetErrorDesc() + "\r\nError Ccode: " + MyCharge.GetErrorCode();
                    MyCharge.Clear();
                    return MyResult;
                }

                MyResult.Isvalidation = false;
                MyResult.Result = MyCharge.GetResult();
                MyResult.XMLResponse = MyCharge.GetXMLResponse();
                MyCharge.Clear();
                return MyResult;

            }
            catch (Exception ex)
            {
                MyResult.Isvalidation = true;
                MyResult.Result = ex.Message;
                MyCharge.Clear();
                return MyResult;
            }
        }
        /// <summary>
        /// Debit counterpart of ProcessCard. Type 41 or 42 sends the PIN data, and 43 voids by
        /// troutid. Unlike the credit path, there are no card-number or expiry checks here.
        /// </summary>
        private ProcessResult ProcessMyDebitCard(string Type, string troutid)
        {
            String TicketNumber = "";
            MyResult = new ProcessResult("Interop");

            // Same lock rule as ProcessCard: a locked instance returns null after MyResult has
            // already been replaced.
            if (locktransaction) return null;

            TicketNumber = clsCommon.GenerateUniqueStringId();

            #region "SET TERMINAL"

            PSCharge.Debit MyDebit = new PSCharge.Debit();

            try
            {
                try
                {
                    #region "SET CONFIG"

                    if (config.glbComm == 0)
                    {
                        MyDebit.CommMethod = PSCharge.CommMethod.PSPATHONLY;
                        MyDebit.Path = config.glbPath;
                        if (MyDebit.PccSysExists())
                        {
                            MyResult.Isvalidation = true;
                            MyResult.Result ="PCCharge found busy..!!";
                            MyDebit.Clear();
                            return MyResult;
                        }
                    }
                    else
                    {
                        MyDebit.CommMethod = PSCharge.CommMethod.PSINTERNET;
                        MyDebit.IPAddress = config.glbIP;
                        MyDebit.Port = Convert.ToInt16(config.glbPort);
                        MyDebit.EnableSSL = config.glbSSL;

                        if (config.glbSSL)
                        {
                            string Name = config.glbCertificateName.Trim();
                            string Location = config.glbCertificateLocation.Trim();
                            string Issuer = config.glbCertificateIssuer.Trim();
                            string Serial = config.glbCertificateSerial.Trim();

                            MyDebit.SetSSLCertificate(ref Name, ref Location, ref Issuer, ref Serial);
                            MyDebit.Port = Convert.ToInt16(config.glbSSLPort);

                        }
                    }
                    #endregion

                    #region "Vaildations"

                    #region "Setting Terminal"
                    // Type must be numeric, because it becomes the Int16 Action. A non-numeric
                    // code throws into the inner catch.
                    MyDebit.Action = Convert.ToInt16(Type);
                    MyDebit.User = config.glbUserID;
                    if (Type == "41" || Type == "42" || Type == "43")
                    {
                        MyDebit.Processor = config.glbDebitCardProcessor;
                        MyDebit.MerchantNumber = config.glbDebitCardMerchantNum;
                    }
                    MyDebit.CashierName = config.glbCashierName;
                    MyDebit.CashierPassword = config.glbCashierPassword;
                    MyDebit.TimeOut = Convert.ToInt16(config.glbTimeout);
                    MyDebit.Manual = config.Manual;
                    MyDebit.Track = config.TrackData;
                    MyDebit.Amount = config.Amount.Trim();
                    MyDebit.Card = config.Card.Trim();
                    MyDebit.ExpDate = config.ExpDate.Trim();
                    MyResult.User = MyDebit.User;

                    MyDebit.member = config.CardHolderName.Replace("/", "").Trim();


                    // A void (43) sends the TroutD with an empty ticket. Otherwise, the new ticket
                    // is sent and recorded in the result.
                    if (Type == "43")
                    {
                        MyDebit.Ticket = "";
                        MyDebit.TroutD = troutid;
                        MyResult.TicketNumber = "";
                    }
                    else
                    {
                        MyDebit.Ticket = TicketNumber;
                        MyResult.TicketNumber = TicketNumber;
                        MyDebit.TroutD = "";
                    }
                    MyDebit.XMLTran = true;
                    // The forced-debit "F" prefix goes on the sent card only. MyResult.Card keeps
                    // config.Card.
                    if (config.IsForced) //Forced Debit 
                    {
                        MyDebit.Card = "F" + MyDebit.Card;
                    }

                    // The PIN and key serial number are sent only for debit sale and return, not
                    // for a void. Both must be non-null, because Trim is called on them.
                    if (MyDebit.Action == 41 | MyDebit.Action == 42)
                    {

                        MyDebit.Pin = config.Pin.Trim();
                        MyDebit.KeySerialNumber = config.KeySerialNumber.Trim();
                    }
                    MyDebit.XMLTran = true;
                    PSCharge.FileType Filetype = PSCharge.FileType.PSNoFile;
                    MyResult.Card = config.Card;
                    if (locktransaction) return null;
                    // The lock is set and Send runs only when the trimmed card has more than four
                    // characters. A card of "1234" is not sent, and execution continues to the
                    // error-code read.
                    if (config.Card.Trim().Length > 4)
                    {
                        locktransaction = true;
                        MyDebit.Send(ref Filetype);
                    }
                    #endregion

                    #endregion
                }
                catch (Exception ex)
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = ex.Message;
                    MyDebit.Clear();
                    return MyResult;
                }
                #endregion
                // From here on, the reply handling matches ProcessCard, including the generic
                // decline message and treating VOIDED as a failure outside a void.
                int intret = MyDebit.GetErrorCode();
                if (intret != 0)
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result ="Error Description: " + MyDebit.GetErrorDesc() + "\r\nError Ccode: " + MyDebit.GetErrorCode();
                    MyDebit.Clear();
                    return MyResult;
                }

                string msg = string.Empty;
                msg = MyDebit.GetResult().ToString().ToUpper();
                if (Type == "43")
                {
                    if (msg == "VOIDED" || msg == "CAPTURED" || msg == "APPROVED" || msg == "PROCESSED")
                    {
                        MyResult.Isvalidation = false;
                        MyResult.Result = msg;
                        MyResult.XMLRequest = MyDebit.GetXMLRequest();
                        MyResult.XMLResponse = MyDebit.GetXMLResponse();
                        MyDebit.Clear();
                        return MyResult;
                    }
                    else
                    {
                        MyResult.Isvalidation = true;
                        MyResult.Result = "Response " + MyDebit.GetResult().ToString().ToUpper() + "\r\nReason: " + MyDebit.GetAuth().ToString().ToUpper();
                        MyDebit.Clear();
                        return MyResult;
                    }
                }
                if (msg == "CAPTURED" || msg == "APPROVED" || msg == "PROCESSED")
                {
                    MyResult.Isvalidation = false;
                    MyResult.Result = msg;
                    MyResult.RefNumber = MyDebit.GetRefNumber();
                    MyResult.TroutD = MyDebit.GetTroutD();
                    MyResult.XMLRequest = MyDebit.GetXMLRequest();
                    MyResult.XMLResponse = MyDebit.GetXMLResponse();
                    // Unlike the credit path, the account number is always the sent Card,
                    // including any "F" prefix.
                    MyResult.AcctNum = MyDebit.Card;
                    MyResult.AuthAmount = MyDebit.GetAuthAmount();
                    // The authorized amount falls back to the sent Amount only when it is null or
                    // blank. There is no numeric check here, unlike the credit path.
                    if (MyResult.AuthAmount == null || MyResult.AuthAmount.Trim() == "")
                    {
                        MyResult.AuthAmount = MyDebit.Amount;
                    }

                    return MyResult;
                }
                else if (msg == "NOT CAPTURED" || msg == "NOT APPROVED" || msg == "CANCELED")
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "Sorry! Not approved..!!";
                    MyDebit.Clear();
                    return MyResult;
                }
                else if (msg == "VOIDED")
                {
                    MyResult.Isvalidation = true;
                    MyResult.Result = "Transaction has been Voided..!!";
                    MyDebit.Clear();
                    return MyResult;
                }

                // An unrecognised debit reply fails with the result and auth text, and Clear runs
                // before returning.
                MyResult.Isvalidation = true;
                MyResult.Result = "Response " + MyDebit.GetResult().ToString().ToUpper() + "\r\nReason: " + MyDebit.GetAuth().ToString().ToUpper();
                MyDebit.Clear();
                return MyResult;
            }
            catch (Exception ex)
            {
                MyResult.Isvalidation = true;
                MyResult.Result = ex.Message;
                MyDebit.Clear();
                return MyResult;
            }
        }
    }
}
