using System;
using System.Data;
using System.Globalization;

namespace DrateFen.BLL
{
    /// <summary>
    /// Charge accounts (accounts receivable): the balances of a group's accounts and the payments
    /// booked to them. A charge is an RX_ChargeAccTransaction row with AmtDebited, a payment one
    /// with AmtCredited; a payment made for a whole group is an RX_ChargeAccGroupTransaction row
    /// whose BillingID is the group, with its cash in POS_CashLedger (Description 5, RefID the
    /// group row).
    /// </summary>
    public class AccReceivable
    {
        public string BillingID = "0";
        public string PatientId = "0";
        public string Paymode = "";
        public string PayDate = "";
        public string AmountCredited = "0";
        public string AmountUnAdjusted = "0";
        public string Perticular = "";
        public string PayRemark = "";
        public string CCRouteID = "";
        public string CreditCardTransInfo = "";
        public string RxID_Adjusted = "";
        public string RxIDsTotalAdustedAmt = "";
        public string CreatedBy = "";
        // The group payment an edit ("groupeditPayment") changes.
        public string RecordID = "";

        /// <summary>
        /// One row per charge account of the group: what it owes up to the end of TillDate
        /// ("MM/dd/yyyy") as TotalDue, and its whole balance as Balance. Group payments are not
        /// in these figures; the screen takes them off the group's total.
        /// </summary>
        public DataTable ChargeAccountGroupStatementForPayment(string TillDate, string GroupID)
        {
            DateTime dayAfter = DateTime.ParseExact(TillDate.Trim(), "MM/dd/yyyy", CultureInfo.InvariantCulture).AddDays(1);
            return DB.Query("select row_number() over (order by p.PName, b.RecordID) as SNo, " +
                "case when isnull(p.Remark,'') = '' then '' else 'View' end as Remark, " +
                "isnull(p.PName,'') as [Patient Name], " +
                "isnull(b.Address,'') + ', ' + isnull(b.City,'') + ', ' + isnull(b.State,'') + ' ' + isnull(b.Zip,'') as Address, " +
                "isnull(b.BillingType,'') as BillingType, " +
                "convert(money, isnull(due.Amount,0)) as TotalDue, " +
                "convert(money, isnull(bal.Amount,0)) as Balance, " +
                "isnull(p.Remark,'') as ViewRemark, " +
                "isnull(b.BillingType,'') as [Billing Type], " +
                "b.RecordID, b.GroupID, b.RecordID as BillingID, b.PatientID " +
                "from RX_Billing b left join RX_Patient p on p.RecordID = b.PatientID " +
                "left join (select BillingID, sum(isnull(AmtDebited,0) - isnull(AmtCredited,0)) as Amount from RX_ChargeAccTransaction " +
                "where Status = 1 and TransactionDate < @p1 group by BillingID) due on due.BillingID = b.RecordID " +
                "left join (select BillingID, sum(isnull(AmtDebited,0) - isnull(AmtCredited,0)) as Amount from RX_ChargeAccTransaction " +
                "where Status = 1 group by BillingID) bal on bal.BillingID = b.RecordID " +
                "where b.GroupID = @p0 and b.Status = 1 " +
                "order by p.PName, b.RecordID",
                GroupID.Trim(), dayAfter);
        }

