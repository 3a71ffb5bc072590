namespace DrateFen.BLL.POS
{
    /// <summary>
    /// One line of a POS bill, filled from a row of the POS grid and saved by
    /// POSParent.InsertPos into POS_PosDetail.
    /// </summary>
    public class POSChild
    {
        // The grid's RxRecordID: the Rx record ID for a prescription, a generated unique ID for
        // any other line.
        public string RxID;
        // The one-click item's record ID, "0" for any other line.
        public string OTCRecordID;
        public string Description;
        public int Qty;
        public decimal UnitPrice;
        public decimal Discount;
        public decimal Tax;
        public decimal TotalAmount;
        public int CreatedBy;
        public int ModifiedBy;
    }
}
