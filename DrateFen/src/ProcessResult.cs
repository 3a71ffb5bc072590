/*
 * Carries the outcome of one processor call as public string fields that callers fill in. These
 * cover the request and response XML, reference and authorisation codes, error details, batch and
 * balance data, and validation state.
 */
namespace DrateFen
{
    public class ProcessResult
    {
        public string RefNumber;
        public string TroutD;
        public string XMLRequest;
        public string XMLResponse;
        public string AcctNum;
        public string Card;
        public string User;
        public string TicketNumber;

        public string AuthAmount;
        public string Amount;
        public string ErrorCode;
        public string ErrorDesc;
        public string Result;
        public string DLLType;
        public string AuthCode;
        public string RefCode;
        public string ResponseText;
        public string ItemCount;
        public string Batches;
        public string Balances;
        public string BatchNumber;
        public string Status;
        public string GetResult;
        public string GetAuth;

        public bool Isvalidation;
        public string ValidatedFor;
        
        /// <summary>
        /// Only DLLType and ValidatedFor are set here. Every other string field stays null until a
        /// caller assigns it, and Isvalidation starts false.
        /// </summary>
        public ProcessResult(string MyDLLType)
        {
            ValidatedFor = "";
            DLLType = MyDLLType;
        }
    }
}
