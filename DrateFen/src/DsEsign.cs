using System;
using System.Data;

namespace DrateFen
{
    /// <summary>
    /// The data RptEsign prints: the prescriptions listed on the Rx Esign screen, under the names
    /// and with the types POSParent.GetEsignList gives them.
    /// </summary>
    public class DsEsign : DataSet
    {
        public DsEsign()
        {
            DataSetName = "DsEsign";
            DataTable table = Tables.Add("Rxv_Esign");
            table.Columns.Add("RecordID", typeof(int));
            table.Columns.Add("Rxid", typeof(int));
            table.Columns.Add("IsEsigned", typeof(bool));
            table.Columns.Add("EsignImage", typeof(string));
            table.Columns.Add("Rx#", typeof(int));
            table.Columns.Add("FillDate", typeof(string));
            table.Columns.Add("PatientName", typeof(string));
            table.Columns.Add("Drug", typeof(string));
            table.Columns.Add("RxS", typeof(int));
            table.Columns.Add("DiS", typeof(int));
            table.Columns.Add("Qty", typeof(int));
            table.Columns.Add("Plan", typeof(string));
            table.Columns.Add("RxPrintId", typeof(int));
        }
    }
}
