using System;
using System.Data;
using DrateFen.BLL;
using Xunit;

namespace DrateFen.Tests
{
    // The stored procedures of the schema script, called as the first commit calls them.
    public class SchemaTests
    {
        public SchemaTests()
        {
            FreshDatabase.Create();
        }

        static object NewId(string sql, params object[] values)
        {
            DB.Query(sql, values);
            return DB.Query("select max(RecordID) from " + sql.Split(' ')[2]).Rows[0][0];
        }

        [Fact]
        public void QuantityInHandIsPurchasedLessDispensed()
        {
            object item = NewId("insert into POS_OneClickItem (ItemName, Qty_In_Hand) values (@p0, @p1)", "ASPIRIN 81MG", 99m);
            object other = NewId("insert into POS_OneClickItem (ItemName, Qty_In_Hand) values (@p0, @p1)", "IBUPROFEN", 0m);
            DB.Query("insert into POS_InventoryUpdate ([Type], ItemID, QtyCredited, QtyDebited) values (@p0, @p1, @p2, @p3)", "Purchase", item, 12m, 0m);
            DB.Query("insert into POS_InventoryUpdate ([Type], ItemID, QtyCredited, QtyDebited) values (@p0, @p1, @p2, @p3)", "Purchase", other, 40m, 0m);
            string BillNumber = "17";
            // RxPOSForm.5.cs AfterPaymentSettings: a sold item is entered as dispensed, then its stock recomputed
            DB.GetData("INSERT INTO POS_InventoryUpdate([Type],ItemID,QtyCredited,QtyDebited,RefRecordID,CreatedBy,CreatedDate,ModifiedDate,PurchaseDate,Particular) VALUES ('Dispensed','" + item + "','0','" + "5" + "',  '" + BillNumber + "','" + 1 + "',getdate(),getdate(),getdate(),'Bill No :- " + BillNumber + "  " + "ASPIRIN 81MG" + "')");
            DB.GetData("POSP_UpdateQTYInHand", "@ItemID", item);

            // RxPOSForm.cs DGVsearchBarcode_MouseClick reads the recomputed stock
            DataTable dt = DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from pos_oneclickitem where recordid=" + item);

            Assert.Equal(7.0, Convert.ToDouble(dt.Rows[0]["Qty_In_Hand"]));
            Assert.Equal(0m, Convert.ToDecimal(DB.Query("select Qty_In_Hand from POS_OneClickItem where RecordID = @p0", other).Rows[0][0]));
        }

        [Fact]
        public void StuckRxAreThePatientsOtherRxStillInWorkflow()
        {
            DB.Query("insert into RX_Patient (PName) values (@p0)", "DOE, JANE");
            DB.Query("insert into RX_Patient (PName) values (@p0)", "ROE, RICHARD");
            DB.Query("insert into mRxStatus (ID, Status) values (@p0, @p1)", 2, "Data Entry");
            DB.Query("insert into mRxStatus (ID, Status) values (@p0, @p1)", 3, "Filled");
            object sold = NewId("insert into RX_Process (RxPrintID, PatientID, RxStatus) values (@p0, @p1, @p2)", 1001, 1, 2);
            object alsoSold = NewId("insert into RX_Process (RxPrintID, PatientID, RxStatus) values (@p0, @p1, @p2)", 1004, 1, 5);
            NewId("insert into RX_Process (RxPrintID, PatientID, RxStatus) values (@p0, @p1, @p2)", 1002, 1, 2);
            NewId("insert into RX_Process (RxPrintID, PatientID, RxStatus) values (@p0, @p1, @p2)", 1003, 1, 3);
            NewId("insert into RX_Process (RxPrintID, PatientID, RxStatus) values (@p0, @p1, @p2)", 2001, 2, 2);

            // RxPOSForm.5.cs GetPatientRxCountSummary: the Rx on the bill, as a comma list
            string RxID = sold + "," + alsoSold;
            DataTable dtStuck = DB.GetData("RXP_GetWorkFlowStuckRx", "@RxID", RxID);
            DataTable dtPatient = DB.GetData("select distinct PName from Rxv_Process_New where RecordID in (" + RxID + ")");

            Assert.Single(dtStuck.Rows);
            Assert.Equal("Data Entry", dtStuck.Rows[0]["RxS"].ToString());
            Assert.Equal("1002", dtStuck.Rows[0]["RxNo"].ToString());
            Assert.Equal("DOE, JANE", dtPatient.Rows[0]["PName"]);
        }

        [Fact]
        public void GroupPaymentsAreTheGroupsActivePayments()
        {
            DB.Query("insert into RX_ChargeAccountGroup (Groupname, status) values (@p0, @p1)", "SUNRISE HOME", true);
            object paid = NewId("insert into RX_ChargeAccGroupTransaction (BillingID, PatientID, TransactionDate, Perticular, AmtCredited, AmtDebited, Status, Transtype) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                1, 0, new DateTime(2024, 3, 5, 10, 30, 0), "PAYMENT BY CC", 45m, 0m, true, 1);
            DB.Query("insert into POS_CashLedger (RefID, RoutID, Description) values (@p0, @p1, @p2)", paid, "T-884", 5);
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, PatientID, Perticular, AmtCredited, AmtDebited, Status) values (@p0, @p1, @p2, @p3, @p4, @p5)", 1, 7, "Rx# 1001", 0m, 12m, true);
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, Perticular, AmtCredited, Status) values (@p0, @p1, @p2, @p3)", 1, "PAYMENT BY CASH", 10m, false);
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, Perticular, AmtCredited, Status) values (@p0, @p1, @p2, @p3)", 2, "PAYMENT BY CASH", 20m, true);

            // ChargeAccGroupPayment.cs getRetunData, the payments listed for editing
            DataTable dtreturn = DB.GetData("RXP_GetGroupPayments", "@BillingID", "1");

            Assert.Single(dtreturn.Rows);
            DataRow row = dtreturn.Rows[0];
            Assert.Equal(paid.ToString(), row["RecordId"].ToString());
            Assert.Equal("1", row["GroupId"].ToString());
            Assert.Equal("SUNRISE HOME", row["GroupName"]);
            Assert.Equal("PAYMENT BY CC", row["Particular"]);
            Assert.Equal("T-884", row["RoutID"]);
            Assert.Equal("03/05/2024", row["Dated"]);
            Assert.Equal(45m, Convert.ToDecimal(row["Amount Paid"]));
            Assert.False(Convert.ToBoolean(row["Select"]));
        }

        [Fact]
        public void NursingHomeListHoldsTheHomesWithACopayLimit()
        {
            DB.Query("insert into RX_NursingHome (Nursing_HomeName, HighCopayTrackLimit) values (@p0, @p1)", "OAK MANOR", 50m);
            DB.Query("insert into RX_NursingHome (Nursing_HomeName, HighCopayTrackLimit) values (@p0, @p1)", "ELM COURT", 0m);
            DB.Query("insert into RX_NursingHome (Nursing_HomeName) values (@p0)", "BIRCH HALL");

            // NursingHomeReport.cs BindCombo
            DataTable dt = BLL.DB.GetData("getNursingHomeByPrice");

            Assert.Single(dt.Rows);
            Assert.Equal("OAK MANOR", dt.Rows[0]["Nursing_HomeName"]);
            Assert.Equal("1", dt.Rows[0]["recordID"].ToString());
        }
    }
}
