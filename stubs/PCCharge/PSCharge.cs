// Stand-in for the PCCharge COM client objects (namespace PSCharge: Charge, Debit, Batch) with only
// the members the program calls. Send hands the request to the in-process stand-in server
// (Server.cs), which answers it from its own fields; the Get... methods read that answer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PSCharge
{
    public enum CommMethod
    {
        PSPATHONLY,
        PSINTERNET
    }

    public enum FileType
    {
        PSNoFile
    }

    public class Charge
    {
        public CommMethod CommMethod;
        public string Path = "", IPAddress = "", Command = "", User = "", Processor = "", MerchantNumber = "", CashierName = "", CashierPassword = "";
        public string LastValidDate = "", Multi = "", Track = "", Amount = "", Card = "", CustCode = "", CVV2 = "", ExpDate = "", FSA = "";
        public string HealthCareAmount = "", PrescriptionAmount = "", GratuityAmount = "", member = "", Street = "", TaxAmt = "", Ticket = "";
        public string TroutD = "", Zip = "", PrintReceipts = "", PeriodicPayment = "", TRANSID = "";
        public short Port, TimeOut;
        public int Manual, Action;
        public bool EnableSSL, XMLTrans;
        private string SSLCertificate = "";
        private Dictionary<string, string> request, response;

        public bool PccSysExists()
        {
            return Server.Busy(Path);
        }

        public void SetSSLCertificate(ref string Name, ref string Location, ref string Issuer, ref string Serial)
        {
            SSLCertificate = Name + "|" + Location + "|" + Issuer + "|" + Serial;
        }

        // 13 to 19 digits.
        public bool ValidCardLength(string Card)
        {
            return Card != null && Card.Trim().All(char.IsDigit) && Card.Trim().Length >= 13 && Card.Trim().Length <= 19;
        }

        // The card number's check digit (Luhn).
        public bool VerifyCreditCard(string Card)
        {
            string digits = (Card ?? "").Trim();
            if (digits == "" || !digits.All(char.IsDigit))
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = digits[digits.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    d = d * 2 > 9 ? d * 2 - 9 : d * 2;
                }
                sum += d;
            }
            return sum % 10 == 0;
        }

        // ExpDate as MMYY (or MM/YY), not before the current month.
        public bool ValidDate()
        {
            string e = ExpDate.Replace("/", "").Trim();
            int month, year;
            if (e.Length != 4 || !int.TryParse(e.Substring(0, 2), out month) || !int.TryParse(e.Substring(2), out year) || month < 1 || month > 12)
            {
                return false;
            }
            return new DateTime(2000 + year, month, 1).AddMonths(1) > DateTime.Today;
        }

        public string GetCreditCardIssuer(string Card)
        {
            string c = (Card ?? "").Trim();
            if (c.StartsWith("4")) return "VISA";
            if (c.Length > 1 && c[0] == '5' && c[1] >= '1' && c[1] <= '5') return "MASTERCARD";
            if (c.StartsWith("34") || c.StartsWith("37")) return "AMERICAN EXPRESS";
            if (c.StartsWith("6011") || c.StartsWith("65")) return "DISCOVER";
            return "UNKNOWN";
        }

        // Command "1" sale, "2" return, "3" void, "ZI" inquiry; no command asks for a report of the
        // dates in Street (start) and member (end).
        public void Send(ref FileType FileType)
        {
            string kind = Command == "1" ? "CreditSale" : Command == "2" ? "CreditReturn" : Command == "3" ? "CreditVoid" : Command == "ZI" ? "Inquiry" : Command == "" ? "Report" : Command;
            request = Server.Request(this, kind);
            if (kind == "Report")
            {
                request["Start"] = Street;
                request["End"] = member;
            }
            response = Server.Execute(CommMethod == CommMethod.PSPATHONLY, Path, IPAddress, Port.ToString(), request);
        }

        public int GetErrorCode()
        {
            return int.Parse("0" + Server.Get(response, "ErrorCode"));
        }

        public string GetErrorDesc() { return Server.Get(response, "ErrorDesc"); }
        public string GetResult() { return Server.Get(response, "Result"); }
        public string GetAuth() { return Server.Get(response, "Auth"); }
        public string GetRefNumber() { return Server.Get(response, "RefNumber"); }
        public string GetTroutD() { return Server.Get(response, "TroutD"); }
        public string GetAcctNum() { return Server.Get(response, "AcctNum"); }
        public string GetAuthAmount() { return Server.Get(response, "AuthAmount"); }
        public string GetXMLRequest() { return XMLTrans ? Server.Xml("Request", request) : ""; }
        public string GetXMLResponse() { return XMLTrans ? Server.Xml("Response", response) : ""; }

        public void Clear()
        {
            Server.Reset(this);
            request = null;
            response = null;
        }
    }

    public class Debit
    {
        public CommMethod CommMethod;
        public string Path = "", IPAddress = "", User = "", Processor = "", MerchantNumber = "", CashierName = "", CashierPassword = "";
        public string Track = "", Amount = "", Card = "", ExpDate = "", member = "", Ticket = "", TroutD = "", Pin = "", KeySerialNumber = "";
        public short Port, TimeOut, Action;
        public int Manual;
        public bool EnableSSL, XMLTran;
        private string SSLCertificate = "";
        private Dictionary<string, string> request, response;

        public bool PccSysExists()
        {
            return Server.Busy(Path);
        }

        public void SetSSLCertificate(ref string Name, ref string Location, ref string Issuer, ref string Serial)
        {
            SSLCertificate = Name + "|" + Location + "|" + Issuer + "|" + Serial;
        }

        // Action 41 sale, 42 return, 43 void.
        public void Send(ref FileType FileType)
        {
            string kind = Action == 41 ? "DebitSale" : Action == 42 ? "DebitReturn" : Action == 43 ? "DebitVoid" : Action.ToString();
            request = Server.Request(this, kind);
            response = Server.Execute(CommMethod == CommMethod.PSPATHONLY, Path, IPAddress, Port.ToString(), request);
        }

        public int GetErrorCode()
        {
            return int.Parse("0" + Server.Get(response, "ErrorCode"));
        }

        public string GetErrorDesc() { return Server.Get(response, "ErrorDesc"); }
        public string GetResult() { return Server.Get(response, "Result"); }
        public string GetAuth() { return Server.Get(response, "Auth"); }
        public string GetRefNumber() { return Server.Get(response, "RefNumber"); }
        public string GetTroutD() { return Server.Get(response, "TroutD"); }
        public string GetAuthAmount() { return Server.Get(response, "AuthAmount"); }
        public string GetXMLRequest() { return XMLTran ? Server.Xml("Request", request) : ""; }
        public string GetXMLResponse() { return XMLTran ? Server.Xml("Response", response) : ""; }

        public void Clear()
        {
            Server.Reset(this);
            request = null;
            response = null;
        }
    }

    public class Batch
    {
        public CommMethod CommMethod;
        public string Path = "", IPAddress = "", User = "", Processor = "", MerchantNumber = "", CashierName = "", CashierPassword = "";
        public short Port, TimeOut;
        public int Action;
        public bool EnableSSL, XMLTrans;
        private string SSLCertificate = "";
        private Dictionary<string, string> response;

        public bool PccSysExists()
        {
            return Server.Busy(Path);
        }

        public void SetSSLCertificate(ref string Name, ref string Location, ref string Issuer, ref string Serial)
        {
            SSLCertificate = Name + "|" + Location + "|" + Issuer + "|" + Serial;
        }

        // Action 30 shows the open batch, 31 closes it.
        public void Send(ref FileType FileType)
        {
            string kind = Action == 30 ? "BatchShow" : Action == 31 ? "BatchClose" : Action.ToString();
            response = Server.Execute(CommMethod == CommMethod.PSPATHONLY, Path, IPAddress, Port.ToString(), Server.Request(this, kind));
        }

        public int GetErrorCode()
        {
            return int.Parse("0" + Server.Get(response, "ErrorCode"));
        }

        public string GetErrorDesc() { return Server.Get(response, "ErrorDesc"); }
        public string GetResult() { return Server.Get(response, "Result"); }
        public string GetBatches() { return Server.Get(response, "Batch"); }
        public string GetItemCount() { return Server.Get(response, "Count"); }
        public string GetBalance() { return Server.Get(response, "Balance"); }
        public string GetBatchNumber() { return Server.Get(response, "Batch"); }
        public string GetStatus() { return Server.Get(response, "Status"); }

        public void Clear()
        {
            Server.Reset(this);
            response = null;
        }
    }
}
