// Stand-in for the PAX POSLink terminal SDK (a device): a payment request as the program fills it
// and the terminal's answer. Amounts travel in cents as text ("5150" is $51.50). A response the
// terminal has not filled keeps every field null; one it filled has every field set, "" where the
// stand-in terminal has nothing to tell (it reads no card, so card fields stay "").
namespace POSLink
{
    public class PaymentRequest
    {
        public int TenderType { get; set; } = -1;
        public int TransType { get; set; } = -1;
        public string Amount { get; set; }
        public string OrigRefNum { get; set; }
        public string InvNum { get; set; }
        public string UserID { get; set; }
        public string PassWord { get; set; }
        public string ClerkID { get; set; }
        public string ServerID { get; set; }
        public string TipAmt { get; set; }
        public string TaxAmt { get; set; }
        public string CashBackAmt { get; set; }
        public string Misc1Amt { get; set; }
        public string Misc2Amt { get; set; }
        public string Misc3Amt { get; set; }
        public string FuelAmt { get; set; }
        public string ECRRefNum { get; set; }
        public string ECRTransID { get; set; }
        public string SurchargeAmt { get; set; }
        public string PONum { get; set; }
        public string CustomerName { get; set; }
        public string Street { get; set; }
        public string Street2 { get; set; }
        public string Zip { get; set; }
        public string CssPath { get; set; }
        public string ExtData { get; set; }
        public string AuthCode { get; set; }
        public string SigSavePath { get; set; }

        public int ParseTenderType(string name)
        {
            return TypeNames.Parse(TypeNames.EDCTypes, name);
        }

        public int ParseTransType(string name)
        {
            return TypeNames.Parse(TypeNames.PaymentTypes, name);
        }
    }

    public class PaymentResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string RefNum { get; set; }
        public string RawResponse { get; set; }
        public string AvsResponse { get; set; }
        public string CvResponse { get; set; }
        public string Timestamp { get; set; }
        public string HostCode { get; set; }
        public string RequestedAmount { get; set; }
        public string ApprovedAmount { get; set; }
        public string RemainingBalance { get; set; }
        public string ExtraBalance { get; set; }
        public string HostResponse { get; set; }
        public string BogusAccountNum { get; set; }
        public string CardType { get; set; }
        public string Message { get; set; }
        public string AuthCode { get; set; }
        public string SigFileName { get; set; }
        public string ExtData { get; set; }
    }
}
