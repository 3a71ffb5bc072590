// Stand-in for the PSE purchase-tracking web service's SOAP proxy (a remote service, not rebuilt):
// no URL is called. Each SOAP request is answered from its own content: an inquiry or purchase is
// allowed while the grams it asks for, added to the grams the same purchaser has bought, stay
// within GramsPerDay (same calendar day) and GramsPer30Days (the last 30 days); otherwise it is
// blocked. Purchases, returns and voids are kept in a small file beside the program
// (SurescriptsWebService.txt), one line each. PostjsonRequest stands in for the licence barcode
// parser: it splits the barcode text it is sent into its element lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace DrateFen.SureScriptWebRef
{
    public class SurescriptsWebService
    {
        private const decimal GramsPerDay = 3.6m;
        private const decimal GramsPer30Days = 9m;

        private static readonly object FileLock = new object();

        private static string LedgerFile
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SurescriptsWebService.txt");
            }
        }

        /// <summary>Answers one SOAP envelope (doInquiry, doPurchase, doReturn, doVoid, doSignature).</summary>
        public string MethCheckRequest(string url, string userName, string password, string request)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(request);
            XmlElement operation = First(doc.DocumentElement, "Body");
            operation = operation == null ? null : FirstChildElement(operation);
            string name = operation == null ? "" : operation.LocalName;
            lock (FileLock)
            {
                List<Entry> ledger = ReadLedger();
                switch (name)
                {
                    case "doInquiry":
                        return Inquiry(operation, ledger);
                    case "doPurchase":
                        return Purchase(operation, ledger);
                    case "doReturn":
                        return Return(operation, ledger);
                    case "doVoid":
                        return Void(operation, ledger);
                    case "doSignature":
                        return Signature(operation, ledger);
                    default:
                        return Envelope("faultResponse", "fault", "", "FAIL", "Unknown request " + name, "1");
                }
            }
        }

        /// <summary>Splits the Base64 barcode text of the JSON request into its element lines.</summary>
        public string PostjsonRequest(string url, string postData)
        {
            Match text = Regex.Match(postData ?? "", "\"text\"\\s*:\\s*\"([^\"]*)\"");
            if (!text.Success)
            {
                return "{ \"error\": \"no text\" }";
            }
            string barcode = Encoding.ASCII.GetString(Convert.FromBase64String(text.Groups[1].Value));
            List<string> fields = new List<string>();
            foreach (string line in barcode.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match element = Regex.Match(line.Trim(), "^([A-Z]{3})(.+)$");
                if (element.Success)
                {
                    fields.Add("\"" + element.Groups[1].Value + "\": \"" + Json(element.Groups[2].Value.Trim()) + "\"");
                }
            }
            return "{ " + string.Join(", ", fields) + " }";
        }

        private string Inquiry(XmlElement operation, List<Entry> ledger)
        {
            string purchaser = Purchaser(operation, ledger);
            decimal grams = Grams(operation);
            decimal available = Available(ledger, purchaser);
            bool allowed = grams <= available;
            string inquiryId = "INQ" + (ledger.Count + 1);
            Append(new Entry { Kind = "I", Time = DateTime.Now, Purchaser = purchaser, Grams = grams, Id = inquiryId, StoreId = "" });
            XmlElement person = First(operation, "personInfo");
            string body = "<inquiryId>" + inquiryId + "</inquiryId>" +
                "<time>" + DateTime.Now.ToString("s") + "</time>" +
                (person == null ? "" : "<person>" + person.InnerXml + "</person>") +
                "<limits><limit unit=\"g\">" + Amount(available) + "</limit></limits>";
            return Envelope("doInquiryResponse", "inquiryResult", body, allowed ? "SUCCESS" : "BLOCKED", Reason(grams, available, allowed), "0");
        }

        private string Purchase(XmlElement operation, List<Entry> ledger)
        {
            string purchaser = Purchaser(operation, ledger);
            decimal grams = Grams(operation);
            decimal available = Available(ledger, purchaser);
            string body = "";
            if (grams <= available)
            {
                string trxId = "TRX" + (ledger.Count + 1);
                Append(new Entry { Kind = "P", Time = DateTime.Now, Purchaser = purchaser, Grams = grams, Id = trxId, StoreId = Text(operation, "storeTrxId") });
                body = "<pseTrxId>" + trxId + "</pseTrxId>";
            }
            return Envelope("doPurchaseResponse", "purchaseResult", body, grams <= available ? "SUCCESS" : "BLOCKED", Reason(grams, available, grams <= available), "0");
        }

        private string Return(XmlElement operation, List<Entry> ledger)
        {
            Entry sale = FindPurchase(ledger, Text(operation, "pseTrxId"));
            if (sale == null)
            {
                return Envelope("doReturnResponse", "returnResult", "", "FAIL", "No purchase " + Text(operation, "pseTrxId"), "1");
            }
            decimal grams = Grams(operation);
            string returnId = "RTN" + (ledger.Count + 1);
            Append(new Entry { Kind = "R", Time = sale.Time, Purchaser = sale.Purchaser, Grams = -grams, Id = returnId, StoreId = sale.Id });
            return Envelope("doReturnResponse", "returnResult", "<pseRtrnId>" + returnId + "</pseRtrnId>", "SUCCESS", Amount(grams) + " g returned from purchase " + sale.Id, "0");
        }

        private string Void(XmlElement operation, List<Entry> ledger)
        {
            string key = Text(operation, "pseTrxId");
            if (key == "")
            {
                key = Text(operation, "storeVoidId");
            }
            Entry sale = FindPurchase(ledger, key);
            if (sale == null)
            {
                return Envelope("doVoidResponse", "voidResult", "", "FAIL", "No purchase " + key, "1");
            }
            decimal left = 0;
            foreach (Entry entry in ledger)
            {
                if (entry == sale || (entry.Kind != "I" && entry.Kind != "P" && entry.StoreId == sale.Id))
                {
                    left += entry.Grams;
                }
            }
            string voidId = "VOID" + (ledger.Count + 1);
            Append(new Entry { Kind = "V", Time = sale.Time, Purchaser = sale.Purchaser, Grams = -left, Id = voidId, StoreId = sale.Id });
            return Envelope("doVoidResponse", "voidResult", "<pseVoidId>" + voidId + "</pseVoidId>", "SUCCESS", "Purchase " + sale.Id + " voided", "0");
        }

        private string Signature(XmlElement operation, List<Entry> ledger)
        {
            string key = Text(operation, "pseTrxId");
            if (key == "")
            {
                key = Text(operation, "storeTrxId");
            }
            Entry sale = FindPurchase(ledger, key);
            if (sale == null || Text(operation, "signature") == "")
            {
                return Envelope("doSignatureResponse", "signatureResult", "", "FAIL", sale == null ? "No purchase " + key : "No signature", "1");
            }
            return Envelope("doSignatureResponse", "signatureResult", "<pseTrxId>" + sale.Id + "</pseTrxId>", "SUCCESS", "Signature kept for purchase " + sale.Id, "0");
        }

        /// <summary>
        /// Who buys: the person linked to the inquiry named in the request, else the ID document
        /// (agency, type, number), else name and birth date, else the scanned ID text.
        /// </summary>
        private static string Purchaser(XmlElement operation, List<Entry> ledger)
        {
            string inquiryId = Text(operation, "inquiryId");
            if (inquiryId != "")
            {
                foreach (Entry entry in ledger)
                {
                    if (entry.Kind == "I" && entry.Id == inquiryId)
                    {
                        return entry.Purchaser;
                    }
                }
            }
            XmlElement person = First(operation, "personInfo") ?? First(operation, "person");
            if (person != null)
            {
                if (Text(person, "id") != "")
                {
                    return ("id|" + Text(person, "idIssuingAgency") + "|" + Text(person, "idType") + "|" + Text(person, "id")).ToLowerInvariant();
                }
                return ("name|" + Text(person, "lastName") + "|" + Text(person, "firstName") + "|" + Text(person, "birthDate")).ToLowerInvariant();
            }
            string scan = Text(operation, "idScan");
            try
            {
                scan = Encoding.UTF8.GetString(Convert.FromBase64String(scan));
            }
            catch (FormatException)
            {
            }
            return "scan|" + scan.Trim();
        }

        /// <summary>Grams the purchaser may still buy: the smaller of what is left today and in 30 days.</summary>
        private static decimal Available(List<Entry> ledger, string purchaser)
        {
            DateTime now = DateTime.Now;
            decimal today = 0;
            decimal month = 0;
            foreach (Entry entry in ledger)
            {
                if (entry.Kind == "I" || entry.Purchaser != purchaser)
                {
                    continue;
                }
                if (entry.Time.Date == now.Date)
                {
                    today += entry.Grams;
                }
                if (now - entry.Time < TimeSpan.FromDays(30))
                {
                    month += entry.Grams;
                }
            }
            return Math.Max(0, Math.Min(GramsPerDay - today, GramsPer30Days - month));
        }

        private static Entry FindPurchase(List<Entry> ledger, string key)
        {
            if (key == "")
            {
                return null;
            }
            Entry found = null;
            foreach (Entry entry in ledger)
            {
                if (entry.Kind == "P" && (entry.Id == key || entry.StoreId == key))
                {
                    found = entry;
                }
                else if (entry.Kind == "V" && found != null && entry.StoreId == found.Id)
                {
                    found = null;
                }
            }
            return found;
        }

        private static decimal Grams(XmlElement operation)
        {
            decimal total = 0;
            foreach (XmlNode node in operation.GetElementsByTagName("grams"))
            {
                decimal grams;
                if (decimal.TryParse(node.InnerText.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out grams))
                {
                    total += grams;
                }
            }
            return total;
        }

        private static string Reason(decimal grams, decimal available, bool allowed)
        {
            return Amount(grams) + " g asked, " + Amount(available) + " g available (limits " + Amount(GramsPerDay) + " g a day, " + Amount(GramsPer30Days) + " g in 30 days)" + (allowed ? "" : ": blocked");
        }

        private static string Envelope(string response, string result, string body, string status, string message, string resultCode)
        {
            return "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                "<soapenv:Body>" +
                    "<" + response + ">" +
                        "<" + result + ">" + body +
                            "<result status=\"" + status + "\"><message>" + System.Security.SecurityElement.Escape(message) + "</message></result>" +
                            "<trxStatus><resultCode>" + resultCode + "</resultCode></trxStatus>" +
                        "</" + result + ">" +
                    "</" + response + ">" +
                "</soapenv:Body>" +
            "</soapenv:Envelope>";
        }

        private static string Amount(decimal grams)
        {
            return grams.ToString("0.000", CultureInfo.InvariantCulture);
        }

        private static string Json(string value)
        {
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private static XmlElement First(XmlElement parent, string localName)
        {
            foreach (XmlNode node in parent.GetElementsByTagName("*"))
            {
                if (node.LocalName == localName)
                {
                    return (XmlElement)node;
                }
            }
            return null;
        }

        private static XmlElement FirstChildElement(XmlElement parent)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node is XmlElement)
                {
                    return (XmlElement)node;
                }
            }
            return null;
        }

        private static string Text(XmlElement parent, string localName)
        {
            XmlElement element = First(parent, localName);
            return element == null ? "" : element.InnerText.Trim();
        }

        private class Entry
        {
            public string Kind;
            public DateTime Time;
            public string Purchaser;
            public decimal Grams;
            public string Id;
            public string StoreId;
        }

        private static List<Entry> ReadLedger()
        {
            List<Entry> ledger = new List<Entry>();
            if (!File.Exists(LedgerFile))
            {
                return ledger;
            }
            foreach (string line in File.ReadAllLines(LedgerFile))
            {
                string[] f = line.Split('\t');
                if (f.Length < 6)
                {
                    continue;
                }
                ledger.Add(new Entry
                {
                    Kind = f[0],
                    Time = DateTime.Parse(f[1], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                    Purchaser = Uri.UnescapeDataString(f[2]),
                    Grams = decimal.Parse(f[3], CultureInfo.InvariantCulture),
                    Id = f[4],
                    StoreId = Uri.UnescapeDataString(f[5])
                });
            }
            return ledger;
        }

        private static void Append(Entry entry)
        {
            File.AppendAllText(LedgerFile, entry.Kind + "\t" + entry.Time.ToString("o", CultureInfo.InvariantCulture) + "\t" + Uri.EscapeDataString(entry.Purchaser) + "\t" + entry.Grams.ToString(CultureInfo.InvariantCulture) + "\t" + entry.Id + "\t" + Uri.EscapeDataString(entry.StoreId) + Environment.NewLine);
        }
    }
}
