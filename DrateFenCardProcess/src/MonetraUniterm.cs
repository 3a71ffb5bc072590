using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.IO;
using libmonetra;
namespace DrateFen.CardProcess
{
    /// <summary>
    /// Every public operation is a separate entry point that reloads the host, port and credentials
    /// into the fields below before it connects. Concurrent calls on one instance would overwrite
    /// each other's target and credentials mid-call.
    /// </summary>
    public class MonetraUniterm
    {
        #region Monetra Uniterm Variables
        /// <summary>
        /// Target read by uniterm_connect. Uniterm-based operations load it from UnitermHost (blank
        /// becomes localhost), while the direct gateway operations set a fixed remote host, so its
        /// value depends on which operation ran last.
        /// </summary>
        public string uniterm_host = "localhost";
        /// <summary>
        /// Port paired with uniterm_host. 8123 is also the fallback when UnitermPort does not
        /// convert to an int, and the direct gateway operations set it to 8665.
        /// </summary>
        public int uniterm_port = 8123;
       
        /// <summary>
        /// Placeholder credentials. Every processing method overwrites both from the
        /// UnitermUserName and UnitermPassword cells, and RequestForSales copies whatever values
        /// are current at the time it is called.
        /// </summary>
        public string monetra_user = "YOUR_MONETRA_USER";
        public string monetra_pass = "YOUR_MONETRA_PASSWORD";
        #endregion
        #region Process Credit Card
        /// <summary>
        /// Process Credit Card
        /// </summary>
        /// <param name="ErrorString"></param>
        /// <returns></returns>
        public Hashtable ProcessCreditCard(bool FSA, string HealthCareAmt, string RxAmt, bool IsManual, string CardNo, string Cvv, string expdate, string street, string Zip, string Amount, string BillNO, string PharmacyName, out string ErrorString)
        {
            // Card-present sale through Uniterm. It loads settings, launches Uniterm if needed,
            // connects, fills the request and hands it to PrintRespose, which sends it, sets
            // ErrorString from the response code and shuts the connection down. IsManual only
            // changes u_flags, and FSA adds the healthcare amount keys.
            try
            {
                #region -Build Data-
                // Device row for this machine, filtered on type CardProcessor and the hard-disk id
                // from GlobalVariables. SqlValue doubles any apostrophe so the id stays inside the
                // quoted literal. Only the first row's ComPort cell is read later.
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                // An empty device table ends the call here with null and a message, before any
                // process is launched or connection opened.
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                    return null;
                }
                // Processor row for this machine. isnull maps a NULL ProcessorType to 0, so only
                // rows explicitly set to 1 match. The first matching row supplies the executable
                // path, host, port, credentials and profile number.
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_UnitermSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                    return null;
                }
                // Receives the reason text that uniterm_connect writes when the connection attempt
                // fails.
                string uniterm_error = "";
                #endregion
                #region -Setup Uniterm-
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                // A blank or whitespace UnitermPath falls back to the default install path. The
                // chosen path both starts the process and, through StopUniterm, gives the process
                // name to look for.
                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                // ComPort is trimmed and later sent as SER:<port> in u_device; a blank cell
                // becomes COM3, giving SER:COM3.
                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // Host and port go into the shared fields rather than locals because
                // uniterm_connect takes no host or port parameters and reads these fields.
                uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
                if (uniterm_host.Trim() == "")
                    uniterm_host = "localhost";
                // Any conversion failure selects 8123. A blank or DBNull cell turns into "" and
                // gives a FormatException, "99999999999" gives an OverflowException, and " 8124 "
                // is trimmed and parsed to 8124.
                try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
                catch { this.uniterm_port = 8123; }



                // Credentials are stored in the shared fields and copied into the request below as
                // username and password, both as trimmed text.
                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";


                #endregion
                #region -Launch Uniterm-
                // Starts the executable only when no process with the same file name is running.
                // After a fresh start it sleeps one second, so the connect below finds Uniterm
                // listening.
                uniterm_launch(uniterm_startpath);
                #endregion
                #region -connect to uniterm-
                // Opens a blocking SSL connection to uniterm_host:uniterm_port with certificate
                // checking off; a null result means Connect failed and uniterm_error holds the
                // reason.
                Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
                if (uniterm_conn == null)
                {
                    ErrorString = "Failure: " + uniterm_error;
                }

                #endregion
                #region -Build Request-
                // Every value placed here must be a string, because uniterm_sendrequest casts each
                // key and value to String when it copies them into the transaction.
                Hashtable mparams = new Hashtable();

                mparams["password"] = monetra_pass;
                mparams["username"] = monetra_user;
                mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
                mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
                mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
                // Keyed and swiped sales differ only here. The keyed path puts KEY, AVS and CVV in
                // front of DEVICEONLY, and every other key is identical for both paths.
                if (IsManual)
                {
                    mparams["u_flags"] = "KEY|AVS|CVV|DEVICEONLY"; // Don't perform host transaction!
                }
                else
                {
                    mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
                }
                // u_id is the Uniterm profile number from the processor row, sent as trimmed text.
                mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
                mparams["action"] = "sale";
                // Amount passes through as the caller's text. Nothing here formats, rounds or
                // checks it.
                mparams["amount"] = Amount;
                mparams["nsf"] = "yes";
                // ordernum is the first five characters of a random 64-bit ID. For example,
                // 4711234567890123456 gives "47112", and a negative value such as
                // -3141592653589793238 gives "-3141" with the sign included.
                mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
                mparams["u_action"] = "txnrequest";
                mparams["u_cardclass"] = "CREDIT";

                // FSA adds the healthcare breakdown. RxAmt is sent as rxamount and HealthCareAmt
                // as otheramount, and the transit, vision and dental amounts are fixed at 0.00.
                // The overall sale amount is still Amount.
                if (FSA)
                {
                    mparams["healthcare"] = "true"; // This is an FSA transaction
                    mparams["rxamount"] = RxAmt; // Prescription/Medication
                    mparams["otheramount"] = HealthCareAmt; // Qualified Amount
                    mparams["transitamount"] = "0.00";
                    mparams["visionamount"] = "0.00";
                    mparams["dentalamount"] = "0.00";
                }

