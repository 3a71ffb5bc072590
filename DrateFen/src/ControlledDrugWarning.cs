/*
 * Asks who picks up a controlled-substance prescription for one patient. On load it looks up the
 * pickup details saved on the patient row whose RecordID is PatientID and fills the boxes with
 * them. A failed lookup is logged and leaves the boxes blank. OK copies every box and the check
 * box into the public fields and closes the form, so the caller sets PatientID before showing it
 * and reads the fields afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen
{
    /// <summary>
    /// Asks who picks up a controlled-substance prescription of the patient PatientID. The boxes
    /// start with the pickup person saved on the patient; the caller reads the Pickingup_* fields
    /// after the popup closes.
    /// </summary>
    public class ControlledDrugWarning : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load uses it as the RecordID to look up.
        /// </summary>
        public string PatientID = "";
        /// <summary>
        /// These fields keep their empty defaults unless OK is pressed, so a caller can tell a
        /// dismissed popup from a filled one.
        /// </summary>
        public string Pickingup_Lname = "";
        public string Pickingup_Fname = "";
        public string Pickingup_IdQualifier = "";
        public string Pickingup_PatientID = "";
        public string Pickingup_Relationship = "";
        public string Pickingup_Identifier = "";
        public bool SaveInPatient = false;

        private TextBox txtLname;
        private TextBox txtFname;
        private TextBox txtIdQualifier;
        private TextBox txtPatientID;
        private TextBox txtRelationship;
        private TextBox txtIdentifier;
        private CheckBox chkSaveInPatient;

        public ControlledDrugWarning()
        {
            Tag = true;
            InitializeComponent();
        }

        private void ControlledDrugWarning_Load(object sender, EventArgs e)
        {
            try
            {
                // isnull turns each missing column into "", so the split and ToString calls below
                // always get text.
                DataTable dt = DB.Query("select isnull(Pickingup_ReceipentName,'') as ReceipentName, isnull(Pickingup_IdQualifier,'') as IdQualifier, isnull(Pickingup_PatientID,'') as PickupID, " +
                    "isnull(Pickingup_Relationship,'') as Relationship, isnull(Pickingup_Identifier,'') as Identifier from RX_Patient where RecordID=@p0", PatientID);
                if (dt.Rows.Count > 0)
                {
                    // The name is saved as "LAST,FIRST".
                    string[] name = dt.Rows[0]["ReceipentName"].ToString().Split(',');
                    txtLname.Text = name[0].Trim();
                    // Only the first comma splits the name. For example, "DOE, JANE" gives DOE and
                    // JANE, "DOE" leaves the first name blank, and "A,B,C" drops C.
                    txtFname.Text = name.Length > 1 ? name[1].Trim() : "";
                    txtIdQualifier.Text = dt.Rows[0]["IdQualifier"].ToString();
                    txtPatientID.Text = dt.Rows[0]["PickupID"].ToString();
                    txtRelationship.Text = dt.Rows[0]["Relationship"].ToString();
                    txtIdentifier.Text = dt.Rows[0]["Identifier"].ToString();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ControlledDrugWarning", "ControlledDrugWarning_Load", ex.Message, ex);
            }
            // This runs after the try block so the cursor starts in Last Name even when the lookup
            // failed.
            txtLname.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The text is copied as typed, without trimming.
            Pickingup_Lname = txtLname.Text;
            Pickingup_Fname = txtFname.Text;
            Pickingup_IdQualifier = txtIdQualifier.Text;
            Pickingup_PatientID = txtPatientID.Text;
            Pickingup_Relationship = txtRelationship.Text;
            Pickingup_Identifier = txtIdentifier.Text;
            SaveInPatient = chkSaveInPatient.Checked;
            Close();
        }

        /// <summary>
        /// Places a caption at x 12 and its box at x 155 on the same y; the callers space the rows
        /// 33 apart.
        /// </summary>
        private TextBox AddRow(string caption, string name, int y)
        {
            PopupLayout.AddLabel(this, caption, 12, y, 140);
            return PopupLayout.AddEntry<TextBox>(this, name, 155, y, 200);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "ControlledDrugWarning", "Controlled drug: person picking up", 370, 330);
            ControlBox = false;
            PopupLayout.AddLabel(this, "This bill has a controlled drug. Enter the ID of the person picking it up.", 12, 8, 345).Height = 40;
            txtLname = AddRow("Last Name", "txtLname", 55);
            txtFname = AddRow("First Name", "txtFname", 88);
            txtIdQualifier = AddRow("ID Qualifier", "txtIdQualifier", 121);
            txtPatientID = AddRow("ID Number", "txtPatientID", 154);
            txtRelationship = AddRow("Relationship", "txtRelationship", 187);
            txtIdentifier = AddRow("Identifier", "txtIdentifier", 220);
            chkSaveInPatient = PopupLayout.AddEntry<CheckBox>(this, "chkSaveInPatient", 155, 250, 200);
            chkSaveInPatient.Text = "Save in patient";
            AcceptButton = PopupLayout.AddButton(this, "&OK", 155, 280, 100, new EventHandler(btnOk_Click));
            Load += new EventHandler(ControlledDrugWarning_Load);
            ResumeLayout(false);
        }
    }
}
