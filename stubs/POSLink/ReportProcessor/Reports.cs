// Stand-in for the PAX POSLink terminal SDK (a device): the reports, read from the stand-in
// terminal's record of payments (CreditProcessor/Journal.cs), narrowed by the filters the request
// sets (EDC type, card type, payment type, RefNum, AuthCode, ECRRefNum; SAFIndicator is not a
// filter, since the stand-in never stores a payment to forward later):
// - LOCALTOTALREPORT, HOSTREPORT, HISTORYREPORT: count and net amount (cents) per EDC type and per
//   card type of the approved payments still standing (voided ones and the voids themselves left
//   out, returns taken off); TotalRecord counts them and TransTotal is their net amount. The
//   stand-in host keeps the same record as the terminal: the local and host totals count the open
//   batch, the history report every batch.
// - SAFSUMMARYREPORT: no payment is ever stored to forward, so the counts are 0.
// - LOCALDETAILREPORT / LOCALFAILEDREPORT: the approved / refused payment at RecordNum (0 when
//   blank) among those matching, with TotalRecord the number matching; none there is refused with
//   ResultCode "000100".
using System.Collections.Generic;
using System.Globalization;
using POSLink.CreditProcessor;

namespace POSLink.ReportProcessor
{
    internal static class Reports
    {
        /// <summary>
        /// Answers a report request. Returns null with the response filled, or the reason the
        /// terminal cannot take the request.
        /// </summary>
        internal static string Run(ReportRequest request, out ReportResponse response)
        {
            response = null;
            string reportType = TypeNames.Name(TypeNames.ReportTypes, request.TransType);
            if (reportType == "")
            {
                return "Report type not supported: " + request.TransType;
            }

            string edcType = TypeNames.Name(TypeNames.EDCTypes, request.EDCType);
            string cardType = TypeNames.Name(TypeNames.CardTypes, request.CardType);
            string paymentType = TypeNames.Name(TypeNames.PaymentTypes, request.PaymentType);

            List<Record> records;
            lock (Journal.Sync)
            {
                records = Journal.Read();
            }
            List<Record> matching = records.FindAll(r =>
                (edcType == "" || edcType == "ALL" || r.EDCType == edcType)
                && (cardType == "" || r.CardType == cardType)
                && (paymentType == "" || r.TransType == paymentType)
                && Matches(request.RefNum, r.RefNum)
                && Matches(request.AuthCode, r.AuthCode)
                && Matches(request.ECRRefNum, r.ECRRefNum));

            response = Terminal.Filled<ReportResponse>();
            response.ResultCode = Terminal.Approved;
            response.ResultTxt = "OK";
            response.ReportType = reportType;
            response.EDCType = edcType == "" ? "ALL" : edcType;

            if (reportType == "LOCALDETAILREPORT" || reportType == "LOCALFAILEDREPORT")
            {
                bool approved = reportType == "LOCALDETAILREPORT";
                List<Record> listed = matching.FindAll(r => r.Approved == approved);
                int index = 0;
                if ((request.RecordNum ?? "").Trim() != "" && !int.TryParse(request.RecordNum.Trim(), out index))
                {
                    index = -1;
                }
                response.TotalRecord = listed.Count.ToString();
                if (index < 0 || index >= listed.Count)
                {
                    response.ResultCode = Terminal.Declined;
                    response.ResultTxt = "NOT FOUND";
                    return null;
                }

                Record r = listed[index];
                Record original = records.Find(o => o.RefNum == r.OrigRefNum && r.OrigRefNum != "");
                response.RecordNumber = index.ToString();
                response.EDCType = r.EDCType;
                response.PaymentType = r.TransType;
                response.OrigPaymentType = original == null ? "" : original.TransType;
                response.HostTraceNum = r.HRef;
                response.HostCode = r.HRef;
                response.BatchNum = r.Batch != "" ? r.Batch : Journal.OpenBatch(records);
                response.AuthCode = r.AuthCode;
                response.Message = r.Message;
                response.ApprovedAmount = r.ApprovedAmount;
                response.BogusAccountNum = r.BogusAccountNum;
                response.CardType = r.CardType;
                response.RefNum = r.RefNum;
                response.ECRRefNum = r.ECRRefNum;
                response.Timestamp = r.Timestamp;
                response.ClerkID = r.ClerkID;
                return null;
            }

            List<Record> standing = reportType == "SAFSUMMARYREPORT"
                ? new List<Record>()
                : matching.FindAll(r => r.Approved && r.TransType != "VOID" && !Journal.IsVoided(records, r) && (reportType == "HISTORYREPORT" || r.Batch == ""));

            response.CreditCount = Count(standing, r => r.EDCType == "CREDIT", out string amount); response.CreditAmount = amount;
            response.DebitCount = Count(standing, r => r.EDCType == "DEBIT", out amount); response.DebitAmount = amount;
            response.EBTCount = Count(standing, r => r.EDCType == "EBT", out amount); response.EBTAmount = amount;
            response.GiftCount = Count(standing, r => r.EDCType == "GIFT", out amount); response.GiftAmount = amount;
            response.LoyaltyCount = Count(standing, r => r.EDCType == "LOYALTY", out amount); response.LoyaltyAmount = amount;
            response.CashCount = Count(standing, r => r.EDCType == "CASH", out amount); response.CashAmount = amount;
            response.CHECKCount = Count(standing, r => r.EDCType == "CHECK", out amount); response.CHECKAmount = amount;
            response.VisaCount = Count(standing, r => r.CardType == "VISA", out amount); response.VisaAmount = amount;
            response.MasterCardCount = Count(standing, r => r.CardType == "MASTERCARD", out amount); response.MasterCardAmount = amount;
            response.AMEXCount = Count(standing, r => r.CardType == "AMEX", out amount); response.AMEXAmount = amount;
            response.DinersCount = Count(standing, r => r.CardType == "DINERCLUB", out amount); response.DinersAmount = amount;
            response.DiscoverCount = Count(standing, r => r.CardType == "DISCOVER", out amount); response.DiscoverAmount = amount;
            response.JCBCount = Count(standing, r => r.CardType == "JCB", out amount); response.JCBAmount = amount;
            response.enRouteCount = Count(standing, r => r.CardType == "ENROUTE", out amount); response.enRouteAmount = amount;
            response.ExtendedCount = Count(standing, r => r.CardType == "REVOLUTIONCARD" || r.CardType == "OTHER", out amount); response.ExtendedAmount = amount;
            response.TotalRecord = Count(standing, r => true, out amount);
            response.TransTotal = amount;
            return null;
        }

        private static bool Matches(string filter, string value)
        {
            return (filter ?? "").Trim() == "" || filter.Trim() == value;
        }

        /// <summary>
        /// The number of records that pass the test; amount gets their net amount in cents, a
        /// return counting against it.
        /// </summary>
        internal static string Count(List<Record> records, System.Predicate<Record> test, out string amount)
        {
            int count = 0;
            decimal total = 0;
            foreach (Record r in records.FindAll(test))
            {
                decimal value = decimal.Parse(r.ApprovedAmount, CultureInfo.InvariantCulture);
                total += r.TransType == "RETURN" ? -value : value;
                count++;
            }
            amount = total.ToString(CultureInfo.InvariantCulture);
            return count.ToString();
        }
    }
}
