/*
 * Declares the operations a card processor offers, each returning a ProcessResult: credit and
 * debit sales, returns and voids, batches, enquiry and reporting.
 */
using System;

namespace DrateFen.CardProcess
{
    public interface ICardProcessor
    {
        /// <summary>
        /// Amounts pass as strings. IsFSA travels with the FSA total and its Rx and health-care
        /// portions.
        /// </summary>
        ProcessResult ProcessCreditCard(bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount);
        ProcessResult ProcessReturnCreditCard(bool IsFSA, string TotalFSAAmount, string RxAmount, string HealthCareAmount);
        ProcessResult VoidTransactions(string TroutID);
        string GetCardIssuer(string Card);

        ProcessResult VoidDebitCardTransactions(string TroutID);
        ProcessResult ProcessDebitCard();
        ProcessResult ProcessReturnDebitCard();

        ProcessResult ManageBatch(int Action, string CardType);
        ProcessResult TransactionEnquiry(string Card, string TroutD, string CardType);
        ProcessResult ReportTransaction(string Start, string End, int Manual, int Action, string TRANSID, string PeriodicPayment, string FileType, string CardType);
    }
}
