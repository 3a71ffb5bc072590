// Stand-in for the PCCharge payment server that the PSCharge (COM) and SIM client objects talk to.
// No server exists here, so the clients call this class in-process: each request is answered from
// its own fields, and transactions are kept in a small ledger file (PCCharge-transactions.txt
// beside the program) so that voids, inquiries, reports and batches see what was done. The
// connection target (folder, or IP address and port) comes from the caller's settings; nothing is
// sent over the network.
//
// Stand-in rules:
// - A sale or return approves the amount asked, unless its cents are .13: that amount is declined
//   (NOT CAPTURED).
// - An approval issues a new TroutD (with an auth code and reference made from it); a void must
//   name an unsettled, unvoided TroutD of the same processor and merchant, otherwise it is refused.
// - Batch show (30) totals the open batch of the processor and merchant; batch close (31) settles it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;

namespace PSCharge
{
    internal static class Server
    {
        private static readonly object LedgerLock = new object();

        private class Record
        {
            public string[] F;
            public string TroutD { get { return F[0]; } }
            public string Merchant { get { return F[1]; } }
            public string Kind { get { return F[2]; } set { F[2] = value; } }
            public string Amount { get { return F[4]; } }
            public string Date { get { return F[7]; } }
            public string Batch { get { return F[8]; } set { F[8] = value; } }
            public string Status { get { return F[9]; } set { F[9] = value; } }
        }

        // Any file of this name in the shared folder means the server is busy with another request.
        internal static bool Busy(string path)
        {
            return (path ?? "").Trim() != "" && File.Exists(System.IO.Path.Combine(path, "PCC.SYS"));
        }

        // Kinds: CreditSale, CreditReturn, CreditVoid, DebitSale, DebitReturn, DebitVoid, Inquiry,
        // Report, BatchShow, BatchClose.
        internal static Dictionary<string, string> Execute(bool pathOnly, string path, string ip, string port, Dictionary<string, string> q)
        {
            int p;
            if (pathOnly && ((path ?? "").Trim() == "" || !Directory.Exists(path)))
            {
                return Error(2, "PCCharge path not found");
            }
            if (!pathOnly && ((ip ?? "").Trim() == "" || !int.TryParse(port, out p) || p <= 0))
            {
                return Error(3, "No IP address or port");
            }
            lock (LedgerLock)
            {
                List<Record> ledger = Load();
                Dictionary<string, string> r = Answer(ledger, q);
                Save(ledger);
                return r;
            }
        }