        /// <summary>
        /// Books a payment. Type "" credits the patient's charge account (BillingID) with
        /// AmountCredited; "patientPayment" does so and records its cash in the ledger.
        /// "groupPayment" records a payment for the group BillingID and its cash in the ledger;
        /// "groupeditPayment" changes the amount, date and mode of the group payment
        /// RecordID, keeping the old row in Rx_ChargeAccPaymentHistory. Returns false when it
        /// could not be saved.
        /// </summary>
        public bool Patientpayment(AccReceivable obj, string Type, string RphID)
        {
            try
            {
                decimal amount = Convert.ToDecimal(obj.AmountCredited.Trim());
                DateTime payDate = Convert.ToDateTime(obj.PayDate.Trim());

                if (Type == "groupPayment")
                    return GroupPayment(obj, amount, payDate, RphID);

                if (Type == "groupeditPayment")
                {
                    DB.Query("INSERT INTO dbo.Rx_ChargeAccPaymentHistory(ChargeAccEditType,recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],CreatedDate,Isreturned,Transtype,createdBy) " +
                        "select 'EditGroupChargeAcc',recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],CreatedDate,Isreturned,Transtype,CreatedBy from rx_chargeaccgrouptransaction where recordid = @p0",
                        obj.RecordID);
                    DB.Query("update rx_chargeaccgrouptransaction set AmtCredited = @p1, TransactionDate = @p2, Perticular = @p3 where recordid = @p0",
                        obj.RecordID, amount, payDate, obj.Perticular);
                    DB.Query("update POS_CashLedger set Credit = @p1, PaymentModeDesc = @p2, Itemdesc = @p3 where refid = @p0",
                        obj.RecordID, amount, obj.Paymode, obj.Perticular);
                    return true;
                }

                DataTable dtCredit = DB.Query("insert into RX_ChargeAccTransaction(BillingID,PatientID,TransactionDate,Perticular,AmtDebited,AmtCredited,Remark,RoutID,Status,IsReturned,CreatedBy,CreatedDate) " +
                    "values(@p0,@p1,@p2,@p3,0,@p4,@p5,@p6,1,0,@p7,getdate()); select scope_identity() as RecordID",
                    obj.BillingID, obj.PatientId, payDate, obj.Perticular, amount, obj.PayRemark, obj.CCRouteID, obj.CreatedBy);
                if (Type == "patientPayment")
                    InsertLedger(obj, amount, dtCredit.Rows[0]["RecordID"]);
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "Patientpayment", ex.Message, ex);
                return false;
            }
        }

        // The payment's cash in the ledger (Description 5), referring to its payment row.
        private static DataTable InsertLedger(AccReceivable obj, decimal amount, object RefID)
        {
            return DB.Query("insert into POS_CashLedger(ItemNo,Itemdesc,[Description],Debit,Credit,PaymentModeDesc,Remark,RefID,RoutID,ChargeAccCCStr,ComputerName,CreatedBy,CreatedDate) " +
                "values(@p0,@p1,5,0,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,getdate()); select scope_identity() as RecordID",
                obj.PatientId, obj.Perticular, amount, obj.Paymode, obj.PayRemark, RefID, obj.CCRouteID, obj.CreditCardTransInfo,
                GlobalData.GlobalVariables.ComputerName, obj.CreatedBy);
        }

        // The group's payment row, its cash in the ledger and the log row that a later delete of
        // the payment refers to (TransationId 15 there). Rows already written are taken out
        // again when a later one fails.
        private bool GroupPayment(AccReceivable obj, decimal amount, DateTime payDate, string RphID)
        {
            string groupRecordID = "";
            string ledgerRecordID = "";
            try
            {
                DataTable dtGroup = DB.Query("insert into RX_ChargeAccGroupTransaction(BillingID,PatientID,TransactionDate,Perticular,AmtDebited,AmtCredited,Remark,Status,Isreturned,CreatedBy,CreatedDate) " +
                    "values(@p0,@p1,@p2,@p3,0,@p4,@p5,1,0,@p6,getdate()); select scope_identity() as RecordID",
                    obj.BillingID, obj.PatientId, payDate, obj.Perticular, amount, obj.PayRemark, obj.CreatedBy);
                groupRecordID = Convert.ToInt64(dtGroup.Rows[0]["RecordID"]).ToString();

                DataTable dtLedger = InsertLedger(obj, amount, groupRecordID);
                ledgerRecordID = Convert.ToInt64(dtLedger.Rows[0]["RecordID"]).ToString();

                DB.Query("insert into POS_tTransation(TransationId,RefID,Description,CreateDate,CreateBy,RphID) values(14,@p0,@p1,getdate(),@p2,@p3)",
                    ledgerRecordID, "Group Charge Account Payment of Amount: " + string.Format("{0:0.00}", amount), obj.CreatedBy, RphID);
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AccReceivable", "GroupPayment", ex.Message, ex);
                try
                {
                    if (ledgerRecordID != "")
                        DB.Query("delete from POS_CashLedger where recordid = @p0", ledgerRecordID);
                    if (groupRecordID != "")
                        DB.Query("delete from RX_ChargeAccGroupTransaction where recordid = @p0", groupRecordID);
                }
                catch (Exception exDel)
                {
                    Errorlog.WriteError("AccReceivable", "GroupPayment", exDel.Message, exDel);
                }
                return false;
            }
        }
    }
}
