using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen
{
    /// <summary>
    /// Helpers shared by every screen: theme colours, form and grid settings, the idle lock,
    /// user rights, encoding of stored secrets, mail and export.
    /// </summary>
    public static class ClsGeneral
    {
        #region Colours
        public static class Theme
        {
            public static Color BackGroundColor = Color.GhostWhite;
            public static Color MainMenuForeColor = Color.White;
        }

        /// <summary>
        /// Back colour of the SNo and Select cells of a ticked row, and of an unticked one.
        /// </summary>
        public static Color GridSNoColor = Color.LightGreen;
        public static Color GridSNoEmptyColor = Color.White;

        /// <summary>
        /// Back colour of the entry box that has the focus, and of the others.
        /// </summary>
        public static Color controlBackColor = Color.LightYellow;
        public static Color controlDefaultColor = Color.White;
        #endregion

        #region Idle lock and session
        /// <summary>
        /// Seconds without mouse or key activity after which MDIPOS locks the till; 0 never locks.
        /// </summary>
        public static int AutoLockTimeGapInSec = 0;
        public static bool IsLocked = false;
        public static DateTime LastActionDatetime = DateTime.Now;

        /// <summary>
        /// Server time taken at sign-in.
        /// </summary>
        public static DateTime CurrentDateTime;
        #endregion

        #region Shared state of the grid and entry helpers
        public static string MandatioryCtlName = "";
        public static int MaxRowCount = 0;
        public static string SearchSNo = "";
        public static Hashtable AllImagesBitmap = new Hashtable();
        public static DataGridViewPrinter MyDataGridViewPrinter;
        #endregion

        #region Forms
        /// <summary>
        /// Settings for a form shown inside the main window or on its own over it.
        /// </summary>
        public static void MDIFormSetting(Form frm)
        {
            frm.BackColor = Theme.BackGroundColor;
            frm.KeyPreview = true;
            frm.ShowInTaskbar = false;
            frm.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Settings for a popup shown over a dimmed backdrop.
        /// </summary>
        public static void FormSetting(Form frm)
        {
            frm.KeyPreview = true;
            frm.ShowInTaskbar = false;
            frm.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Shows frm modally over a dimmed backdrop; returns when frm closes.
        /// </summary>
        public static void BackGroundPopup(Form frm)
        {
            using (BackGroundPopup backdrop = new BackGroundPopup())
            {
                backdrop.frm = frm;
                backdrop.ShowDialog();
            }
        }

        /// <summary>
        /// Like BackGroundPopup with a black backdrop, which hides the screen behind the lock.
        /// </summary>
        public static void BackGroundBlackPopup(Form frm)
        {
            using (BackGroundPopup backdrop = new BackGroundPopup())
            {
                backdrop.frm = frm;
                backdrop.BackColor = Color.Black;
                backdrop.Opacity = 1;
                backdrop.ShowDialog();
            }
        }
        #endregion

        #region Buttons and entry boxes
        public static void MouseHoverSelect(Button btn)
        {
            btn.ForeColor = Color.Black;
        }

        public static void SelectedButton(Button btn)
        {
            btn.Focus();
            MouseHoverSelect(btn);
        }

        /// <summary>
        /// Sets each button's Enabled and gives it its normal look back.
        /// </summary>
        public static void EnabledButton(Button[] buttons, bool enabled)
        {
            foreach (Button btn in buttons)
            {
                btn.Enabled = enabled;
                btn.ForeColor = Color.White;
            }
        }

        public static void setctrlbackcoloronCurrentControl(Control ctrl)
        {
            EntryBox(ctrl).BackColor = controlBackColor;
        }

        public static void setctrlbackcoloronControl(Control ctrl)
        {
            EntryBox(ctrl).BackColor = controlDefaultColor;
        }

        public static void setctrlfocus(Control ctrl)
        {
            Control box = EntryBox(ctrl);
            box.Focus();
            box.Select();
        }

        /// <summary>
        /// Moves the focus from one control to the next, giving the first its normal colour back.
        /// </summary>
        public static void setctrlfocus(Control from, Control to)
        {
            setctrlbackcoloronControl(from);
            setctrlfocus(to);
        }

        /// <summary>
        /// The box that takes the typing: the inner text box of the numeric entry controls.
        /// </summary>
        private static Control EntryBox(Control ctrl)
        {
            if (ctrl is HLSCustomControl.NumCtrl)
                return ((HLSCustomControl.NumCtrl)ctrl).textBox1;
            return ctrl;
        }
        #endregion

        #region Grids
        /// <summary>
        /// Common grid look. With selectColumn a check box column "Select" is put first when the
        /// grid lacks one, and it is the only column that can be edited; otherwise the grid is
        /// read-only. The columns named in rightAlign (amounts) are aligned right, those in
        /// centerAlign in the middle.
        /// </summary>
        public static void DgvSetting(DataGridView dgv, bool selectColumn, string rightAlign, string centerAlign)
        {
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.ColumnHeadersDefaultCellStyle.Font = new Font(dgv.Font, FontStyle.Bold);
            if (selectColumn)
            {
                if (dgv.Columns["Select"] == null)
                {
                    DataGridViewCheckBoxColumn select = new DataGridViewCheckBoxColumn();
                    select.Name = "Select";
                    select.HeaderText = "Select";
                    dgv.Columns.Insert(0, select);
                }
                dgv.ReadOnly = false;
                foreach (DataGridViewColumn column in dgv.Columns)
                    column.ReadOnly = column.Name.ToLower() != "select";
            }
            else
            {
                dgv.ReadOnly = true;
            }
            AlignColumns(dgv, rightAlign, DataGridViewContentAlignment.MiddleRight);
            AlignColumns(dgv, centerAlign, DataGridViewContentAlignment.MiddleCenter);
        }

        private static void AlignColumns(DataGridView dgv, string names, DataGridViewContentAlignment alignment)
        {
            foreach (string name in names.Split(','))
            {
                DataGridViewColumn column = name.Trim() == "" ? null : dgv.Columns[name.Trim()];
                if (column != null)
                    column.DefaultCellStyle.Alignment = alignment;
            }
        }

        /// <summary>
        /// Look of the drop-down list of a search box: read-only rows picked whole.
        /// </summary>
        public static void DgvSearchComboSetting(DataGridView dgv, string ctrlType)
        {
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.RowHeadersVisible = false;
            dgv.MultiSelect = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// A copy of the table with a serial number column "SNo" (1, 2, ...) put first.
        /// </summary>
        public static DataTable AutoNumberedTable(DataTable dt)
        {
            DataTable numbered = dt.Copy();
            DataColumn sno = numbered.Columns.Add("SNo", typeof(int));
            sno.SetOrdinal(0);
            for (int i = 0; i < numbered.Rows.Count; i++)
                numbered.Rows[i]["SNo"] = i + 1;
            return numbered;
        }

        /// <summary>
        /// The valueColumn text of every ticked row, joined by commas; "" when none is ticked.
        /// </summary>
        public static string GetCheckedDetail(DataGridView dgv, string checkColumn, string valueColumn)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                object check = row.Cells[checkColumn].Value;
                if (check != null && check != DBNull.Value && Convert.ToBoolean(check))
                    values.Add(Convert.ToString(row.Cells[valueColumn].Value));
            }
            return string.Join(",", values.ToArray());
        }

        /// <summary>
        /// Takes the commas out of one column's text, so a printed or exported row keeps its
        /// columns.
        /// </summary>
        public static void RemoveCommainString(DataGridView dgv, string column)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                object value = row.Cells[column].Value;
                if (value is string)
                    row.Cells[column].Value = ((string)value).Replace(",", " ");
            }
        }

        /// <summary>
        /// True when the box holds one serial number from 1 to MaxRowCount, which is then kept in
        /// SearchSNo.
        /// </summary>
        public static bool Search_SNo(TextBox txt)
        {
            int sno;
            if (int.TryParse(txt.Text.Trim(), out sno) && sno >= 1 && sno <= MaxRowCount)
            {
                SearchSNo = sno.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the box holds serial numbers from 1 to MaxRowCount separated by commas.
        /// </summary>
        public static bool MultipleSearchSN0_1(TextBox txt)
        {
            string[] entries = txt.Text.Trim().TrimEnd(',').Split(',');
            foreach (string entry in entries)
            {
                int sno;
                if (!int.TryParse(entry.Trim(), out sno) || sno < 1 || sno > MaxRowCount)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Gets the grid ready to print on printDocument: each page is drawn by
        /// MyDataGridViewPrinter.DrawDataGridView.
        /// </summary>
        public static void DgvPrinting(DataGridView dgv, PrintDocument printDocument, string title, string subTitle, string footer)
        {
            MyDataGridViewPrinter = new DataGridViewPrinter(dgv, printDocument, title, subTitle, footer);
        }
        #endregion

        #region Data
        /// <summary>
        /// The text of one field, or "" when the table, row or column is not there.
        /// </summary>
        public static string GetDataField(DataTable dt, string column, int row = 0)
        {
            if (dt == null || row < 0 || dt.Rows.Count <= row || !dt.Columns.Contains(column))
                return "";
            return dt.Rows[row][column].ToString();
        }

        /// <summary>
        /// The signed-in user's rights on a screen or action ("FullAccess" or "ReadOnly"), or ""
        /// when none are recorded.
        /// </summary>
        public static string GetUserRights(string code)
        {
            DataTable dt = DB.Query("select Rights from RX_UserRights where UserID = @p0 and RightsID = @p1", GlobalData.GlobalVariables.UserRID, code);
            return GetDataField(dt, "Rights", 0);
        }

        public static DateTime ServerDate()
        {
            return DB.CurrentDateTime;
        }

        public static bool IsNumeric(string text)
        {
            decimal value;
            return !string.IsNullOrEmpty(text) && decimal.TryParse(text, out value);
        }

        public static string FormatDecimal(string value)
        {
            return Convert.ToDecimal(value).ToString("0.00");
        }

        /// <summary>
        /// Puts pad before text until it is length characters long.
        /// </summary>
        public static string AddStringToLeft(string text, int length, string pad)
        {
            while (text.Length < length)
                text = pad + text;
            return text;
        }

        /// <summary>
        /// Breaks text into lines of at most width characters. With atSeparator a line is broken
        /// after the last separator that fits, otherwise at the width.
        /// </summary>
        public static string InsertNewLine(int width, string text, string separator, bool atSeparator)
        {
            StringBuilder result = new StringBuilder();
            string rest = text;
            while (rest.Length > width)
            {
                int cut = width;
                if (atSeparator)
                {
                    int at = rest.LastIndexOf(separator, width, StringComparison.Ordinal);
                    if (at > 0)
                        cut = at + separator.Length;
                }
                result.Append(rest.Substring(0, cut).TrimEnd()).Append("\r\n");
                rest = rest.Substring(cut).TrimStart();
            }
            return result.Append(rest).ToString();
        }

        public static string GenerateUniqueStringId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// A random positive number of at least seven digits.
        /// </summary>
        public static long GenerateUniqueIntegerID()
        {
            long value = BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0) & long.MaxValue;
            return value < 1000000 ? value + 1000000 : value;
        }
        #endregion

        #region Stored secrets
        public static string DecodePassword(string TextToBeDecrypted)
        {
            return Config.DecodePassword(TextToBeDecrypted);
        }

        /// <summary>
        /// The counterpart of Config.DecodePassword: UTF-16 text, Rijndael with the key and IV
        /// derived from the same passphrase, Base64 out. Blank text is returned unchanged.
        /// </summary>
        public static string EncodePassword(string TextToBeEncrypted)
        {
            if (TextToBeEncrypted.Trim() == "") return TextToBeEncrypted;
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            string pass = "<decryption-passphrase>";
            byte[] PlainText = Encoding.Unicode.GetBytes(TextToBeEncrypted);
            byte[] Salt = Encoding.ASCII.GetBytes(pass.Length.ToString());
            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(pass, Salt);
            ICryptoTransform Encryptor = RijndaelCipher.CreateEncryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(PlainText, 0, PlainText.Length);
            cryptoStream.FlushFinalBlock();
            string EncryptedData = Convert.ToBase64String(memoryStream.ToArray());
            cryptoStream.Close();
            memoryStream.Close();
            return EncryptedData;
        }
        #endregion

        #region Mail
        /// <summary>
        /// Sends one mail through the given SMTP server; false when it could not be sent.
        /// Addresses in to, bcc and cc may be separated by commas; blank attachment names are
        /// skipped.
        /// </summary>
        public static bool SendMyMail(string to, string from, string subject, string bcc, string cc, string body, bool isHtml,
            string password, string smtpServer, string port, string enableSsl, string[] attachments)
        {
            try
            {
                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(from);
                    AddAddresses(mail.To, to);
                    AddAddresses(mail.Bcc, bcc);
                    AddAddresses(mail.CC, cc);
                    mail.Subject = subject;
                    mail.Body = body;
                    mail.IsBodyHtml = isHtml;
                    foreach (string file in attachments)
                    {
                        if (file.Trim() != "")
                            mail.Attachments.Add(new Attachment(file));
                    }
                    using (SmtpClient smtp = new SmtpClient(smtpServer, Convert.ToInt32(port)))
                    {
                        smtp.Credentials = new NetworkCredential(from, password);
                        smtp.EnableSsl = enableSsl.Trim().ToLower() == "true" || enableSsl.Trim() == "1";
                        smtp.Send(mail);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ClsGeneral", "SendMyMail", ex.Message, ex);
                return false;
            }
        }

        private static void AddAddresses(MailAddressCollection addresses, string list)
        {
            foreach (string address in list.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (address.Trim() != "")
                    addresses.Add(address.Trim());
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// Asks where to save, then writes the grid's visible columns and rows to an Excel
        /// workbook; false when the user cancels.
        /// </summary>
        public static bool ExportReport(DataGridView dgv, string name, ProgressBar progressBar)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
                dialog.FileName = name + "_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm") + ".xlsx";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;

                List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (column.Visible && !(column is DataGridViewButtonColumn) && !(column is DataGridViewImageColumn))
                        columns.Add(column);
                }
                columns.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });

                List<string> header = new List<string>();
                foreach (DataGridViewColumn column in columns)
                    header.Add(column.HeaderText);
                List<string[]> rows = new List<string[]>();
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;
                    string[] cells = new string[columns.Count];
                    for (int i = 0; i < columns.Count; i++)
                        cells[i] = Convert.ToString(row.Cells[columns[i].Index].FormattedValue);
                    rows.Add(cells);
                }
                WriteWorkbook(dialog.FileName, header.ToArray(), rows, progressBar);
                return true;
            }
        }

        /// <summary>
        /// The folder of that name at the root of drive C:; where there are no drives (Mono on
        /// Linux), in the user's home folder.
        /// </summary>
        public static string DriveCFolder(string name)
        {
            return Path.Combine(Environment.OSVersion.Platform == PlatformID.Win32NT ? @"c:\" : Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), name);
        }

        /// <summary>
        /// Writes the table, its column names first, to the workbook path + fileName.
        /// </summary>
        public static void ExportReportToExcel(DataTable dt, string path, string fileName, ProgressBar progressBar)
        {
            string[] header = new string[dt.Columns.Count];
            for (int i = 0; i < dt.Columns.Count; i++)
                header[i] = dt.Columns[i].ColumnName;
            List<string[]> rows = new List<string[]>();
            foreach (DataRow dr in dt.Rows)
            {
                string[] cells = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++)
                    cells[i] = Convert.ToString(dr[i]);
                rows.Add(cells);
            }
            WriteWorkbook(Path.Combine(path, fileName), header, rows, progressBar);
        }

        /// <summary>
        /// A one-sheet .xlsx workbook (Office Open XML) holding every cell as text.
        /// </summary>
        private static void WriteWorkbook(string file, string[] header, List<string[]> rows, ProgressBar progressBar)
        {
            progressBar.Minimum = 0;
            progressBar.Maximum = rows.Count + 1;
            progressBar.Value = 0;
            StringBuilder sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sheet.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            AppendRow(sheet, header);
            progressBar.Value = 1;
            foreach (string[] row in rows)
            {
                AppendRow(sheet, row);
                progressBar.Value++;
            }
            sheet.Append("</sheetData></worksheet>");

            using (FileStream stream = new FileStream(file, FileMode.Create))
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create))
            {
                AddPart(zip, "[Content_Types].xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>" +
                    "</Types>");
                AddPart(zip, "_rels/.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>" +
                    "</Relationships>");
                AddPart(zip, "xl/workbook.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                AddPart(zip, "xl/_rels/workbook.xml.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>" +
                    "</Relationships>");
                AddPart(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void AppendRow(StringBuilder sheet, string[] cells)
        {
            sheet.Append("<row>");
            foreach (string cell in cells)
                sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(System.Security.SecurityElement.Escape(cell ?? "")).Append("</t></is></c>");
            sheet.Append("</row>");
        }

        private static void AddPart(ZipArchive zip, string name, string content)
        {
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(content);
        }
        #endregion
    }
}
