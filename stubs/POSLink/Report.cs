// Stand-in for the PAX POSLink terminal SDK (a device): a report request with its filters and the
// terminal's answer (totals, or one recorded transaction). Counts and amounts (in cents) are text.
namespace POSLink
{
    public class ReportRequest
    {
        public int TransType { get; set; } = -1;
        public int EDCType { get; set; } = -1;
        public int CardType { get; set; } = -1;
        public int PaymentType { get; set; } = -1;
        public string SAFIndicator { get; set; }
        public string RecordNum { get; set; }
        public string RefNum { get; set; }
        public string AuthCode { get; set; }
        public string ECRRefNum { get; set; }

        public int ParseTransType(string name)
        {
            return TypeNames.Parse(TypeNames.ReportTypes, name);
        }

        public int ParseEDCType(string name)
        {
            return TypeNames.Parse(TypeNames.EDCTypes, name);
        }

        public int ParseCardType(string name)
        {
            return TypeNames.Parse(TypeNames.CardTypes, name);
        }

        public int ParsePaymentType(string name)
        {
            return TypeNames.Parse(TypeNames.PaymentTypes, name);
        }
    }

    public class ReportResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string ReportType { get; set; }
        public string EDCType { get; set; }
        public string TotalRecord { get; set; }
        public string RecordNumber { get; set; }
        public string PaymentType { get; set; }
        public string OrigPaymentType { get; set; }
        public string HostTraceNum { get; set; }
        public string BatchNum { get; set; }
        public string AuthCode { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string Message { get; set; }
        public string ApprovedAmount { get; set; }
        public string RemainingBalance { get; set; }
        public string ExtraBalance { get; set; }
        public string BogusAccountNum { get; set; }
        public string CardType { get; set; }
        public string CvResponse { get; set; }
        public string RefNum { get; set; }
        public string ECRRefNum { get; set; }
        public string Timestamp { get; set; }
        public string ClerkID { get; set; }
        public string ShiftID { get; set; }
        public string CreditCount { get; set; }
        public string CreditAmount { get; set; }
        public string DebitCount { get; set; }
        public string DebitAmount { get; set; }
        public string EBTCount { get; set; }
        public string EBTAmount { get; set; }
        public string GiftCount { get; set; }
        public string GiftAmount { get; set; }
        public string LoyaltyCount { get; set; }
        public string LoyaltyAmount { get; set; }
        public string CashCount { get; set; }
        public string CashAmount { get; set; }
        public string CHECKCount { get; set; }
        public string CHECKAmount { get; set; }
        public string VisaCount { get; set; }
        public string VisaAmount { get; set; }
        public string MasterCardCount { get; set; }
        public string MasterCardAmount { get; set; }
        public string AMEXCount { get; set; }
        public string AMEXAmount { get; set; }
        public string DinersCount { get; set; }
        public string DinersAmount { get; set; }
        public string DiscoverCount { get; set; }
        public string DiscoverAmount { get; set; }
        public string JCBCount { get; set; }
        public string JCBAmount { get; set; }
        public string enRouteCount { get; set; }
        public string enRouteAmount { get; set; }
        public string ExtendedCount { get; set; }
        public string ExtendedAmount { get; set; }
        public string ExtData { get; set; }
        public string TransTotal { get; set; }
    }
}