        private static Dictionary<string, string> Answer(List<Record> ledger, Dictionary<string, string> q)
        {
            string kind = q["Kind"];
            string merchant = q["Processor"] + "/" + q["MerchantNumber"];
            Dictionary<string, string> r = new Dictionary<string, string>();
            List<Record> open = ledger.Where(x => x.Merchant == merchant && x.Batch == "").ToList();
            Record rec = ledger.FirstOrDefault(x => x.Merchant == merchant && x.TroutD == q["TroutD"].Trim());
            if (kind.EndsWith("Sale") || kind.EndsWith("Return"))
            {
                decimal amount;
                if (!decimal.TryParse(q["Amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
                {
                    return Error(4, "Invalid amount");
                }
                if (decimal.Round(amount * 100) % 100 == 13)
                {
                    r["Result"] = "NOT CAPTURED";
                    r["Auth"] = "DECLINED";
                    return r;
                }
                long troutd = ledger.Count == 0 ? 1 : ledger.Max(x => long.Parse(x.TroutD)) + 1;
                string card = new string(q["Card"].Where(char.IsDigit).ToArray());
                card = card.Length > 4 ? new string('X', card.Length - 4) + card.Substring(card.Length - 4) : card;
                r["Result"] = "CAPTURED";
                r["Auth"] = (troutd * 7919 % 1000000).ToString("D6");
                r["RefNumber"] = (troutd * 104729 % 1000000000).ToString("D9");
                r["TroutD"] = troutd.ToString();
                r["AcctNum"] = card;
                r["AuthAmount"] = amount.ToString("0.00", CultureInfo.InvariantCulture);
                ledger.Add(new Record { F = new[] { r["TroutD"], merchant, kind, card, r["AuthAmount"], r["Auth"], r["RefNumber"], DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture), "", "OPEN", q["Ticket"] } });
            }
            else if (kind.EndsWith("Void"))
            {
                if (rec == null || rec.Status != "OPEN")
                {
                    r["Result"] = "NOT CAPTURED";
                    r["Auth"] = "TROUTD NOT FOUND";
                    return r;
                }
                rec.Status = "VOIDED";
                r["Result"] = "VOIDED";
                r["Auth"] = rec.F[5];
                r["TroutD"] = rec.TroutD;
            }
            else if (kind == "Inquiry")
            {
                r["Result"] = rec == null ? "NOT FOUND" : rec.Status == "OPEN" ? "CAPTURED" : rec.Status;
                if (rec != null)
                {
                    Describe(r, "Transaction", rec);
                }
            }
            else if (kind == "Report")
            {
                DateTime from, to;
                if (!DateTime.TryParse(Get(q, "Start"), CultureInfo.InvariantCulture, DateTimeStyles.None, out from) || !DateTime.TryParse(Get(q, "End"), CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
                {
                    return Error(4, "Invalid report dates");
                }
                r["Result"] = "PROCESSED";
                int n = 0;
                foreach (Record x in ledger.Where(x => x.Merchant == merchant))
                {
                    DateTime day = DateTime.ParseExact(x.Date, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture).Date;
                    if (day >= from.Date && day <= to.Date)
                    {
                        Describe(r, "Transaction" + (++n), x);
                    }
                }
            }
            else if (kind == "BatchShow" || kind == "BatchClose")
            {
                int batch = ledger.Where(x => x.Merchant == merchant && x.Batch != "").Select(x => int.Parse(x.Batch)).DefaultIfEmpty(0).Max() + 1;
                List<Record> live = open.Where(x => x.Status == "OPEN").ToList();
                decimal balance = live.Sum(x => (x.Kind.EndsWith("Return") ? -1 : 1) * decimal.Parse(x.Amount, CultureInfo.InvariantCulture));
                if (kind == "BatchClose" && open.Count == 0)
                {
                    r["Result"] = "NOT PROCESSED";
                    r["Auth"] = "BATCH EMPTY";
                    return r;
                }
                r["Result"] = "PROCESSED";
                r["Batch"] = batch.ToString();
                r["Count"] = live.Count.ToString();
                r["Balance"] = balance.ToString("0.00", CultureInfo.InvariantCulture);
                if (kind == "BatchClose")
                {
                    foreach (Record x in open)
                    {
                        x.Batch = batch.ToString();
                        x.Status = x.Status == "OPEN" ? "SETTLED" : x.Status;
                    }
                    r["Status"] = "CLOSED";
                }
            }
            else
            {
                return Error(1, "Unknown command");
            }
            return r;
        }

        private static void Describe(Dictionary<string, string> r, string key, Record x)
        {
            r[key] = "TroutD=" + x.TroutD + ";Type=" + x.Kind + ";Card=" + x.F[3] + ";Amount=" + x.Amount + ";Date=" + x.Date + ";Status=" + x.Status + ";Batch=" + x.Batch;
        }

        private static Dictionary<string, string> Error(int code, string text)
        {
            return new Dictionary<string, string> { { "ErrorCode", code.ToString() }, { "ErrorDesc", text } };
        }

        internal static string Get(Dictionary<string, string> d, string key)
        {
            string v;
            return d != null && d.TryGetValue(key, out v) ? v : "";
        }

        internal static string Xml(string root, Dictionary<string, string> d)
        {
            if (d == null)
            {
                return "";
            }
            StringBuilder s = new StringBuilder("<" + root + ">");
            // Secrets stay out of the XML, and a card number shows only its last four digits.
            foreach (KeyValuePair<string, string> kv in d.Where(kv => !new[] { "CashierPassword", "CVV2", "Pin", "Track", "SSLCertificate" }.Contains(kv.Key)))
            {
                string v = kv.Key == "Card" && kv.Value.Length > 4 ? new string('X', kv.Value.Length - 4) + kv.Value.Substring(kv.Value.Length - 4) : kv.Value;
                s.Append("<" + kv.Key + ">" + SecurityElement.Escape(v) + "</" + kv.Key + ">");
            }
            return s.Append("</" + root + ">").ToString();
        }

        // The public fields of a client object make its request.
        internal static Dictionary<string, string> Request(object client, string kind)
        {
            Dictionary<string, string> q = new Dictionary<string, string>();
            foreach (FieldInfo f in client.GetType().GetFields().Where(f => !f.Name.StartsWith("Error")))
            {
                q[f.Name] = Convert.ToString(f.GetValue(client), CultureInfo.InvariantCulture) ?? "";
            }
            q["Kind"] = kind;
            foreach (string k in new[] { "Processor", "MerchantNumber", "TroutD", "Amount", "Card", "Ticket" })
            {
                if (!q.ContainsKey(k))
                {
                    q[k] = "";
                }
            }
            return q;
        }

        // Sets every public field of a client object back to empty.
        internal static void Reset(object client)
        {
            foreach (FieldInfo f in client.GetType().GetFields())
            {
                f.SetValue(client, f.FieldType == typeof(string) ? "" : Activator.CreateInstance(f.FieldType));
            }
        }

        private static string LedgerPath
        {
            get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PCCharge-transactions.txt"); }
        }

        private static List<Record> Load()
        {
            return File.Exists(LedgerPath) ? File.ReadAllLines(LedgerPath).Select(l => l.Split('\t')).Where(f => f.Length == 11).Select(f => new Record { F = f }).ToList() : new List<Record>();
        }

        private static void Save(List<Record> ledger)
        {
            File.WriteAllLines(LedgerPath, ledger.Select(x => string.Join("\t", x.F.Select(v => v.Replace('\t', ' ')))));
        }
    }
}
