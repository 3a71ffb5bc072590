using System;
using System.Data;

namespace DrateFen.BLL.POS
{
    /// <summary>
    /// A POS bill: the totals of the sale and its lines (PosChilds). InsertPos saves it to POS_Pos
    /// and POS_PosDetail; the other methods read the data the POS screens show.
    /// </summary>
    public class POSParent
    {
        public POSChild[] PosChilds;
        public decimal SubTotal;
        public decimal Discount;
        public decimal SalesTax;
        public int Country_StateTax;
        public decimal AmountToCollect;
        public string PatientID = "0";
        public int CreatedBy;
        public int ModifiedBy;

        // The date the bill is saved under. Left unset, the server's date is used.
        private DateTime? BillDate;

        public POSParent()
        {
        }

        public POSParent(DateTime CurrentDate)
        {
            BillDate = CurrentDate;
        }

        /// <summary>
        /// Saves the bill and its lines. The new bill number (POS_Pos.RecordID) is handed back
        /// through BillNumber only when every row is saved; on any failure the rows already written
        /// are removed, BillNumber is left as it was and false is returned.
        /// </summary>
        public bool InsertPos(POSParent obj, ref string BillNumber, string PaymentDesc, int OnDelivery, string ComputerName, bool IsReturn)
        {
            string newBillNo = "";
            try
            {
                object billDate = obj.BillDate.HasValue ? (object)obj.BillDate.Value : DBNull.Value;
                DataTable dtBill = DB.Query("insert into POS_Pos(SubTotal,Discount,SalesTax,Country_StateTax,AmountToCollect,PatientID,PaymentDesc,OnDelivery,ComputerName,CreatedBy,CreatedDate,ModifiedBy,ModifiedDate) " +
                    "values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,isnull(@p10,getdate()),@p11,isnull(@p10,getdate())); select scope_identity() as BillNumber",
                    obj.SubTotal, obj.Discount, obj.SalesTax, obj.Country_StateTax, obj.AmountToCollect, obj.PatientID, PaymentDesc, OnDelivery, ComputerName, obj.CreatedBy, billDate, obj.ModifiedBy);
                newBillNo = Convert.ToInt64(dtBill.Rows[0]["BillNumber"]).ToString();

                foreach (POSChild child in obj.PosChilds)
                {
                    // Only a prescription line carries its Rx record ID in Rxid; RxUniqueID keeps the
                    // grid's line ID, which the cash ledger stores as ItemNo. The lines take the
                    // bill's own RecordID and date.
                    DB.Query("insert into POS_PosDetail(POSID,Rxid,RxUniqueID,OTCRecordID,Description,Qty,UnitPrice,Discount,Tax,TotalAmount,ReturnStatus,CreatedBy,CreatedDate,ModifiedBy,ModifiedDate) " +
                        "select RecordID,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,CreatedDate,@p12,CreatedDate from POS_Pos where RecordID=@p0",
                        newBillNo, IsNumeric(child.RxID) == "1" ? child.RxID : "0", child.RxID, child.OTCRecordID ?? "0", child.Description,
                        child.Qty, child.UnitPrice, child.Discount, child.Tax, child.TotalAmount, IsReturn ? 1 : 0, child.CreatedBy, child.ModifiedBy);
                }
                BillNumber = newBillNo;
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSParent", "InsertPos", ex.Message, ex);
                if (newBillNo != "")
                {
                    try
                    {
                        DB.Query("delete from POS_PosDetail where POSID=@p0; delete from POS_Pos where RecordID=@p0", newBillNo);
                    }
                    catch (Exception exDel)
                    {
                        Errorlog.WriteError("POSParent", "InsertPos", exDel.Message, exDel);
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The prescription to ring up for an Rx record ID: SKU (the record ID), Qty, Description,
        /// RxStatus and FSAType (2, a prescription).
        /// </summary>
        public DataTable Search(string RxRecordID)
        {
            return DB.Query("select RecordID as SKU, Qty, 'Rx# ' + convert(varchar(20),RxPrintID) + ' ' + isnull(Drug_Name,'') as Description, RxStatus, 2 as FSAType " +
                "from rxv_process where RecordID=@p0", RxRecordID);
        }

        /// <summary>
        /// The department keys (table 0: Department_ID, Dept_Name, Tax) and the categories a
        /// department line can take (table 1: Category_ID, Category_Name).
        /// </summary>
        public DataSet GetDeptInfo()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.Query("select Department_ID, Dept_Name, isnull(Tax,0) as Tax from POS_Department where isnull(Active,1)=1 order by Dept_Name"));
            ds.Tables.Add(DB.Query("select RecordID as Category_ID, CategoryName as Category_Name from POS_OneClickCategoryMaster where isnull(active,0)=1 order by CategoryName"));
            return ds;
        }

        /// <summary>
        /// The lines of a saved bill with the pharmacy's name and address on each row, for the
        /// receipt.
        /// </summary>
        public DataSet GetBillData(string BillNo)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(DB.Query("select d.Description, d.Qty, d.UnitPrice, d.Discount, d.Tax, d.TotalAmount, ph.Name, ph.Address, ph.City, m1.code as State, ph.Zip, ph.Phone " +
                "from POS_PosDetail d cross join RX_Pharmacy ph left outer join rx_master m1 on m1.recordid=ph.state where d.POSID=@p0 order by d.RecordID", BillNo));
            return ds;
        }

        /// <summary>
        /// The prescriptions for the e-sign screen. WhereClause is the screen's own filter on
        /// rxv_process (alias p).
        /// </summary>
        public DataTable GetEsignList(string WhereClause, string RphID)
        {
            return DB.GetData("select Row_Number() over(order by p.rxid) as 'SNo', p.RecordID, p.rxid as Rxid, p.IsEsigned, p.EsignImage, p.RxPrintID as 'Rx#', " +
                "convert(varchar(10),p.Fill_Date,101) as FillDate, p.PatientName, p.Drug_Name as Drug, p.RxStatus as RxS, p.Dispense_Status as DiS, p.Qty, p.[Plan], p.RxPrintID as RxPrintId " +
                "from rxv_process p " + WhereClause);
        }

        /// <summary>
        /// "1" when the text is a number (a prescription's record ID), "0" otherwise.
        /// </summary>
        public string IsNumeric(string Value)
        {
            return ClsGeneral.IsNumeric(Value) ? "1" : "0";
        }
    }
}
