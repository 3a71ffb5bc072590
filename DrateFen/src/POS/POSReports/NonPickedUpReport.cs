using System;
using System.Data;
using DrateFen.BLL;

namespace DrateFen.POS.POSReports
{
    /// <summary>
    /// Reports ▸ Non-Picked Report (also a dialog of the Rx Esign screen): the prescriptions filled
    /// in a date range that are ready and not picked up, i.e. those the POS would still sell: a
    /// Dispense_Status the sale turns into picked up (2, 4, 5, 9, 10) and an RxStatus it takes.
    /// </summary>
    public partial class NonPickedUpReport : PickedUpReport
    {
        public NonPickedUpReport()
        {
            InitializeComponent();
        }

        protected override DataTable GetRx(DateTime From, DateTime To)
        {
            return DB.Query(RxColumns + "where p.Dispense_Status in (2,4,5,9,10) and isnull(p.RxStatus,0) not in (1,2,4,5,6,7,11,12) and p.Fill_Date >= @p0 and p.Fill_Date < @p1", From, To);
        }
    }
}
