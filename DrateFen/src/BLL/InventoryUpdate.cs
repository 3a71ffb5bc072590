using System;
using DrateFen.Utils;

namespace DrateFen.BLL
{
    /// <summary>
    /// One entry of an OTC item's stock ledger (POS_InventoryUpdate): a purchase or a return to
    /// the vendor. Each entry saved recomputes the item's quantity in hand from the ledger
    /// (POSP_UpdateQTYInHand). The Inv Mgmt screen of the same name is
    /// DrateFen.Administration.InventoryUpdate.
    /// </summary>
    public class InventoryUpdate
    {
        public long RecordID;
        public string Type;
        public string InventoryType;
        public string ItemID;
        public string VendorID;
        public string InvoiceNO;
        public string Particular;
        public string Remark;
        public string Reason;
        public DateTime PurchseDate;
        public string AcqCost;
        public string QtyCrebited;
        public string QtyDebited;
        // What the caller knows of the entry besides the ledger's columns: the quantity bought
        // (also given as QtyCrebited), the quantity in hand before it, and whether it edits or
        // removes stock.
        public string QtyPurchased;
        public decimal Quantity;
        public string IsEditMode;
        public string IsDelete;
        public string CreatedBy;

        /// <summary>
        /// Saves the entry (Type, quantities credited and debited, cost, invoice, vendor) and
        /// brings the item's quantity in hand up to date.
        /// </summary>
        public string AddInventoryUpdateDetail(InventoryUpdate objInventoryUpdate)
        {
            DB.Query("insert into POS_InventoryUpdate([Type],InventoryType,ItemID,VendorID,InvoiceNo,QtyCredited,QtyDebited,AcqCost,PurchaseDate,Particular,Remark,Reason,CreatedBy,CreatedDate,ModifiedDate) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,getdate(),getdate())",
                objInventoryUpdate.Type, objInventoryUpdate.InventoryType, objInventoryUpdate.ItemID, objInventoryUpdate.VendorID, objInventoryUpdate.InvoiceNO,
                objInventoryUpdate.QtyCrebited, objInventoryUpdate.QtyDebited, objInventoryUpdate.AcqCost, objInventoryUpdate.PurchseDate,
                objInventoryUpdate.Particular, objInventoryUpdate.Remark, objInventoryUpdate.Reason, objInventoryUpdate.CreatedBy);
            DB.GetData("POSP_UpdateQTYInHand", "@ItemID", objInventoryUpdate.ItemID);
            return Result.Success.ToString();
        }

        /// <summary>
        /// Saves a return of QtyDebited to the vendor, against the purchase entry RecordID, and
        /// brings the item's quantity in hand up to date.
        /// </summary>
        public void ReturnInventory(InventoryUpdate objInventoryUpdate)
        {
            DB.Query("insert into POS_InventoryUpdate([Type],ItemID,VendorID,InvoiceNo,QtyCredited,QtyDebited,AcqCost,PurchaseDate,RefRecordID,Particular,CreatedBy,CreatedDate,ModifiedDate) values('Returned',@p0,@p1,@p2,0,@p3,@p4,getdate(),@p5,@p6,@p7,getdate(),getdate())",
                objInventoryUpdate.ItemID, objInventoryUpdate.VendorID, objInventoryUpdate.InvoiceNO, objInventoryUpdate.QtyDebited, objInventoryUpdate.AcqCost,
                objInventoryUpdate.RecordID, objInventoryUpdate.Particular, objInventoryUpdate.CreatedBy);
            DB.GetData("POSP_UpdateQTYInHand", "@ItemID", objInventoryUpdate.ItemID);
        }
    }
}
