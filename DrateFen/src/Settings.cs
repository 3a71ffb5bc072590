/*
 * Loads and saves the POS settings held in RX_Miscellaneous and pos_othersetting, matching columns
 * to controls by name. The three arrays list the columns, and Box finds each column's control by
 * adding the chk, txt or cmb prefix, so there is no per-control code. On load, ShowValue turns
 * stored text into a check, an index or text. On save, Value turns it back, and UpdateTable writes
 * one update per table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen
{
    /// <summary>
    /// Settings ▸ POS Settings: the RX_Miscellaneous and pos_othersetting columns the program reads.
    /// Each box is named for its column (chk, txt or cmb before it). Those read at the start
    /// (Program.LoadSettings, the POS screen's load) take effect at the next start. A number box
    /// left blank saves NULL.
    /// </summary>
    public partial class Settings : Form
    {
        /// <summary>
        /// Each column added here needs a control named with one of the chk, txt or cmb prefixes.
        /// </summary>
        static readonly string[] MiscColumns = { "PaymentGatway", "ConvenienceFee", "MaxCashAmountAllowed", "EsignBeforePayment", "EsignPopup", "IsManagePOSInventory", "SelectPatient", "RxStuckWorkFlowWarning", "PatientCounsellingWarning", "Apply_ProductVerification_Queue", "Apply_Verification_Queue", "SkipManagerPassword", "DisplayPoleType", "ScanPendingRx", "RebatesOnOTC", "PollMessage", "AutoLockTimeGapInSec", "IsSigPadDisplay", "EmailFrom", "EmailPassword", "SMTPServer", "SMTPPort", "EnableSSL", "CCTO", "BCCTO" };
        static readonly string[] OtherColumns = { "IsConsiderDisc", "DiscountAllowed" };
        /// <summary>
        /// A blank box for one of these columns saves NULL. Any other text that is not numeric is
        /// rejected by btnSave_Click.
        /// </summary>
        static readonly string[] NumberColumns = { "ConvenienceFee", "MaxCashAmountAllowed", "ScanPendingRx", "RebatesOnOTC", "AutoLockTimeGapInSec", "SMTPPort", "DiscountAllowed" };

        public Settings()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Searches nested controls too, trying chk, then txt, then cmb, and returns the first
        /// match, or null when none matches. For example, "SMTPPort" finds txtSMTPPort.
        /// </summary>
        private Control Box(string column)
        {
            foreach (string prefix in new[] { "chk", "txt", "cmb" })
            {
                Control[] found = Controls.Find(prefix + column, true);
                if (found.Length > 0) return found[0];
            }
            return null;
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            try
            {
                // Shows only the row with the highest RecordID, though saving updates every row.
                DataTable misc = DB.Query("select top 1 * from RX_Miscellaneous order by RecordID desc");
                DataTable other = DB.Query("select top 1 * from pos_othersetting order by RecordID desc");
                foreach (string column in MiscColumns)
                    ShowValue(column, ClsGeneral.GetDataField(misc, column));
                foreach (string column in OtherColumns)
                    ShowValue(column, ClsGeneral.GetDataField(other, column));
                // ShowValue put the stored, encoded text into this box, so it is decoded in place
                // here. Value encodes it again on save.
                txtEmailPassword.Text = ClsGeneral.DecodePassword(txtEmailPassword.Text);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Settings", "Settings_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void ShowValue(string column, string value)
        {
            Control box = Box(column);
            int index;
            // A check is set for "1" or "true" in any case. An unparsable combo value, or one past
            // the item list, falls back to 0; for example, "5" with four gateways selects item 0.
            if (box is CheckBox)
                ((CheckBox)box).Checked = value == "1" || value.ToLower() == "true";
            else if (box is ComboBox)
                ((ComboBox)box).SelectedIndex = int.TryParse(value, out index) && index < ((ComboBox)box).Items.Count ? index : 0;
            else
                box.Text = value;
        }

        private object Value(string column)
        {
            Control box = Box(column);
            if (box is CheckBox)
                return ((CheckBox)box).Checked ? "1" : "0";
            if (box is ComboBox)
                return ((ComboBox)box).SelectedIndex.ToString();
            // Blank boxes outside NumberColumns save an empty string.
            if (box.Text.Trim() == "" && Array.IndexOf(NumberColumns, column) >= 0)
                return DBNull.Value;
            return column == "EmailPassword" ? ClsGeneral.EncodePassword(box.Text.Trim()) : box.Text.Trim();
        }

        // Sets every row of the table (the program reads its first or its newest row).
        private static void UpdateTable(string table, string[] columns, Func<string, object> value)
        {
            // One parameter per column, in array order; OtherColumns gives "update
            // pos_othersetting set IsConsiderDisc=@p0, DiscountAllowed=@p1".
            string[] sets = new string[columns.Length];
            object[] values = new object[columns.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                sets[i] = columns[i] + "=@p" + i;
                values[i] = value(columns[i]);
            }
            DB.Query("update " + table + " set " + string.Join(", ", sets), values);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // All number boxes are checked before any update, so one bad entry writes nothing
                // and focuses that box.
                foreach (string column in NumberColumns)
                {
                    if (Box(column).Text.Trim() != "" && !ClsGeneral.IsNumeric(Box(column).Text.Trim()))
                    {
                        Validation.v.MsgBox("Please enter a number.");
                        Box(column).Focus();
                        return;
                    }
                }
                // If the second update throws, the first table already holds the new values.
                UpdateTable("RX_Miscellaneous", MiscColumns, Value);
                UpdateTable("pos_othersetting", OtherColumns, Value);
                Validation.v.MsgBox("Settings saved successfully.");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Settings", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
