// Stand-in for the Monetra client library (libmonetra) and the UniTerm/Monetra payment server it
// talks to. No server exists here, so this class does the server's work in-process: every request
// is answered from its own key/value fields, and transactions are kept in a small ledger file
// (libmonetra-transactions.txt beside the program) so that lists, reports and batch settlement
// show what was done. The host and port come from the caller (the program's settings); nothing
// is sent over the network.
//
// Stand-in rules:
// - A sale or return approves the amount asked, unless its cents are .13: that amount is declined.
// - An approval issues a new ttid (and an auth code made from it); a void or reversal must name
//   an unsettled, unvoided ttid of the same user, otherwise it is refused.
// - A settle closes the user's open batch (the "batch" field, when given, must name it).
// - A signature request answers with a blank (white) image.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace libmonetra
{
    public class Monetra
    {
        private static readonly object LedgerLock = new object();
        private string host = "";
        private int port;
        private bool connected;
        private string connectionError = "";
        private int lastId;
        private readonly Dictionary<int, Trans> transactions = new Dictionary<int, Trans>();

        private class Trans
        {
            public Dictionary<string, string> Request = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public Dictionary<string, string> Response;
            public string Data = "";
            public List<string[]> Table;
        }

        private class Record
        {
            public long Ttid;
            public string User, Action, Account, Amount, Auth, Date, Status, SettleDate, CardholderName = "";
            public int Batch;
        }

        public void SetSSL(string Host, int Port)
        {
            host = Host ?? "";
            port = Port;
        }

        /// <summary>
        /// Ignores its argument in this stub. In libmonetra it turns checking of the server's SSL
        /// certificate on or off.
        /// </summary>
        public void VerifySSLCert(bool Verify)
        {
        }

        /// <summary>
        /// Does nothing in this stub: TransSend always has the reply in place when it returns. In
        /// libmonetra's non-blocking mode, TransSend returns before the reply arrives.
        /// </summary>
        public void SetBlocking(bool Blocking)
        {
        }

        /// <summary>
        /// Opens no connection in this stub. It succeeds whenever the host is not blank and the
        /// port is 1 to 65535, so an address where nothing listens still connects here. libmonetra
        /// instead connects to the server and fails when it cannot reach it.
        /// </summary>
        public bool Connect()
        {
            connected = host.Trim() != "" && port > 0 && port < 65536;
            connectionError = connected ? "" : "No host or port set";
            return connected;
        }

        public string ConnectionError()
        {
            return connectionError;
        }

        public int TransNew()
        {
            lastId++;
            transactions[lastId] = new Trans();
            return lastId;
        }

        public void TransKeyVal(int id, string key, string value)
        {
            transactions[id].Request[key] = value ?? "";
        }

        public void DeleteTrans(int id)
        {
            transactions.Remove(id);
        }

        /// <summary>
        /// Sends nothing in this stub, unlike libmonetra, which sends the request to the server.
        /// The reply is built in-process by Answer under a lock shared by every instance, because
        /// each request may read and rewrite the one ledger file.
        /// </summary>
        public bool TransSend(int id)
        {
            if (!connected)
            {
                connectionError = "Not connected";
                return false;
            }
            Trans t = transactions[id];
            lock (LedgerLock)
            {
                t.Response = Answer(t);
            }
            return true;
        }

        public int ReturnStatus(int id)
        {
            string code = Get(transactions[id].Response, "code");
            return code == "AUTH" || code == "SUCCESS" ? 1 : 0;
        }

        public string ResponseParam(int id, string key)
        {
            return Get(transactions[id].Response, key);
        }

        public string[] ResponseKeys(int id)
        {
            return transactions[id].Response.Keys.ToArray();
        }

        public void ParseCommaDelimited(int id)
        {
            Trans t = transactions[id];
            t.Table = t.Data.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(',')).ToList();
        }

        public int NumRows(int id)
        {
            return Math.Max(0, transactions[id].Table.Count - 1);
        }

        public int NumColumns(int id)
        {
            return transactions[id].Table.Count == 0 ? 0 : transactions[id].Table[0].Length;
        }

        public string GetHeader(int id, int col)
        {
            return transactions[id].Table[0][col];
        }

        public string GetCellByNum(int id, int col, int row)
        {
            return transactions[id].Table[row + 1][col];
        }

        private static string Get(Dictionary<string, string> d, string key)
        {
            string v;
            return d != null && d.TryGetValue(key, out v) ? v : "";
        }

        // ---- the server's side ----

        private Dictionary<string, string> Answer(Trans t)
        {
            Dictionary<string, string> q = t.Request;
            string uAction = Get(q, "u_action").ToLowerInvariant();
            bool uniterm = uAction != "";
            Dictionary<string, string> r;
            if (uAction == "reqsignature")
            {
                r = Reply("AUTH", "SUCCESS", uniterm);
                r["u_signature"] = BlankImage();
                return r;
            }
            if (uAction == "shutdown" || uAction == "deviceload" || uAction == "version")
            {
                return Reply("AUTH", "SUCCESS", uniterm);
            }
            if (uniterm && uAction != "txnrequest" && uAction != "passthrough")
            {
                return Reply("DENY", "UNKNOWN U_ACTION", uniterm);
            }
            string user = Get(q, "username");
            if (user.Trim() == "")
            {
                return Reply("DENY", "AUTHENTICATION FAILED", uniterm);
            }
            List<Record> ledger = Load();
            string action = Get(q, "action").ToLowerInvariant();
            switch (action)
            {
                case "sale":
                case "return":
                    r = SaleOrReturn(ledger, q, user, action, uniterm);
                    break;
                case "void":
                case "reversal":
                    r = Void(ledger, user, Get(q, "ttid"), uniterm);
                    break;
                case "settle":
                    r = Settle(ledger, user, Get(q, "batch"), uniterm);
                    break;
                case "admin":
                    r = Admin(t, ledger, user, Get(q, "admin").ToUpperInvariant());
                    break;
                default:
                    return Reply("DENY", "UNKNOWN ACTION", uniterm);
            }
            Save(ledger);
            return r;
        }

        private static Dictionary<string, string> Reply(string code, string verbiage, bool uniterm)
        {
            Dictionary<string, string> r = new Dictionary<string, string>();
            r["code"] = code;
            r["verbiage"] = verbiage;
            if (uniterm)
            {
                r["u_errorcode"] = code == "DENY" ? "DECLINED" : "SUCCESS";
            }
            return r;
        }

        private static Dictionary<string, string> SaleOrReturn(List<Record> ledger, Dictionary<string, string> q, string user, string action, bool uniterm)
        {
            decimal amount;
            if (!decimal.TryParse(Get(q, "amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                return Reply("DENY", "INVALID AMOUNT", uniterm);
            }
            if (decimal.Round(amount * 100) % 100 == 13)
            {
                return Reply("DENY", "DECLINED", uniterm);
            }
            string account = Get(q, "account").Trim();
            if (account.Length > 4)
            {
                account = new string('X', account.Length - 4) + account.Substring(account.Length - 4);
            }
            Record rec = new Record
            {
                Ttid = ledger.Count == 0 ? 1 : ledger.Max(x => x.Ttid) + 1,
                User = user,
                Action = action,
                Account = account,
                Amount = amount.ToString("0.00", CultureInfo.InvariantCulture),
                Date = DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                Status = "open",
                SettleDate = "",
                CardholderName = Get(q, "cardholdername").Replace(',', ' '),
                Batch = OpenBatch(ledger, user)
            };
            rec.Auth = (rec.Ttid * 7919 % 1000000).ToString("D6");
            ledger.Add(rec);
            Dictionary<string, string> r = Reply("AUTH", "APPROVED", uniterm);
            r["ttid"] = rec.Ttid.ToString();
            r["auth"] = rec.Auth;
            r["amount"] = rec.Amount;
            r["batch"] = rec.Batch.ToString();
            r["account"] = rec.Account;
            if (Get(q, "cardholdername") != "")
            {
                r["cardholdername"] = Get(q, "cardholdername");
            }
            return r;
        }

        private static Dictionary<string, string> Void(List<Record> ledger, string user, string ttid, bool uniterm)
        {
            Record rec = ledger.FirstOrDefault(x => x.User == user && x.Ttid.ToString() == ttid.Trim() && x.Status == "open");
            if (rec == null)
            {
                return Reply("DENY", "TRANSACTION NOT FOUND", uniterm);
            }
            rec.Status = "voided";
            Dictionary<string, string> r = Reply("AUTH", "APPROVED", uniterm);
            r["ttid"] = rec.Ttid.ToString();
            r["amount"] = rec.Amount;
            return r;
        }

        private static Dictionary<string, string> Settle(List<Record> ledger, string user, string batch, bool uniterm)
        {
            int open = OpenBatch(ledger, user);
            List<Record> recs = ledger.Where(x => x.User == user && x.Batch == open && x.Status != "settled").ToList();
            if ((batch.Trim() != "" && batch.Trim() != open.ToString()) || recs.Count == 0)
            {
                return Reply("DENY", "NO SUCH OPEN BATCH", uniterm);
            }
            string today = DateTime.Now.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            foreach (Record rec in recs)
            {
                rec.SettleDate = today;
                if (rec.Status == "open")
                {
                    rec.Status = "settled";
                }
            }
            Dictionary<string, string> r = Reply("AUTH", "APPROVED", uniterm);
            r["batch"] = open.ToString();
            return r;
        }

        // An open batch is the one after the highest batch that holds a settled transaction.
        private static int OpenBatch(List<Record> ledger, string user)
        {
            List<Record> settled = ledger.Where(x => x.User == user && x.SettleDate != "").ToList();
            return settled.Count == 0 ? 1 : settled.Max(x => x.Batch) + 1;
        }

        private static Dictionary<string, string> Admin(Trans t, List<Record> ledger, string user, string admin)
        {
            Dictionary<string, string> q = t.Request;
            IEnumerable<Record> mine = ledger.Where(x => x.User == user);
            DateTime from, to;
            bool ranged = DateTime.TryParseExact(Get(q, "bdate"), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
                & DateTime.TryParseExact(Get(q, "edate"), "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out to);
            Func<string, bool> inRange = d =>
            {
                DateTime day = DateTime.ParseExact(d.Substring(0, 10), "MM/dd/yyyy", CultureInfo.InvariantCulture);
                return day >= from && day <= to;
            };
            StringBuilder data = new StringBuilder();
            switch (admin)
            {
                case "GUT":
                case "GL":
                    data.Append("ttid,batch,type,account,cardholdername,amount,auth,timestamp,status\n");
                    foreach (Record x in mine.Where(x => admin == "GUT" ? x.SettleDate == "" : x.SettleDate != "" && (!ranged || inRange(x.SettleDate))))
                    {
                        data.Append(string.Join(",", x.Ttid, x.Batch, x.Action, x.Account, x.CardholderName, x.Amount, x.Auth, x.Date, x.Status)).Append('\n');
                    }
                    break;
                case "BT":
                case "PBT":
                    // A batch is listed by number, count and total, stamped with the time it was
                    // opened (BT) or settled (PBT).
                    data.Append("BatchNum,count,totaltransAmount,timestamp\n");
                    foreach (IGrouping<int, Record> g in mine.Where(x => admin == "BT" ? x.SettleDate == "" : x.SettleDate != "" && (!ranged || inRange(x.SettleDate))).GroupBy(x => x.Batch))
                    {
                        List<Record> live = g.Where(x => x.Status != "voided").ToList();
                        decimal sum = live.Sum(x => (x.Action == "return" ? -1 : 1) * decimal.Parse(x.Amount, CultureInfo.InvariantCulture));
                        data.Append(g.Key + "," + live.Count + "," + sum.ToString("0.00", CultureInfo.InvariantCulture));
                        data.Append("," + (admin == "PBT" ? g.First().SettleDate : g.First().Date)).Append('\n');
                    }
                    break;
                case "GETIMAGES":
                    // Signatures are taken on the device and never reach this ledger, so each
                    // transaction is listed with an empty image.
                    data.Append("ttid,image\n");
                    string ttid = Get(q, "ttid").Trim();
                    foreach (Record x in mine.Where(x => ttid != "" ? x.Ttid.ToString() == ttid : !ranged || inRange(x.Date)))
                    {
                        data.Append(x.Ttid + ",\n");
                    }
                    break;
                default:
                    return Reply("DENY", "UNKNOWN ADMIN REQUEST", false);
            }
            t.Data = data.ToString();
            return Reply("SUCCESS", "SUCCESS", false);
        }

        // A white 24-bit bitmap, 150 x 50 pixels.
        private static string BlankImage()
        {
            int w = 150, h = 50, stride = w * 3, size = 54 + stride * h;
            byte[] b = new byte[size];
            b[0] = (byte)'B';
            b[1] = (byte)'M';
            BitConverter.GetBytes(size).CopyTo(b, 2);
            BitConverter.GetBytes(54).CopyTo(b, 10);
            BitConverter.GetBytes(40).CopyTo(b, 14);
            BitConverter.GetBytes(w).CopyTo(b, 18);
            BitConverter.GetBytes(h).CopyTo(b, 22);
            BitConverter.GetBytes((short)1).CopyTo(b, 26);
            BitConverter.GetBytes((short)24).CopyTo(b, 28);
            for (int i = 54; i < size; i++)
            {
                b[i] = 255;
            }
            return Convert.ToBase64String(b);
        }

        private static string LedgerPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libmonetra-transactions.txt"); }
        }

        private static List<Record> Load()
        {
            List<Record> list = new List<Record>();
            if (!File.Exists(LedgerPath))
            {
                return list;
            }
            foreach (string line in File.ReadAllLines(LedgerPath))
            {
                string[] f = line.Split('\t');
                if (f.Length == 10 || f.Length == 11)
                {
                    list.Add(new Record { Ttid = long.Parse(f[0]), User = f[1], Action = f[2], Account = f[3], Amount = f[4], Auth = f[5], Date = f[6], Batch = int.Parse(f[7]), Status = f[8], SettleDate = f[9], CardholderName = f.Length == 11 ? f[10] : "" });
                }
            }
            return list;
        }

        private static void Save(List<Record> list)
        {
            File.WriteAllLines(LedgerPath, list.Select(x => string.Join("\t", x.Ttid, x.User.Replace('\t', ' '), x.Action, x.Account.Replace('\t', ' '), x.Amount, x.Auth, x.Date, x.Batch, x.Status, x.SettleDate, x.CardholderName.Replace('\t', ' '))));
        }
    }
}
