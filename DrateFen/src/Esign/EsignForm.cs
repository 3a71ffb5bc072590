/*
 * Captures a patient's signature on the sigPlusNET1 pad for a set of Rx_Process records and stores
 * it. On load, the first id in RxId identifies the patient, and the label shows the name, Rx count
 * and amount. The HIPAA box appears only when the patient has no rx_rphinfo row, and then the pad
 * is switched on and cleared. Save writes the pad image to a JPEG file, adds a transaction row for
 * each id and updates its Rx_Process row, and adds an rx_rphinfo row when the HIPAA box was shown
 * and ticked. Any close of the form switches the pad off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DrateFen;
using DrateFen.BLL;
using GlobalData;

namespace Esign
{
    /// <summary>
    /// The checkout e-signature on the signature pad (RxPOSForm.ShowEsignPopup when the card
    /// gateway is not the PAX terminal). The caller gives the bill's Rx record ids (comma
    /// separated), their count and the amount paid; the patient signs on the pad and Save writes
    /// the signature as a JPEG under GlobalVariables.EsignImagePath and marks every Rx as e-signed
    /// and picked up, or left on delivery when sold On Delivery. A patient with no HIPAA record
    /// (rx_rphinfo) is asked for it too.
    /// </summary>
    public class EsignForm : Form
    {
        /// <summary>
        /// Comma-separated Rx_Process record ids; set this before the form loads, because Load
        /// splits it and finds the patient from the first id.
        /// </summary>
        public string RxId = "";
        public string RxCount = "";
        /// <summary>
        /// Parsed as a decimal only for display; text that does not parse shows as 0.00.
        /// </summary>
        public string PaidAmount = "";

        /// <summary>
        /// Stays "0" when the first record is not found, and that value is then used for both the
        /// HIPAA lookup and the HIPAA insert.
        /// </summary>
        private string PatientID = "0";
        private string PatientName = "";
        private string[] RxidCount = new string[0];
        /// <summary>
        /// Set by SaveSignatureImage and stored without the .jpg extension in Rx_Process.EsignImage
        /// and rx_rphinfo.
        /// </summary>
        private string FileName = "";

        public EsignForm()
        {
            InitializeComponent();
        }

        private void EsignForm_Load(object sender, EventArgs e)
        {
            try
            {
                RxidCount = RxId.Split(',');
                long recordId;
                // A failed parse leaves recordId at 0, so no patient is found and the defaults
                // remain.
                long.TryParse(RxidCount[0].Trim(), out recordId);
                DataTable dt = DB.Query("select PatientID, PatientName from rxv_process where RecordID = @p0", recordId);
                if (dt.Rows.Count > 0)
                {
                    PatientID = dt.Rows[0]["PatientID"].ToString().Trim();
                    PatientName = dt.Rows[0]["PatientName"].ToString().ToUpper().Trim();
                }
                decimal amount;
                decimal.TryParse(PaidAmount, out amount);
                // For example, PaidAmount "12.5" is shown as "Amount : $ 12.50".
                lblPatient.Text = PatientName + "\r\nTotal Rx : " + RxCount + "    Amount : $ " + string.Format("{0:0.00}", amount);

                // The HIPAA acknowledgement is asked for once per patient, as on the Rx Esign screen.
                chkHipaa.Visible = DB.Query("select PatientID from rx_rphinfo where PatientID = @p0", PatientID).Rows.Count == 0;
                chkHipaa.Checked = false;

                // State 1 enables capture on the pad; FormClosing sets 0 to disable it.
                sigPlusNET1.SetTabletState(1);
                sigPlusNET1.ClearTablet();
                btnSave.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("EsignForm", "EsignForm_Load", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveMySignature();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the strokes and enables capture again, which a save that failed after
            // disabling the pad would have left off.
            sigPlusNET1.ClearTablet();
            sigPlusNET1.SetTabletState(1);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EsignForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Cancel and a successful save.
            sigPlusNET1.SetTabletState(0);
        }

        /// <summary>
        /// Writes the pad's signature as a JPEG named by 8 characters of a unique id; false when
        /// the pad holds no points.
        /// </summary>
        private bool SaveSignatureImage()
        {
            // An empty pad stops here, before any file or row is written.
            if (sigPlusNET1.NumberOfTabletPoints() <= 0)
            {
                return false;
            }
            // With no image folder set yet it is read from the settings, as PaxEsign does.
            if (GlobalVariables.EsignImagePath == null || GlobalVariables.EsignImagePath.Trim() == "")
            {
                // Once read, the path stays in GlobalVariables, so the settings table is queried
                // only while the path is empty.
                GlobalVariables.EsignImagePath = DB.GetDataField("SELECT EsignImagePath FROM RX_PhrmRxProsessing where [status]!=2", "EsignImagePath", 0);
            }
            // Capture is turned off before the image is copied; an exception after this point
            // leaves the pad off until Clear is pressed.
            sigPlusNET1.SetTabletState(0);
            using (Bitmap bmpSign = new Bitmap(sigPlusNET1.Width, sigPlusNET1.Height))
            {
                sigPlusNET1.DrawToBitmap(bmpSign, new Rectangle(0, 0, bmpSign.Width, bmpSign.Height));
                if (!Directory.Exists(GlobalVariables.EsignImagePath))
                {
                    Directory.CreateDirectory(GlobalVariables.EsignImagePath);
                }
                // The name is the first 8 characters of the generated id; a shorter id would make
                // Substring throw.
                FileName = ClsGeneral.GenerateUniqueStringId().Substring(0, 8);
                bmpSign.Save(Path.Combine(GlobalVariables.EsignImagePath, FileName + ".jpg"), ImageFormat.Jpeg);
            }
            return true;
        }

        /// <summary>
        /// Saves the signature and marks each Rx of the bill e-signed and picked up (one
        /// transaction each); an Rx on delivery (3, a bill sold On Delivery) stays on delivery, as
        /// in RxPOSForm.AfterPaymentSettings. Records the HIPAA acknowledgement when it was given.
        /// A pad without a signature is refused and the form stays open.
        /// </summary>
        public void SaveMySignature()
        {
            try
            {
                if (!SaveSignatureImage())
                {
                    DrateFen.Validation.v.MsgBox("Invalid Signature..!!");
                    return;
                }
                // Each id is written separately; if one fails, the ids before it stay updated and
                // the form stays open with the error shown.
                foreach (string id in RxidCount)
                {
                    // A blank or non-numeric id, such as one left by a trailing comma, makes
                    // Convert.ToInt64 throw, and the catch below reports it.
                    long recordId = Convert.ToInt64(id.Trim());
                    DB.Query("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values(@p0,33,@p1,'Esigned',@p2,@p3)",
                        GlobalVariables.RPH_RecordID, recordId, GlobalVariables.CurrentDate, GlobalVariables.UserRID);
                    // A dispense_status of 3 is kept and any other value becomes 1; PickupDate is
                    // set in both cases.
                    DB.Query("update Rx_Process set dispense_status = case when dispense_status = 3 then 3 else 1 end,EsignImage=@p0,IsEsigned=1,PickupDate=@p1 where RecordId=@p2",
                        FileName, GlobalVariables.CurrentDateTime, recordId);
                }
                // Visible is checked as well, because the box is hidden for patients who already
                // have a HIPAA record.
                if (chkHipaa.Visible && chkHipaa.Checked)
                {
                    // Signdate is formatted MM/dd/yyyy and Signtime HH:mm with AM/PM appended;
                    // CreatedDate and ModifiedDate both get CurrentDate.
                    DB.Query("Insert into rx_rphinfo(HIP_ID,EsignImage,PatientId,Signdate,Signtime,Rph,Remark,Status,CreatedDate,ModifiedDate) values('',@p0,@p1,@p2,@p3,@p4,'Patient Assigned for HIPAA','1',@p5,@p5)",
                        FileName, PatientID, GlobalVariables.CurrentDateTime.ToString("MM/dd/yyyy"), GlobalVariables.CurrentDateTime.ToString("HH:mm tt"),
                        GlobalVariables.UserRID.Trim(), GlobalVariables.CurrentDate);
                }
                // The pad is cleared and the form closed only after every write has succeeded.
                sigPlusNET1.ClearTablet();
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("EsignForm", "SaveMySignature", ex.Message, ex);
                DrateFen.Validation.v.MsgBox(ex.Message);
            }
        }

        #region Windows Form Designer generated code

        private Label label1;
        private Label lblPatient;
        private Topaz.SigPlusNET sigPlusNET1;
        private CheckBox chkHipaa;
        private Button btnSave;
        private Button btnClear;
        private Button btnCancel;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblPatient = new System.Windows.Forms.Label();
            this.sigPlusNET1 = new Topaz.SigPlusNET();
            this.chkHipaa = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Patient Signature";
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(12, 36);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(400, 34);
            this.lblPatient.TabIndex = 1;
            // 
            // sigPlusNET1
            // 
            this.sigPlusNET1.BackColor = System.Drawing.Color.White;
            this.sigPlusNET1.Location = new System.Drawing.Point(12, 76);
            this.sigPlusNET1.Name = "sigPlusNET1";
            this.sigPlusNET1.Size = new System.Drawing.Size(400, 130);
            this.sigPlusNET1.TabIndex = 2;
            // 
            // chkHipaa
            // 
            this.chkHipaa.AutoSize = true;
            this.chkHipaa.Location = new System.Drawing.Point(12, 214);
            this.chkHipaa.Name = "chkHipaa";
            this.chkHipaa.TabIndex = 3;
            this.chkHipaa.Text = "&HIPAA notice received";
            this.chkHipaa.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(128, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(148, 240);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(128, 30);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "C&lear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(284, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(128, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // EsignForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 282);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.sigPlusNET1);
            this.Controls.Add(this.chkHipaa);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EsignForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Sign";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EsignForm_FormClosing);
            this.Load += new System.EventHandler(this.EsignForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
