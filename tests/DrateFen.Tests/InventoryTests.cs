/*
 * Drives the inventory screens against a freshly built database and checks the rows they leave
 * behind. Every test calls SignIn first, which rebuilds the database and sets the signed-in user
 * id, and then inserts only the rows it needs. ImportInvoice seeds a vendor and pre-read import
 * lines, then works the import form through its private handlers. The invoice tests then read the
 * item's quantity, the POS_InventoryUpdate ledger and the import row's flag. Two tests write a
 * uniquely named file to the temp folder and hand it straight to a reader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.Inventory;
using DrateFen.POS;
using GlobalData;
using Xunit;
using static DrateFen.Tests.FormMembers;

namespace DrateFen.Tests
{
    public class InventoryTests
    {
        internal static void SignIn()
        {
            FreshDatabase.Create();
            GlobalVariables.UserRID = "1";
        }

        internal static string Scalar(string sql, params object[] values)
        {
            DataTable dt = DB.Query(sql, values);
            // When the query returns no rows the result is an empty string. Because
            // DBNull.ToString() is also empty, a NULL first column gives the same answer as no row
            // at all.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        // The Invoice Import screen with one vendor picked and the lines the Excel read left in
        // POS_InvoiceImport (the read itself needs OleDb, which Mono lacks) ticked, then updated.
        private static void ImportInvoice(params string[] lines)
        {
            // There is only one vendor row, and the form step below picks it with SelectedIndex 1.
            // The purchase test expects its VendorID to read 1.
            DB.Query("insert into RX_Vendor(VendorName) values('MCKESSON')");
            foreach (string line in lines)
            {
                // Each line holds nine pipe-separated fields, in the column order of the insert
                // below: UPC, name, invoice, package size, quantity, cost, sale price, tax and
                // category. With "…|INV-77|1|6|3.10|…", PkgSize is 1 and Qty is 6. A line with
                // fewer than nine fields throws IndexOutOfRangeException here.
                string[] f = line.Split('|');
                DB.Query("insert into POS_InvoiceImport(UPC,ItemName,InvoiceNumber,PkgSize,Qty,AcqCost,SalePrice,Tax,Category,createdDate) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,getdate())", f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8]);
            }
            // The filter answers true for every non-modal form and false for modal ones.
            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (ManualInvoiceImport form = new ManualInvoiceImport())
            {
                form.Show();
                // The order matters: the vendor is chosen first, then every import row is ticked,
                // and the update handler runs last on the rows just ticked.
                Field<ComboBox>(form, "cmbVendorSearch").SelectedIndex = 1;
                Call(form, "btnSelectAll_Click", null, EventArgs.Empty);
                Call(form, "button2_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void AnImportedInvoiceLineIsPostedAsAPurchaseThatRaisesTheItemsQuantityInHand()
        {
            SignIn();
            DB.Query("insert into POS_OneClickItem(ItemName,UPC,Price,Tax,Is_Active,Qty_In_Hand) values('COLD RELIEF 24 TAB','012345678905',5.99,0,1,0)");

            // The item starts at 0 on hand, and the invoice line brings 6 of the same UPC.
            ImportInvoice("012345678905|COLD RELIEF 24 TAB|INV-77|1|6|3.10|5.99|0|COLD");

            // After the update, Qty_In_Hand reads 6, and exactly one Purchased ledger row credits
            // 6 against invoice INV-77 for vendor 1.
            Assert.Equal("6", Scalar("select convert(int,Qty_In_Hand) from POS_OneClickItem where UPC='012345678905'"));
            DataTable entry = DB.Query("select [Type],QtyCredited,VendorID,InvoiceNo,AcqCost from POS_InventoryUpdate");
            Assert.Single(entry.Rows);
            Assert.Equal("Purchased", entry.Rows[0]["Type"]);
            Assert.Equal(6m, Convert.ToDecimal(entry.Rows[0]["QtyCredited"]));
            Assert.Equal("1", entry.Rows[0]["VendorID"].ToString());
            Assert.Equal("INV-77", entry.Rows[0]["InvoiceNo"]);
            // The import row itself ends with IsUpdate set to 1.
            Assert.Equal("1", Scalar("select convert(int,IsUpdate) from POS_InvoiceImport"));
        }

        [Fact]
        public void AnInvoiceLineWithANegativeQuantityReturnsStockToTheVendorAgainstItsPurchase()
        {
            SignIn();
            DB.Query("insert into POS_OneClickItem(ItemName,UPC,Price,Tax,Is_Active,Qty_In_Hand) values('COLD RELIEF 24 TAB','012345678905',5.99,0,1,0)");
            // This ledger row is a prior purchase of 10 for item 1 from vendor 1. It takes
            // RecordID 1, which the return row is expected to point back to through RefRecordID.
            DB.Query("insert into POS_InventoryUpdate([Type],ItemID,VendorID,QtyCredited,QtyDebited,CreatedDate) values('Purchased',1,1,10,0,getdate())");

            ImportInvoice("012345678905|COLD RELIEF 24 TAB|INV-78|1|-4|3.10|5.99|0|COLD");

            // The expected 6 is the ledger's 10 credited less the 4 debited by the −4 line. It is
            // not the item's stored 0 less 4, so the quantity on hand is checked as following the
            // ledger.
            Assert.Equal("6", Scalar("select convert(int,Qty_In_Hand) from POS_OneClickItem where RecordID=1"));
            DataTable entry = DB.Query("select QtyDebited,RefRecordID from POS_InventoryUpdate where [Type]='Returned'");
            Assert.Single(entry.Rows);
            Assert.Equal(4m, Convert.ToDecimal(entry.Rows[0]["QtyDebited"]));
            Assert.Equal("1", entry.Rows[0]["RefRecordID"].ToString());
        }

        [Fact]
        public void AnInvoiceLineForAnItemNotOnFileAddsTheItemWithItsCategorysTax()
        {
            SignIn();
            // The category carries a tax of 8.25, while the invoice line's own tax field is 0.
            DB.Query("insert into POS_OneClickCategoryMaster(CategoryName,Tax,Active) values('VITAMINS',8.25,1)");

            ImportInvoice("030000000017|VITAMIN C 500MG|INV-79|2|12|4.00|7.49|0|VITAMINS");

            // The new item is expected to take Tax 8.25 from its category. Price comes from the
            // sale price 7.49, not the cost 4.00, and QOH and Pkg come from the line's quantity 12
            // and package size 2.
            DataTable item = DB.Query("select RecordID,Tax,Price,convert(int,Qty_In_Hand) QOH,convert(int,Pkg_Size) Pkg from POS_OneClickItem where UPC='030000000017'");
            Assert.Single(item.Rows);
            Assert.Equal(8.25m, Convert.ToDecimal(item.Rows[0]["Tax"]));
            Assert.Equal(7.49m, Convert.ToDecimal(item.Rows[0]["Price"]));
            Assert.Equal("12", item.Rows[0]["QOH"].ToString());
            Assert.Equal("2", item.Rows[0]["Pkg"].ToString());
        }

        [Fact]
        public void AnInvoiceFileThatCannotBeReadHereImportsNothingAndTheProgramCarriesOn()
        {
            SignIn();
            // A unique file name in the temp folder keeps repeated or parallel runs apart. The
            // file is empty, so there is no workbook in it to read.
            string file = Path.Combine(Path.GetTempPath(), "invoice-" + Guid.NewGuid().ToString("N") + ".xlsx");
            File.WriteAllText(file, "");
            List<Form> shown = new List<Form>();
            // Modal forms are collected rather than let through, so the test can count the one
            // message the refused read shows.
            using (new ClosingPopups(null, f =>
            {
                if (f.Modal) shown.Add(f);
                return !f.Modal;
            }))
            using (ManualInvoiceImport form = new ManualInvoiceImport())
            {
                form.ReadAndImportExcelData(file, Path.GetFileName(file));

                // Mono has no OleDb: the read is refused with a message instead of ending the program.
                Assert.Single(shown);
            }
            // This forces a collection and waits for pending finalizers, so the count below is
            // taken after any finalizer work has finished.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal("0", Scalar("select count(*) from POS_InvoiceImport"));
        }

        [Fact]
        public void ASigisFixedWidthFileFillsTheVerifiedItemListByTheImportLayout()
        {
            SignIn();
            // The layout uses 1-based Start positions. UPC occupies columns 1–12 and Description
            // columns 13–42 (13 + 30 − 1).
            DB.Query("insert into POS_OTCItemImportFormat(Field,Start,Width) values('UPC',1,12)");
            DB.Query("insert into POS_OTCItemImportFormat(Field,Start,Width) values('Description',13,30)");
            string file = Path.Combine(Path.GetTempPath(), "sigis-" + Guid.NewGuid().ToString("N") + ".txt");
            // The descriptions are padded with spaces, while the expected values have none, so
            // trimming of the extracted field is part of what is checked.
            File.WriteAllLines(file, new[] { "012345678905BANDAGE STRIPS 30CT            ", "030000000017THERMOMETER DIGITAL            " });

            using (ClosingPopups popups = new ClosingPopups(null, f => !f.Modal))
            using (AddSigisOtcItem form = new AddSigisOtcItem())
            {
                // What the Item Import button does for each .txt file of the folder it asks for.
                Call(form, "ExtractSigisItemFile", file);
            }

            // Ordering by UPC puts 012… before 030…, whatever order the lines were read in.
            DataTable items = DB.Query("select UPC,Description from POS_SigisOtcItemDetail order by UPC");
            Assert.Equal(2, items.Rows.Count);
            Assert.Equal("012345678905", items.Rows[0]["UPC"]);
            Assert.Equal("BANDAGE STRIPS 30CT", items.Rows[0]["Description"]);
            Assert.Equal("THERMOMETER DIGITAL", items.Rows[1]["Description"]);
        }
    }
}
