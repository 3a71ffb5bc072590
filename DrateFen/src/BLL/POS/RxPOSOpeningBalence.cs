using System;
using System.Data;
using System.Globalization;
using GlobalData;

namespace DrateFen.BLL.POS
{
    /// <summary>
    /// The cash drawer's ledger (POS_CashLedger): cash taken out of the drawer or put into it, lotto
    /// payouts, and the lists the daily batch and receipt reprint screens show. The newest row with
    /// [Description] 3 is the daily batch: its Credit is the opening balance and the EOD closes it
    /// (IsDailyBatchClosed = 1). An entry keeps the user who made it (CreatedBy) and the computer;
    /// the ledger has no column for the pharmacist the screens also pass (RphID).
    /// </summary>
    public class RxPOSOpeningBalence
    {
        // [Description] of the ledger rows this class writes. 1 is a sold line (RxPOSForm), 3 the
        // daily batch, 5 and 9 a charge account payment and its return (ChargeAccReceiptReprint).
        private const int CashRemoved = 2;
        private const int DailyBatch = 3;
        private const int CashAdded = 4;
        private const int LottoPayout = 6;

        public string CreatedBy = "";
        public string PickUpBalance = "";
        public string OpeningBalence = "";
        public string Remark = "";

        /// <summary>
        /// Cash picked up from the drawer: PickUpBalance is written as a cash debit of the open
        /// batch, so the day's cash total drops by it.
        /// </summary>
        public bool Process1(RxPOSOpeningBalence obj, string RphID)
        {
            return WriteCash(obj, CashRemoved, "Cash Removed", Convert.ToDecimal(obj.PickUpBalance), 0m, "Process1");
        }

