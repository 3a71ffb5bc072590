/*
 * Lists and prints prescriptions for nursing-home patients whose pay amount or total reaches the
 * home's copay tracking limit, grouped by home. The constructor builds the form only when the user
 * has full or read-only rights. On load the combo is bound and the grid filled for every home with
 * a limit above zero over the picker range; Search narrows that query to the home picked in the
 * combo. Every query result passes through getFinalTable, which rebuilds the shared FinalTable as
 * a header row per home followed by that home's numbered rows; the grid binds it, and printing
 * merges it into a typed dataset for the Crystal report. The printer chosen in the first print
 * dialog is kept in PrinterName and reused without asking again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using DrateFen.Modal;
using DrateFen.Utils;
namespace DrateFen.POS.POSReports
{
    public partial class NursingHomeReport : Form
    {
        /// <summary>
        /// Holds the rights string returned for this screen; only "FullAccess" and "ReadOnly" let
        /// the form build.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// The grouped table last built by getFinalTable; the grid and btnPrint_Click both read it,
        /// so printing sends whatever the last load, search or one-day run produced.
        /// </summary>
        DataTable FinalTable = null;
        NurshingPatientCopayxsd ds;
        ReportDocument crReportDocument;
        rptNursingHomePatientByCopay objRpt;
        Reportview objReportview = new Reportview();
        public NursingHomeReport()
        {
            try
            {
                // The rights result is kept in Tag as a boxed bool. When it is false the form is
                // closed before InitializeComponent runs, so none of the designer controls are
                // created.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError("NursingHomeReport", "NursingHomeReport", ex.Message, ex);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("239");
                // Any value other than the two accepted strings denies access; an exception also
                // denies it, after the message is shown and the error logged.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                DrateFen.BLL.Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        private void NursingHomeReport_Load(object sender, EventArgs e)
        {
            BindCombo();
            // Same columns as the Search query, but across every home whose HighCopayTrackLimit
            // converts to more than zero, keeping a row when its Total or copay reaches that
            // home's limit. PayAmt is Total when there is no InsurancePlanID and copay otherwise;
            // InsPaid is '0' without a PlanId; Total falls back to rxP.Total without an insurance
            // plan. The range uses the pickers as they stand at load.
            getGridData("SELECT NULL as 'SNO',  NH.Nursing_HomeName, NH.Phone,  rxP.PatientName, rxP.RxPrintID, rxP.NursingID, rxP.Drug_Name,rxP.Fill_Date  ,rxP.[Plan], CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)  THEN rxP.Total ELSE rxP.copay END AS 'PayAmt', CASE WHEN (isnull(rxP.PlanId, 0) = 0) THEN '0' ELSE rxP.ApprovedByIns END AS 'InsPaid',  CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0) THEN rxP.Total ELSE rxP.rxTotal END AS 'Total',isnull(NH.HighCopayTrackLimit,'0') as 'CopayAmt'  FROM         dbo.rxv_Process AS rxP INNER JOIN  dbo.RX_NursingHome AS NH ON rxP.NursingID = NH.RecordID  where rxP.RxStatus in (1,3,5,8,9,10) and rxp.status=1 and nh.recordID in (select recordID from RX_NursingHome  where  convert(money,isnull(HighCopayTrackLimit,0))>0 )  and (rxP.Total>=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid= NH.RecordID) or rxP.copay >=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid= NH.RecordID)) and (cast( fill_Date as datetime) between '" + dtpFrom.Value.ToString("MM/dd/yyyy").Trim() + "' and '" + dtpTo.Value.ToString("MM/dd/yyyy").Trim() + "' ) order by rxP.fill_date Desc  ");
        }
        private void BindCombo()
        {
            // The combo's SelectedValue is the home's recordID, which btnSearch_Click puts
            // straight into its query.
            cmbNursingList.DataSource = BLL.DB.GetData("getNursingHomeByPrice");
            cmbNursingList.ValueMember = "recordID";
            cmbNursingList.DisplayMember = "Nursing_HomeName";
        }

      
        /// <summary>
        /// Collapses runs of commas to one and strips a single leading and trailing comma. For
        /// example ",,1,,,2," becomes ",,1,2," after the triple pass, ",1,2," after the double
        /// pass, then "1,2" once both ends are trimmed; a lone "," becomes empty.
        /// </summary>
        private string RemoveComma(string val)
        {
            val = val.Replace(",,,,,", ",");
            val = val.Replace(",,,,", ",");
            val = val.Replace(",,,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            if (val == ",") val = "";
            if (val.Length > 0)
            {
                if (val.Substring(0, 1) == ",")
                {
                    val = val.Substring(1);
                }
                if (val.Substring(val.Length - 1, 1) == ",")
                {
                    val = val.Substring(0, val.Length - 1);
                }
            }
            return val;
        }
        private void getGridData(string query)
        {
            // The grid is unbound first, so a query that returns no rows leaves it empty instead
            // of showing the previous result.
            grvDrugHistry.DataSource = null;
            getFinalTable(BLL.DB.GetData(query));

            // getFinalTable assigns FinalTable before returning, so this count reads the freshly
            // built table.
            if (FinalTable.Rows.Count > 0)
            {
                grvDrugHistry.DataSource = FinalTable;
                gridSetting();
            }
        }
        private void getFinalTable(DataTable dt)
        {
            // Clone copies the columns only, so FinalTable starts empty on each run and holds no
            // rows from an earlier query.
            FinalTable = dt.Clone();
            string nursingHomeName = "";
            DataView dataview = new DataView(dt);
            // Sorting a copy by name decides only the order in which homes appear; the rows within
            // each home are taken from the unsorted dt below and so keep the query's fill-date
            // order.
            dataview.Sort = "Nursing_HomeName";  // this is the column to sort
            DataTable dtsorted = dataview.ToTable();
            foreach (DataRow dr in dtsorted.Rows)
            {
                // Each NursingID is handled only once, the first time it appears in name order.
                // Its ID and a trailing comma are appended to the running list, which is searched
                // for the whole ID between commas, so ID 1 is not taken for part of 12.
                if (!("," + nursingHomeName).Contains("," + dr["NursingID"].ToString() + ","))
                {
                    nursingHomeName = nursingHomeName + dr["NursingID"].ToString() + ",";
                    System.Data.DataRow[] foundRows;
                    foundRows = dt.Select("NursingID='" + dr["NursingID"].ToString() + "'");

                    if (foundRows.Length > 0)
                    {
                        // Each home gets a header row carrying its name, limit and phone in the
                        // PatientName and Drug_Name columns; its SNO stays unset, which is how
                        // setColorToGrid recognises it. Example: homes with IDs 7 (name B, two
                        // rows) and 3 (name A, one row) give header A, row 1, header B, rows 1 and
                        // 2, and the ID list ends as "3,7,".
                        DataRow newdrow = FinalTable.NewRow();
                        newdrow["PatientName"] = "LTC : " + foundRows[0]["Nursing_HomeName"].ToString(); ;
                        newdrow["Drug_Name"] = "Copay Limit : " + foundRows[0]["CopayAmt"].ToString() + ", Ph : " + foundRows[0]["Phone"].ToString() ;
                        FinalTable.Rows.Add(newdrow);

                        // Numbering restarts at 1 for each home.
                        int i = 1;
                        foreach (DataRow dr1 in foundRows)
                        {
                            newdrow = FinalTable.NewRow();
                            foreach (DataColumn col in FinalTable.Columns)
                            {
                                if (col.ColumnName == "SNO")
                                {
                                    newdrow[col.ColumnName] = i.ToString();
                                }
                                else
                                {
                                    // Every other column is copied from the matching source row in
                                    // its string form.
                                    newdrow[col.ColumnName] = dr1[col.ColumnName].ToString();
                                }
                            }
                            FinalTable.Rows.Add(newdrow);
                            i = i + 1;
                        }
                    }
                }
            }
        }
        private void gridSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(grvDrugHistry, false, "", "SNO ");
                // All cells use a 6.75-point regular face of the grid's current font family;
                // header rows are switched to bold of the same size in setColorToGrid.
                this.grvDrugHistry.DefaultCellStyle.Font = new Font(this.grvDrugHistry.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);

                // Name, limit and phone already appear in each group's header row, and NursingID
                // only drives the grouping, so these columns are hidden.
                grvDrugHistry.Columns["NursingID"].Visible = false;
                grvDrugHistry.Columns["CopayAmt"].Visible = false;
                grvDrugHistry.Columns["Nursing_HomeName"].Visible = false;
                grvDrugHistry.Columns["Phone"].Visible = false;
                // Columns are named as the query names them (SNO, Total, Fill_Date, PayAmt): Mono's
                // DataGridView matches column names with regard to case.
                grvDrugHistry.Columns["SNO"].Width = 21;
                grvDrugHistry.Columns["SNO"].HeaderText = "";
                

                grvDrugHistry.Columns["Total"].Width = 66;
                grvDrugHistry.Columns["Fill_Date"].HeaderText = "FillDate";

                grvDrugHistry.Columns["InsPaid"].Width = 66;
                grvDrugHistry.Columns["RxPrintID"].Width = 80;
                grvDrugHistry.Columns["PayAmt"].Width = 66;

                grvDrugHistry.Columns["Drug_Name"].Width = 210;
                grvDrugHistry.Columns["Drug_Name"].HeaderText = "Drug";

                grvDrugHistry.Columns["PatientName"].Width = 200;
               

                setColorToGrid();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        public void setColorToGrid()
        {
            foreach (DataGridViewRow item in grvDrugHistry.Rows)
            {
                // Only header rows from getFinalTable have an empty SNO, so they alone are
                // coloured. Setting SelectionBackColor to the same green keeps a selected header
                // from changing colour.
                if (grvDrugHistry.Rows[item.Index].Cells["SNO"].Value.ToString() == "")
                {
                    grvDrugHistry.Rows[item.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                    grvDrugHistry.Rows[item.Index].DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                    grvDrugHistry.Rows[item.Index].DefaultCellStyle.Font = new Font(this.grvDrugHistry.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Bold);
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reads the selected home's limit into @amt once and uses it both as CopayAmt and as
            // the threshold. Unlike the load query there is no limit-above-zero filter: with a
            // limit of 0 any row with a Total or copay of 0 or more qualifies, and if no home has
            // that ID @amt stays NULL so no row passes the comparison.
            getGridData(@"Declare @amt money; Select top 1 @amt = convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid =" + cmbNursingList.SelectedValue + "; SELECT NULL as 'SNO',  NH.Nursing_HomeName,NH.Phone,   rxP.PatientName, rxP.RxPrintID, rxP.NursingID, rxP.Drug_Name,rxP.Fill_Date,  rxP.[Plan], CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)  THEN rxP.Total ELSE rxP.copay END AS 'PayAmt', CASE WHEN (isnull(rxP.PlanId, 0) = 0) THEN '0' ELSE rxP.ApprovedByIns END AS 'InsPaid',  CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0) THEN rxP.Total ELSE rxP.rxTotal END AS 'Total',@amt AS 'CopayAmt' FROM         dbo.rxv_Process AS rxP INNER JOIN dbo.RX_NursingHome AS NH ON rxP.NursingID = NH.RecordID where rxP.RxStatus in (1,3,5,8,9,10) and rxp.status=1 and (rxP.Total>=@amt or rxP.copay >=@amt) and rxP.NursingId =" + cmbNursingList.SelectedValue + " and (cast( fill_Date as datetime) between '" + dtpFrom.Value.ToString("MM/dd/yyyy").Trim() + "' and '" + dtpTo.Value.ToString("MM/dd/yyyy").Trim() + "' ) order by rxP.fill_date Desc ");
            
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                ds = new NurshingPatientCopayxsd();
                // With no rows in FinalTable only the message is shown and nothing is printed.
                if (FinalTable.Rows.Count > 0)
                {
                    // Merge with MissingSchemaAction.Ignore copies only the columns the typed
                    // dataset's first table defines; extra columns in FinalTable are dropped.
                    ds.Tables[0].Merge(FinalTable, true, MissingSchemaAction.Ignore);
                    crReportDocument = new ReportDocument();
                    objRpt = new rptNursingHomePatientByCopay();
                    objRpt.SetDataSource(ds);
                    objReportview.Rpt.ReportSource = objRpt;
                    objRpt.Refresh();
                    // A separate ReportDocument is loaded from the same report file so the date
                    // range, pharmacy name, address and title parameters can be set on it; it then
                    // replaces objRpt as the viewer's source and is the document that gets
                    // printed.
                    crReportDocument.Load(objRpt.FileName);
                    crReportDocument.SetDataSource(ds);
                    crReportDocument.SetParameterValue("ReportDateRange", "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("PHName", GlobalData.GlobalVariables.PharmacyName);
                    crReportDocument.SetParameterValue("PHAddress", POSGlobal.PharmacyInfo);
                    crReportDocument.SetParameterValue("ReportTitle", "Copay Tracker Report");
                    objReportview.Rpt.ReportSource = crReportDocument;

                    PrintDocument pDoc = new PrintDocument();
                    // The first print on this form asks for a printer; later prints skip the
                    // dialog and reuse the stored name with the copies and page range left in
                    // printDocument1's settings.
                    if (PrinterName == "")
                    {
                        printDialog1.Document = this.printDocument1;
                        DialogResult result = this.printDialog1.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            int cpCopies = this.printDocument1.PrinterSettings.Copies; int cpStartPage = printDocument1.PrinterSettings.FromPage; int cpEndPage = printDocument1.PrinterSettings.ToPage;
                            PrinterName = this.printDocument1.PrinterSettings.PrinterName;
                            try
                            {
                                // Any exception from printing in this branch is swallowed with no
                                // message, while errors in the else branch reach the outer catch
                                // and are shown.
                                crReportDocument.PrintOptions.PrinterName = PrinterName;
                                // The false argument asks for uncollated copies; the page range
                                // comes from the dialog's From and To pages.
                                crReportDocument.PrintToPrinter(cpCopies, false, cpStartPage, cpEndPage);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        printDialog1.Document = this.printDocument1;
                        int cpCopies = this.printDocument1.PrinterSettings.Copies; int cpStartPage = printDocument1.PrinterSettings.FromPage; int cpEndPage = printDocument1.PrinterSettings.ToPage;
                        crReportDocument.PrintOptions.PrinterName = PrinterName;
                        crReportDocument.PrintToPrinter(cpCopies, false, cpStartPage, cpEndPage);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Stays empty until the first accepted print dialog, then keeps that printer for the
        /// form's lifetime.
        /// </summary>
        string PrinterName = "";
        public void getOneDayReport(object sender, EventArgs e)
        {
            // Covers only the day before the server's current date, for the homes that have a copay
            // limit, as the list on load does. The grouped table is built and then printed
            // directly, without rebinding the grid.
            string str1 = "SELECT NULL as 'SNO',  NH.Nursing_HomeName, NH.Phone,  rxP.PatientName, rxP.RxPrintID, rxP.NursingID, rxP.Drug_Name,rxP.Fill_Date  ,rxP.[Plan], CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0)  THEN rxP.Total ELSE rxP.copay END AS 'PayAmt', CASE WHEN (isnull(rxP.PlanId, 0) = 0) THEN '0' ELSE rxP.ApprovedByIns END AS 'InsPaid',  CASE WHEN (isnull(rxP.InsurancePlanID, 0) = 0) THEN rxP.Total ELSE rxP.rxTotal END AS 'Total',(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid = NH.RecordID) as 'CopayAmt'  FROM         dbo.rxv_Process AS rxP INNER JOIN  dbo.RX_NursingHome AS NH ON rxP.NursingID = NH.RecordID  where rxP.RxStatus in (1,3,5,8,9,10) and nh.recordID in (select recordID from RX_NursingHome  where  convert(money,isnull(HighCopayTrackLimit,0))>0 ) and (cast( fill_Date as datetime)='";
            // Uses the server's clock, not the local one, and steps back one day; the query
            // compares the cast fill date for equality with that day's date at midnight.
            DateTime date = ClsDate.ServerDateTime();
            date = date.AddDays(-1);
            getFinalTable(BLL.DB.GetData(str1 + date.ToString("MM/dd/yyyy").Trim() + "') and rxp.status=1  and (rxP.Total>=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid = NH.RecordID)  or rxP.copay >=(select convert(money,isnull(HighCopayTrackLimit,'0')) from RX_NursingHome where Recordid = NH.RecordID)) order by rxP.fill_date Desc  "));
            // The grid is not rebound, so what it shows can differ from the FinalTable that
            // btnPrint_Click prints.
            btnPrint_Click(sender, e);
        }
        private void NursingHomeReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form and marks the key as handled.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("NursingHomeReport", "NursingHomeReport_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
