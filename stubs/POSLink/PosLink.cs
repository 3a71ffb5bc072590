// Stand-in for the PAX POSLink terminal SDK (a device): the PosLink object that holds one request
// (payment, manage, report or batch) and answers it in ProcessTrans. No terminal is reached; the request
// is answered from its own fields by the stand-in terminal in CreditProcessor/Terminal.cs:
// - a SALE or AUTH approves the amount asked (in cents) and gets a new RefNum, HRef and AuthCode;
//   stand-in decline rule: an amount whose cents end in 13 (e.g. 5113 = $51.13) is declined
//   (ResultCode "000100"), so the caller's decline path runs;
// - a VOID or RETURN names its sale by OrigRefNum (or, when that is empty, by ECRRefNum), matched
//   against the RefNum or HRef of an approved transaction; an unknown or already voided one is
//   refused (ResultCode "000100");
// - every payment is appended to POSLinkTerminal.txt in the application's base directory, which the
//   report requests read and a batch close (BatchProcessor/Batches.cs) settles;
// - a request the terminal cannot take (no request, unknown type, amount not in whole cents)
//   comes back as ProcessTransResultCode.ERROR with the reason in Msg.
// The terminal answers at once, so no request ever times out and CancelTrans finds nothing to stop.
using POSLink.BatchProcessor;
using POSLink.CreditProcessor;
using POSLink.ReportProcessor;

namespace POSLink
{
    public enum ProcessTransResultCode
    {
        OK,
        TimeOut,
        ERROR
    }

    public class ProcessTransResult
    {
        public ProcessTransResultCode Code { get; set; }
        public string Msg { get; set; }
    }

    public class PosLink
    {
        private object request;
        private PaymentRequest paymentRequest;
        private ManageRequest manageRequest;
        private ReportRequest reportRequest;
        private BatchRequest batchRequest;

        /// <summary>
        /// Starts with the settings last saved to commsetting.ini, when there is one.
        /// </summary>
        public PosLink()
        {
            CommSetting = CommSetting.Load();
        }

        public CommSetting CommSetting { get; set; }

        // The request assigned last is the one ProcessTrans answers.
        public PaymentRequest PaymentRequest
        {
            get { return paymentRequest; }
            set { paymentRequest = value; request = value; }
        }

        public ManageRequest ManageRequest
        {
            get { return manageRequest; }
            set { manageRequest = value; request = value; }
        }

        public ReportRequest ReportRequest
        {
            get { return reportRequest; }
            set { reportRequest = value; request = value; }
        }

        public BatchRequest BatchRequest
        {
            get { return batchRequest; }
            set { batchRequest = value; request = value; }
        }

        public PaymentResponse PaymentResponse { get; private set; }
        public ManageResponse ManageResponse { get; private set; }
        public ReportResponse ReportResponse { get; private set; }
        public BatchResponse BatchResponse { get; private set; }

        public ProcessTransResult ProcessTrans()
        {
            ProcessTransResult result = new ProcessTransResult();
            string error;
            if (request == null)
            {
                error = "No request to process.";
            }
            else if (request == paymentRequest)
            {
                PaymentResponse response;
                error = Terminal.Pay(paymentRequest, out response);
                if (error == null) PaymentResponse = response;
            }
            else if (request == manageRequest)
            {
                ManageResponse response;
                error = Terminal.Manage(manageRequest, out response);
                if (error == null) ManageResponse = response;
            }
            else if (request == batchRequest)
            {
                BatchResponse response;
                error = Batches.Run(batchRequest, out response);
                if (error == null) BatchResponse = response;
            }
            else
            {
                ReportResponse response;
                error = Reports.Run(reportRequest, out response);
                if (error == null) ReportResponse = response;
            }

            result.Code = error == null ? ProcessTransResultCode.OK : ProcessTransResultCode.ERROR;
            result.Msg = error ?? "OK";
            return result;
        }

        public void CancelTrans()
        {
            // ProcessTrans returns as soon as it is called, so there is never a transaction in
            // progress to cancel.
        }
    }
}
