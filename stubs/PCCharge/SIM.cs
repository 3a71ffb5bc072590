// Stand-in for the PCCharge SIM client object (namespace SIM: Charge) with only the members the
// program calls. Process hands the request to the in-process stand-in server (Server.cs), which
// answers it from its own fields; the Get... members read that answer.
using System.Collections.Generic;
using PSCharge;

namespace SIM
{
    public class Charge
    {
        public enum Command
        {
            CreditSale,
            CreditReturn,
            CreditVoid,
            DebitSale,
            DebitReturn,
            DebitVoid,
            BatchShow,
            BatchClose
        }

        public enum CommType
        {
            SIM
        }

        public enum PaymentSoftware
        {
            Intellipay
        }

        public enum LanguageCode
        {
            English
        }

        public Command Action;
        public CommType CommMethod;
        public PaymentSoftware PaymentEngine;
        public LanguageCode Language;
        public string ForceFlag = "", Card = "", ExpDate = "", Member = "", Ticket = "", TroutD = "", Path = "", UserID = "", Processor = "", MerchantNumber = "";
        public string Multi = "", Amount = "", Track = "", CustCode = "", CVV2 = "", IPAddress = "", Port = "", SSLCertificate = "", CardPresent = "", RefTroutD = "";
        public string FSA = "", HealthCareAmount = "", PrescriptionAmount = "", ErrorCode = "", ErrorDescription = "";
        public short Timeout;
        public bool PromptForSigCap, SSL, EnableBinManager;
        private Dictionary<string, string> request, response;

        // False when the server could not take the request; ErrorCode and ErrorDescription say why.
        public bool Process()
        {
            request = Server.Request(this, Action.ToString());
            response = Server.Execute(false, Path, IPAddress, Port, request);
            ErrorCode = Server.Get(response, "ErrorCode");
            ErrorDescription = Server.Get(response, "ErrorDesc");
            return ErrorCode == "";
        }

        public string GetXMLRequest { get { return Server.Xml("Request", request); } }
        public string GetXMLResponse { get { return Server.Xml("Response", response); } }
        public string GetResult() { return Server.Get(response, "Result"); }
        public string GetReference() { return Server.Get(response, "RefNumber"); }
        public string GetAuthCode() { return Server.Get(response, "Auth"); }
        public string GetResultCode() { return GetResult() == "CAPTURED" ? "0" : "1"; }
        public string GetResponseText() { return GetResult() == "CAPTURED" ? "APPROVED " + GetAuthCode() : GetAuthCode(); }
        public string GetTroutD() { return Server.Get(response, "TroutD"); }
        public string GetAcctNum() { return Server.Get(response, "AcctNum"); }
        public string GetAuthAmount() { return Server.Get(response, "AuthAmount"); }
        public string GetBatchResult() { return GetResult(); }
        public string GetBatchBalance() { return Server.Get(response, "Balance"); }
        public string GetBatchCount() { return Server.Get(response, "Count"); }
        public string GetBatchNumber() { return Server.Get(response, "Batch"); }
        public string GetBatchStatus() { return Server.Get(response, "Status"); }
    }
}
