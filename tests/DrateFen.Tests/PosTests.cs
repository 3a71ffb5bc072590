using System;
using System.Data;
using System.Linq;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using Xunit;

namespace DrateFen.Tests
{
    public class PosTests
    {
        // A bill as RxPOSForm.GetPosData builds it from the grid: an Rx line and a one-click line.
        private static POSParent TwoLineBill()
        {
            POSParent bill = new POSParent();
            bill.SubTotal = 17.50m;
            bill.Discount = 1.00m;
            bill.SalesTax = 0.40m;
            bill.Country_StateTax = 0;
            bill.AmountToCollect = 16.90m;
            bill.CreatedBy = 1;
            bill.ModifiedBy = 1;
            bill.PosChilds = new POSChild[2];
            bill.PosChilds[0] = new POSChild { RxID = "7", OTCRecordID = "0", Description = "Rx# 1007 AMOXICILLIN", Qty = 1, UnitPrice = 12.50m, Discount = 1.00m, Tax = 0m, TotalAmount = 11.50m, CreatedBy = 1, ModifiedBy = 1 };
            bill.PosChilds[1] = new POSChild { RxID = "A1B2C3", OTCRecordID = "3", Description = "ASPIRIN 100", Qty = 2, UnitPrice = 2.50m, Discount = 0m, Tax = 0.40m, TotalAmount = 5.40m, CreatedBy = 1, ModifiedBy = 1 };
            return bill;
        }

        [Fact]
        public void InsertPosSavesTheBillAndItsLinesAsTheScreensReadThemBack()
        {
            FreshDatabase.Create();
            POSParent bill = TwoLineBill();
            string billNumber = "0";

            Assert.True(bill.InsertPos(bill, ref billNumber, "CASH", 0, "TILL1", false));

            DataTable pos = DB.Query("select AmountToCollect, PaymentDesc, ComputerName from POS_Pos where RecordID=@p0", billNumber);
            Assert.Equal(16.90m, Convert.ToDecimal(pos.Rows[0]["AmountToCollect"]));
            Assert.Equal("CASH", pos.Rows[0]["PaymentDesc"].ToString());
            Assert.Equal("TILL1", pos.Rows[0]["ComputerName"].ToString());
            // Only the Rx line keeps its Rx record ID; each line keeps its line ID and item.
            DataTable lines = DB.Query("select Rxid, RxUniqueID, OTCRecordID from POS_PosDetail where POSID=@p0 order by RecordID", billNumber);
            Assert.Equal("7,7,0 0,A1B2C3,3", string.Join(" ", lines.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray))));
        }

        [Fact]
        public void InsertPosThatFailsPartWayLeavesNoBillAndTheBillNumberUnset()
        {
            FreshDatabase.Create();
            POSParent bill = TwoLineBill();
            // GetPosData leaves later entries null when it stops part way.
            bill.PosChilds[1] = null;
            string billNumber = "0";

            Assert.False(bill.InsertPos(bill, ref billNumber, "CASH", 0, "TILL1", false));

            // A retry saves the bill again only while the number is still "0".
            Assert.Equal("0", billNumber);
            Assert.Equal(0, DB.Query("select RecordID from POS_Pos").Rows.Count);
            Assert.Equal(0, DB.Query("select RecordID from POS_PosDetail").Rows.Count);
        }
    }
}
