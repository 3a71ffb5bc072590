using System;

namespace GlobalData
{
    /// <summary>
    /// State of this run: the signed-in user, this workstation, the pharmacy, the printers, paths,
    /// the payment gateway and settings. Filled at start from the database and at sign-in.
    /// </summary>
    public static class GlobalVariables
    {
        #region Signed-in user
        /// <summary>RX_User.RecordID of the signed-in user.</summary>
        public static string UserRID = "";
        public static string RPH_RecordID = "";
        public static string UserId = "";
        public static string Rph = "";
        public static string RPHName = "";
        public static string LoggedInUserID = "";
        #endregion

        #region Workstation
        public static string ComputerName = "";
        /// <summary>Identifies this workstation's rows in PCChargeUser, RX_Printing and pos_devicesetting.</summary>
        public static string harddiskid = "";
        public static string ApplicationFolderName = "";
        public static string ApplicationVersion = "";
        public static DateTime CurrentDate = DateTime.Today;
        public static DateTime CurrentDateTime = DateTime.Now;
        #endregion

        #region Pharmacy
        /// <summary>Null until read; the sign-in form shows a default name then.</summary>
        public static string PharmacyName = null;
        public static string PharmacyNCPDP = "";
        public static string PharmacyAddress = "";
        public static string PharmacyEmail = "";
        public static string PhAddress = "";
        public static string PhCity = "";
        public static string PhState = "";
        public static string PhZip = "";
        public static string PhPhone = "";
        public static string StoreID = "";
        public static string SiteID = "";
        #endregion

        #region Printers and receipt copies
        public static string POSPrinter = "";
        public static string DefaultPrinter = "";
        public static string RegularRecPrintNo = "";
        public static string CCRecPrintNo = "";
        public static string ChgAccRecPrintNo = "";
        public static string ChgAccCCRecPrintNo = "";
        public static string ChgAccPaymentRecPrintNo = "";
        public static string LineDisplayPort = "";
        public static string DisplayPoleType = "";
        public static string PollMessage = "";
        #endregion

        #region Paths
        /// <summary>Null until read from the database.</summary>
        public static string EsignImagePath = null;
        public static string SaveScanRxPath = "";
        public static string BarcodededRxPath = "";
        public static string DrugImagePath = "";
        public static string DataBaseBackupPath = "";
        #endregion

        #region Payment gateway and web services
        /// <summary>"0" PCCharge, "1" Ingenico through Monetra UniTerm, "2" PAX, "3" manual entry.</summary>
        public static string PaymentGatway = "";
        public static string ConvenienceFee = "";
        public static string MaxCashAmountAllowed = "";
        public static string HLSWebServiceUsername = "";
        public static string HLSWebServicePassword = "";
        #endregion

        #region Search queries
        /// <summary>
        /// The patient search (SearchCombo "patient"), which appends its where clause on the
        /// alias p: serial number, the shown name, DOB and phone, and the columns it hides.
        /// </summary>
        public static string PatientQuery = "select Row_Number() over(order by p.PName) as 'SNo', p.RecordID, p.PName, convert(varchar(10),p.DOB,101) as 'DOB', dbo.FormatPhoneNumber(p.Phone) as 'Phone', isnull(p.ChargeAccount,0) as 'ChargeAccount', p.fname, p.lname, p.DOB as 'DOB_Hidden', p.Phone as 'phone_Hidden', p.status from RX_Patient p";
        /// <summary>
        /// The charge-account search (SearchCombo "ChargeAccount" on the payment screen), on the
        /// aliases p and b: the value is the account's RX_Billing RecordID, as GetBillInfo reads it.
        /// </summary>
        public static string ChargeAccPatientQuery = "select Row_Number() over(order by p.PName) as 'SNo', b.RecordID, p.PName, convert(varchar(10),p.DOB,101) as 'DOB', dbo.FormatPhoneNumber(p.Phone) as 'Phone', isnull(p.ChargeAccount,0) as 'ChargeAccount', b.patientid as 'Account', p.fname, p.lname from RX_Billing b inner join RX_Patient p on p.RecordID = b.patientid where p.status = 1 and b.Status = 1";
        public static string PrescriberQuery = "";
        public static string PrescriberQueryAll = "";
        public static string DrugQuery = "";
        public static string DrugQueryWithQTY = "";
        #endregion

        #region Settings and flags
        public static bool IsManagePOSInventory = false;
        public static string EsignBeforePayment = "";
        public static string EsignPopup = "";
        public static string SelectPatient = "";
        public static string ScanPendingRx = "";
        public static string Apply_ProductVerification_Queue = "";
        public static string PatientCounsellingWarning = "";
        public static string RxStuckWorkFlowWarning = "";
        public static string SkipManagerPassword = "";
        public static string RebatesOnOTC = "";
        public static bool SMSFacility = false;
        public static bool ControlRemoved = false;
        public static bool Isdeptadded = false;
        public static bool IsOneClickAdded = false;
        public static string DrugRID_2 = "";
        #endregion
    }
}
