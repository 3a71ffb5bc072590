// Stand-in for the PAX POSLink terminal SDK (a device): the stand-in terminal's record of every
// payment it answered, one tab-separated line each in POSLinkTerminal.txt in the application's
// base directory. A payment stays in the open batch (Batch blank) until a batch close settles the
// open batch: its lines then carry the batch's number, and the next batch takes the next number.
using System;
using System.Collections.Generic;
using System.IO;

namespace POSLink.CreditProcessor
{
    internal class Record
    {
        public string RefNum = "";
        public string Timestamp = "";
        public string TransType = "";
        public string EDCType = "";
        public string RequestedAmount = "";
        public string ApprovedAmount = "";
        public string ResultCode = "";
        public string Message = "";
        public string HRef = "";
        public string AuthCode = "";
        public string ECRRefNum = "";
        public string InvNum = "";
        public string OrigRefNum = "";
        public string ClerkID = "";
        public string CardType = "";
        public string BogusAccountNum = "";
        public string Batch = "";

        public bool Approved
        {
            get { return ResultCode == Terminal.Approved; }
        }
    }

    internal static class Journal
    {
        internal static readonly object Sync = new object();

        private static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POSLinkTerminal.txt"); }
        }

        internal static List<Record> Read()
        {
            List<Record> records = new List<Record>();
            if (!File.Exists(FilePath))
            {
                return records;
            }

            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] f = line.Split('\t');
                if (f.Length < 16)
                {
                    continue;
                }
                records.Add(new Record
                {
                    RefNum = f[0], Timestamp = f[1], TransType = f[2], EDCType = f[3], RequestedAmount = f[4],
                    ApprovedAmount = f[5], ResultCode = f[6], Message = f[7], HRef = f[8], AuthCode = f[9],
                    ECRRefNum = f[10], InvNum = f[11], OrigRefNum = f[12], ClerkID = f[13], CardType = f[14],
                    BogusAccountNum = f[15], Batch = f.Length > 16 ? f[16] : ""
                });
            }
            return records;
        }

        internal static void Append(Record r)
        {
            File.AppendAllText(FilePath, Line(r) + Environment.NewLine);
        }

        /// <summary>
        /// Writes the whole record again, as a batch close changes the lines it settles.
        /// </summary>
        internal static void Write(List<Record> records)
        {
            File.WriteAllLines(FilePath, records.ConvertAll(Line));
        }

        private static string Line(Record r)
        {
            string[] f =
            {
                r.RefNum, r.Timestamp, r.TransType, r.EDCType, r.RequestedAmount, r.ApprovedAmount, r.ResultCode,
                r.Message, r.HRef, r.AuthCode, r.ECRRefNum, r.InvNum, r.OrigRefNum, r.ClerkID, r.CardType,
                r.BogusAccountNum, r.Batch
            };
            for (int i = 0; i < f.Length; i++)
            {
                f[i] = (f[i] ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
            }
            return string.Join("\t", f);
        }

        /// <summary>
        /// The number of the open batch: one past the last batch settled.
        /// </summary>
        internal static string OpenBatch(List<Record> records)
        {
            int last = 0;
            records.ForEach(r => last = Math.Max(last, r.Batch == "" ? 0 : int.Parse(r.Batch)));
            return (last + 1).ToString();
        }

        /// <summary>
        /// True when an approved VOID names the transaction.
        /// </summary>
        internal static bool IsVoided(List<Record> records, Record r)
        {
            return records.Exists(v => v.Approved && v.TransType == "VOID" && v.OrigRefNum == r.RefNum);
        }
    }
}
