using System;
using System.Data;
using System.Linq;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using GlobalData;
using Xunit;

namespace DrateFen.Tests
{
    public class CashTests
    {
        private static string Today
        {
            get { return ClsDate.ServerDateTime().ToString("MM/dd/yyyy"); }
        }

        // A bill of the day as the POS screen saves it: POS_Pos through InsertPos, then a
        // POS_Payment row per tender as POS_Payment writes them.
        private static string Bill(decimal amount, decimal discount, params object[] tenders)
        {
            POSParent bill = new POSParent();
            bill.SubTotal = amount + discount;
            bill.Discount = discount;
            bill.AmountToCollect = amount;
            bill.CreatedBy = 1;
            bill.ModifiedBy = 1;
            bill.PosChilds = new[] { new POSChild { RxID = "L1", OTCRecordID = "1", Description = "ASPIRIN 100", Qty = 1, UnitPrice = amount + discount, Discount = discount, Tax = 0m, TotalAmount = amount, CreatedBy = 1, ModifiedBy = 1 } };
            string billNumber = "0";
            Assert.True(bill.InsertPos(bill, ref billNumber, "CASH", 0, "TILL1", false));
            for (int i = 0; i < tenders.Length; i += 2)
                DB.Query("insert into pos_payment (ComputerName,[POSID],[PaymentType],[Amount],CreatedBy,CreatedDate) values(@p0,@p1,@p2,@p3,1,getdate())",
                    "TILL1", billNumber, tenders[i], tenders[i + 1]);
            return billNumber;
        }

        private static DrateFen.BLL.POS.RxPOSOpeningBalence Cash(string amount)
        {
            DrateFen.BLL.POS.RxPOSOpeningBalence cash = new DrateFen.BLL.POS.RxPOSOpeningBalence();
            cash.CreatedBy = GlobalVariables.UserRID;
            cash.PickUpBalance = amount;
            cash.OpeningBalence = amount;
            cash.Remark = "";
            return cash;
        }

        [Fact]
        public void TheDailyBatchListsTheDaysTendersAndDrawerEntries()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
            GlobalVariables.ComputerName = "TILL1";
            DrateFen.BLL.POS.RxPOSOpeningBalence cash = Cash("100.00");
            Assert.True(cash.InsertCash(cash, "1"));
            string first = Bill(20.00m, 2.00m, "CASH", "25.00", "CHANGE", "-5.00");
            string second = Bill(30.00m, 0m, "CHEQUE", "10.00", "CC", "20.00");
            cash = Cash("40.00");
            Assert.True(cash.Process1(cash, "1"));
            cash = Cash("12.50");
            Assert.True(cash.ProcessLottoBalance(cash, "1"));
            // Another till, and yesterday's cash, are not in this PC's batch for today.
            GlobalVariables.ComputerName = "TILL2";
            cash = Cash("7.00");
            Assert.True(cash.Process1(cash, "1"));
            DB.Query("update POS_CashLedger set CreatedDate = dateadd(day,-1,CreatedDate) where ComputerName = 'TILL2'");

            DataTable all = new DrateFen.BLL.POS.RxPOSOpeningBalence().GetBatchData(Today, Today, "0", "0");
            DataTable till1 = new DrateFen.BLL.POS.RxPOSOpeningBalence().GetBatchData(Today, Today, "0", "till1");

            Assert.Equal(7, till1.Rows.Count);
            Assert.Equal(7, all.Rows.Count);
            string[] descriptions = till1.Rows.Cast<DataRow>().Select(r => r["Description"].ToString()).OrderBy(d => d).ToArray();
            Assert.Equal(new[] { "Cash Removed", "Lotto", "Opening Bal Set", "Sales Bill No " + first, "Sales Bill No " + first, "Sales Bill No " + second, "Sales Bill No " + second }, descriptions);
            Assert.Equal(100m + 25m - 5m + 10m + 20m, till1.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Credit"])));
            Assert.Equal(52.50m, till1.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Debit"])));
            // The bill's discount stands once, on its first tender.
            Assert.Equal(2.00m, till1.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Discount"])));
        }
    }
}
