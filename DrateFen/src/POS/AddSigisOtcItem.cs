/*
 * Imports fixed-width SIGIS item text files from a chosen folder into POS_SigisOtcItemDetail and
 * shows the imported rows in the grid. The click handler clears the detail table, then passes each
 * .txt file to ExtractSigisItemFile. That method slices every line by the Field, Start and Width
 * rows of POS_OTCItemImportFormat and inserts one row per line. A failure inside one file is
 * logged and shown, and the loop then goes on to the next file.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.Utils;
using Validation;

namespace DrateFen.POS
{
    public partial class AddSigisOtcItem : Form
    {
        public AddSigisOtcItem()
        {
            Tag = true;
            InitializeComponent();
        }

        private void btnInvoiceImport_Click(object sender, EventArgs e)
        {
            string ext = ".txt";
            try
            {
                Cursor = Cursors.WaitCursor;
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.ShowDialog();
                string pth = fbd.SelectedPath;
                // An empty path means the dialog was closed without a choice; the cursor is reset
                // here because WaitCursor was already set.
                if (pth == "") { Cursor = Cursors.Arrow; return; }

                string[] filseEntries = Directory.GetFiles(pth, "*" + ext);
                if (filseEntries.Length == 0) { Cursor = Cursors.Arrow; v.MsgBox("File Not Found."); return; }
                // The table is emptied only once at least one .txt file exists, so a folder
                // without text files leaves earlier imported rows in place.
                DB.GetData("delete from POS_SigisOtcItemDetail");


                foreach (string fileName in filseEntries)
                {
                    ExtractSigisItemFile(fileName);
                }

                DataTable dtUser = DB.GetData("select * from POS_SigisOtcItemDetail");
                dgvInvoice.DataSource = dtUser;
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex) { Cursor = Cursors.Arrow; Errorlog.WriteError(this.Name, "ExtractPrescriberDirFile", ex.Message, ex); v.MsgBox(ex.Message); }
        }

        private void ExtractSigisItemFile(string FilePath)
        {
            try
            {
                string[] lines = File.ReadAllLines(FilePath); if (lines.Length == 0) { return; }
                Hashtable ht; int start; int W; string ChkFild;
                string QueryFileds = ""; string QueryValues = "";
                DataTable DT = DB.GetData("select * from POS_OTCItemImportFormat"); if (DT.Rows.Count > 0)
                {
                    if (lines.Length == 0) { return; } foreach (string line in lines)
                    {
                        ht = new Hashtable();

                        for (int i = 0; i < DT.Rows.Count; i++)
                        {
                            // Start is 1-based: Start 5 with Width 10 becomes Substring(4, 10),
                            // characters 5 to 14; a line too short for any field throws and ends
                            // this file's import.
                            ChkFild = DT.Rows[i]["Field"].ToString(); start = Convert.ToInt32(DT.Rows[i]["Start"].ToString()); W = Convert.ToInt32(DT.Rows[i]["Width"].ToString());
                            string Val = line.Substring(start - 1, W); ht.Add(ChkFild, Val);
                        }
                        foreach (DictionaryEntry item in ht)
                        {
                            // A line whose UPC field reads "upc" is treated as a header, and
                            // clearing both lists before breaking stops its insert.
                            if (item.Key.ToString().ToLower().Trim() == "upc")
                            {
                                if (item.Value.ToString().Replace("'", "").ToLower().Trim() == "upc")
                                {
                                    QueryFileds = ""; QueryValues = "";
                                    break;
                                }
                            }
                            // Keys and values are appended in the same Hashtable pass, so columns
                            // and values stay paired even though the pass order is unspecified.
                            QueryFileds = QueryFileds + item.Key + ",";
                            QueryValues = QueryValues + "'" + item.Value.ToString().Replace("'", "").Trim() + "',";
                        }

                        if (QueryFileds != "" && QueryValues != "")
                        {
                            // The trailing commas on both lists are closed off by appending
                            // CreatedDate and the server time last.
                            DB.GetData("insert into POS_SigisOtcItemDetail (" + QueryFileds
                                + "CreatedDate) values(" + QueryValues + "'" + ClsDate.ServerDateTime() + "')");
                        }

                        QueryValues = ""; QueryFileds = "";
                    }
                }
            }
            catch (Exception ex) { Errorlog.WriteError(this.Name, "ExtractSigisItemFile", ex.Message, ex); v.MsgBox(ex.Message); }
        }


    }
}
