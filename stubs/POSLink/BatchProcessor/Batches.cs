// Stand-in for the PAX POSLink terminal SDK (a device): BATCHCLOSE settles the open batch of the
// stand-in terminal's record (CreditProcessor/Journal.cs): every line not yet settled is marked
// with the open batch's number, and the answer counts the approved payments still standing among
// them (as the totals report does). A batch with nothing in it closes with counts of 0 and keeps
// its number for the next payments.
using System.Collections.Generic;
using POSLink.CreditProcessor;
using POSLink.ReportProcessor;

namespace POSLink.BatchProcessor
{
    internal static class Batches
    {
        /// <summary>
        /// Answers a batch request. Returns null with the response filled, or the reason the
        /// terminal cannot take the request.
        /// </summary>
        internal static string Run(BatchRequest request, out BatchResponse response)
        {
            response = null;
            if (TypeNames.Name(TypeNames.BatchTypes, request.TransType) == "")
            {
                return "Batch type not supported: " + request.TransType;
            }

            lock (Journal.Sync)
            {
                List<Record> records = Journal.Read();
                string batch = Journal.OpenBatch(records);
                List<Record> open = records.FindAll(r => r.Batch == "");
                List<Record> standing = open.FindAll(r => r.Approved && r.TransType != "VOID" && !Journal.IsVoided(records, r));
                open.ForEach(r => r.Batch = batch);
                Journal.Write(records);

                response = Terminal.Filled<BatchResponse>();
                response.ResultCode = Terminal.Approved;
                response.ResultTxt = "OK";
                response.BatchNum = batch;
                response.Message = open.Count == 0 ? "BATCH EMPTY" : "BATCH CLOSED";
                response.CreditCount = Reports.Count(standing, r => r.EDCType == "CREDIT", out string amount); response.CreditAmount = amount;
                response.DebitCount = Reports.Count(standing, r => r.EDCType == "DEBIT", out amount); response.DebitAmount = amount;
                return null;
            }
        }
    }
}
