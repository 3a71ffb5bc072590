/*
 * Records today's refrigerator and ambient room temperatures for either the opening or the closing
 * check of the day, chosen by IsOpening. On load the form reads today's row from
 * Rx_DailyTemperatureLog and fills both boxes from that mode's columns. Save reads the same row
 * again and either updates it or inserts a new one. Both steps match "today" by comparing only the
 * calendar date of createddate with the server's current date, so one row per day can hold both
 * readings. Errors are shown to the user and written to the error log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.Properties;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen.POS
{
    public partial class DailyOpeningRefrigratorTempLog : Form
    {
        /// <summary>
        /// Defaults to false, which puts the form in closing mode. A caller must set it before the
        /// form loads, because the load handler reads it to pick the heading and columns.
        /// </summary>
        public bool IsOpening = false;
        public DailyOpeningRefrigratorTempLog()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void RxPOSOpeningBalence_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = Resources.Pos;
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;

                // Converting with style 101 drops the time of day on both sides, so a row created
                // at any hour today matches. If several rows match, only the first is used below.
                DataTable dt1 = DB.GetData("select * from Rx_DailyTemperatureLog where convert(datetime,convert(varchar(20),createddate,101))=CONVERT(datetime,CONVERT(varchar(20),getdate(),101))");
                if (IsOpening == true)
                {
                    label2________.Text = "Daily Temperature Log (Opening)";
                    if (dt1.Rows.Count > 0)
                    {
                        txtRefrigeratorTemperature.Text = dt1.Rows[0]["RefrigeratorTemperatureOpening"].ToString().Trim();
                        txtAmbientRoomTemperature.Text = dt1.Rows[0]["AmbientRoomTemperatureOpening"].ToString().Trim();
                    }
                }
                else
                {
                    label2________.Text = "Daily Temperature Log (Closing)";
                    if (dt1.Rows.Count > 0)
                    {
                        txtRefrigeratorTemperature.Text = dt1.Rows[0]["RefrigeratorTemperatureClosing"].ToString().Trim();
                        txtAmbientRoomTemperature.Text = dt1.Rows[0]["AmbientRoomTemperatureClosing"].ToString().Trim();
                    }
                }

                txtRefrigeratorTemperature.Focus();
                txtRefrigeratorTemperature.Select();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DailyOpeningRefrigratorTempLog", "RxPOSOpeningBalence_Load", ex.Message, ex);
            }
        }
        private void btn________Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_______search_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Doubling each single quote keeps an apostrophe typed by the user from ending the
                // SQL string literal it is placed in.
                string refrigeratorTemperature = txtRefrigeratorTemperature.Text.Trim().Replace("'", "''");
                string ambientRoomTemperature = txtAmbientRoomTemperature.Text.Trim().Replace("'", "''");

                // The row is looked up again rather than reused from load, so a row saved since
                // the form opened is updated instead of duplicated.
                DataTable dt1 = DB.GetData("select * from Rx_DailyTemperatureLog where convert(datetime,convert(varchar(20),createddate,101))=CONVERT(datetime,CONVERT(varchar(20),getdate(),101))");
                if (IsOpening == true)
                {
                    if (dt1.Rows.Count > 0)
                    {
                        // Only this mode's two columns and CreatedBy change, so the other mode's
                        // readings on the row are kept. RecordID comes from the first matching
                        // row.
                        DB.GetData("update Rx_DailyTemperatureLog set RefrigeratorTemperatureOpening='" + refrigeratorTemperature + "',AmbientRoomTemperatureOpening='" + ambientRoomTemperature + "',CreatedBy='" + GlobalVariables.UserRID + "' where RecordID='" + dt1.Rows[0]["RecordID"].ToString().Trim() + "'");
                    }
                    else
                    {
                        // The new row gets GETDATE() as its creation date, which is what later
                        // lookups for today match on.
                        DB.GetData("insert into Rx_DailyTemperatureLog(IsClosing,RefrigeratorTemperatureOpening,AmbientRoomTemperatureOpening,CreatedBy,CreatedDate)  values(0,'" + refrigeratorTemperature + "','" + ambientRoomTemperature + "','" + GlobalVariables.UserRID + "',GETDATE())");
                    }
                }
                else
                {
                    if (dt1.Rows.Count > 0)
                    {
                        DB.GetData("update Rx_DailyTemperatureLog set RefrigeratorTemperatureClosing='" + refrigeratorTemperature + "',AmbientRoomTemperatureClosing='" + ambientRoomTemperature + "',CreatedBy='" + GlobalVariables.UserRID + "' where RecordID='" + dt1.Rows[0]["RecordID"].ToString().Trim() + "'");
                    }
                    else
                    {
                        DB.GetData("insert into Rx_DailyTemperatureLog(IsClosing,RefrigeratorTemperatureClosing,AmbientRoomTemperatureClosing,CreatedBy,CreatedDate)  values(0,'" + refrigeratorTemperature + "','" + ambientRoomTemperature + "','" + GlobalVariables.UserRID + "',GETDATE())");
                    }
                }
                Validation.v.MsgBox("Daily temperature log saved successfully.");
                // The form closes only after the save succeeds. On an exception the message is
                // shown and the typed values stay for another try.
                this.Close();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DailyOpeningRefrigratorTempLog", "btn_______search_Click", ex.Message, ex);
            }
            finally
            {
                // Runs on success or failure, so the wait cursor is always reset when the handler
                // ends.
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
