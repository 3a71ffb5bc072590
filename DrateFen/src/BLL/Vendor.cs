using System.Data;

namespace DrateFen.BLL
{
    /// <summary>
    /// The pharmacy's vendors (RX_Vendor), as the inventory screens list them in their vendor
    /// boxes.
    /// </summary>
    public class Vendor
    {
        /// <summary>
        /// Every vendor by name: SNo, RecordID, VendorName (the screens write their "Select" row
        /// into columns 1 and 2).
        /// </summary>
        public DataTable VendorList()
        {
            return DB.GetData("select row_number() over(order by VendorName) as 'SNo', RecordID, VendorName from RX_Vendor order by VendorName");
        }
    }
}
