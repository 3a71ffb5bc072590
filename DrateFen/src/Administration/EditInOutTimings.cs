/*
 * Edits one POS_TimingLog row, picked by the public RecordID field, which the caller has to set
 * before the form loads because the Load handler reads it. On load the two time pickers start at
 * GlobalData's current date, and then GetDataClock fills the notes and times from that row. Three
 * buttons write TimeIn, TimeOut or Remarks back after a yes/no prompt. The two clock updates can
 * also print a receipt: printGenBill hooks GenBillDrawString into a PrintDocument's page event.
 * Buttons get the same highlight whether they gain keyboard focus or the mouse is over them.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using Validation;
using DrateFen.Master;
using System.Drawing.Printing;
using System.Globalization;

namespace DrateFen.Administration
{
    public partial class EditInOutTimings : Form
    {
        /// <summary>
        /// Holds the latest Controls.Find result. Both focus-colouring handlers share it and
        /// overwrite it on every call.
        /// </summary>
        Control[] Allctrls;
        public EditInOutTimings()
        {
            Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Updates run only when this is numeric and not "0". With the empty default, the load
        /// query matches no row and every update does nothing.
        /// </summary>
        public string RecordID = "";
        #region Colouring event and Keypress event.
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is recursive, so it also finds controls nested inside the panel. Only the
            // first match is coloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void cmdProcess_Enter(object sender, EventArgs e)
        {
            cmdProcess_MouseEnter(sender, e);
        }

        private void cmdProcess_Leave(object sender, EventArgs e)
        {
            cmdProcess_MouseLeave(sender, e);
        }

        private void cmdProcess_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void cmdProcess_MouseLeave(object sender, EventArgs e)
        {
            // On leave the button is restyled according to its current Enabled state, so a
            // disabled button keeps its disabled look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void txtItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {// if enter key has been pressed.
            }
        }
        #endregion
        #region General
        /// <summary>
        /// The pickers are set to the current date first, so they still show today when the row has
        /// no times. Any exception here is swallowed.
        /// </summary>
        private void InOutCredential_Load(object sender, EventArgs e)
        {
            try
            {
                dtpIn.Value = GlobalData.GlobalVariables.CurrentDate; dtpOut.Value = GlobalData.GlobalVariables.CurrentDate;
                GetDataClock();
            }
            catch
            {
            }
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            ClockIn();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {// if enter key has been pressed.
            }
        }
        #endregion
        #region Clock In Out
        private void GetDataClock()
        {
            try
            {
                // Single quotes in RecordID are doubled. If several rows come back, only the first
                // is used.
                DataTable data_dt = DB.GetData("select * from POS_TimingLog where RecordID='" + RecordID.Replace("'", "''") + "'");
                if (data_dt.Rows.Count > 0)
                {
                    // Single quotes are stripped, matching btnUpdateNotes_Click, so the text shown
                    // is what that update would store.
                    txtNotes.Text = data_dt.Rows[0]["Remarks"].ToString().Trim().Replace("'", "").Trim();
                    if (data_dt.Rows[0]["TimeIn"].ToString().Trim() != "")
                    {
                        dtpIn.Value = Convert.ToDateTime(data_dt.Rows[0]["TimeIn"].ToString().Trim());
                        // TimeIn also seeds dtpOut, so a row with a blank TimeOut opens with the
                        // out picker at the clock-in time. For example, TimeIn 09:15 and no
                        // TimeOut puts both pickers at 09:15.
                        dtpOut.Value = Convert.ToDateTime(data_dt.Rows[0]["TimeIn"].ToString().Trim());
                    }
                    if (data_dt.Rows[0]["TimeOut"].ToString().Trim() != "")
                    {
                        // When TimeOut is present it replaces the value that TimeIn seeded.
                        dtpOut.Value = Convert.ToDateTime(data_dt.Rows[0]["TimeOut"].ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse or query failure stops the loading part-way, and any fields already set
                // keep their values.
                v.MsgBox(ex.Message);
            }
        }
        private void ClockIn()
        {
            try
            {
                // When this guard fails, the method returns without any prompt.
                if (ClsGeneral.IsNumeric(RecordID) && RecordID != "0")
                {
                    if (v.MsgBoxWarningYesNo("are you sure you want to update clock in timing?") == DialogResult.No)
                        return;
                    // The picker value is joined in as invariant ISO 8601 text, so the stored text
                    // does not depend on the machine's culture. Only TimeIn and ComputerName change
                    // here.
                    DB.GetData("update POS_TimingLog set TimeIn='" + dtpIn.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', ComputerName='" + (GlobalData.GlobalVariables.ComputerName ?? "").Replace("'", "''") + "' where recordid='" + RecordID + "'");
                    if (v.MsgBoxWarningYesNo("Do you want to print Receipt?") == DialogResult.Yes)
                    {
                        // Unlike the stored text, this label uses the current culture. The 24-hour
                        // hour is paired with an AM/PM designator, so 14:05:09 prints as "14:05:09
                        // PM".
                        printGenBill("Clock IN : " + dtpIn.Value.ToString("HH:mm:ss tt"), txtNotes.Text.Trim());
                    }
                    v.MsgBox("Clock In timing updated successfully.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Same flow as ClockIn, but it writes TimeOut from dtpOut.
        /// </summary>
        private void ClockOut()
        {
            try
            {
                if (ClsGeneral.IsNumeric(RecordID) && RecordID != "0")
                {
                    if (v.MsgBoxWarningYesNo("are you sure you want to update clock out timing?") == DialogResult.No)
                        return;
                    DB.GetData("update POS_TimingLog set TimeOut='" + dtpOut.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "', ComputerName='" + (GlobalData.GlobalVariables.ComputerName ?? "").Replace("'", "''") + "' where recordid='" + RecordID + "'");
                    if (v.MsgBoxWarningYesNo("Do you want to print Receipt?") == DialogResult.Yes)
                    {
                        printGenBill("Clock OUT : " + dtpOut.Value.ToString("HH:mm:ss tt"), txtNotes.Text.Trim());
                    }
                    v.MsgBox("Clock Out timing updated successfully.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// An empty Time skips printing altogether. Print failures are caught by the inner handler,
        /// and any other exception is swallowed by the outer catch.
        /// </summary>
        public void printGenBill(string Time, string Note)
        {
            try
            {
                if (Time != "")
                {
                    string printer = "";
                    printer = GlobalData.GlobalVariables.POSPrinter;
                    if (printer.Trim() == "")
                    {
                        // A blank configured POS printer falls back to a fixed document-writer
                        // printer name.
                        v.MsgBox("Printer Not Found"); printer = "Microsoft XPS Document Writer";
                    }
                    PrintDocument pd = new PrintDocument();
                    // The handler never sets HasMorePages, so exactly one page is printed.
                    pd.PrintPage += new PrintPageEventHandler(
                       delegate(object sender1, PrintPageEventArgs e)
                       {
                           GenBillDrawString(e, Time, Note);
                       }
                    );
                    pd.PrinterSettings.PrinterName = printer;
                    try
                    {
                        pd.Print();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Only a 10-character input gets dashes. "5551234567" becomes "555-123-4567"; the second
        /// insert goes at 7 because the first dash has already shifted the text. Other lengths come
        /// back unchanged.
        /// </summary>
        public string PhoneString(string phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }
            return phoneNo;
        }
        private void drawStringDoc(PrintPageEventArgs e, string str, float X, float Y)
        {
            // Creates a new black 10-point font and brush on every call.
            e.Graphics.DrawString(str, new Font("Times New Roman", 10), new SolidBrush(Color.Black), X, Y);
        }
        private void GenBillDrawString(PrintPageEventArgs e, string Time, string Note)
        {
            string stTemp = "";
            int iTemp = 0;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // Only the first row's Name is used. An empty result throws out of the page handler,
            // and the exception reaches the catch around pd.Print.
            DataTable phr = DB.GetData("select rx_master.description as 'State',* from rx_pharmacy left join rx_master on rx_master.recordid=rx_pharmacy.state");
            stTemp = phr.Rows[0]["Name"].ToString();
            // The centered StringFormat centers the name on the point (120, 10).
            e.Graphics.DrawString(stTemp, new Font("Times New Roman", 12, FontStyle.Bold), new SolidBrush(Color.Black), 120, 10, sf);
            // The date line uses CurrentDate, not the picker time. The separator goes on the line
            // below it.
            stTemp = " Date : " + GlobalData.GlobalVariables.CurrentDate.ToString("ddd MMM d yyyy      HH:mm:ss tt") + "\r\n-----------------------------------------------------";
            drawStringDoc(e, stTemp, 0, 50);
            // The vertical layout is the time at 110, a separator at 120, and notes from 130.
            iTemp = 110;
            drawStringDoc(e, Time, 10, iTemp);
            stTemp = "-----------------------------------------------------";
            drawStringDoc(e, stTemp, 0, iTemp + 10);
            if (Note.Trim() != "")
            {
                iTemp += 20;
                // Line breaks are removed from the note first, and then it is wrapped every 25
                // characters.
                drawStringDoc(e, stringNewLine("Notes : " + Note.Replace("\r\n", "").Trim(),25), 10, iTemp);
            }
        }
        public string stringNewLine(string InputText, int digits)
        {
            // n comes from the original length, but each insert adds two characters, and later
            // positions count those inserted characters. With 60 characters and digits 25, n is 2:
            // the first break goes at 25 and the second at 50, which gives lines of 25, 23 and 12
            // characters.
            int n = InputText.Length / digits;

            for (int i = 1; i <= n; i++)
            {
                if (InputText.Length > digits * i)
                {
                    InputText = InputText.Insert(digits * i, "\r\n");
                }
            }
            return InputText;
        }
        #endregion

        private void btnUpdateClockOut_Click(object sender, EventArgs e)
        {
            ClockOut();
        }

        private void btnUpdateNotes_Click(object sender, EventArgs e)
        {
            try
            {
                if (ClsGeneral.IsNumeric(RecordID) && RecordID != "0")
                {
                    if (v.MsgBoxWarningYesNo("are you sure you want to update remark?") == DialogResult.No)
                        return;
                    // Single quotes are removed and the text is trimmed. Unlike the clock updates,
                    // ComputerName is left unchanged.
                    DB.GetData("update POS_TimingLog set Remarks='" + txtNotes.Text.Replace("'", "").Trim() + "' where recordid='" + RecordID + "'");
                    v.MsgBox("Remarks updated successfully.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
    }
}