        /// <summary>
        /// Cash put into the drawer (OpeningBalence), written as a cash credit. While no batch is
        /// open (none yet, or the newest is closed) the amount is the opening balance of a new daily
        /// batch.
        /// </summary>
        public bool InsertCash(RxPOSOpeningBalence obj, string RphID)
        {
            try
            {
                decimal amount = Convert.ToDecimal(obj.OpeningBalence);
                string closed = DB.GetDataField("select top 1 isnull(isdailybatchclosed,0) isdailybatchclosed from POS_CashLedger where [Description] = 3 order by recordid desc", "isdailybatchclosed", 0);
                if (closed == "" || closed == "1")
                {
                    DB.Query("insert into POS_CashLedger(Itemdesc,[Description],Debit,Credit,PaymentModeDesc,Remark,IsDailyBatchClosed,DailyBatchOpenDate,ComputerName,CreatedBy,CreatedDate) " +
                        "values('Opening Bal Set',@p0,0,@p1,'CASH',@p2,0,getdate(),@p3,@p4,getdate())",
                        DailyBatch, amount, obj.Remark, GlobalVariables.ComputerName, UserID(obj.CreatedBy));
                    return true;
                }
                return WriteCash(obj, CashAdded, "Cash Added", 0m, amount, "InsertCash");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSOpeningBalence", "InsertCash", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// A lotto payout: PickUpBalance paid out of the drawer, written as a cash debit.
        /// </summary>
        public bool ProcessLottoBalance(RxPOSOpeningBalence obj, string RphID)
        {
            return WriteCash(obj, LottoPayout, "Lotto", Convert.ToDecimal(obj.PickUpBalance), 0m, "ProcessLottoBalance");
        }

        private bool WriteCash(RxPOSOpeningBalence obj, int description, string itemDesc, decimal debit, decimal credit, string method)
        {
            try
            {
                DB.Query("insert into POS_CashLedger(Itemdesc,[Description],Debit,Credit,PaymentModeDesc,Remark,ComputerName,CreatedBy,CreatedDate) " +
                    "values(@p0,@p1,@p2,@p3,'CASH',@p4,@p5,@p6,getdate())",
                    itemDesc, description, debit, credit, obj.Remark, GlobalVariables.ComputerName, UserID(obj.CreatedBy));
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSOpeningBalence", method, ex.Message, ex);
                return false;
            }
        }

        private static object UserID(string createdBy)
        {
            return ClsGeneral.IsNumeric(createdBy) ? (object)Convert.ToInt32(createdBy) : DBNull.Value;
        }

        /// <summary>
        /// The bills sold or returned (the sold lines of POS_CashLedger, one row per bill and return
        /// batch) between two dates (MM/dd/yyyy, both whole days), or the bill numbered BillNo
        /// whatever its date. Description reads "Sales Bill No n" or "Returned Bill No n".
        /// </summary>
        public DataTable GetReceiptReprint(string FromDate, string ToDate, string BillNo)
        {
            string sql = "select row_number() over(order by max(l.RecordID) desc) as 'SNo', convert(varchar(20),min(l.CreatedDate),101) as 'Date', " +
                "isnull(max(p.ComputerName),'') as 'PC', isnull(max(u.UserName),'') as 'RPH', " +
                "case when isnull(l.BatchDesc,'') = '' then 'Sales Bill No ' + convert(varchar(20),l.BillNo) else 'Returned Bill No ' + convert(varchar(20),l.BillNo) end as 'Description', " +
                "sum(isnull(l.Debit,0)) as 'Debit', sum(isnull(l.Credit,0)) as 'Credit', isnull(max(l.PaymentModeDesc),'') as 'Pay Mode', " +
                "sum(isnull(l.Credit,0)) - sum(isnull(l.Debit,0)) as 'Total', min(l.CreatedDate) as 'createddate', isnull(l.BatchDesc,'') as 'batchdesc', " +
                "isnull(max(l.ItemNo),'') as 'ItemNo', 'View' as 'Preview' " +
                "from POS_CashLedger l left join POS_Pos p on p.RecordID = l.BillNo left join rx_user u on u.RecordID = l.CreatedBy " +
                "where l.[Description] = 1 ";
            if (BillNo.Trim() != "")
                return DB.Query(sql + "and l.BillNo = @p0 group by l.BillNo, isnull(l.BatchDesc,'') order by max(l.RecordID) desc", BillNo.Trim());
            return DB.Query(sql + "and l.CreatedDate >= @p0 and l.CreatedDate < @p1 group by l.BillNo, isnull(l.BatchDesc,'') order by max(l.RecordID) desc",
                Day(FromDate), Day(ToDate).AddDays(1));
        }

        /// <summary>
        /// The daily batch between two dates (MM/dd/yyyy, both whole days): every tender of a bill
        /// that stands (POS_Payment, voided ones and their -Void rows left out; a returned one as
        /// "Returned Bill No n" in Debit) and every drawer entry of the cash ledger other than the
        /// sold lines. UserID and PCName "0" take every user and every computer. A bill's discount
        /// stands on its first tender, a return's (its returned lines') on the first tender of that
        /// return.
        /// </summary>
        public DataTable GetBatchData(string FromDate, string ToDate, string UserID, string PCName)
        {
            string payments = "select p.CreatedDate, p.ComputerName, p.CreatedBy, " +
                "case when isnull(p.isreturned,0) = 1 then 'Returned Bill No ' + convert(varchar(20),p.POSID) else 'Sales Bill No ' + convert(varchar(20),p.POSID) end as Description, " +
                "case when isnull(p.isreturned,0) = 1 then isnull(p.Amount,0) else 0 end as Debit, " +
                "case when isnull(p.isreturned,0) = 1 then 0 else isnull(p.Amount,0) end as Credit, " +
                "case when p.RecordID = (select min(f.RecordID) from POS_Payment f where f.POSID = p.POSID and isnull(f.isreturned,0) = isnull(p.isreturned,0) and isnull(f.BatchDesc,'') = isnull(p.BatchDesc,'')) " +
                "then case when isnull(p.isreturned,0) = 1 " +
                "then isnull((select sum(d.Discount) from POS_PosDetail d where d.POSID = p.POSID and d.RxUniqueID in (select c.ItemNo from POS_CashLedger c where c.BillNo = p.POSID and c.BatchDesc = p.BatchDesc)),0) " +
                "else isnull(pos.Discount,0) end else 0 end as Discount, " +
                "isnull(p.PaymentType,'') as TerminalType, isnull(pos.PaymentDesc,'') as PayMode " +
                "from POS_Payment p left join POS_Pos pos on pos.RecordID = p.POSID where isnull(p.Isvoid,0) = 0 and p.PaymentType not like '%-Void'";
            string ledger = "select l.CreatedDate, l.ComputerName, l.CreatedBy, " +
                "case when isnull(l.Itemdesc,'') != '' then l.Itemdesc " +
                "when l.[Description] = 3 then 'Opening Bal Set' " +
                "when l.[Description] = 5 then 'Chg A/C ' + isnull(l.PaymentModeDesc,'') + ' Payment' " +
                "when l.[Description] = 9 then 'Chg A/C ' + isnull(l.PaymentModeDesc,'') + ' Payment RETURN' else '' end as Description, " +
                "isnull(l.Debit,0) as Debit, isnull(l.Credit,0) as Credit, 0 as Discount, '' as TerminalType, isnull(l.PaymentModeDesc,'') as PayMode " +
                "from POS_CashLedger l where l.[Description] != 1";
            string filter = " where b.CreatedDate >= @p0 and b.CreatedDate < @p1 and isnull(b.ComputerName,'') != ''";
            if (UserID.Trim() != "" && UserID.Trim() != "0")
                filter += " and b.CreatedBy = @p2";
            if (PCName.Trim() != "" && PCName.Trim() != "0")
                filter += " and lower(b.ComputerName) = lower(@p3)";
            return DB.Query("select row_number() over(order by b.CreatedDate) as 'SNo', convert(varchar(20),b.CreatedDate,101) as 'Date', b.ComputerName as 'PC', " +
                "isnull(u.UserName,'') as 'RPH', b.Description, b.Debit, b.Credit, b.Discount, b.TerminalType, b.PayMode as 'Pay Mode', " +
                "b.Credit - b.Debit as 'Total', b.CreatedDate as 'CreatedDate' " +
                "from (" + payments + " union all " + ledger + ") b left join rx_user u on u.RecordID = b.CreatedBy" + filter + " order by b.CreatedDate",
                Day(FromDate), Day(ToDate).AddDays(1), ClsGeneral.IsNumeric(UserID.Trim()) ? (object)Convert.ToInt32(UserID.Trim()) : UserID.Trim(), PCName.Trim());
        }

        private static DateTime Day(string date)
        {
            return DateTime.ParseExact(date.Trim(), "MM/dd/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
