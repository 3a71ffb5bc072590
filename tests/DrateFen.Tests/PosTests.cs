using System;
using System.Data;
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
            // The controlled-drug check reads the bill's Rx lines, the PSE check its item lines,
            // the cash ledger matches lines by RxUniqueID: each with the screens' own SQL.
            DataTable rxLines = DB.GetData("select Rxid from pos_posdetail where posid='" + billNumber + "' and isnull(rxid,0)!=0");
            Assert.Equal("7", rxLines.Rows[0]["Rxid"].ToString());
            Assert.Equal(1, rxLines.Rows.Count);
            DataTable itemLines = DB.GetData("select pos.OTCRecordID, pos.qty from POS_PosDetail pos where pos.PosId='" + billNumber + "' and pos.otcrecordid!=0");
            Assert.Equal("3", itemLines.Rows[0]["OTCRecordID"].ToString());
            Assert.Equal(2m, Convert.ToDecimal(itemLines.Rows[0]["qty"]));
            Assert.Equal(1, DB.GetData("select * from POS_PosDetail where posid = '" + billNumber + "' and RxUniqueID = 'A1B2C3'").Rows.Count);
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
