// Stand-in for the PAX POSLink terminal SDK (a device): a batch request (close the open batch) and
// the terminal's answer: the batch settled and its counts and amounts (in cents) as text.
namespace POSLink
{
    public class BatchRequest
    {
        public int TransType { get; set; } = -1;

        public int ParseTransType(string name)
        {
            return TypeNames.Parse(TypeNames.BatchTypes, name);
        }
    }

    public class BatchResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string BatchNum { get; set; }
        public string CreditCount { get; set; }
        public string CreditAmount { get; set; }
        public string DebitCount { get; set; }
        public string DebitAmount { get; set; }
        public string Message { get; set; }
    }
}
