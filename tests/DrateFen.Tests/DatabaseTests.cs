using System;
using System.Data;
using DrateFen.BLL;
using Xunit;

namespace DrateFen.Tests
{
    // Statements of the first commit, sent through DB to a fresh database made from the schema.
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            FreshDatabase.Create();
        }

        [Fact]
        public void GroupPaymentTotalAddsTheActivePaymentsOfTheGroup()
        {
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, AmtCredited, Status) values (@p0, @p1, @p2)", 4, 12.50m, true);
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, AmtCredited, Status) values (@p0, @p1, @p2)", 4, 7.25m, true);
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, AmtCredited, Status) values (@p0, @p1, @p2)", 4, null, true);
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, AmtCredited, Status) values (@p0, @p1, @p2)", 4, 100m, false);
            DB.Query("insert into RX_ChargeAccGroupTransaction (BillingID, AmtCredited, Status) values (@p0, @p1, @p2)", 5, 30m, true);

            // ChargeAccGroupPayment.cs, the total shown for the selected group
            DataTable dtTotalPmt = DB.GetData("select sum(convert(money,isnull(amtcredited,0))) as 'AmountPaid' from rx_chargeaccgrouptransaction where  BillingID='" + "4" + "' and status = '1' ");

            Assert.Equal(19.75m, Convert.ToDecimal(dtTotalPmt.Rows[0]["AmountPaid"]));
        }

        [Fact]
        public void DailyBatchStateIsReadFromTheLatestClosingRow()
        {
            DB.Query("insert into POS_CashLedger (Description, IsDailyBatchClosed) values (@p0, @p1)", 3, 0);
            DB.Query("insert into POS_CashLedger (Description, IsDailyBatchClosed) values (@p0, @p1)", 3, 1);
            DB.Query("insert into POS_CashLedger (Description, IsDailyBatchClosed) values (@p0, @p1)", 1, 0);

            // CashPickUp.cs and RxPOSForm.4.cs: the batch is open unless the last closing row says closed
            string closed = DB.GetDataField("select top 1 isnull(isdailybatchclosed,0) isdailybatchclosed from POS_CashLedger where [Description] = '3' order by recordid desc  ", "isdailybatchclosed", 0);

            Assert.Equal("1", closed);
        }

        [Fact]
        public void ReceiptHeaderJoinsTheAddressAndFormatsThePhones()
        {
            DB.Query("update RX_Pharmacy set Address = @p0, City = @p1, Zip = @p2, Phone = @p3, Fax = @p4, State = (select RecordID from RX_Master where [Type] = 'state' and Code = @p5)",
                "12 Elm St", "Troy", "12180", "5185551234", "n/a", "NY");

            // IngenicoResponse.cs, the pharmacy lines of a card receipt
            DataTable dtPharmacy = DB.GetData("SELECT  r.Name as 'Name',r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");

            Assert.Equal("12 Elm St, Troy, NY - 12180", dtPharmacy.Rows[0]["Address"]);
            Assert.Equal("Ph #  (518) 555-1234   Fax #  n/a", dtPharmacy.Rows[0]["City"]);
        }

        [Fact]
        public void BatchReportTotalsPaymentsNotReturnedWithinTheDays()
        {
            DB.Query("insert into POS_Payment (PaymentType, Amount, isreturned, ComputerName, CreatedDate) values (@p0, @p1, @p2, @p3, @p4)", "Cash", 10.10m, 0, "PC1", new DateTime(2024, 3, 1, 8, 0, 0));
            DB.Query("insert into POS_Payment (PaymentType, Amount, isreturned, ComputerName, CreatedDate) values (@p0, @p1, @p2, @p3, @p4)", "Cash", 2.20m, null, "PC1", new DateTime(2024, 3, 31, 23, 59, 0));
            DB.Query("insert into POS_Payment (PaymentType, Amount, isreturned, ComputerName, CreatedDate) values (@p0, @p1, @p2, @p3, @p4)", "Cash", 50m, 1, "PC1", new DateTime(2024, 3, 15, 12, 0, 0));
            DB.Query("insert into POS_Payment (PaymentType, Amount, isreturned, ComputerName, CreatedDate) values (@p0, @p1, @p2, @p3, @p4)", "Cash", 70m, 0, "PC1", new DateTime(2024, 4, 1, 0, 0, 0));
            DB.Query("insert into POS_Payment (PaymentType, Amount, isreturned, ComputerName, CreatedDate) values (@p0, @p1, @p2, @p3, @p4)", "CreditCard", 5m, 0, "PC1", new DateTime(2024, 3, 2, 9, 0, 0));
            string fromDate = new DateTime(2024, 3, 1).ToString("MM/dd/yyyy");
            string toDate = new DateTime(2024, 3, 31).ToString("MM/dd/yyyy");
            string PCNameMode = " and ComputerName='" + "PC1" + "'";

            // POS_BatchReport.cs calculateTotal, all users
            string query = "select PaymentType,convert(varchar(max), sum(convert(money, amount))) as 'Amount' "
                  + " from pos_payment "
                  + " where isnull(isreturned,0)!='1' " + PCNameMode
                  + " and convert(datetime,convert(varchar(15),CreatedDate,101)) >='" + fromDate + "' "
                  + " and convert(datetime,convert(varchar(15),CreatedDate,101)) <=' " + toDate + "' "
                  + "group by PaymentType";
            DataTable dt = DB.GetData(query);

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("12.30", dt.Select("PaymentType = 'Cash'")[0]["Amount"]);
            Assert.Equal("5.00", dt.Select("PaymentType = 'CreditCard'")[0]["Amount"]);
        }

        [Fact]
        public void CopayOfAnRxComesFromTheProcedureWhenTheParameterLacksTheAt()
        {
            DB.Query("insert into RX_Process (RxPrintID, InsurancePlanID, Total, Copay) values (@p0, @p1, @p2, @p3)", 500, 0, 40m, 5m);
            DB.Query("insert into RX_Process (RxPrintID, InsurancePlanID, Total, Copay) values (@p0, @p1, @p2, @p3)", 501, 3, 40m, 5m);
            object cash = DB.Query("select RecordID from RX_Process where RxPrintID = @p0", 500).Rows[0][0];
            object insured = DB.Query("select RecordID from RX_Process where RxPrintID = @p0", 501).Rows[0][0];

            // RxPOSForm.3.cs: the patient pays the whole price without a plan, the copay with one
            Assert.Equal(40m, Convert.ToDecimal(DB.GetData("Get_RX_Copay_Amount", "rxid", cash).Rows[0][0]));
            Assert.Equal(5m, Convert.ToDecimal(DB.GetData("Get_RX_Copay_Amount", "rxid", insured).Rows[0][0]));
        }
    }
}
