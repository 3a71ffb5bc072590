/*
 * A type-ahead lookup box: as the user types, it builds a SQL filter clause from the text
 * according to CtrlType, runs it through BLL.DB.GetData and binds the result to a separately
 * supplied DataGridView that acts as the drop-down list. setquery picks the base Query and OrderBy
 * and calls one of the Get*Data builders, which write intermediate pieces into shared fields (sss,
 * phone, ChgAccNo, lastserial and others); findtxt then joins the clause with Filter, runs it and
 * calls gridsetting to lay out the grid. Picking a row by click or Enter stores the ValueMember
 * cell in Tag, writes the DisplayMember cell back under locktextchange, records the item id in
 * POS_OTCSearch and can then load Additinalquery for the chosen value. The indication and
 * FromEnter fields coordinate focus loss with the pointer over the grid, so that leaving the box
 * does not hide the list before a click lands on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using GlobalData;

namespace DrateFen.Controls
{
    /// <summary>
    /// The control's own surface is only TextBox1; the result grid belongs to the host form and is
    /// attached through SetCtr, which is why several handlers return early when it is null.
    /// </summary>
    public class SearchCombo : System.Windows.Forms.UserControl
    {
        private int _x;
        private int _y;
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        private string Server_Name = "";
        private string Database_Name = "";
        private string uid = "";
        private string pwd = "";
        private string SqlQuery_pub = "";
        private string XML_File_Path = "";
        private string XML_Field_Display = "";
        /// <summary>
        /// Set to 1 by the XmlFilePath setter for any non-blank path and back to 0 for a blank one;
        /// LoadDataTable branches on it.
        /// </summary>
        private byte XMLUsed = 0;

        /// <summary>
        /// SQL text run after a selection, with every "$tag$" replaced by the chosen value (single
        /// quotes doubled); an empty string means no follow-up list is loaded.
        /// </summary>
        public string Additinalquery = "";

        private XmlDocument doc = new XmlDocument();


        /// <summary>
        /// Starts as a standalone grid but is normally replaced through SetCtr; gridsetting
        /// attaches the event handlers to whatever grid this field holds when it runs.
        /// </summary>
        private DataGridView withEventsField_ctrl = new DataGridView();
        private DataGridView ctrl
        {
            get { return withEventsField_ctrl; }
            set
            {
                withEventsField_ctrl = value;
            }
        }
        /// <summary>
        /// Held true while the code itself writes TextBox1.Text after a selection, so
        /// TextBox1_TextChanged returns at once instead of starting a new search on the chosen
        /// text.
        /// </summary>
        public bool locktextchange = false;

        /// <summary>
        /// FillCombo loads data only when this value is zero or less.
        /// </summary>
        private int Allowthread = 0;

        /// <summary>
        /// Set to 3 while the pointer hovers over the grid and back to 1 otherwise;
        /// TextBox1_LostFocus hides the grid only when it is not 3, so moving from the box to click
        /// a row keeps the list open.
        /// </summary>
        public byte indication = 1;

        /// <summary>
        /// Holds the WHERE fragment built by setquery; findtxt may wrap it with Filter and clears
        /// it after a query has run.
        /// </summary>
        string asd = "";

        /// <summary>
        /// Tag is set to an empty string so GetID and the Tag.ToString() calls return "" before any
        /// selection is made.
        /// </summary>
        public SearchCombo()
		{
			InitializeComponent();
            Tag = "";
            this.Resize += SearchCombo_Resize;
            this.Load += SearchCombo_Load;
		}

        /// <summary>
        /// With a DataError handler attached the grid no longer shows its default error dialog;
        /// setting Cancel marks the failed operation as cancelled.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// Header clicks (RowIndex -1) and indexes past the last row are ignored; otherwise the
        /// row's ValueMember cell becomes Tag and its DisplayMember cell becomes the box text.
        /// </summary>
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ctrl == null) return;
            if (e.RowIndex < 0 || ctrl.Rows.Count - 1 < e.RowIndex) return;

            Tag = ctrl.Rows[e.RowIndex].Cells[ValueMember].Value.ToString().Trim();
            GetProfileData();
            // The lock stops the text assignment below from re-running the search through
            // TextChanged.
            locktextchange = true;
            TextBox1.Text = ctrl.Rows[e.RowIndex].Cells[DisplayMember].Value.ToString().Trim();
            try
            {
                // Deleting and then inserting keeps a single POS_OTCSearch row per item id,
                // refreshed with the current user and server time; any database failure is
                // swallowed so the selection still completes.
                BLL.DB.GetData("delete from POS_OTCSearch where OTCItemID='" + Tag.ToString().Replace("'", "''") + "'");
                BLL.DB.GetData("insert into POS_OTCSearch(OTCItemID,CreatedBy,CreatedDate) values('" + Tag.ToString().Replace("'", "''") + "','" + GlobalVariables.UserRID + "',GETDATE())");
            }
            catch
            {

            }
            locktextchange = false;
            ctrl.Visible = false;
            indication = 1;
            TextBox1.Focus();
            // Puts the caret after the last character so further typing appends to the chosen
            // text.
            TextBox1.Select(TextBox1.Text.Length, 0);

            // The follow-up list is requested at most once per focus visit, because
            // getadditionaldata sets IsGenericShown and only TextBox1_GotFocus clears it.
            if (Additinalquery != "")
            {
                if (!IsGenericShown)
                {
                    getadditionaldata();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Number of rows the grid height is sized to when a search returns more than ten rows;
        /// defaults to 10.
        /// </summary>
        public int TotalRowAllowed
        {
            get { return _TotalRowAllowed; }
            set { _TotalRowAllowed = value; }
        }
        private int _TotalRowAllowed = 10;
        public enum ThreadingPriority : int
        {
            Highest = 0,
            Normal = 1,
            Lowest = 2,
            BelowNormal = 3,
            AboveNormal = 4
        }


        private ThreadingPriority Thread_Priority = ThreadingPriority.Normal;
        [Description("Select the Priority of Threading")]
        public ThreadingPriority ThreadPriority
        {
            get { return Thread_Priority; }
            set { Thread_Priority = value; }
        }
        [Description("Enter the Server Name")]
        public string ServerName
        {
            get { return Server_Name; }
            set { Server_Name = value; }
        }
        private bool _LoadProfileData=false;
        public bool LoadProfileData
        {
            get { return _LoadProfileData; }
            set { _LoadProfileData = value; }
        }
        /// <summary>
        /// Chooses the base query and clause builder in setquery and the column layout in
        /// gridsetting; values are compared trimmed and lower-cased, and any value not listed there
        /// falls back to GetDynamicQuery over SearchingMember.
        /// </summary>
        public string CtrlType
        {
            get { return _ctrltype; }
            set { _ctrltype = value; }
        }
        /// <summary>
        /// Comma-separated grid column names to hide after each load; names not present in the grid
        /// are skipped.
        /// </summary>
        public string HidenMember
        {
            get { return _HidenMember; }
            set { _HidenMember = value; }
        }
        /// <summary>
        /// Comma-separated column names that GetDynamicQuery builds LIKE clauses for; setquery
        /// overwrites it with "ItemName,Barcode" when CtrlType is "oneclickitem".
        /// </summary>
        public string SearchingMember
        {
            get { return _SearchingMember; }
            set { _SearchingMember = value; }
        }

        /// <summary>
        /// Returns the selected value; it is "" until a row is picked, and findtxt resets it to ""
        /// when a search returns no rows.
        /// </summary>
        public string GetID
        {
            get { return Tag.ToString(); }
        }

        /// <summary>
        /// Grid column whose value is copied into TextBox1 when a row is chosen.
        /// </summary>
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }
        /// <summary>
        /// Grid column whose value is stored in Tag when a row is chosen.
        /// </summary>
        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }


        [Description("Enter the Path Of Xml File to Read from")]
        public string XmlFilePath
        {
            get { return XML_File_Path; }
            // The flag is raised first and then lowered again when the new path is blank after
            // trimming.
            set
            {
                XMLUsed = 1;
                XML_File_Path = value;
                if (string.IsNullOrEmpty(value.Trim()))
                {
                    XMLUsed = 0;
                }
            }
        }
        [Description(
            "Enter the comma seperated Field Names to be Displayed in Control and on which Distinct Query will be executed")]
        public string XMLFieldDisplay
        {
            get { return XML_Field_Display; }
            set { XML_Field_Display = value; }
        }
        private string _DisplayMember = "";
        private string _ValueMember = "";


        [Description("Enter the Database Name ")]
        public string DatabaseName
        {
            get { return Database_Name; }
            set { Database_Name = value; }
        }

        public string UserId
        {
            get { return uid; }
            set { uid = value; }
        }

        public string Password
        {
            get { return pwd; }
            set { pwd = value; }
        }


        public string QueryName
        {
            get { return SqlQuery_pub; }
            set { SqlQuery_pub = value; }
        }

        public int AllowThreading
        {
            get { return Allowthread; }
            set { Allowthread = value; }
        }

        private string _ctrltype = "";
        private string _HidenMember = "";

        /// <summary>
        /// Assigning a grid here does not attach handlers by itself; they are attached the next
        /// time gridsetting runs after a load.
        /// </summary>
        public DataGridView SetCtr
        {
            get { return ctrl; }
            set { ctrl = value; }
        }

        private string _SearchingMember = "";

        /// <summary>
        /// Created on demand in LoadDatatableFromDatabase and disposed and nulled after every call,
        /// so each load opens a fresh connection.
        /// </summary>
        private SqlConnection conn = null;

        /// <summary>
        /// In XML mode a blank XmlFilePath produces a message box; in query mode a blank QueryName
        /// does, and otherwise QueryName is executed by LoadDatatableFromDatabase.
        /// </summary>
        private void LoadDataTable()
        {
            if (XMLUsed == 1)
            {
                if (string.IsNullOrEmpty(XML_File_Path.Trim()))
                {
                    MessageBox.Show("First,Fill the XML File Path Property,Plz", "Control Error");
                }
                else
                {
                }
            }
            else
            {
                if (string.IsNullOrEmpty(SqlQuery_pub.Trim()))
                {
                    MessageBox.Show("First,Fill the Query Name Property,Plz", "Control Error");
                }
                else
                    LoadDatatableFromDatabase(SqlQuery_pub);
            }
        }

        /// <summary>
        /// Reads the whole file into a DataSet and returns its first table, so a file that yields
        /// no table causes an exception here.
        /// </summary>
        private DataTable ReadXMLData(string Filepath)
        {
            DataSet ds = new DataSet();
            StreamReader objStreamReader = new StreamReader(Filepath, false);
            ds.ReadXml(objStreamReader);
            return ds.Tables[0];
        }

        /// <summary>
        /// Flattens each row into a one-column table named "data", joining every column's value
        /// with commas; for a row (1, "ABC", 2.5) the loop builds ",1,ABC,2.5" and Remove(0, 1)
        /// drops the leading comma.
        /// </summary>
        private DataTable concate(DataTable tbl)
        {
            DataTable dt1 = new DataTable();
            dt1.Columns.Add(new DataColumn("data", typeof(string)));
            DataRow r = null;
            DataRow row = null;
            int cnt = 0;
            string a = "";

            foreach (DataRow row_loopVariable in tbl.Rows)
            {
                row = row_loopVariable;
                r = dt1.NewRow();
                for (cnt = 0; cnt <= tbl.Columns.Count - 1; cnt++)
                {
                    a = a + ("," + row[cnt]);
                }
                a = a.Remove(0, 1);
                r[0] = a;
                dt1.Rows.Add(r);
                // Reset per row so each output row holds only its own values.
                a = "";
            }
            return dt1;
        }

        /// <summary>
        /// Emits one row per distinct combination of the comma-separated fields in sss: the source
        /// is sorted on those fields, so equal combinations are adjacent and each row only has to
        /// be compared with the last one emitted.
        /// </summary>
        private DataTable SelectDistinct1(DataTable SourceTable, string sss)
        {
            string[] parsedString = null;
            parsedString = sss.Split(Convert.ToChar(","));
            object[] LastValues = null;
            DataTable DataTable = null;

            // LastValues starts with all elements null, and fieldValuesAreEqual treats null as
            // different, so the first sorted row is always emitted.
            LastValues = new object[parsedString.Length];
            DataTable = new DataTable();
            DataTable.Columns.Add("Data");

            foreach (DataRow CurrentRow in SourceTable.Select("", string.Join(", ", parsedString)))
            {
                if (!fieldValuesAreEqual(LastValues, CurrentRow, parsedString))
                {
                    DataRow r = null;
                    string a = "";

                    r = DataTable.NewRow();

                    for (short cnt = 0; cnt <= parsedString.Length - 1; cnt++)
                    {
                        a = a + ", " + CurrentRow[parsedString[cnt]];
                    }
                    // Removing only the first character of the ", "-joined string leaves a leading
                    // space: fields A and B with values x and y give " x, y".
                    a = a.Remove(0, 1);
                    r[0] = a;
                    DataTable.Rows.Add(r);

                    setLastValues(LastValues, CurrentRow, parsedString);
                }
            }

            return DataTable;
        }

        /// <summary>
        /// Remembers the key values of the row just emitted, in the same order as fieldNames.
        /// </summary>
        private void setLastValues(object[] lastValues, DataRow sourceRow, string[] fieldNames)
        {
            for (int i = 0; i <= fieldNames.Length - 1; i++)
            {
                lastValues[i] = sourceRow[fieldNames[i]];
            }
        }

        /// <summary>
        /// Uses Equals field by field and stops at the first mismatch; a null stored value counts
        /// as a mismatch, while DBNull compares equal to DBNull.
        /// </summary>
        private bool fieldValuesAreEqual(object[] lastValues, DataRow currentRow, string[] fieldNames)
        {
            bool areEqual = true;

            for (int i = 0; i <= fieldNames.Length - 1; i++)
            {
                if (lastValues[i] == null || !(lastValues[i].Equals(currentRow[fieldNames[i]])))
                {
                    areEqual = false;
                    break;
                }
            }

            return areEqual;
        }

        /// <summary>
        /// Loads data only when AllowThreading is zero or less; any positive value makes this call
        /// do nothing.
        /// </summary>
        public void FillCombo()
        {
            if (Allowthread <= 0)
            {
                LoadDataTable();

            }
        }

        /// <summary>
        /// The connection string is the "DSN" entry from the configuration file passed through
        /// ClsGeneral.DecodePassword; errors while executing are shown in a message box, and the
        /// outer catch swallows failures before that point, such as a missing "DSN" entry.
        /// </summary>
        private void LoadDatatableFromDatabase(string SqlQuery)
        {
            try
            {

                var scmd = new SqlCommand();

                if (conn == null)
                    conn = new SqlConnection(
                        ClsGeneral.DecodePassword(
                            System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                SqlDataReader sdr = null;

                try
                {
                    conn.Open();
                    scmd.CommandText = SqlQuery;
                    scmd.Connection = conn;
                    sdr = scmd.ExecuteReader();
                    // The DataSource is cleared before Rows.Clear because the grid does not allow
                    // its rows to be cleared while it is data-bound.
                    ctrl.DataSource = null;
                    ctrl.Rows.Clear();
                    DataTable dt = new DataTable();
                    dt.Load(sdr);
                    ctrl.DataSource = dt;
                    gridsetting();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                finally
                {
                    // The reader is closed before the connection, and the connection is then
                    // disposed and set to null so the next call rebuilds it.
                    if (sdr != null)
                        sdr.Close();
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds LIKE-prefix clauses over each SearchingMember column. Numeric text ORs every
        /// column; other text skips a column named NDC and, when it contains commas, ANDs one
        /// clause per comma part. For SearchingMember "Name,Code" and text "AB" the result is
        /// "(Name like 'AB%') or(Code like 'AB%')".
        /// </summary>
        private string GetDynamicQuery(string ttt)
        {
            // Doubling single quotes keeps a typed apostrophe inside the quoted SQL literal.
            ttt = ttt.Replace("'", "''");
            string a = "";
            Opr = "";
            sss = "";
            foreach (string ggt in _SearchingMember.Split(new char[] { Convert.ToChar(",") }))
            {
                if (IsNumeric(ttt))
                {
                    sss = sss + "(" + ggt + " like '" + ttt.Trim().ToUpper() + "%') or";
                }
                else
                {
                    if (ggt.Trim().ToUpper() == "NDC")
                        continue;

                    if (ttt.Contains(","))
                    {
                        foreach (string ggttt in ttt.Split(new char[] { ',' }))
                        {
                            sss = sss + "(" + ggt + " like '" + Opr + ggttt.Trim().ToUpper() + "%') and ";
                            // Opr is reset only at the top of the method, so every part after the
                            // first, in any column, becomes a contains match: "AB,CD" on Name
                            // gives "(Name like 'AB%') and (Name like '%CD%')".
                            Opr = "%";
                        }
                    }
                    else
                    {
                        sss = sss + "(" + ggt + " like '" + ttt.Trim().ToUpper() + "%') or";
                    }
                }
            }
            // Strips the trailing separator: 5 characters for " and " or 3 for " or". An empty sss
            // leaves the result "", and findtxt then runs no query.
            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    a = sss.Substring(0, sss.Length - 5);
                else
                    a = sss.Substring(0, sss.Length - 3);
            }
            return a;
        }
        /// <summary>
        /// Scans the comma parts first; once both a numeric part (after removing '/') and a
        /// non-numeric part have been seen, it filters the grid's current table locally by SNo
        /// instead of building SQL.
        /// </summary>
        private string GetPrescriberData(string ttt)
        {
            ttt = ttt.Replace("'", "''");
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false;
            foreach (string ggttt in ttt.Split(new char[] { Convert.ToChar(",") }))
            {
                // Cleared at the top of each pass, so it keeps a number only when the numeric part
                // is the one that completes the mix: "SMITH,3" filters on '3%', while "3,SMITH"
                // ends with an empty value and filters on '%'.
                lastserial = "";
                if (string.IsNullOrEmpty(ggttt))
                    continue;

                if (IsNumeric(ggttt.Replace("/", "")))
                {
                    IcountNumeric = IcountNumeric + 1;
                    lastserial = ggttt;
                }
                else
                {
                    IcountString = IcountString + 1;
                }
                if (IcountNumeric > 0 && IcountString > 0)
                {
                    IsSerialSearch = true;
                    break;
                }
            }
          
            if (IsSerialSearch)
            {
                DataTable tbl = (DataTable)ctrl.DataSource;
                tbl.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";
                // The grid is rebound to a filtered copy, so a second serial search narrows the
                // previous result rather than the original query result.
                ctrl.DataSource = tbl.DefaultView.ToTable();
                gridsetting();
                // Returns an empty clause so findtxt issues no database query for a serial search.
                return "";
            }
            else
            {
                string a = "";
                sss = "";

                // "SMITH,JO" gives "(p.lname like 'SMITH%') and (p.fname like 'JO%')" once the
                // trailing " and " is removed; an empty part adds no clause for that name.
                if (ttt.Contains(","))
                {
                    var strSplit = ttt.Split(Convert.ToChar(","));
                    if (strSplit.Length != 0)
                    {
                        if (!string.IsNullOrEmpty(strSplit[0]))
                        {
                            sss = sss + "(p.lname like '" + strSplit[0].Trim().ToUpper() + "%') and ";
                        }
                        if (!string.IsNullOrEmpty(strSplit[1]))
                        {
                            sss = sss + "(p.fname like '" + strSplit[1].Trim().ToUpper() + "%') and ";
                        }
                    }
                }
                else
                {
                    sss = sss + "(p.lname like '" + ttt.Trim().ToUpper() + "%')";
                }
                if (!string.IsNullOrEmpty(sss))
                {
                    if (sss.Contains(" and "))
                        a = sss.Substring(0, sss.Length - 5);
                    else
                        a = sss;
                }
                return a;
            }


        }
        /// <summary>
        /// Uses the same serial-number detection as GetPrescriberData; otherwise all-digit text
        /// (slashes ignored) is matched against date of birth and phone, and other text against
        /// last and first name.
        /// </summary>
        private string GetPatientData(string ttt)
        {
            ttt = ttt.Replace("'", "''");
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false;
            foreach (string ggttt in ttt.Split(new char[] { Convert.ToChar(",") }))
            {
                lastserial = "";
                if (string.IsNullOrEmpty(ggttt))
                    continue;

                if (IsNumeric(ggttt.Replace("/", "")))
                {
                    IcountNumeric = IcountNumeric + 1;
                    lastserial = ggttt;
                }
                else
                {
                    IcountString = IcountString + 1;
                }
                if (IcountNumeric > 0 && IcountString > 0)
                {
                    IsSerialSearch = true;
                    break;
                }
            }
          
            if (IsSerialSearch)
            {
                DataTable tbl = (DataTable)ctrl.DataSource;
                tbl.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";
                ctrl.DataSource = tbl.DefaultView.ToTable();
                gridsetting();
                return "";
            }
            else
            {
                string a = "";
                sss = "";
                phone = "";

                if (IsNumeric(ttt.Replace("/", "")))
                {
                    // Style 101 formats the date as mm/dd/yyyy and the slashes are removed, so
                    // "01151980" or "01/15/1980" both match a 15 January 1980 birth date by
                    // prefix.
                    sss = sss + "(replace(convert(varchar(15),p.DOB ,101),'/','') like '" +
                              ttt.Replace("/", "").Trim().ToUpper() + "%'))";
                    // This fragment has one extra opening parenthesis and the date fragment one
                    // extra closing parenthesis; joining them below as phone + " or (" + date +
                    // ")" balances them.
                    phone = "(((replace(convert(varchar(15),p.phone),'-','') like '" +
                            ttt.Replace("-", "").Trim().ToUpper() + "%'))";

                }
                else
                {

                    if (ttt.Contains(","))
                    {
                        var strSplit = ttt.Split(Convert.ToChar(","));
                        if (strSplit.Length != 0)
                        {
                            if (!string.IsNullOrEmpty(strSplit[0]))
                            {
                                sss = sss + "(p.lname like '" + strSplit[0].Trim().ToUpper() + "%') and ";
                            }
                            if (!string.IsNullOrEmpty(strSplit[1]))
                            {
                                sss = sss + "(p.fname like '" + strSplit[1].Trim().ToUpper() + "%') and ";
                            }
                        }
                    }
                    else
                    {
                        sss = sss + "(p.lname like '" + ttt.Trim().ToUpper() + "%')";
                    }
                }
                if (!string.IsNullOrEmpty(sss))
                {
                    if (sss.Contains(" and "))
                        a = sss.Substring(0, sss.Length - 5);
                    else
                        a = sss;
                }
                if (phone != "")
                {
                    // The result reads phone match OR (date-of-birth match); the name branch
                    // leaves phone empty and skips this.
                    a = phone + " or (" + a + ")";
                }
                return a;
            }


        }
        /// <summary>
        /// Same flow as GetPatientData, with one more alternative for digit input: the b.patientid
        /// value with dashes removed is matched against the text with '/' and '-' removed.
        /// </summary>
        private string GetChargeAccountData(string ttt)
        {
            ttt = ttt.Replace("'", "''");
            IcountString = 0;
            IcountNumeric = 0;
            IsSerialSearch = false;
            foreach (string ggttt in ttt.Split(new char[] { Convert.ToChar(",") }))
            {
                lastserial = "";
                if (string.IsNullOrEmpty(ggttt))
                    continue;

                if (IsNumeric(ggttt.Replace("/", "")))
                {
                    IcountNumeric = IcountNumeric + 1;
                    lastserial = ggttt;
                }
                else
                {
                    IcountString = IcountString + 1;
                }
                if (IcountNumeric > 0 && IcountString > 0)
                {
                    IsSerialSearch = true;
                    break;
                }
            }
          
            if (IsSerialSearch)
            {
                DataTable tbl = (DataTable)ctrl.DataSource;
                tbl.DefaultView.RowFilter = " SNo like '" + lastserial + "%'";
                ctrl.DataSource = tbl.DefaultView.ToTable();
                gridsetting();
                return "";
            }
            else
            {
                string a = "";
                sss = "";
                phone = "";
                ChgAccNo = "";

                if (IsNumeric(ttt.Replace("/", "")))
                {
                    sss = sss + "(replace(convert(varchar(15),p.DOB ,101),'/','') like '" +
                              ttt.Replace("/", "").Trim().ToUpper() + "%'))";
                    phone = "(((replace(convert(varchar(15),p.phone),'-','') like '" +
                            ttt.Replace("-", "").Trim().ToUpper() + "%'))";
                    ChgAccNo = "(replace(convert(varchar(15),b.patientid),'-','') like '" +
                            ttt.Replace("/", "").Replace("-", "").Trim().ToUpper() + "%')";

                }
                else
                {

                    if (ttt.Contains(","))
                    {
                        var strSplit = ttt.Split(Convert.ToChar(","));
                        if (strSplit.Length != 0)
                        {
                            if (!string.IsNullOrEmpty(strSplit[0]))
                            {
                                sss = sss + "(p.lname like '" + strSplit[0].Trim().ToUpper() + "%') and ";
                            }
                            if (!string.IsNullOrEmpty(strSplit[1]))
                            {
                                sss = sss + "(p.fname like '" + strSplit[1].Trim().ToUpper() + "%') and ";
                            }
                        }
                    }
                    else
                    {
                        sss = sss + "(p.lname like '" + ttt.Trim().ToUpper() + "%')";
                    }
                }
                if (!string.IsNullOrEmpty(sss))
                {
                    if (sss.Contains(" and "))
                        a = sss.Substring(0, sss.Length - 5);
                    else
                        a = sss;
                }
                if (phone != "")
                {
                    a = phone + " or (" + a + ")";
                }
                if (ChgAccNo != "")
                {
                    // Wraps again, giving account match OR (phone match OR (date-of-birth match)).
                    a = ChgAccNo + " or (" + a + ")";
                }
                return a;
            }


        }
        /// <summary>
        /// Always restricts to is_active = 1. Digit input (slashes ignored) is matched by prefix on
        /// Barcode or UPC; any other text is matched on Barcode, ItemName or UPC.
        /// </summary>
        private string GetOneClickItem(string ttt)
        {
            ttt = ttt.Replace("'", "''");
            string a = "";
            prefix = "";
            icount = 1;
            sss = "";

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "is_active = 1 and (Barcode like '" + ttt.Replace("/", "").Trim().ToUpper()  +
                          "%' or UPC like '" + ttt.Replace("/", "").Trim().ToUpper() + "%')";
            }
            else
            {
                sss = sss + "is_active = 1 and (Barcode like '" + ttt.Trim().ToUpper() + "%' or ItemName like '" + ttt.Trim().ToUpper() + "%' or UPC like '" + ttt.Replace("/", "").Trim().ToUpper() +
                              "%')";
            }
            if (!string.IsNullOrEmpty(sss))
            {
                a = sss;
            }
            return a;
        }
        /// <summary>
        /// Digit input is matched by prefix on UPC. Comma-separated text ANDs one ItemName clause
        /// per non-empty part, the first as a prefix and later ones as contains matches: "ASPI,81"
        /// gives "(ItemName like 'ASPI%') and (ItemName like '%81%')".
        /// </summary>
        private string GetDrugData(string ttt)
        {
            ttt = ttt.Replace("'", "''");
            string a = "";
            prefix = "";
            icount = 1;
            sss = "";

            if (IsNumeric(ttt.Replace("/", "")))
            {
                sss = sss + "(UPC like '" + ttt.Replace("/", "").Trim().ToUpper() + "%')";
            }
            else
            {

                if (ttt.Contains(","))
                {
                    foreach (string strSplit in ttt.Split(Convert.ToChar(",")))
                    {
                        // icount starts at 1, so only parts after the first receive the leading
                        // "%".
                        if (icount > 1)
                            prefix = "%";
                        if (!string.IsNullOrEmpty(strSplit))
                        {
                            sss = sss + "(ItemName like '" + prefix + strSplit.Trim().ToUpper() + "%') and ";
                        }
                        icount = icount + 1;
                    }


                }
                else
                {
                    sss = sss + "(ItemName like '" + ttt.Trim().ToUpper() + "%')";
                }
            }
            if (!string.IsNullOrEmpty(sss))
            {
                if (sss.Contains(" and "))
                    a = sss.Substring(0, sss.Length - 5);
                else
                    a = sss;
            }
            if (phone != "")
            {
                a = phone + " or (" + a + ")";
            }
            return a;
        }
        /// <summary>
        /// Null or empty text returns false; otherwise the result is whether decimal.Parse succeeds
        /// under the current culture, so "0115" and " -3.5 " pass while "01/15" fails. Where a
        /// comma is the group separator, "1,000" also counts as numeric.
        /// </summary>
        public static bool IsNumeric(string Text)
        {
            try
            {
                if (string.IsNullOrEmpty(Text)) return false;
                decimal Num = decimal.Parse(Text);
                return true;
            } catch { return false; }
        }
        /// <summary>
        /// Appended after the WHERE clause in findtxt; setquery sets it per CtrlType and clears it
        /// for every other type.
        /// </summary>
        private string OrderBy="";
        private int icount = 1;
        /// <summary>
        /// Scratch text shared by the clause builders; each one resets it before use.
        /// </summary>
        string sss = "";
        string phone = "";
        string ChgAccNo = "";
        string Opr = "";
        int IcountNumeric = 0;
        int IcountString = 0;
        string lastserial = "";
        /// <summary>
        /// Set by the patient, prescriber and charge-account builders when the text mixes numeric
        /// and non-numeric comma parts.
        /// </summary>
        bool IsSerialSearch = false;
        string prefix = "";
        /// <summary>
        /// When this is "1", the next focus loss leaves the grid visible and changes the value to
        /// "2" instead.
        /// </summary>
        public string FromEnter = "0";
        /// <summary>
        /// Maps CtrlType to a base Query and OrderBy. When isexecute is true it also builds asd
        /// from the trimmed, upper-cased text with the matching builder. An unlisted CtrlType
        /// leaves Query as set from outside and uses GetDynamicQuery.
        /// </summary>
        private void setquery(bool isexecute)
        {
            OrderBy = "";
            if (CtrlType.ToLower().Trim() == "Patient".ToLower())
            {
                Query = GlobalVariables.PatientQuery + " ";
                if (isexecute)
                    asd = GetPatientData(TextBox1.Text.Trim().ToUpper());
            }
            else if (CtrlType.ToLower().Trim() == "ChargeAccount".ToLower())
            {
                Query = GlobalVariables.ChargeAccPatientQuery + " ";
                if (isexecute)
                    asd = GetChargeAccountData(TextBox1.Text.Trim().ToUpper());
            }
            else if (CtrlType.ToLower().Trim() == "prescriber".ToLower())
            {
                Query = GlobalVariables.PrescriberQuery + "  ";
                if (isexecute)
                    asd = GetPrescriberData(TextBox1.Text.Trim().ToUpper());
            }
            else if (CtrlType.ToLower().Trim() == "allprescriber".ToLower())
            {
                Query = GlobalVariables.PrescriberQueryAll + "  ";
                if (isexecute)
                    asd = GetPrescriberData(TextBox1.Text.Trim().ToUpper());
            }
            else if (CtrlType.ToLower().Trim() == "drug".ToLower())
            {
                OrderBy = " order by abs(Isnull(Qty_In_Hand,0)) desc ";
                Query = GlobalVariables.DrugQueryWithQTY + "  ";
                if (isexecute)
                    asd = GetDrugData(TextBox1.Text.Trim().ToUpper());
            }
            else if (CtrlType.ToLower().Trim() == "oneclickitem".ToLower())
            {
                OrderBy = " order by Barcode desc ";
                _SearchingMember = "ItemName,Barcode";
                Query = GlobalVariables.DrugQueryWithQTY + "  ";
                if (isexecute)
                    asd = GetOneClickItem(TextBox1.Text.Trim().ToUpper());
            }
            else if (CtrlType.ToLower().Trim() == "barcode".ToLower())
            {
                OrderBy = " order by Itemname desc ";
                // SNo comes from Row_Number ordered the same way as OrderBy, so the numbering
                // follows the display order.
                Query =
                    "select Row_Number() over( order by Itemname desc) as 'SNo',RecordID,Itemname,Barcode,UPC,pkg_size Pack,Size,Tax,case MethCheck when 1 then 'Yes' else 'No' end Methcheck,isnull(McKessoItemNo,'') ItemNo,Price,Qty_In_Hand as 'QOH' from pos_oneclickitem  ";
                if (isexecute)
                    asd = GetOneClickItem(TextBox1.Text.Trim().ToUpper());
            }
            else if (CtrlType.ToLower().Trim() == "alldrug".ToLower())
            {
                OrderBy = " order by convert(bigint,abs(Isnull(Qty_In_Hand,0))) desc ";
                Query = GlobalVariables.DrugQuery + "  ";
                if (isexecute)
                    asd = GetDrugData(TextBox1.Text.Trim().ToUpper());
            }
            else
            {
                if (isexecute)
                    asd = GetDynamicQuery(TextBox1.Text.Trim().ToUpper());
            }
        }
        /// <summary>
        /// When false, findtxt still builds the clause but runs no query and leaves the grid
        /// unchanged.
        /// </summary>
        public bool DirectSearch
        { get { return _DirectSearch; } set
            {
                _DirectSearch = value;
            }
        }
        /// <summary>
        /// True once the follow-up list for the current selection has been requested; it is cleared
        /// when the box gets focus again.
        /// </summary>
        private bool IsGenericShown = false;
        /// <summary>
        /// Runs the search for the current text and rebinds the grid. Any exception is swallowed,
        /// so a failed query leaves the previous rows in place.
        /// </summary>
        private void findtxt()
        {
            try
            {
                if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
                {
                    setquery(true);
                }

                // A non-blank Filter is ANDed in front: Filter "a=1" and clause "x" give " (a=1)
                // and (x)".
                if (Filter.Trim() != "")
                    asd = " ("+Filter+") and (" + asd+")";


                if (DirectSearch==true)
                {
                    if (!string.IsNullOrEmpty(asd))
                {
                        // A Query that already contains "where" anywhere, in any case, gets " and
                        // (...)"; otherwise " where (...)" is added. OrderBy goes last in both
                        // cases.
                        DataTable t = BLL.DB.GetData(Query.ToLower().Contains("where") ? Query + " and " + "(" + asd + ")" + OrderBy : Query + " where " + "(" + asd + ")" + OrderBy);
                        ctrl.Visible = false;
                        asd = "";
                        // No rows clears the previous selection, so GetID returns "".
                        if (t.Rows.Count <= 0) Tag = "";
                        ctrl.DataSource = null;
                        ctrl.Rows.Clear();
                        ctrl.DataSource = t;

                        gridsetting();
                }
            }
        }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the text box as wide as the control; its height is set in InitializeComponent.
        /// </summary>
        void SearchCombo_Resize(object sender, System.EventArgs e)
        {
            TextBox1.Width = this.Width;
        }

        private void SetCtrlLocation()
        {
           ctrl.Visible = false;
        }

        /// <summary>
        /// Clearing IsGenericShown lets a new selection load the follow-up list again.
        /// </summary>
        private void TextBox1_GotFocus(object sender, System.EventArgs e)
        {
            IsGenericShown = false;
            TextBox1.BackColor = ClsGeneral.controlBackColor;
        }

        /// <summary>
        /// Moves the grid selection with the arrow keys while the focus stays in the text box. A
        /// single result is simply selected, and Up or Down stop at the first and last rows.
        /// Nothing moves unless some row is already selected.
        /// </summary>
        private void TextBox1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (ctrl == null) return;
            
            try
            {
                if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
                {
                    if (ctrl.Rows.Count == 1)
                {
                        ctrl.Rows[0].Selected = true;
                        // Returning here still runs the finally block, so the single row is
                        // scrolled into view.
                        return;
                }


                    if (e.KeyCode == Keys.Down)
                    {
                        if (ctrl.Rows.Count > 0)
                        {
                            if (ctrl.SelectedRows.Count > 0)
                            {
                                if (ctrl.SelectedRows[0].Index == ctrl.Rows.Count - 1)
                                {
                                    ctrl.Rows[ctrl.Rows.Count - 1].Selected = true;
                                }
                                else
                                {
                                    ctrl.Rows[ctrl.SelectedRows[0].Index + 1].Selected = true;
                                }
                            }
                        }
                    }
                    if (e.KeyCode == Keys.Up)
                    {
                        if (ctrl.Rows.Count > 0)
                        {
                            if (ctrl.SelectedRows.Count > 0)
                            {
                                if (ctrl.SelectedRows[0].Index == 0)
                                {
                                    ctrl.Rows[0].Selected = true;
                                }
                                else
                                {
                                    ctrl.Rows[ctrl.SelectedRows[0].Index - 1].Selected = true;
                                }
                            }
                            TextBox1.Focus();
                            TextBox1.Select(TextBox1.Text.Length, 0);
                        }
                    }
                }
            }
            finally
            {
                // Runs for every key, including blank text and early returns, so the selected row
                // stays in view.
                if (ctrl != null)
                {
                    if (ctrl.SelectedRows.Count > 0)
                        scrollGrid(ctrl.SelectedRows[0].Index);
                }
            }
        }
        /// <summary>
        /// Scrolls so the selected row sits about halfway down the visible rows. With 10 visible
        /// rows max is 5, the condition holds for every index, and selecting row 22 makes row 17
        /// the first visible one. With 9 visible rows and row 10 first, only row 14 leaves the view
        /// as it is.
        /// </summary>
        void scrollGrid(int index)
        {
            int max = ctrl.DisplayedRowCount(false) / 2;
            if (ctrl.FirstDisplayedScrollingRowIndex + max > index ||
                ctrl.FirstDisplayedScrollingRowIndex + ctrl.DisplayedRowCount(false) - max <= index)
            {
                index = Math.Max(index - max, 0);
                // The grid reports -1 when it displays no rows; the assignment is skipped then.
                if (ctrl.FirstDisplayedScrollingRowIndex >= 0)
                {
                    ctrl.FirstDisplayedScrollingRowIndex = index;
                }
            }
        }
        /// <summary>
        /// Wired to the Leave event. It hides the grid unless the pointer is over it (indication 3)
        /// or FromEnter asks for one focus loss to be skipped, and it restores the default back
        /// colour in both of those other cases.
        /// </summary>
        private void TextBox1_LostFocus(object sender, System.EventArgs e)
        {
            
            if (FromEnter == "1")
            {
                FromEnter = "2";
            }
            else
            {
                if (indication != 3)
                {
                    if (ctrl != null)
                        ctrl.Visible = false;
                    indication = 1;
                }
                TextBox1.BackColor = ClsGeneral.controlDefaultColor;
            }
        }

        private void ctrl_MouseHover(object sender, System.EventArgs e)
        {
            indication = 3;
        }

        /// <summary>
        /// Searches only when at least two non-blank characters are typed and the text was not
        /// written by the control itself. The grid is then sized to its rows: with a row height of
        /// 22, a header of 23 and 4 rows the client height is 4*22+23+2 = 113; more than ten rows
        /// use TotalRowAllowed rows instead.
        /// </summary>
        private void TextBox1_TextChanged(object sender, System.EventArgs e)
        {
            if (locktextchange) return;
            if (ctrl == null) return;
            
            if (!string.IsNullOrEmpty(TextBox1.Text.Trim()))
            {
                if (TextBox1.Text.Trim().Length >= 2)
                {
                    findtxt();
                    BringToFront();
                        // gridsetting hides the grid after each load, so it is shown again here
                        // only when the search returned rows.
                        if (ctrl.Rows.Count > 0)
                        {
                            ctrl.Visible = true;
                        }
                }
                if (ctrl.Rows.Count > 0)
                {
                    ctrl.Rows[0].Selected = true;

                }
            }
            indication = 1;
            if (ctrl.Rows.Count > 0)
            {
                if (ctrl.Rows.Count > 10)
                {
                    ctrl.ClientSize = new System.Drawing.Size(ctrl.Width,
                                                              _TotalRowAllowed*ctrl.Rows[0].Height +
                                                              ctrl.ColumnHeadersHeight + 2);
                }
                else
                {
                    ctrl.ClientSize = new System.Drawing.Size(ctrl.Width,
                                                              ctrl.Rows.Count*ctrl.Rows[0].Height +
                                                              ctrl.ColumnHeadersHeight + 2);
                }
            }
            else
            {
                ctrl.ClientSize = new System.Drawing.Size(ctrl.Width, ctrl.ColumnHeadersHeight + 2);
            }
            // Re-colours inactive patient rows after each search.
            InActiveSetting();
        }

        private void ctrl_MouseLeave(object sender, System.EventArgs e)
        {
            indication = 1;
        }

        /// <summary>
        /// Brings the grid above sibling controls whenever it becomes visible, so the list is not
        /// drawn behind other controls.
        /// </summary>
        private void ctrl_VisibleChanged(object sender, System.EventArgs e)
        {
            if (ctrl != null)
                if (ctrl.Visible)
            {
                ctrl.BringToFront();
            }
        }

        /// <summary>
        /// Binds the rows from Additinalquery, with $tag$ replaced by the chosen value, straight to
        /// the grid. gridsetting is not called here, so column hiding and fonts are not reapplied.
        /// </summary>
        private void getadditionaldata()
        {
            if (Additinalquery != "")
            {
                if (Tag != null)
                {
                    ctrl.DataSource = BLL.DB.GetData(Additinalquery.Replace("$tag$", Tag.ToString().Replace("'", "''")));
                    if (ctrl.Rows.Count > 0)
                    {
                        ctrl.Rows[0].Selected = true;
                        // Unlike the search path, the height is fitted to every returned row, with
                        // no TotalRowAllowed cap.
                        ctrl.ClientSize = new System.Drawing.Size(ctrl.Width,
                                                                  ctrl.Rows.Count * ctrl.Rows[0].Height +
                                                                  ctrl.ColumnHeadersHeight + 2);
                        ctrl.Visible = true;
                        IsGenericShown = true;
                    }
                    else
                    {
                        ctrl.Visible = false;
                        // IsGenericShown is set even when no rows come back, so the query is not
                        // repeated until the box gets focus again.
                        IsGenericShown = true;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the read-only, single full-row-select layout after each load, hides configured
        /// and type-specific columns, sets fonts and colours and re-attaches the grid's event
        /// handlers. All errors are swallowed.
        /// </summary>
        private void gridsetting()
        {
            try
            {

                ctrl.AllowUserToAddRows = false;
                ctrl.AllowUserToDeleteRows = false;
                ctrl.AllowUserToOrderColumns = false;
                ctrl.AllowUserToResizeRows = false;
                ctrl.AllowUserToResizeColumns = true;
                ctrl.ScrollBars = ScrollBars.Both;
                ctrl.ReadOnly = true;
                ctrl.ClearSelection();

                ctrl.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (HidenMember.Contains(","))
                {
                    foreach (string x in HidenMember.Split(new char[] { Convert.ToChar(",") }))
                    {
                        // The single & evaluates the column lookup even for a blank name; the
                        // lookup returns null for unknown names, so those are skipped.
                        if (x.Trim() != "" & ctrl.Columns[x] != null)
                            ctrl.Columns[x].Visible = false;
                    }
                }
                else
                {
                    if (HidenMember.Trim() != "" & ctrl.Columns[HidenMember] != null)
                        ctrl.Columns[HidenMember].Visible = false;
                }
                if (CtrlType.ToLower().Trim() == "Patient".ToLower())
                {
                    // Each type-specific block has its own try, so a missing column stops only the
                    // rest of that block.
                    try
                    {
                        ctrl.Columns["fname"].Visible = false;
                        ctrl.Columns["lname"].Visible = false;
                        ctrl.Columns["DOB_Hidden"].Visible = false;
                        ctrl.Columns["phone_Hidden"].Visible = false;
                        ctrl.Columns["status"].Visible = false;
                    }
                    catch
                    {
                    }
                }
                if (CtrlType.ToLower().Trim() == "oneclickitem".ToLower())
                {
                    try
                    {
                        ctrl.Columns["RecordId"].Visible = false;
                        ctrl.Columns["BarCode"].Visible = false;
                        ctrl.Columns["ItemName"].Width = 350;
                        ctrl.Columns["UPC"].Width = 100;
                        ctrl.Columns["Manufacturer"].Width = 150;
                        ctrl.Columns["Size"].Width = 60;
                        ctrl.Columns["Class"].Visible = false;
                        ctrl.Columns["Price"].Width = 60;
                        ctrl.Columns["Unit Cost"].Visible = false;
                        ctrl.Columns["Qty"].Width = 60;
                    }
                    catch
                    {
                    }
                }
                if (CtrlType.ToLower().Trim() == "barcode".ToLower())
                {
                    try
                    {
                        ClsGeneral.DgvSetting(ctrl, false, "Pack,Size,Tax,Price,QOH", "SNo,Methcheck");
                        ctrl.Columns["SNo"].HeaderText = "";
                        ctrl.Columns["SNo"].Width = 20;
                        ctrl.Columns["RecordID"].Visible = false;
                        ctrl.Columns["Barcode"].Visible = false;
                        ctrl.Columns["Itemname"].Width = 200;
                        ctrl.Columns["UPC"].Width = 50;
                        ctrl.Columns["Pack"].Width = 30;
                        ctrl.Columns["Size"].Width = 30;
                        ctrl.Columns["Tax"].Width = 30;
                        ctrl.Columns["Methcheck"].Width = 30;
                        ctrl.Columns["Methcheck"].HeaderText = "PSE";
                        ctrl.Columns["ItemNo"].Width = 40;
                        ctrl.Columns["Price"].Width = 40;
                        ctrl.Columns["QOH"].Width = 40;
                    }
                    catch
                    {
                    }
                }
                else if (CtrlType.ToLower().Trim() == "ChargeAccount".ToLower())
                {
                    try
                    {
                        ctrl.Columns["Recordid"].Visible = false;
                        ctrl.Columns["patientid"].Visible = false;
                        ctrl.Columns["DOB_Hidden"].Visible = false;
                    }
                    catch
                    {
                    }
                }
                else if (CtrlType.ToLower().Trim() == "prescriber".ToLower())
                {
                    try
                    {
                        ctrl.Columns["fname"].Visible = false;
                        ctrl.Columns["lname"].Visible = false;
                    }
                    catch
                    {
                    }
                }
                else if (CtrlType.ToLower().Trim() == "drug".ToLower())
                {
                    try
                    {
					    ctrl.Columns["isgeneric"].Visible = false;
					    ctrl.Columns["siginfo"].Visible = false;
					    ctrl.Columns["NDC_ProductID"].Visible = false;
                    }
                    catch
                    {
                    }
				}
                foreach (DataGridViewColumn ctl in ctrl.Columns)
                {
                    ctl.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // Each column gets a 6.75-point regular font in the grid's default font
                    // family.
                    ctl.DefaultCellStyle.Font = new System.Drawing.Font(ctrl.DefaultCellStyle.Font.FontFamily,
                                                                        6.75f,
                                                                        System.Drawing.FontStyle.Regular);
                }

                ctrl.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                ctrl.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(ctrl.DefaultCellStyle.Font.FontFamily,
                                                                    6.75f,
                                                                    System.Drawing.FontStyle.Regular);
                ctrl.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Black;
                ctrl.MultiSelect = false;
                ctrl.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                ctrl.RowHeadersVisible = false;
                ctrl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The grid is hidden after every layout pass; TextBox1_TextChanged shows it again
                // when the search returned rows.
                ctrl.Visible = false;
                // Removing the handlers before adding them keeps repeated loads from stacking
                // duplicate subscriptions; removing a handler that was never attached has no
                // effect.
                if (withEventsField_ctrl != null)
                {
                    withEventsField_ctrl.MouseHover -= ctrl_MouseHover;
                    withEventsField_ctrl.MouseLeave -= ctrl_MouseLeave;
                    withEventsField_ctrl.VisibleChanged -= ctrl_VisibleChanged;
                    withEventsField_ctrl.CellClick -= dgv_CellClick;
                    withEventsField_ctrl.DataError -= dgv_DataError;
                }
                if (withEventsField_ctrl != null)
                {
                    withEventsField_ctrl.MouseHover += ctrl_MouseHover;
                    withEventsField_ctrl.MouseLeave += ctrl_MouseLeave;
                    withEventsField_ctrl.VisibleChanged += ctrl_VisibleChanged;
                    withEventsField_ctrl.CellClick += dgv_CellClick;
                    withEventsField_ctrl.DataError += dgv_DataError;
                }
                ClsGeneral.DgvSearchComboSetting(ctrl, CtrlType);
                // Several rows get a strong highlight colour; a single row gets an ivory one.
                if (ctrl.RowCount > 1)
                {
                    ctrl.DefaultCellStyle.SelectionBackColor = Color.BlueViolet;
                    ctrl.DefaultCellStyle.SelectionForeColor = Color.White;
                }
                else if (ctrl.RowCount == 1)
                {
                    ctrl.DefaultCellStyle.SelectionBackColor = Color.Ivory;
                    ctrl.DefaultCellStyle.SelectionForeColor = Color.Black;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies to the "Patient" type only: rows whose Status cell reads "0" are painted red
        /// with white text, including when selected. A row with a missing or null Status is
        /// skipped, and other failures are logged through Errorlog.
        /// </summary>
        private void InActiveSetting()                           
        {
            if (ctrl == null)
                return;
            try
            {
                if (CtrlType.ToLower().Trim() != "Patient".ToLower())
                    return;
                foreach (DataGridViewRow ngg in ctrl.Rows)
                {
                    try
                    {
                        if (ngg.Cells["Status"].Value.ToString() == "0")
                        {
                            ngg.DefaultCellStyle.BackColor = Color.Red;
                            ngg.DefaultCellStyle.SelectionBackColor = Color.Red;
                            ngg.DefaultCellStyle.ForeColor = Color.White;
                        }
                    }
                    catch
            {
            }
        }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("SearchCombo","InActiveSetting",ex.Message,ex);
            }
        }
        private bool _DirectSearch = true;
        
        /// <summary>
        /// Base SELECT that findtxt extends with a WHERE clause; setquery overwrites it for every
        /// CtrlType it recognises.
        /// </summary>
        public string Query
        {
            get { return _Query; }
            set { _Query = value; }
        }
        private string _Query = "";
        /// <summary>
        /// Extra condition ANDed in front of every generated clause; blank means none.
        /// </summary>
        public string Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }
        private string _filter = "";

        /// <summary>
        /// Has no body; both selection paths call it after Tag is set.
        /// </summary>
        public  void GetProfileData()
        {
         
        }
        /// <summary>
        /// Sets the procedure name, function name and patient id on a BLL.DB instance and returns
        /// the first table of ProcessValue1; any failure returns null.
        /// </summary>
        public DataTable DisplayProfileSearchByPatient(string PatID)
        {
            try
            {
                var ser = new BLL.DB();
                ser.Procedure = "RXP_Getdata_RX";
                ser.Function = "Process.DisplayProfileSearchRxTop20";
                ser.argument1 = PatID;
                return ser.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Calling setquery(false) fills in Query and OrderBy for the current CtrlType before any
        /// typing, without building a clause.
        /// </summary>
        private void SearchCombo_Load(object sender, EventArgs e)
        {
            setquery(false);
            // Typed text is forced to upper case, which matches the upper-cased values the clause
            // builders use.
            TextBox1.CharacterCasing = CharacterCasing.Upper;
            if (ctrl != null)
                ctrl.Visible = false;
        }

        public System.Windows.Forms.TextBox TextBox1;
        /// <summary>
        /// Enter on a selected row takes the same path as a click, except that the whole text is
        /// selected afterwards.
        /// </summary>
        private void TextBox1_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (ctrl == null) return;
            // The grid must be visible for any key to count as a choice.
            if (!SetCtr.Visible) return;
            if (ctrl.Rows.Count > 0)
                if (ctrl.SelectedRows.Count > 0)
                    if (ctrl.SelectedRows[0].Index > -1)
                    {
                        if (e.KeyChar == Convert.ToChar(Keys.Enter))
                        {
                            MemoryManagement.FlushMemory();
                            locktextchange = true;
                            Tag = ctrl.SelectedRows[0].Cells[ValueMember].Value.ToString().Trim();
                            GetProfileData();
                            TextBox1.Text =
                                ctrl.SelectedRows[0].Cells[DisplayMember].Value.ToString().Trim();
                            try
                            {
                                BLL.DB.GetData("delete from POS_OTCSearch where OTCItemID='" + Tag.ToString().Replace("'", "''") + "'");
                                BLL.DB.GetData("insert into POS_OTCSearch(OTCItemID,CreatedBy,CreatedDate) values('" + Tag.ToString().Replace("'", "''") + "','" + GlobalVariables.UserRID + "',GETDATE())");
                            }
                            catch
                            {

                            }
                            locktextchange = false;
                            TextBox1.SelectAll();

                            if (Additinalquery != "")
                            {
                                if (!IsGenericShown)
                                {
                                    getadditionaldata();
                                    // Returning keeps the follow-up list visible instead of hiding
                                    // it at the end of the method.
                                    return;
                                }
                            }
                        }
                    }
        // Every other key press that reaches this point hides the grid; for a typed character
        // TextBox1_TextChanged then runs a new search and shows the grid again if it returns rows.
        ctrl.Visible=false;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates TextBox1 at the control's full 147x20 size and wires its events: Enter and Leave
        /// go to the GotFocus and LostFocus handlers, while TextChanged, KeyUp and KeyPress drive
        /// searching and selection.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.BackColor = System.Drawing.Color.White;
            this.TextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox1.Location = new System.Drawing.Point(0, 0);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(147, 20);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.TextChanged += new System.EventHandler(this.TextBox1_TextChanged);
            this.TextBox1.Leave += new System.EventHandler(this.TextBox1_LostFocus);
            this.TextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox1_KeyUp);
            this.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress_1);
            this.TextBox1.Enter += new System.EventHandler(this.TextBox1_GotFocus);
            // 
            // SearchCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.TextBox1);
            this.Name = "SearchCombo";
            this.Size = new System.Drawing.Size(147, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
