using System;
using System.Data;

namespace DrateFen.POS.POSReports
{
    /// <summary>
    /// The data rptNursingHomePatientByCopay prints: the Nursing Home screen's table, a header row
    /// per home followed by its prescriptions, under the names and with the types its query gives.
    /// </summary>
    public class NurshingPatientCopayxsd : DataSet
    {
        public NurshingPatientCopayxsd()
        {
            DataSetName = "NurshingPatientCopayxsd";
            DataTable table = Tables.Add("PatientCopay");
            table.Columns.Add("SNO", typeof(int));
            table.Columns.Add("Nursing_HomeName", typeof(string));
            table.Columns.Add("Phone", typeof(string));
            table.Columns.Add("PatientName", typeof(string));
            table.Columns.Add("RxPrintID", typeof(int));
            table.Columns.Add("NursingID", typeof(int));
            table.Columns.Add("Drug_Name", typeof(string));
            table.Columns.Add("Fill_Date", typeof(DateTime));
            table.Columns.Add("Plan", typeof(string));
            table.Columns.Add("PayAmt", typeof(decimal));
            table.Columns.Add("InsPaid", typeof(decimal));
            table.Columns.Add("Total", typeof(decimal));
            table.Columns.Add("CopayAmt", typeof(decimal));
        }
    }
}