                #endregion
                #region -Excute Request, Print Response -
                // PrintRespose decides the ErrorString text (AUTH means success) and sends a
                // shutdown on uniterm_conn afterwards, so the connection opened above serves this
                // one request only.
                return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
                #endregion
            }
            catch (Exception ex)
            {
                // Rethrows to the caller. Written as throw ex, the exception's stack trace
                // restarts at this line.
                throw ex;
            }
        }

        public Hashtable ProcessSaleManual(string aa, bool FSA, string HealthCareAmt, string RxAmt, bool IsManual, string CardNo, string Cvv, string expdate, string street, string Zip, string Amount, string BillNO, string PharmacyName, out string ErrorString)
        {
            // Keyed sale sent straight to the remote gateway over a certificate-verified SSL
            // connection, without Uniterm or the serial terminal. Card number, expiry, CVV, street
            // and zip travel in the transaction itself, and the reply's keys are copied into the
            // Hashtable that is returned.
            try
            {
                // Starts empty and becomes the result. On status 1 it receives every response key;
                // otherwise it is returned empty with the reason in ErrorString.
                Hashtable mparams = new Hashtable();
                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                // Rows[0] needs at least one processor row. With none, an IndexOutOfRangeException
                // is raised here, and the catch at the end turns it into a null result carrying
                // the exception message.
                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // A fixed remote host and port 8665 replace whatever the fields held. Each
                // Uniterm-based operation reloads them from the database before connecting, so
                // that later calls still reach the local process.
                uniterm_host = "live.transafe.com";
                uniterm_port = 8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";

                #endregion
                #region
                // A new connection object per call. VerifySSLCert(true) makes this path check the
                // server certificate, unlike uniterm_connect_host, which turns checking off.
                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                // Blocking mode makes TransSend wait for the reply, so ReturnStatus and
                // ResponseParam below read a completed response.
                conn.SetBlocking(true);

                int transaction;
                // TransNew returns an integer handle. Every TransKeyVal, TransSend and response
                // call below names this handle, and DeleteTrans releases it at the end.
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                conn.TransKeyVal(transaction, "action", "sale");
                conn.TransKeyVal(transaction, "account", CardNo);
                conn.TransKeyVal(transaction, "expdate", expdate);
                conn.TransKeyVal(transaction, "amount", Amount);
                conn.TransKeyVal(transaction, "street", street);
                conn.TransKeyVal(transaction, "zip", Zip);
                conn.TransKeyVal(transaction, "cv", Cvv);
                conn.TransKeyVal(transaction, "comments", PharmacyName);
                // ptrannum here carries the whole random ID, for example 4711234567890123456, not
                // the five-character slice used for ordernum and for ptrannum in the keyed return.
                conn.TransKeyVal(transaction, "ptrannum", GenerateUniqueIntegerID().ToString());
                // The healthcare keys match the ones the Uniterm sale adds for FSA: prescription
                // and qualified amounts from the caller, and the other three fixed at 0.00.
                if (FSA)
                {
                    conn.TransKeyVal(transaction, "healthcare", "true");
                    conn.TransKeyVal(transaction, "rxamount", RxAmt);
                    conn.TransKeyVal(transaction, "otheramount", HealthCareAmt);
                    conn.TransKeyVal(transaction, "transitamount", "0.00");
                    conn.TransKeyVal(transaction, "visionamount", "0.00");
                    conn.TransKeyVal(transaction, "dentalamount", "0.00");
                }
                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                // ReturnStatus 1 is the success value. Any other status puts the gateway's
                // verbiage text into ErrorString and leaves mparams empty.
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    // mparams held no request keys on this path, so after the loop it contains
                    // only what the gateway returned, keyed by the response key names.
                    conn.ParseCommaDelimited(transaction);
                    int l;
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    string[] response_keys = conn.ResponseKeys(transaction);
                    for (l = 0; l < response_keys.Length; l++)
                    {
                        mparams[response_keys[l]] = conn.ResponseParam(transaction, response_keys[l]);
                    }
                    // An empty ErrorString marks success for callers of the direct gateway
                    // operations.
                    ErrorString = "";
                }
                // DeleteTrans runs on both status branches, after every response value the caller
                // needs has been copied out.
                conn.DeleteTrans(transaction);
                #endregion
                return mparams;
            }
            catch (Exception ex)
            {
                // Any exception, including a missing settings row, ends here: ErrorString gets the
                // exception's message and the caller receives null instead of a Hashtable.
                ErrorString = ex.Message;
                return null;
            }

        }

        public Hashtable ProcessReturnManual( bool IsManual, string CardNo, string Cvv, string expdate, string street, string Zip, string Amount, string BillNO, string PharmacyName, out string ErrorString)
        {
            // Keyed refund over the same direct gateway path as ProcessSaleManual, with action
            // return and no healthcare keys. ProcessReturnCreditCard and ProcessReturnDebitCard
            // hand off to it when IsManual is true.
            try
            {

                Hashtable mparams = new Hashtable();
                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                // The executable path is read and defaulted as in the Uniterm operations, although
                // this method connects to the gateway directly and starts no process.
                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // These fixed values replace uniterm_host and uniterm_port, including values a
                // calling return method has just loaded from the database.
                uniterm_host = "live.transafe.com";
                uniterm_port =  8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";

                #endregion
                #region
                // Same connection sequence as the keyed sale: fresh object, SSL with certificate
                // checking, then blocking mode once connected.
                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                conn.SetBlocking(true);

                int transaction;
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                // action return with the card fields below makes this a refund of Amount to the
                // keyed card. There is no ttid, so it does not reference an earlier sale.
                conn.TransKeyVal(transaction, "action", "return");
                conn.TransKeyVal(transaction, "account", CardNo);
                conn.TransKeyVal(transaction, "expdate", expdate);
                conn.TransKeyVal(transaction, "amount", Amount);
                conn.TransKeyVal(transaction, "street", street);
                conn.TransKeyVal(transaction, "zip", Zip);
                conn.TransKeyVal(transaction, "cv", Cvv);
                conn.TransKeyVal(transaction, "comments", PharmacyName);
                // ptrannum here is the five-character slice of a random ID, for example "47112"
                // from 4711234567890123456.
                conn.TransKeyVal(transaction, "ptrannum", GenerateUniqueIntegerID().ToString().Substring(0, 5));
                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                // Status 1 fills mparams with the reply keys and clears ErrorString; any other
                // status leaves the table empty and reports the verbiage.
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    conn.ParseCommaDelimited(transaction);
                    int l;
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    string[] response_keys = conn.ResponseKeys(transaction);
                    for (l = 0; l < response_keys.Length; l++)
                    {
                        mparams[response_keys[l]] = conn.ResponseParam(transaction, response_keys[l]);
                    }
                    ErrorString = "";
                }
                conn.DeleteTrans(transaction);
                #endregion
                return mparams;
            }
            catch (Exception ex)
            {
                // Exceptions become a null result with the exception message in ErrorString, the
                // same contract as the keyed sale.
                ErrorString = ex.Message;
                return null;
            }

        }

        /// <summary>
        /// Process Void Credit Card
        /// </summary>
        /// <param name="TroutID"></param>
        /// <param name="ErrorString"></param>
        /// <returns></returns>
        public Hashtable ProcessVoidCreditCard(string BillNO, string PharmacyName, string TroutID, out string ErrorString)
        {
            // Voids an earlier transaction through Uniterm. TroutID is sent as ttid, with action
            // void and u_action passthrough instead of txnrequest, and no amount. In this method
            // the card class goes under the key cardtype.
            try
            {
                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_error = "";

                #endregion
                #region -Setup Uniterm-
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                // Rows[0] on an empty processor table throws IndexOutOfRangeException, which the
                // catch below rethrows to the caller.
                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
                if (uniterm_host.Trim() == "")
                    uniterm_host = "localhost";
                // Same port rule as the card sale: trimmed text that fails Convert.ToInt32 for any
                // reason becomes 8123.
                try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
                catch { this.uniterm_port = 8123; }



                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Launch Uniterm-
                // Reuses a running Uniterm when one with the same executable name is found, so
                // consecutive operations do not start it twice.
                uniterm_launch(uniterm_startpath);
                #endregion
                #region -connect to uniterm-
                // Host and port come from the fields loaded just above, so this connect reaches
                // the Uniterm configured for this machine.
                Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
                if (uniterm_conn == null)
                {
                    ErrorString = "Failure: " + uniterm_error;
                }

                #endregion
                #region -Build Request-
                Hashtable mparams = new Hashtable();

                mparams["password"] = monetra_pass;
                mparams["username"] = monetra_user;
                mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
                mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
                mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
                mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
                // Profile number, device and credentials are the same set every Uniterm request in
                // this class carries.
                mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
                mparams["nsf"] = "yes";
                // ordernum is generated fresh for the void, so it does not repeat the five
                // characters sent with the original sale.
                mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
                mparams["action"] = "void";
                // TroutID is sent unchanged; nothing here checks it against a stored transaction.
                mparams["ttid"] = TroutID;
                // sub is the string 0 here, as in the reversal, terminal return and settlement
                // requests.
                mparams["sub"] = "0";
                mparams["u_action"] = "passthrough";
                mparams["cardtype"] = "CREDIT";




                #endregion
                #region -Excute Request, Print Response -
                // ErrorString comes from PrintRespose, whose success test looks for code AUTH in
                // the reply.
                return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
                #endregion
            }
            catch (Exception ex)
            {
                // Rethrows to the caller with the stack trace restarted here.
                throw ex;
            }
        }
        public Hashtable ProcessReverseCreditCard(string BillNO, string PharmacyName, string TroutID, out string ErrorString)
        {
            // Reversal counterpart of ProcessVoidCreditCard. It has the same settings, launch and
            // connection steps, sends action reversal for ttid TroutID, and puts the card class
            // under u_cardclass.
            try
            {
                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_error = "";

                #endregion
                #region -Setup Uniterm-
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                // Settings are reloaded in full here rather than reused, so every operation sees
                // the current database values.
                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
                if (uniterm_host.Trim() == "")
                    uniterm_host = "localhost";
                try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
                catch { this.uniterm_port = 8123; }



                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Launch Uniterm-
                // Launch and connect follow the same order as the other Uniterm operations: the
                // process must exist before uniterm_connect tries the port.
                uniterm_launch(uniterm_startpath);
                #endregion
                #region -connect to uniterm-
                // uniterm_conn is passed to PrintRespose, which also ends the session with a
                // shutdown request.
                Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
                if (uniterm_conn == null)
                {
                    ErrorString = "Failure: " + uniterm_error;
                }

                #endregion
                #region -Build Request-
                Hashtable mparams = new Hashtable();

                mparams["password"] = monetra_pass;
                mparams["username"] = monetra_user;
                mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
                mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
                mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
                mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
                mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
                mparams["nsf"] = "yes";
                mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
                // action reversal with the original's ttid; like the void, it carries no amount.
                mparams["action"] = "reversal";
                mparams["ttid"] = TroutID;
                mparams["sub"] = "0";
                mparams["u_action"] = "passthrough";
                mparams["u_cardclass"] = "CREDIT";
                #endregion
                #region -Excute Request, Print Response -
                // The returned Hashtable holds every key Uniterm sent back, including code and
                // verbiage.
                return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
                #endregion
            }
            catch (Exception ex)
            {
                // Rethrows with a restarted stack trace, the same as the credit sale and void.
                throw ex;
            }
        }
            /// <summary>
        /// Process Return Credit Card
        /// </summary>
        /// <param name="ErrorString"></param>
        /// <returns></returns>
        public Hashtable ProcessReturnCreditCard(bool IsManual, string CardNo, string Cvv, string expdate, string street, string Zip, string Amount, string BillNO, string PharmacyName, out string ErrorString)
        {
            // Refund of Amount. Uniterm is launched and connected first. A manual return then goes
            // to ProcessReturnManual, which repeats the settings lookups and opens its own gateway
            // connection; a card-present return goes through Uniterm with action return and
            // u_cardclass CREDIT.
            try
            {
                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_error = "";
                #endregion
                #region -Setup Uniterm-
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                // Path and port are loaded before the IsManual test, so the launch and connect
                // below run for keyed returns too.
                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
                if (uniterm_host.Trim() == "")
                    uniterm_host = "localhost";
                try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
                catch { this.uniterm_port = 8123; }



                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Launch Uniterm-
                // Starts Uniterm if no process with the configured executable name is running.
                uniterm_launch(uniterm_startpath);
                #endregion
                #region -connect to uniterm-
                // Connects using the host and port just loaded into the shared fields.
                Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
                if (uniterm_conn == null)
                {
                    ErrorString = "Failure: " + uniterm_error;
                }

                #endregion
                // ProcessReturnManual does not receive the connection opened above. It creates its
                // own and overwrites uniterm_host and uniterm_port with its fixed gateway values.
                if (IsManual)
                    return ProcessReturnManual(IsManual, CardNo, Cvv, expdate, street, Zip, Amount, BillNO, PharmacyName, out ErrorString);
                #region -Build Request-
                Hashtable mparams = new Hashtable();

                mparams["password"] = monetra_pass;
                mparams["username"] = monetra_user;
                mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
                mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
                mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
                mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
                mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
                mparams["nsf"] = "yes";
                mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
                mparams["action"] = "return";
                // amount appears on sales and returns only. Voids and reversals identify the
                // original transaction by ttid instead.
                mparams["amount"] = Amount;
                mparams["sub"] = "0";
                // u_action txnrequest with action return makes the terminal take part in the
                // refund, unlike the keyed path.
                mparams["u_action"] = "txnrequest";
                mparams["u_cardclass"] = "CREDIT";
                #endregion
                #region -Excute Request, Print Response -
                // PrintRespose sends the request, sets ErrorString from code, and sends the
                // shutdown.
                return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
                #endregion
            }
            catch (Exception ex)
            {
                // Rethrows to the caller with the stack trace restarted at this line.
                throw ex;
            }
        }

        #endregion        
        #region -Process Debit Card-

        /// <summary>
        /// Debit sale: the card sale's steps with u_cardclass DEBIT and no healthcare keys. There
        /// is no try block, so a missing settings row, a failed launch or a failed Substring
        /// reaches the caller as the original exception.
        /// </summary>
        public Hashtable ProcessDebitCard(bool IsManual, string CardNo, string Cvv, string expdate, string street, string Zip, string Amount, string BillNO, string PharmacyName, out string ErrorString)
        {
            #region -Build Data-
            // Same device lookup as every operation; SqlValue keeps an apostrophe in the hard-disk
            // id inside the literal.
            DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processing Device Settings.";
            }
            DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processer Settings.";
            }
            string uniterm_error = "";

            #endregion
            #region -Setup Uniterm-
            string uniterm_startpath = "";
            string uniterm_COMPort = "";

            // Rows[0] on an empty processor table throws IndexOutOfRangeException straight to the
            // caller.
            uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
            if (uniterm_startpath.Trim() == "")
                uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

            uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
            if (uniterm_COMPort.Trim() == "")
                uniterm_COMPort = "COM3";

            uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
            if (uniterm_host.Trim() == "")
                uniterm_host = "localhost";
            // Non-numeric or out-of-range port text falls back to 8123.
            try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
            catch { this.uniterm_port = 8123; }



            monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
            if (monetra_user.Trim() == "")
                uniterm_host = "test_retail:public";

            monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
            if (monetra_pass.Trim() == "")
                uniterm_host = "publ1ct3st";
            #endregion
            #region -Launch Uniterm-
            // A start failure, for example a path to a missing file, is rethrown by uniterm_launch
            // and propagates from here.
            uniterm_launch(uniterm_startpath);
            #endregion
            #region -connect to uniterm-
            // A null connection is still passed on to PrintRespose below.
            Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
            if (uniterm_conn == null)
            {
                ErrorString = "Failure: " + uniterm_error;
            }

            #endregion
            #region -Build Request-
            Hashtable mparams = new Hashtable();

            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            // As with credit, IsManual changes only u_flags; the request stays a terminal
            // txnrequest.
            if (IsManual)
            {
                mparams["u_flags"] = "KEY|AVS|CVV|DEVICEONLY"; // Don't perform host transaction!
            }
            else
            {
                mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            }
            mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
            mparams["action"] = "sale";
            mparams["amount"] = Amount;
            mparams["nsf"] = "yes";
            mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
            mparams["u_action"] = "txnrequest";
            // DEBIT is the only difference from the non-FSA credit sale request.
            mparams["u_cardclass"] = "DEBIT";
            #endregion
            #region -Excute Request, Print Response -
            // The returned Hashtable holds the reply keys; ErrorString reads "Transaction
            // SUCCESSFUL." only when code is AUTH.
            return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
            #endregion
        }
        /// <summary>
        /// Process VoidDebit Card
        /// </summary>
        /// <param name="TroutID"></param>
        /// <param name="ErrorString"></param>
        /// <returns></returns>
        public Hashtable ProcessVoidDebitCard(string BillNO, string PharmacyName, string TroutID, out string ErrorString)
        {
            #region -Build Data-
            // Debit void: the same request as ProcessVoidCreditCard except cardtype DEBIT. With no
            // try block, exceptions reach the caller unchanged.
            DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processing Device Settings.";
            }
            DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processer Settings.";
            }
            string uniterm_error = "";

            #endregion
            #region -Setup Uniterm-
            string uniterm_startpath = "";
            string uniterm_COMPort = "";

            // Settings are loaded exactly as in the other Uniterm operations, with the same
            // defaults for path, port name, host and port.
            uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
            if (uniterm_startpath.Trim() == "")
                uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

            uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
            if (uniterm_COMPort.Trim() == "")
                uniterm_COMPort = "COM3";

            uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
            if (uniterm_host.Trim() == "")
                uniterm_host = "localhost";
            try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
            catch { this.uniterm_port = 8123; }



            monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
            if (monetra_user.Trim() == "")
                uniterm_host = "test_retail:public";

            monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
            if (monetra_pass.Trim() == "")
                uniterm_host = "publ1ct3st";
            #endregion
            #region -Launch Uniterm-
            // Launch and connect precede building the request, so Uniterm is running before
            // anything is sent.
            uniterm_launch(uniterm_startpath);
            #endregion
            #region -connect to uniterm-
            Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
            if (uniterm_conn == null)
            {
                ErrorString = "Failure: " + uniterm_error;
            }

            #endregion
            #region -Build Request-
            Hashtable mparams = new Hashtable();

            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
            mparams["nsf"] = "yes";
            mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
            mparams["action"] = "void";
            // TroutID identifies the debit transaction to void and is passed through unchanged.
            mparams["ttid"] = TroutID;
            mparams["sub"] = "0";
            mparams["u_action"] = "passthrough";
            // The card class key is cardtype here, as in the credit void; the reversals use
            // u_cardclass.
            mparams["cardtype"] = "DEBIT";
            #endregion
            #region -Excute Request, Print Response -
            // PrintRespose gives ErrorString "Transaction failed." for any code other than AUTH.
            return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
            #endregion
        }

        public Hashtable ProcessReverseDebitCard(string BillNO, string PharmacyName, string TroutID, out string ErrorString)
        {
            #region -Build Data-
            // Debit reversal, mirroring ProcessReverseCreditCard with u_cardclass DEBIT.
            // Exceptions propagate unchanged since there is no try block.
            DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processing Device Settings.";
            }
            DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processer Settings.";
            }
            string uniterm_error = "";

            #endregion
            #region -Setup Uniterm-
            string uniterm_startpath = "";
            string uniterm_COMPort = "";

            uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
            if (uniterm_startpath.Trim() == "")
                uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

            uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
            if (uniterm_COMPort.Trim() == "")
                uniterm_COMPort = "COM3";

            uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
            if (uniterm_host.Trim() == "")
                uniterm_host = "localhost";
            // A port cell such as "8124" is used; anything unparsable becomes 8123.
            try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
            catch { this.uniterm_port = 8123; }



            monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
            if (monetra_user.Trim() == "")
                uniterm_host = "test_retail:public";

            monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
            if (monetra_pass.Trim() == "")
                uniterm_host = "publ1ct3st";
            #endregion
            #region -Launch Uniterm-
            // Uniterm is reused when a process with the same executable name is found.
            uniterm_launch(uniterm_startpath);
            #endregion
            #region -connect to uniterm-
            Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
            if (uniterm_conn == null)
            {
                ErrorString = "Failure: " + uniterm_error;
            }

            #endregion
            #region -Build Request-
            Hashtable mparams = new Hashtable();

            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
            mparams["nsf"] = "yes";
            mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
            // action reversal with ttid and sub 0 over passthrough, with no amount.
            mparams["action"] = "reversal";
            mparams["ttid"] = TroutID;
            mparams["sub"] = "0";
            mparams["u_action"] = "passthrough";
            mparams["u_cardclass"] = "DEBIT";
            #endregion
            #region -Excute Request, Print Response -
            // Each call ends with a shutdown on this connection, sent from PrintRespose's finally
            // block.
            return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
            #endregion
        }

        /// <summary>
        /// Process Return Debit Card
        /// </summary>
        /// <param name="ErrorString"></param>
        /// <returns></returns>
        public Hashtable ProcessReturnDebitCard(bool IsManual, string CardNo, string Cvv, string expdate, string street, string Zip, string Amount, string BillNO, string PharmacyName, out string ErrorString)
        {
            #region -Build Data-
            // Debit refund mirroring ProcessReturnCreditCard. IsManual hands off to
            // ProcessReturnManual, whose keyed return carries no card class; otherwise it sends
            // action return with u_cardclass DEBIT through the terminal.
            DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processing Device Settings.";
            }
            DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processer Settings.";
            }
            string uniterm_error = "";

            #endregion
            #region -Setup Uniterm-
            string uniterm_startpath = "";
            string uniterm_COMPort = "";

            // Blank path falls back to the default install location, which also decides the
            // process name StopUniterm looks for.
            uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
            if (uniterm_startpath.Trim() == "")
                uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

            uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
            if (uniterm_COMPort.Trim() == "")
                uniterm_COMPort = "COM3";

            uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
            if (uniterm_host.Trim() == "")
                uniterm_host = "localhost";
            try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
            catch { this.uniterm_port = 8123; }



            monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
            if (monetra_user.Trim() == "")
                uniterm_host = "test_retail:public";

            monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
            if (monetra_pass.Trim() == "")
                uniterm_host = "publ1ct3st";
            #endregion
            #region -Launch Uniterm-
            // Launch and connect happen before the IsManual branch, as in the credit return.
            uniterm_launch(uniterm_startpath);
            #endregion
            #region -connect to uniterm-
            Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
            if (uniterm_conn == null)
            {
                ErrorString = "Failure: " + uniterm_error;
            }

            #endregion
            // ProcessReturnManual opens its own gateway connection and overwrites uniterm_host and
            // uniterm_port with fixed values.
            if (IsManual)
                return ProcessReturnManual(IsManual, CardNo, Cvv, expdate, street, Zip, Amount, BillNO, PharmacyName, out ErrorString);
            #region -Build Request-
            Hashtable mparams = new Hashtable();

            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
            mparams["nsf"] = "yes";
            mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
            mparams["action"] = "return";
            // Amount is sent as the caller's text, the same as for sales.
            mparams["amount"] = Amount;
            mparams["sub"] = "0";
            mparams["u_action"] = "txnrequest";
            mparams["u_cardclass"] = "DEBIT";
            #endregion
            #region -Excute Request, Print Response -
            // Returns the reply keys from Uniterm, with ErrorString set by the code check.
            return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
            #endregion
        }
        #endregion
        #region -Process Device Loading-
        public Hashtable ProcessDeviceLoading(string DeviceID, string BillNO, string PharmacyName, out string ErrorString)
        {
            #region -Build Data-
            // Sends u_action deviceload to the terminal through Uniterm. The request holds only
            // credentials, device, flags and profile keys, with no action, amount or ordernum.
            DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processing Device Settings.";
            }
            DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processer Settings.";
            }
            string uniterm_error = "";

            #endregion
            #region -Setup Uniterm-
            string uniterm_startpath = "";
            string uniterm_COMPort = "";

            uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
            if (uniterm_startpath.Trim() == "")
                uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

            uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
            if (uniterm_COMPort.Trim() == "")
                uniterm_COMPort = "COM3";

            uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
            if (uniterm_host.Trim() == "")
                uniterm_host = "localhost";
            // Port fallback is 8123 on any conversion failure, as elsewhere.
            try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
            catch { this.uniterm_port = 8123; }



            monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
            if (monetra_user.Trim() == "")
                uniterm_host = "test_retail:public";

            monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
            if (monetra_pass.Trim() == "")
                uniterm_host = "publ1ct3st";
            #endregion
            #region -Launch Uniterm-
            // Uniterm has to be running before the deviceload request can be sent over the
            // connection below.
            uniterm_launch(uniterm_startpath);
            #endregion
            #region -connect to uniterm-
            Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
            if (uniterm_conn == null)
            {
                ErrorString = "Failure: " + uniterm_error;
            }

            #endregion
            #region -Build Request-
            Hashtable mparams = new Hashtable();

            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
            // deviceload is a Uniterm-level action, so no gateway action key accompanies it.
            mparams["u_action"] = "deviceload";
            #endregion
            #region -Excute Request, Print Response -
            // The success text still depends on the reply code being AUTH, the same test applied
            // to payments.
            return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
            #endregion
        }
        #endregion
        #region -Process Device Version-
        /// <summary>
        /// Process Device Version
        /// </summary>
        /// <param name="DeviceID"></param>
        /// <returns></returns>
        public Hashtable ProcessDeviceVersion(string DeviceID, string BillNO, string PharmacyName, out string ErrorString)
        {
            #region -Build Data-
            // Asks the terminal for its version through Uniterm with u_action version. The reply
            // keys come back in the Hashtable from PrintRespose, whose message text still depends
            // on code being AUTH.
            DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processing Device Settings.";
            }
            DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processer Settings.";
            }
            string uniterm_error = "";

            #endregion
            #region -Setup Uniterm-
            string uniterm_startpath = "";
            string uniterm_COMPort = "";

            uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
            if (uniterm_startpath.Trim() == "")
                uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

            uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
            if (uniterm_COMPort.Trim() == "")
                uniterm_COMPort = "COM3";

            uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
            if (uniterm_host.Trim() == "")
                uniterm_host = "localhost";
            // Unparsable port text becomes 8123.
            try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
            catch { this.uniterm_port = 8123; }



            monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
            if (monetra_user.Trim() == "")
                uniterm_host = "test_retail:public";

            monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
            if (monetra_pass.Trim() == "")
                uniterm_host = "publ1ct3st";
            #endregion
            #region -Launch Uniterm-
            // A running Uniterm is reused; otherwise it is started and given one second before
            // connecting.
            uniterm_launch(uniterm_startpath);
            #endregion
            #region -connect to uniterm-
            Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
            if (uniterm_conn == null)
            {
                ErrorString = "Failure: " + uniterm_error;
            }

            #endregion
            #region -Build Request-
            Hashtable mparams = new Hashtable();

            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
            // version needs no action, amount or order number; only the identifying keys above
            // accompany it.
            mparams["u_action"] = "version";
            #endregion
            #region -Excute Request, Print Response -
            return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
            #endregion
        }
        #endregion
        #region -Process Other Card-
        /// <summary>
        /// Process Other Card
        /// </summary>
        /// <param name="CardType"></param>
        /// <param name="DeviceID"></param>
        /// <returns></returns>
        public Hashtable ProcessOtherCard(string CardType, string DeviceID, string BillNO, string PharmacyName, out string ErrorString)
        {
            #region -Build Data-
            // Sale through Uniterm for a card class chosen by the caller: CardType is sent
            // unchanged as u_cardclass, and the rest of the request matches the swiped credit
            // sale.
            DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processing Device Settings.";
            }
            DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
            if (dt_deviceSetting.Rows.Count <= 0)
            {
                ErrorString = "Invalid Card Processer Settings.";
            }
            string uniterm_error = "";

            #endregion
            #region -Setup Uniterm-
            string uniterm_startpath = "";
            string uniterm_COMPort = "";

            uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
            if (uniterm_startpath.Trim() == "")
                uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

            uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
            if (uniterm_COMPort.Trim() == "")
                uniterm_COMPort = "COM3";

            uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
            if (uniterm_host.Trim() == "")
                uniterm_host = "localhost";
            // Port parsing and fallback match the other operations.
            try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
            catch { this.uniterm_port = 8123; }



            monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
            if (monetra_user.Trim() == "")
                uniterm_host = "test_retail:public";

            monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
            if (monetra_pass.Trim() == "")
                uniterm_host = "publ1ct3st";
            #endregion
            #region -Launch Uniterm-
            // Launch and connect precede building the request, so Uniterm is up before anything is
            // sent.
            uniterm_launch(uniterm_startpath);
            #endregion
            #region -connect to uniterm-
            Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
            if (uniterm_conn == null)
            {
                ErrorString = "Failure: " + uniterm_error;
            }

            #endregion
            #region -Build Request-
            Hashtable mparams = new Hashtable();

            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
            mparams["action"] = "sale";
            // The amount sent is the fixed string 12.00, not a parameter.
            mparams["amount"] = "12.00";
            mparams["nsf"] = "yes";
            mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
            mparams["u_action"] = "txnrequest";
            // Whatever text CardType holds reaches Uniterm as the card class without any check
            // here.
            mparams["u_cardclass"] = CardType;
            #endregion
            #region -Excute Request, Print Response -
            return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
            #endregion
        }
        #endregion
        #region -Process Batch Settlement-
        public Hashtable ProcessBatchSettlement(string BatchID, string PharmacyName, out string ErrorString)
        {
            // Settles batch BatchID through Uniterm with action settle, sub 0 and u_action
            // passthrough. Exceptions are rethrown to the caller.
            try
            {
                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_error = "";
                #endregion
                #region -Setup Uniterm-
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
                if (uniterm_host.Trim() == "")
                    uniterm_host = "localhost";
                // Same 8123 fallback for an unparsable port.
                try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
                catch { this.uniterm_port = 8123; }



                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Launch Uniterm-
                // Settlement goes through the local Uniterm process like the voids, so it is
                // launched here if not running.
                uniterm_launch(uniterm_startpath);
                #endregion
                #region -connect to uniterm-
                Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
                if (uniterm_conn == null)
                {
                    ErrorString = "Failure: " + uniterm_error;
                }

                #endregion
                #region -Build Request-
                Hashtable mparams = new Hashtable();

                mparams["password"] = monetra_pass;
                mparams["username"] = monetra_user;
                mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
                mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
                mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
                mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
                mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
                mparams["action"] = "settle";
                // BatchID is sent as given; no check is made that such a batch exists.
                mparams["batch"] = BatchID;
                mparams["sub"] = "0";
                mparams["u_action"] = "passthrough";
                #endregion
                #region -Excute Request, Print Response -
                // The reply keys come back in the Hashtable; ErrorString depends on code being
                // AUTH.
                return (this.PrintRespose(mparams, uniterm_conn, out ErrorString));
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region -Reports-
        #region -Check Unsettled Transaction Report-
        /// <summary>
        /// Check Unsettled Transaction Report
        /// </summary>
        /// <param name="ErrorString"></param>
        /// <returns></returns>
        public DataTable CheckUnsettledTransactionReport(out string ErrorString)
        {
            // Reads the admin report GUT straight from the remote gateway and reshapes its
            // comma-delimited reply into a DataTable of string columns. No process is launched.
            // Errors land in ErrorString, and an exception gives a null return.
            try
            {
                // Created before any other step, so a non-success status still returns this empty
                // table, with no columns, rather than null.
                DataTable dt_Response = new DataTable();

                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // The report goes to the fixed remote host on port 8665, replacing the values in
                // the shared fields.
                uniterm_host = "live.transafe.com";
                uniterm_port = 8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Connect To Uniterm-

                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                // Certificate checking is on for this direct gateway connection.
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                conn.SetBlocking(true);

                int transaction;
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                // An admin request: action admin with the report code GUT and no card data or
                // amounts.
                conn.TransKeyVal(transaction, "action", "admin");
                conn.TransKeyVal(transaction, "admin", "GUT");

                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                // A status other than 1 reports the verbiage and returns the empty table created
                // at the top.
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    // The reply is parsed as comma-delimited rows. NumRows and NumColumns then
                    // give the grid size, and GetHeader names each column.
                    conn.ParseCommaDelimited(transaction);
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    for (int col = 0; col < cols; col++)
                    {
                        // Each header becomes a string column. Two identical header names would
                        // make Columns.Add throw DuplicateNameException, which the catch turns
                        // into a null result.
                        DataColumn dc = new DataColumn(conn.GetHeader(transaction, col), typeof(string));
                        dt_Response.Columns.Add(dc);
                    }
                    // Cells are read by column and row index. For example, 3 columns and 2 rows
                    // mean six GetCellByNum calls filling two DataRows.
                    for (int row = 0; row < rows; row++)
                    {
                        DataRow dr = dt_Response.NewRow();
                        for (int col = 0; col < cols; col++)
                        {
                            // The column is looked up by header name, which the column loop above
                            // has just added, so each cell lands under its header.
                            dr[conn.GetHeader(transaction, col)] = conn.GetCellByNum(transaction, col, row);
                        }
                        dt_Response.Rows.Add(dr);
                        // AcceptChanges after each Add leaves every row Unchanged, so the caller
                        // sees no pending additions.
                        dt_Response.AcceptChanges();
                    }
                    ErrorString = "";
                }
                // The handle is released after the table holds copies of all cells.
                conn.DeleteTrans(transaction);
                #endregion
                return dt_Response;
            }
            catch (Exception ex)
            {
                // An exception anywhere, including an empty settings table, gives null with the
                // message in ErrorString.
                ErrorString = ex.Message;
                return null;
            }

        }
        #endregion
        #region -Check Settled Transaction Report-
        /// <summary>
        /// Check Settled Transaction Report
        /// </summary>
        /// <param name="ErrorString"></param>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <returns></returns>
        public DataTable CheckSettledTransactionReport(out string ErrorString, string FromDate, string ToDate)
        {
            // Same table building as CheckUnsettledTransactionReport, for the admin code GL
            // limited to a date range.
            try
            {
                DataTable dt_Response = new DataTable();

                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // Fixed remote host and port, as for every admin report.
                uniterm_host = "live.transafe.com";
                uniterm_port = 8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Connect To Uniterm-
                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                conn.SetBlocking(true);

                int transaction;
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                conn.TransKeyVal(transaction, "action", "admin");
                // GL with bdate and edate selects the report over the caller's date range.
                conn.TransKeyVal(transaction, "admin", "GL");
                // FromDate and ToDate go out exactly as the caller formatted them. No parsing or
                // conversion happens here.
                conn.TransKeyVal(transaction, "bdate", FromDate);
                conn.TransKeyVal(transaction, "edate", ToDate);
                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    // Same parsing as the other reports: one string column per header, then one
                    // row per reply row.
                    conn.ParseCommaDelimited(transaction);
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    for (int col = 0; col < cols; col++)
                    {
                        // Duplicate header names would throw DuplicateNameException here and end
                        // in a null return.
                        DataColumn dc = new DataColumn(conn.GetHeader(transaction, col), typeof(string));
                        dt_Response.Columns.Add(dc);
                    }
                    for (int row = 0; row < rows; row++)
                    {
                        DataRow dr = dt_Response.NewRow();
                        for (int col = 0; col < cols; col++)
                        {
                            dr[conn.GetHeader(transaction, col)] = conn.GetCellByNum(transaction, col, row);
                        }
                        dt_Response.Rows.Add(dr);
                        // Rows are accepted one by one, so the returned table has no pending
                        // changes.
                        dt_Response.AcceptChanges();
                    }
                    ErrorString = "";
                }
                conn.DeleteTrans(transaction);
                #endregion
                // An empty table with no columns means a non-success status; a null return means
                // an exception.
                return dt_Response;
            }
            catch (Exception ex)
            {
                ErrorString = ex.Message;
                return null;
            }

        }
        #endregion
        #region -Get Open Batch List-
        public DataTable GetOpenBatchList(out string ErrorString)
        {
            // Lists batches with the admin code BT and no date range, returning the reply as a
            // table of string columns.
            try
            {
                DataTable dt_Response = new DataTable();

                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // Fixed gateway host and port overwrite the shared fields.
                uniterm_host = "live.transafe.com";
                uniterm_port = 8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Connect To Uniterm-
                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                // Writes a fixed progress line to the console before the request.
                Console.WriteLine("Connected, Sending Sale TXN...");
                conn.SetBlocking(true);

                int transaction;
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                conn.TransKeyVal(transaction, "action", "admin");
                // BT needs no date keys; only the credentials and the admin code are sent.
                conn.TransKeyVal(transaction, "admin", "BT");
                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    conn.ParseCommaDelimited(transaction);
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    // Column names come from the reply headers.
                    for (int col = 0; col < cols; col++)
                    {
                        DataColumn dc = new DataColumn(conn.GetHeader(transaction, col), typeof(string));
                        dt_Response.Columns.Add(dc);
                    }
                    // Row count and column count come from the parsed reply; zero rows give a
                    // table with columns but no rows.
                    for (int row = 0; row < rows; row++)
                    {
                        DataRow dr = dt_Response.NewRow();
                        for (int col = 0; col < cols; col++)
                        {
                            dr[conn.GetHeader(transaction, col)] = conn.GetCellByNum(transaction, col, row);
                        }
                        dt_Response.Rows.Add(dr);
                        dt_Response.AcceptChanges();
                    }
                    ErrorString = "";
                }
                conn.DeleteTrans(transaction);
                #endregion
                // Returned as built; ErrorString is empty on success.
                return dt_Response;
            }
            catch (Exception ex)
            {
                ErrorString = ex.Message;
                return null;
            }

        }
        #endregion
        #region -Get Closed Batch List-
        /// <summary>
        /// Get Closed Batch List
        /// </summary>
        /// <param name="ErrorString"></param>
        /// <param name="FromDate"></param>
        /// <param name="ToDate"></param>
        /// <returns></returns>
        public DataTable GetClosedBatchList(out string ErrorString, string FromDate, string ToDate)
        {
            // Lists batches in a date range with the admin code PBT, passing FromDate and ToDate
            // as bdate and edate text.
            try
            {
                DataTable dt_Response = new DataTable();

                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // Fixed gateway host and port, like the other admin reports.
                uniterm_host = "live.transafe.com";
                uniterm_port = 8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Connect To Uniterm-
                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                conn.SetBlocking(true);

                int transaction;
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                conn.TransKeyVal(transaction, "action", "admin");
                // PBT with the two date keys below.
                conn.TransKeyVal(transaction, "admin", "PBT");
                conn.TransKeyVal(transaction, "bdate", FromDate);
                conn.TransKeyVal(transaction, "edate", ToDate);
                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    // Table building is identical to the other reports: string columns from
                    // headers, then rows by index.
                    conn.ParseCommaDelimited(transaction);
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    for (int col = 0; col < cols; col++)
                    {
                        DataColumn dc = new DataColumn(conn.GetHeader(transaction, col), typeof(string));
                        // An identical header name would make this Add throw, ending in the catch
                        // with null.
                        dt_Response.Columns.Add(dc);
                    }
                    for (int row = 0; row < rows; row++)
                    {
                        DataRow dr = dt_Response.NewRow();
                        for (int col = 0; col < cols; col++)
                        {
                            dr[conn.GetHeader(transaction, col)] = conn.GetCellByNum(transaction, col, row);
                        }
                        dt_Response.Rows.Add(dr);
                        dt_Response.AcceptChanges();
                    }
                    ErrorString = "";
                }
                conn.DeleteTrans(transaction);
                #endregion
                // The caller receives a table of strings; no values are converted to dates or
                // numbers.
                return dt_Response;
            }
            catch (Exception ex)
            {
                ErrorString = ex.Message;
                return null;
            }

        }
        #endregion
        #region -Process Request Signature-
        /// <summary>
        /// Process Request Signature
        /// </summary>
        /// <param name="ErrorString"></param>
        /// <returns></returns>
        public DataTable ProcessRequestSignature(string BillNO, string PharmacyName, out string ErrorString)
        {
            // Asks the terminal through Uniterm for a signature with u_action reqsignature. The
            // reply comes back as a two-column Key/Value table, one row per response key.
            try
            {
                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_error = "";

                #endregion
                #region -Setup Uniterm-
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                uniterm_host = dt_UnitermSetting.Rows[0]["UnitermHost"].ToString().Trim();
                if (uniterm_host.Trim() == "")
                    uniterm_host = "localhost";
                // Port text that fails to parse becomes 8123.
                try { this.uniterm_port = Convert.ToInt32(dt_UnitermSetting.Rows[0]["UnitermPort"].ToString().Trim()); }
                catch { this.uniterm_port = 8123; }



                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Launch Uniterm-
                // Uniterm must be running for the signature request, so it is launched here if
                // absent.
                uniterm_launch(uniterm_startpath);
                #endregion
                #region -connect to uniterm-
                // The connection is passed to PrintRespose, which sends a shutdown after the
                // request.
                Monetra uniterm_conn = uniterm_connect(ref uniterm_error);
                if (uniterm_conn == null)
                {
                    ErrorString = "Failure: " + uniterm_error;
                }

                #endregion
                #region -Build Request-
                Hashtable mparams = new Hashtable();

                mparams["password"] = monetra_pass;
                mparams["username"] = monetra_user;
                mparams["u_device"] = "SER:" + uniterm_COMPort;  // fill in host machine serial port
                mparams["u_deviceidlemessage"] = PharmacyName;  // chose your idle message for your display
                mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
                mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
                mparams["u_id"] = dt_UnitermSetting.Rows[0]["UnitermProfileNo"].ToString().Trim();
                mparams["nsf"] = "yes";
                mparams["ordernum"] = GenerateUniqueIntegerID().ToString().Substring(0, 5);
                // reqsignature carries no action or amount; ordernum is still a fresh
                // five-character slice.
                mparams["u_action"] = "reqsignature";
                // PrintRespose sets ErrorString from code and returns null for a null request or
                // when the shutdown throws.
                Hashtable ht_response = this.PrintRespose(mparams, uniterm_conn, out ErrorString);
                // A null reply makes ConvertHastTableToDataTable return null, which this method
                // passes on unchanged.
                DataTable dt_Response = this.ConvertHastTableToDataTable(ht_response);
                #endregion
                return dt_Response;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller with the stack trace restarted here.
                throw ex;
            }
        }
        #endregion
        #region -Generating Id-
        /// <summary>
        /// Returns the first eight bytes of a new GUID read as a signed 64-bit integer in the
        /// machine's byte order. The type allows negative values, and the string form has up to 19
        /// digits plus a sign. Callers that keep only five characters of it keep far fewer distinct
        /// values than the full number.
        /// </summary>
        public static long GenerateUniqueIntegerID()
        {
            // ToByteArray yields 16 bytes; only the first eight are read below.
            byte[] guidBytes = Guid.NewGuid().ToByteArray();
            // BitConverter reads bytes 0 to 7 as one Int64.
            return BitConverter.ToInt64(guidBytes, 0);
        }
        #endregion
        #region -Convert Hashtable To DataTable-
        /// <summary>
        /// Turns a Hashtable into a table named after its runtime type, with object columns Key and
        /// Value and one row per entry. Rows follow the Hashtable's enumeration order, which need
        /// not match the order keys were added.
        /// </summary>
        private DataTable ConvertHastTableToDataTable(Hashtable hashtable)
        {
            try
            {
                // A null argument throws here on GetType, and the outer catch returns null.
                DataTable ReportTable = new DataTable(hashtable.GetType().Name);
                ReportTable.Columns.Add("Key", typeof(Object));
                ReportTable.Columns.Add("Value", typeof(Object));

                IDictionaryEnumerator Enumerator = hashtable.GetEnumerator();
                while (Enumerator.MoveNext())
                {
                    // A row that fails to add is skipped without notice, and the remaining entries
                    // are still copied.
                    try
                    {
                        ReportTable.Rows.Add(Enumerator.Key, Enumerator.Value);
                    }
                    catch { }
                }
                return ReportTable;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        public string GetSignatureImage(out string ErrorString, string TTID)
        {
            // Fetches the signature image for transaction TTID through the gateway's getimages
            // admin request and returns the image cell of the first reply row, trimmed.
            try
            {
                DataTable dt_Response = new DataTable();

                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // Fixed gateway host and port, as for the reports.
                uniterm_host = "live.transafe.com";
                uniterm_port = 8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Connect To Uniterm-

                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                conn.SetBlocking(true);

                int transaction;
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                conn.TransKeyVal(transaction, "action", "admin");
                conn.TransKeyVal(transaction, "admin", "getimages");
                // image_type signature with a ttid limits the request to that transaction's
                // signature.
                conn.TransKeyVal(transaction, "image_type", "signature");
                conn.TransKeyVal(transaction, "ttid", TTID);

                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    // The reply is reshaped into a table with the same code the reports use, so
                    // the image comes out as a string cell.
                    conn.ParseCommaDelimited(transaction);
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    for (int col = 0; col < cols; col++)
                    {
                        DataColumn dc = new DataColumn(conn.GetHeader(transaction, col), typeof(string));
                        dt_Response.Columns.Add(dc);
                    }
                    for (int row = 0; row < rows; row++)
                    {
                        DataRow dr = dt_Response.NewRow();
                        for (int col = 0; col < cols; col++)
                        {
                            dr[conn.GetHeader(transaction, col)] = conn.GetCellByNum(transaction, col, row);
                        }
                        dt_Response.Rows.Add(dr);
                        dt_Response.AcceptChanges();
                    }
                    ErrorString = "";
                }
                #region -Signature Data-
                // The handle is released first; the table already holds copies of the cells, so
                // reading it afterwards still works.
                conn.DeleteTrans(transaction);
                // Rows[0] needs at least one row and an image column. Otherwise an
                // IndexOutOfRangeException or ArgumentException lands in the catch, and the method
                // returns null.
                if (dt_Response != null)
                    return dt_Response.Rows[0]["image"].ToString().Trim();
                else
                    return "";
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions give null with the message in ErrorString.
                ErrorString = ex.Message;
                return null;
            }

        }

        public DataTable GetSignatureImageDataTable(out string ErrorString, string FromDate, string ToDate)
        {
            // Date-range variant of GetSignatureImage. It returns the whole table, one row per
            // image record, instead of a single cell.
            try
            {
                DataTable dt_Response = new DataTable();

                #region -Build Data-
                DataTable dt_deviceSetting = DrateFen.BLL.DB.GetData("select * from pos_devicesetting where [type] = 'CardProcessor' and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processing Device Settings.";
                }
                DataTable dt_UnitermSetting = DrateFen.BLL.DB.GetData("select * from PCChargeUser where isnull(ProcessorType,0)=1 and harddiskid='" + SqlValue(GlobalData.GlobalVariables.harddiskid) + "'");
                if (dt_deviceSetting.Rows.Count <= 0)
                {
                    ErrorString = "Invalid Card Processer Settings.";
                }
                string uniterm_startpath = "";
                string uniterm_COMPort = "";

                uniterm_startpath = dt_UnitermSetting.Rows[0]["UnitermPath"].ToString().Trim();
                if (uniterm_startpath.Trim() == "")
                    uniterm_startpath = @"C:\Program Files\UniTerm\uniterm.exe";

                uniterm_COMPort = dt_deviceSetting.Rows[0]["ComPort"].ToString().Trim();
                if (uniterm_COMPort.Trim() == "")
                    uniterm_COMPort = "COM3";

                // Fixed gateway host and port replace the shared fields.
                uniterm_host = "live.transafe.com";
                uniterm_port = 8665;

                monetra_user = dt_UnitermSetting.Rows[0]["UnitermUserName"].ToString().Trim();
                if (monetra_user.Trim() == "")
                    uniterm_host = "test_retail:public";

                monetra_pass = dt_UnitermSetting.Rows[0]["UnitermPassword"].ToString().Trim();
                if (monetra_pass.Trim() == "")
                    uniterm_host = "publ1ct3st";
                #endregion
                #region -Connect To Uniterm-
                Monetra conn = new Monetra();
                conn.SetSSL(this.uniterm_host, this.uniterm_port);
                conn.VerifySSLCert(true);
                if (!conn.Connect())
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                conn.SetBlocking(true);

                int transaction;
                transaction = conn.TransNew();


                conn.TransKeyVal(transaction, "username", monetra_user);
                conn.TransKeyVal(transaction, "password", monetra_pass);
                conn.TransKeyVal(transaction, "action", "admin");
                conn.TransKeyVal(transaction, "admin", "getimages");
                conn.TransKeyVal(transaction, "image_type", "signature");
                // bdate and edate are sent as the caller's text, selecting signatures in that
                // range.
                conn.TransKeyVal(transaction, "bdate", FromDate);
                conn.TransKeyVal(transaction, "edate", ToDate);
                if (!conn.TransSend(transaction))
                {
                    ErrorString = "Connection Failed: " + conn.ConnectionError();
                }
                if (conn.ReturnStatus(transaction) != 1)
                {
                    ErrorString = "GUT failed: " + conn.ResponseParam(transaction, "verbiage");
                }
                else
                {
                    // Parsed and tabulated exactly as in the reports: string columns from headers,
                    // rows by index.
                    conn.ParseCommaDelimited(transaction);
                    int rows = conn.NumRows(transaction);
                    int cols = conn.NumColumns(transaction);
                    for (int col = 0; col < cols; col++)
                    {
                        DataColumn dc = new DataColumn(conn.GetHeader(transaction, col), typeof(string));
                        dt_Response.Columns.Add(dc);
                    }
                    for (int row = 0; row < rows; row++)
                    {
                        DataRow dr = dt_Response.NewRow();
                        for (int col = 0; col < cols; col++)
                        {
                            dr[conn.GetHeader(transaction, col)] = conn.GetCellByNum(transaction, col, row);
                        }
                        dt_Response.Rows.Add(dr);
                        dt_Response.AcceptChanges();
                    }
                    ErrorString = "";
                }
                conn.DeleteTrans(transaction);
                #endregion
                
                // A non-success status returns the empty table created at the top; an exception
                // returns null.
                return dt_Response;
            }
            catch (Exception ex)
            {
                ErrorString = ex.Message;
                return null;
            }
        }

        #endregion
        /// <summary>
        /// Decodes a base64 signature and writes the bytes to a .jpg file in the root of drive D:.
        /// Any failure, such as invalid base64 or a missing drive, is swallowed and nothing is
        /// reported.
        /// </summary>
        private void ShowSignatureData(string sigdata)
        {
            try
            {
                Guid g;
                g = new Guid();
                g = Guid.NewGuid();
                string guidtext = g.ToString();
                // The first ten characters of a GUID string include its first hyphen. For example,
                // "3f2504e0-4f89-..." gives "3F2504E0-4".
                string PicName = guidtext.Substring(0, 10).ToUpper();
                //Convert the Base64.String to Image
                byte[] data = Convert.FromBase64String(sigdata);
                // File.Create replaces an existing file with the same name.
                FileStream s = File.Create(@"D:\" + PicName + ".jpg");
                s.Write(data, 0, data.Length);
                // The stream is closed only on success; an exception from Write skips this line.
                s.Close();
            }
            catch (Exception)
            {}
        }
        /// <summary>
        /// RequestForSales
        /// </summary>
        /// <returns></returns>
        public Hashtable RequestForSales(Hashtable mparams,string RequestType)
        {
            // Fills the caller's Hashtable in place with the current credentials and fixed device
            // settings (COM4, a fixed idle message and a placeholder profile id), then returns the
            // same instance. The credentials reflect the last operation that loaded settings, or
            // the placeholders if none has.
            mparams["password"] = monetra_pass;
            mparams["username"] = monetra_user;
            mparams["u_device"] = "SER:COM4";  // fill in host machine serial port
            mparams["u_deviceidlemessage"] = "Testing integration by Alex Doe";  // chose your idle message for your display
            mparams["u_devicetype"] = "ingenico_rba"; // the type of hardware you are connected to this should always be this from our drivers side.
            mparams["u_flags"] = "DEVICEONLY"; // Don't perform host transaction!
            mparams["u_id"] = "YOUR_UNITERM_PROFILE_ID";
            return mparams;
        }

        #region -Uniterm Functions-
        /// <summary>
        /// Sends a prepared request over a Uniterm connection, turns the reply code into a one-line
        /// result text, and then sends a shutdown on the same connection. It returns the reply
        /// keys; an empty Hashtable when sending threw but shutdown did not; or null for a null
        /// request or when the shutdown throws.
        /// </summary>
        public Hashtable PrintRespose(Hashtable mparams, Monetra uniterm_conn,out string ResultString)
        {
            try
            {
                Hashtable response = new Hashtable();

                if (mparams != null)
                {
                    try
                    {
                        // Exceptions from sending, such as a non-string value in mparams, are
                        // caught by the inner catch, which keeps the empty Hashtable created
                        // above.
                        response = uniterm_sendrequest(uniterm_conn, mparams);

                        // Only a code of AUTH, in any letter case, counts as success. A missing
                        // code compares as null and a send failure's synthetic DENY both give
                        // "Transaction failed."
                        if (string.Compare(((string)response["code"]), "AUTH", true) != 0)
                        {
                            ResultString = "Transaction failed.";
                        }
                        else
                        {
                            ResultString = "Transaction SUCCESSFUL.";
                        }
                    }
                    catch (Exception ex)
                    {
                        ResultString = ex.Message;
                    }
                    finally
                    {
                        // The shutdown runs after success or failure. With a null connection it
                        // throws NullReferenceException from inside finally, which the outer catch
                        // reports, returning null.
                        uniterm_shutdown(uniterm_conn);
                    }
                }
                else 
                {
                    // A null request is rejected before any use of the connection, and no shutdown
                    // is sent.
                    ResultString = "empty request.";
                    return null;
                }
                return response;
            }
            catch (Exception ex)
            {
                ResultString = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// Starts the Uniterm executable at UnitermPath unless StopUniterm finds a process with the
        /// same name already running. A new process gets no window and one second of sleep before
        /// the caller connects; an existing one is reused without waiting. Start failures, such as
        /// a wrong path, are rethrown.
        /// </summary>
        public void uniterm_launch(string UnitermPath)
        {

            //--Code self launching of Uniterm---
            try
            {
                // StopUniterm only reports whether a matching process exists; it stops nothing, so
                // true means the launch is skipped.
                if (!StopUniterm(UnitermPath))
                {
                    Process myProc = new Process();
                    myProc.StartInfo.FileName = UnitermPath;
                    myProc.StartInfo.CreateNoWindow = true;
                    myProc.Start();
                    // The one-second pause gives the new process time to start listening before
                    // uniterm_connect runs.
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Opens a blocking SSL connection to host:port with certificate checking off. errorstr is
        /// cleared first, so a success leaves it empty; a failed Connect returns null with the
        /// library's connection error in errorstr.
        /// </summary>
        public Monetra uniterm_connect_host(String host, int port, ref string errorstr)
        {
            try
            {
                Monetra conn = new Monetra();


                errorstr = "";
                conn.SetSSL(host, port);
                conn.VerifySSLCert(false);
                // Blocking is set before Connect here, so later TransSend calls wait for the
                // reply.
                conn.SetBlocking(true);

                if (!conn.Connect())
                {
                    errorstr = conn.ConnectionError();
                    return null;
                }

                return conn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Connects to the host and port held in the shared fields. On failure it prefixes the
        /// reason and returns null; on success errorstr is left as the caller passed it.
        /// </summary>
        public Monetra uniterm_connect(ref string errorstr)
        {
            try
            {


                Monetra uniterm_conn;
                string _errmessage = "";

                // The local _errmessage collects the raw reason, which is then wrapped with a
                // prefix for the caller.
                uniterm_conn = uniterm_connect_host(this.uniterm_host, this.uniterm_port, ref _errmessage);

                if (uniterm_conn == null)
                {
                    errorstr = "Connection to Uniterm Failed: " + _errmessage;
                }

                return uniterm_conn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Copies every Hashtable entry into a new transaction, sends it, and returns the reply as
        /// a fresh Hashtable. A send failure becomes a synthetic reply with code DENY, u_errorcode
        /// CONN_ERROR and the connection error in verbiage, so callers can test code alone.
        /// </summary>
        public Hashtable uniterm_sendrequest(Monetra uniterm_conn, Hashtable mparams)
        {
            try
            {
                int transaction;
                Hashtable response = new Hashtable();

                // A null connection throws NullReferenceException here, which the catch rethrows.
                transaction = uniterm_conn.TransNew();

                foreach (System.Collections.DictionaryEntry de in mparams)
                {
                    // Keys and values are cast to String. A non-string key or value throws
                    // InvalidCastException, which is rethrown; a null value passes the cast.
                    uniterm_conn.TransKeyVal(transaction, (String)de.Key, (String)de.Value);

                }


                // With blocking set at connect time, TransSend returns once the reply has arrived
                // or the send has failed.
                if (!uniterm_conn.TransSend(transaction))
                {
                    response["code"] = "DENY";
                    response["u_errorcode"] = "CONN_ERROR";
                    response["verbiage"] = "Connection to Uniterm failed: " + uniterm_conn.ConnectionError();


                    return response;
                }

                // Every key the reply contains is copied, such as code and verbiage, so callers
                // see whatever Uniterm sent.
                string[] response_keys = uniterm_conn.ResponseKeys(transaction);
                for (int i = 0; i < response_keys.Length; i++)
                {
                    response[response_keys[i]] = uniterm_conn.ResponseParam(transaction, response_keys[i]);
                }

                // The handle is released after all reply values have been copied.
                uniterm_conn.DeleteTrans(transaction);




                return response;
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }
        /// <summary>
        /// Sends u_action shutdown on the given connection and discards the reply. PrintRespose
        /// calls it after every request, so each operation finds or launches Uniterm and connects
        /// again.
        /// </summary>
        public void uniterm_shutdown(Monetra uniterm_conn)
        {
            Hashtable mparams = new Hashtable();
            mparams["u_action"] = "shutdown";
            uniterm_sendrequest(uniterm_conn, mparams);
        }
        public bool StopUniterm(string UnitermPath)
        {
            try
            {
                // GetFileName keeps only the last path segment, so the directory plays no part in
                // the match.
                string ProcessName = Path.GetFileName(UnitermPath);
                try
                {
                    if (ProcessName.Trim() != "")
                    {
                        ProcessName = ProcessName.ToLower().Trim();
                        // Replace removes ".exe" anywhere in the name, matching
                        // Process.ProcessName, which carries no extension.
                        ProcessName = ProcessName.Replace(".exe", "").Trim();
                    }
                }
                catch { }
                //Get All running programs as Process objects.
                Process[] procs = System.Diagnostics.Process.GetProcesses();
                //for each process
                foreach (Process p in procs)
                {
                    try
                    {
                        // The first match ends the scan; a blank name matches no process, so it
                        // gives false.
                        if (p.ProcessName.ToLower().Trim() == ProcessName.ToLower().Trim())
                        {
                            return true;
                        }
                    }
                    catch { }
                }
            }
            catch { }
            return false;
        }
        #endregion

        /// <summary>
        /// Converts any value to text and doubles each single quote so the value stays inside a
        /// quoted SQL string literal. For example, ab'c becomes ab''c, and null becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }


    }
}
