/*
 * Sends a bill's MethCheck-flagged items to an outside service and fills the card payment fields
 * from a patient's stored card. SendPurchaseRequestToMethCheck reads the bill's lines joined to
 * their item records and passes them to MethCheckRequest, together with the form's inquiry, ID
 * scan, patient table and pediatric flag. It then reads the transaction id from the XML reply,
 * shows either that id or the raw messages, and writes the id and patient details back to the bill
 * row. The card handler resolves one stored card record, then loads its decoded values into the
 * payment text boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms.VisualStyles;
using System.Resources;
using DrateFen.BLL;
using System.Xml.Serialization;
using System.Xml; 
using POSLink;
using POSLink.CreditProcessor;
using POSLink.ReportProcessor;
using Microsoft.Win32;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
  

namespace DrateFen
{
    public partial class POS_Payment : Form
    {
        
        /// <summary>
        /// Returns without any message when the store ID, site ID or bill number is blank, and any
        /// exception in the body also ends the method silently.
        /// </summary>
        public void SendPurchaseRequestToMethCheck(string BillNumber,string EsignImage)
        {
            try
            {
                if (GlobalData.GlobalVariables.StoreID.Trim() == "") return;
                if (GlobalData.GlobalVariables.SiteID.Trim() == "") return;
                
                if (BillNumber.Trim() == "") return;

                // Only lines with a nonzero OTCRecordID and an item whose MethCheck is 1 are sent,
                // in RecordId order. Pack is Pkg_Size renamed, and TotalGram is sent as an empty
                // column.
                System.Data.DataTable dtMethCheck = DB.GetData("select pos.OTCRecordID,otc.UPC,otc.NDC,otc.ItemName,otc.Pkg_Size Pack,otc.Size,otc.DosagesType,otc.Grams,'' TotalGram,pos.qty from POS_PosDetail pos left outer join POS_OneClickItem otc on otc.Recordid=pos.OTCRecordID  where pos.PosId='" + BillNumber.Replace("'", "''") + "' and pos.otcrecordid!=0 and otc.MethCheck=1 order by pos.RecordId");
                if (dtMethCheck.Rows.Count > 0)
                {
                    MethCheckRequest mr = new MethCheckRequest();
                    string responseXml = "";
                    string RequestXml = "";
                    // InquiryNo, IDScan, dtMethCheckPatient and pediatricInd are form state held
                    // outside this method. RequestXml is filled through ref so the request can be
                    // shown later if the upload fails.
                    responseXml=mr.SendPurchaseRequest(BillNumber, InquiryNo, IDScan, dtMethCheckPatient, dtMethCheck, pediatricInd, ref RequestXml);
                    string PseTrxId = "";
                    if (responseXml != "")
                    {
                        try {

                            XmlDocument xml = new XmlDocument();
                            xml.LoadXml(responseXml);


                            XmlNode nd;
                            // Only the first purchaseResult element is read. If there is none, nd
                            // is null, HasChildNodes throws, and the inner catch leaves PseTrxId
                            // empty. Both names are upper-cased, so the match on pseTrxId ignores
                            // case.
                            XmlNodeList ndList = xml.GetElementsByTagName("purchaseResult");
                            nd = ndList.Item(0);

                            if (nd.HasChildNodes)
                            {
                                foreach (XmlNode n in nd.ChildNodes)
                                {
                                    string NodeName = n.Name.ToUpper().Trim();

                                    if (NodeName == "pseTrxId".ToUpper())
                                    {
                                        PseTrxId = n.InnerText.Trim();
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }

                    }
                    // An empty id covers an empty reply, unparsable XML, or a reply without
                    // pseTrxId. The response is shown first, then the request in the same viewer
                    // if the user answers Yes.
                    if (PseTrxId == "")
                    {
                        DrateFen.POS.MethCheckReqRes objMCR = new DrateFen.POS.MethCheckReqRes();
                        objMCR.XmlMessage = responseXml;
                        ClsGeneral.FormSetting(objMCR);
                        ClsGeneral.BackGroundPopup(objMCR);
                        if (Validation.v.MsgBoxWarningYesNo("Do you want to view request ?") == DialogResult.Yes)
                        {
                            objMCR.XmlMessage = RequestXml;
                            ClsGeneral.FormSetting(objMCR);
                            ClsGeneral.BackGroundPopup(objMCR);
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Purchase Request Uploaded to Meth Check Server.\r\nPurchase Transaction ID : " + PseTrxId);
                    }

                    // When there is no patient row these stay empty, yet the update below still
                    // runs and writes blanks. For example, lastName "Doe", firstName "Ann" and
                    // middleName "" give "Doe,Ann". "1 Main St", "", "Springfield", "IL" and
                    // "62701" give "1 MAIN ST  SPRINGFIELD, IL - 62701", with a double space
                    // because addressLine2 is empty.
                    string pse_Id = "";
                    string pse_patient = "";
                    string pse_patientdob = "";
                    string pse_address = "";
                    if (dtMethCheckPatient != null && dtMethCheckPatient.Rows.Count > 0)
                    {
                        pse_Id = dtMethCheckPatient.Rows[0]["id"].ToString().Trim();
                        pse_patient = (dtMethCheckPatient.Rows[0]["lastName"].ToString().Trim() + "," + dtMethCheckPatient.Rows[0]["firstName"].ToString().Trim() + " " + dtMethCheckPatient.Rows[0]["middleName"].ToString().Trim()).Trim();
                        pse_patientdob = dtMethCheckPatient.Rows[0]["birthDate"].ToString().Trim();
                        pse_address = (dtMethCheckPatient.Rows[0]["addressLine1"].ToString().Trim() + " " + dtMethCheckPatient.Rows[0]["addressLine2"].ToString().Trim() + " " + dtMethCheckPatient.Rows[0]["city"].ToString().Trim() + ", " + dtMethCheckPatient.Rows[0]["state"].ToString().Trim() + " - " + dtMethCheckPatient.Rows[0]["postalCode"].ToString().Trim()).ToUpper().Trim();
                    }
                    
                    // Runs whether or not an id came back, so a failed upload stores an empty
                    // pseTrxId. The bill is matched on RecordID using the same BillNumber that was
                    // used as PosId in the item query.
                    DB.GetData("update pos_pos set pseTrxId='" + PseTrxId.Replace("'", "''").Trim() + "',PSE_ID='" + pse_Id.Replace("'", "''").Trim() + "',PSE_Patient='" + pse_patient.Replace("'", "''").Trim() + "',PSE_PatientDOB='" + pse_patientdob.Replace("'", "''").Trim() + "',PSE_Address='" + pse_address.Replace("'", "''").Trim() + "' where RecordID='" + BillNumber.Replace("'", "''").Trim() + "'");
                }
            }
            catch
            {

            }
        }
      

        /// <summary>
        /// Has no body, so clicks do nothing.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// First picks one stored card record id, then loads that card into the payment fields. Any
        /// exception ends the handler silently.
        /// </summary>
        private void btnPatientRecentSearch___________________Click(object sender, EventArgs e)
        {
            try
            {
                
                bool isPatientCC = false;
                string PatientCCRecordID = "";
                System.Data.DataTable dtccDetail= new System.Data.DataTable();

                // The patient id must be numeric and must not be empty or "0". Otherwise the card
                // picker opens with PatientID "0", the same as when the patient has no visible
                // cards.
                if (ClsGeneral.IsNumeric(CurrentPatientID) && CurrentPatientID != "" && CurrentPatientID != "0")
                {

                    dtccDetail = DrateFen.BLL.DB.GetData("Select RecordID,CreditCard,ExpMonth,ExpYear,CvvNo,Address,Zip,Notes from RX_PatientCC where PatientID='" + CurrentPatientID.Replace("'", "''") + "' and ISNULL(CCShowOnPOS,0)=1");
                    // With more than one card shown on POS the user picks one. With exactly one,
                    // it is used without a dialog. A picker result counts only when CCRecordID is
                    // neither "" nor "0", and isPatientCC then comes from the picker.
                    if (dtccDetail.Rows.Count > 1)
                    {
                        DrateFen.POS.SelectPatientCC g = new DrateFen.POS.SelectPatientCC();
                        g.PatientID = CurrentPatientID;
                        g.ShowDialog();
                        if (g.CCRecordID != "" && g.CCRecordID != "0")
                        {
                            isPatientCC = g.isPatientCC;
                            PatientCCRecordID = g.CCRecordID;
                        }
                    }
                    else if (dtccDetail.Rows.Count > 0)
                    {
                        isPatientCC = true;
                        PatientCCRecordID = dtccDetail.Rows[0]["RecordID"].ToString().Trim();
                    }
                    else
                    {
                        DrateFen.POS.SelectPatientCC g = new DrateFen.POS.SelectPatientCC();
                        g.PatientID = "0";
                        g.ShowDialog();
                        if (g.CCRecordID != "" && g.CCRecordID != "0")
                        {
                            isPatientCC = g.isPatientCC;
                            PatientCCRecordID = g.CCRecordID;
                        }
                    }
                }
                else
                {
                    DrateFen.POS.SelectPatientCC g = new DrateFen.POS.SelectPatientCC();
                    g.PatientID = "0";
                    g.ShowDialog();
                    if (g.CCRecordID != "" && g.CCRecordID != "0")
                    {
                        isPatientCC = g.isPatientCC;
                        PatientCCRecordID = g.CCRecordID;
                    }
                }

                if (isPatientCC == true)
                {
                    // Re-queries by the chosen RecordID, so a card picked in the dialog need not
                    // be among the rows of the first query.
                    dtccDetail = DrateFen.BLL.DB.GetData("Select CreditCard,ExpMonth,ExpYear,CvvNo,Address,Zip from RX_PatientCC where RecordID='" + PatientCCRecordID.Replace("'", "''") + "' ");
                    if (dtccDetail.Rows.Count > 0)
                    {
                        CCNo = ClsGeneral.DecodePassword(dtccDetail.Rows[0]["CreditCard"].ToString().Trim());
                        CVVNo = ClsGeneral.DecodePassword(dtccDetail.Rows[0]["CvvNo"].ToString().Trim());

                        // Month and year are decoded separately and joined, so "04" and "27" give
                        // "0427".
                        EXPDate = ClsGeneral.DecodePassword(dtccDetail.Rows[0]["ExpMonth"].ToString().Trim()) + ClsGeneral.DecodePassword(dtccDetail.Rows[0]["ExpYear"].ToString().Trim());

                        txtCard.Text = CCNo;
                        txtCVV.Text = CVVNo;
                        txtExpDate.Text = EXPDate;

                        // The manual-entry box is checked exactly when the decoded card number is
                        // not blank.
                        if (CCNo.Trim() != "") chkMannual.Checked = true; else chkMannual.Checked = false;

                        txtCCStreet.Text = dtccDetail.Rows[0]["Address"].ToString().Trim();
                        txtCCZip.Text = dtccDetail.Rows[0]["Zip"].ToString().Trim();

                        // For gateway settings "1" and "2", the street is cut to 15 characters and
                        // the zip to 5, so "12345-6789" becomes "12345".
                        if (GlobalData.GlobalVariables.PaymentGatway == "1" || GlobalData.GlobalVariables.PaymentGatway == "2")
                        {
                            try
                            {
                                if (txtCCStreet.Text.Trim().Length > 15) txtCCStreet.Text = txtCCStreet.Text.Substring(0, 15);
                                if (txtCCZip.Text.Trim().Length > 5) txtCCZip.Text = txtCCZip.Text.Substring(0, 5);
                            }
                            catch {
                            }
                        }

                    }

                }

                
            }
            catch { 
            }
        }



        /// <summary>
        /// Only ObjectDisposedException is caught and logged; base.Dispose is called whatever the
        /// disposing flag is.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing) && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (ObjectDisposedException oEx)
            {
                Errorlog.WriteError("POS_Payment", "Dispose", oEx.Message, (Exception)oEx);
            }
        }


    }
}
