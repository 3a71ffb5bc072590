using System;
using System.Data;

namespace DrateFen.POS.POSReports
{
    /// <summary>
    /// The data TaxReport prints: the bill lines of the Sales Tax screen's list, under the names
    /// and with the types its query gives them.
    /// </summary>
    public class DSTaxReport : DataSet
    {
        public DSTaxReport()
        {
            DataSetName = "DSTaxReport";
            DataTable table = Tables.Add("SalesTax");
            table.Columns.Add("SNo", typeof(long));
            table.Columns.Add("BillNo", typeof(int));
            table.Columns.Add("Item", typeof(string));
            table.Columns.Add("Qty", typeof(decimal));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("Discount", typeof(decimal));
            table.Columns.Add("Tax", typeof(decimal));
            table.Columns.Add("Date", typeof(string));
        }
    }
}
