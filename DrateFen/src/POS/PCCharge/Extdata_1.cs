/*
 * A WinForms dialog that collects optional extended transaction fields, spread over eight tab
 * pages, and turns them into one string of tagged elements. The caller can seed the stored value
 * with setValue, show the form, and read the result back with getValue. Pressing OK runs
 * bt_ok_Click, which walks the text boxes in a fixed order, wraps each non-empty one with packXml,
 * stores the joined result in _extDataValue and hides the form. Cancel only hides it, so the
 * stored value stays as it was. The PassthruData button opens a second dialog, held in the
 * passthru field, whose result fills one of the boxes.
 */
using System;
using System.Windows.Forms;

namespace DrateFen.POS.PCCharge
{
    public partial class Extdata_1 : Form
    {
        /// <summary>
        /// Holds the result that getValue returns. It stays null until setValue is called or OK is
        /// pressed. OK overwrites it with an empty string when every box it reads is empty.
        /// </summary>
        private string _extDataValue;
        /// <summary>
        /// Extdata_1 Constructor
        /// </summary>
        public Extdata_1()
        {
            // This must run before initText, because initText writes to text boxes that
            // InitializeComponent creates; swapping the two calls would dereference null controls.
            InitializeComponent();
            // initText runs only here, so text typed into the boxes survives when the form is
            // hidden and shown again.
            initText();
        }

        /// <summary>
        /// This method set the extend data value
        /// </summary>
        /// <param name="value">string value</param>
        public void setValue(string value)
        {
            // The value is stored as given, null included. Nothing parses it back into the text
            // boxes, so seeding it has no effect on what the user sees.
            _extDataValue = value;
        }

        /// <summary>
        /// This method return the extend data value
        /// </summary>
        /// <returns>string value</returns>
        public string getValue()
        {
            // This returns whatever was stored last: the setValue argument, the string built by
            // the most recent OK press, or null if neither has happened.
            return _extDataValue;
        }

        /// <summary>
        /// This method clears the input fields
        /// </summary>
        public void initText()
        {
            // This sets the listed boxes to empty, and bt_ok_Click skips empty boxes. A cleared
            // field therefore produces no element at all rather than an empty one.
            RT_ACCOUNT.Text = "";
            RT_BIRTH.Text = "";
            RT_CHECKIDTYPE.Text = "";
            RT_CHECKIDVALUE.Text = "";
            RT_CHECKNUM.Text = "";
            RT_CHECKROUTINGNUM.Text = "";
            RT_CHECKSALETYPE.Text = "";
            RT_CHECKTYPE.Text = "";
            RT_CURRENTINSTALLMENT.Text = "";
            RT_CUSTOMERCODE.Text = "";
            RT_CVV.Text = "";
            RT_EBTVOUCHER.Text = "";
            RT_ECOMMERCEMODE.Text = "";
            RT_ECOMMERCEORDERNUM.Text = "";
            RT_ECOMMERCESECURETYPE.Text = "";
            RT_ECOMMERCETRANSTYPE.Text = "";
            RT_EXPDATE.Text = "";
            RT_FORCE.Text = "";
            RT_GUESTNUM.Text = "";
            RT_HREFNUM.Text = "";
            RT_INSTALLMENTS.Text = "";
            RT_PHONENUM.Text = "";
            RT_REPORTSTATUS.Text = "";
            RT_SHIFTID.Text = "";
            RT_SIGNATURECAPTURE.Text = "";
            RT_SIGNUPLOADFLAG.Text = "";
            RT_TABLENUM.Text = "";
            RT_TAXEXEMPT.Text = "";
            RT_TAXEXEMPTID.Text = "";
            RT_TICKETNUM.Text = "";
            RT_TIMESTAMP.Text = "";
            RT_TIPREQUEST.Text = "";
            RT_VOUCHERNUM.Text = "";
            RT_TOKEN.Text = "";
            RT_TOEKNREQUEST.Text = "";
            RT_CARDTYPE.Text = "";
            RT_CARDTYPEBITMAP.Text = "";
            RT_PASSTHRUDATA.Text = "";
            RT_TB_Odometer.Text = "";
            RT_TB_UserID.Text = "";
            RT_TB_VehicleID.Text = "";
            RT_TB_CustomerData.Text = "";
            RT_TB_DepartmentNo.Text = "";
            RT_TB_DriverID.Text = "";
            RT_TB_EmployeeNo.Text = "";
            RT_TB_JobID.Text = "";
            RT_TB_VehicleNo.Text = "";
            RT_TB_LicenseNo.Text = "";
            RT_TB_JobNo.Text = "";
            RT_TB_OrigExpiryDate.Text = "";
            RT_TB_OrigPAN.Text = "";
            RT_TB_ReturnReason.Text = "";
            RT_TB_OrigTransDate.Text = "";
            RT_TB_POSEchoData.Text = "";
            RT_TB_OrigTransTime.Text = "";
            RT_TB_DisProgPrompts.Text = "";
            RT_TB_FirstName.Text = "";
            RT_TB_LastName.Text = "";
            RT_TB_CountryCode.Text = "";
            RT_TB_StateCode.Text = "";
            RT_TB_CityName.Text = "";
            RT_TB_EmailAddress.Text = "";
            RT_TB_EntryModeBitmap.Text = "";
            RT_TB_GetSignFlag.Text = "";
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // The form is hidden, not closed or disposed, so the instance and its typed text
            // remain usable. _extDataValue is left untouched, so getValue still returns the
            // previous result after a cancel.
            Hide();
        }

        /// <summary>
        /// This wraps a value in an opening and a closing tag of the same name, for example ("CVV",
        /// "123") gives "&lt;CVV&gt;123&lt;/CVV&gt;". The value is inserted exactly as typed.
        /// </summary>
        private string packXml(string tagName, string tagValue)
        {
            string str = "<" + tagName + ">";
            str += tagValue;
            str = str + "</" + tagName + ">";
            
            return str;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // Elements are appended to this string as siblings, with no enclosing root element and
            // no separator between them.
            string tempStr = "";

            // The test is against the empty string only, so a box holding just spaces still
            // produces an element containing those spaces. The order of these checks sets the
            // order of elements in the output, independent of tab or screen layout. For example,
            // Account "1234" and CVV "999" produce "<Account>1234</Account><CVV>999</CVV>", and
            // Account is always first when present.
            if (RT_ACCOUNT.Text != "")
            {
                tempStr += packXml("Account", RT_ACCOUNT.Text);
            }
            if (RT_EXPDATE.Text != "")
            {
                tempStr += packXml("ExpDate", RT_EXPDATE.Text);
            }
            if (RT_CVV.Text != "")
            {
                tempStr += packXml("CVV", RT_CVV.Text);
            }
            if (RT_EBTVOUCHER.Text != "")
            {
                // The tag names are fixed strings and do not always match the control names:
                // RT_EBTVOUCHER is emitted as EBTFoodStampVoucher here.
                tempStr += packXml("EBTFoodStampVoucher", RT_EBTVOUCHER.Text);
            }
            if (RT_VOUCHERNUM.Text != "")
            {
                tempStr += packXml("VoucherNum", RT_VOUCHERNUM.Text);
            }
            if (RT_FORCE.Text != "")
            {
                tempStr += packXml("Force", RT_FORCE.Text);
            }
            if (RT_CHECKSALETYPE.Text != "")
            {
                tempStr += packXml("CheckSaleType", RT_CHECKSALETYPE.Text);
            }
            if (RT_CHECKROUTINGNUM.Text != "")
            {
                tempStr += packXml("CheckRoutingNum", RT_CHECKROUTINGNUM.Text);
            }
            if (RT_CHECKNUM.Text != "")
            {
                tempStr += packXml("CheckNum", RT_CHECKNUM.Text);
            }
            if (RT_CHECKTYPE.Text != "")
            {
                tempStr += packXml("CheckType", RT_CHECKTYPE.Text);
            }
            if (RT_CHECKIDTYPE.Text != "")
            {
                tempStr += packXml("CheckIDType", RT_CHECKIDTYPE.Text);
            }
            if (RT_CHECKIDVALUE.Text != "")
            {
                tempStr += packXml("CheckIDValue", RT_CHECKIDVALUE.Text);
            }
            if (RT_BIRTH.Text != "")
            {
                tempStr += packXml("Birth", RT_BIRTH.Text);
            }
            if (RT_PHONENUM.Text != "")
            {
                tempStr += packXml("PhoneNum", RT_PHONENUM.Text);
            }
            if (RT_TIMESTAMP.Text != "")
            {
                tempStr += packXml("TimeStamp", RT_TIMESTAMP.Text);
            }
            if (RT_SHIFTID.Text != "")
            {
                tempStr += packXml("ShiftID", RT_SHIFTID.Text);
            }
            if (RT_CUSTOMERCODE.Text != "")
            {
                tempStr += packXml("CustomerCode", RT_CUSTOMERCODE.Text);
            }
            if (RT_TAXEXEMPT.Text != "")
            {
                tempStr += packXml("TaxExempt", RT_TAXEXEMPT.Text);
            }
            if (RT_TAXEXEMPTID.Text != "")
            {
                tempStr += packXml("TaxExemptID", RT_TAXEXEMPTID.Text);
            }
            if (RT_ECOMMERCEMODE.Text != "")
            {
                // The three MOTO/E-commerce boxes get a "MOTOECommerce" prefix in their tags,
                // while the secure-type box below uses "ECommerce" without it. Whoever reads the
                // output relies on these exact spellings.
                tempStr += packXml("MOTOECommerceMode", RT_ECOMMERCEMODE.Text);
            }
            if (RT_ECOMMERCETRANSTYPE.Text != "")
            {
                tempStr += packXml("MOTOECommerceTransType", RT_ECOMMERCETRANSTYPE.Text);
            }
            if (RT_ECOMMERCESECURETYPE.Text != "")
            {
                tempStr += packXml("ECommerceSecureType", RT_ECOMMERCESECURETYPE.Text);
            }
            if (RT_ECOMMERCEORDERNUM.Text != "")
            {
                tempStr += packXml("MOTOECommerceOrderNum", RT_ECOMMERCEORDERNUM.Text);
            }
            if (RT_INSTALLMENTS.Text != "")
            {
                tempStr += packXml("Installments", RT_INSTALLMENTS.Text);
            }
            if (RT_CURRENTINSTALLMENT.Text != "")
            {
                tempStr += packXml("CurrentInstallment", RT_CURRENTINSTALLMENT.Text);
            }
            if (RT_TABLENUM.Text != "")
            {
                tempStr += packXml("TableNum", RT_TABLENUM.Text);
            }
            if (RT_GUESTNUM.Text != "")
            {
                tempStr += packXml("GuestNum", RT_GUESTNUM.Text);
            }
            if (RT_SIGNATURECAPTURE.Text != "")
            {
                tempStr += packXml("SignatureCapture", RT_SIGNATURECAPTURE.Text);
            }
            if (RT_TICKETNUM.Text != "")
            {
                tempStr += packXml("TicketNum", RT_TICKETNUM.Text);
            }
            if (RT_HREFNUM.Text != "")
            {
                tempStr += packXml("HRefNum", RT_HREFNUM.Text);
            }
            if (RT_TIPREQUEST.Text != "")
            {
                tempStr += packXml("TipRequest", RT_TIPREQUEST.Text);
            }
            if (RT_SIGNUPLOADFLAG.Text != "")
            {
                tempStr += packXml("SignUploadFlag", RT_SIGNUPLOADFLAG.Text);
            }
            if (RT_REPORTSTATUS.Text != "")
            {
                tempStr += packXml("ReportStatus", RT_REPORTSTATUS.Text);
            }
            if (RT_TOKEN.Text != "")
            {
                tempStr += packXml("Token", RT_TOKEN.Text);
            }
            if (RT_TOEKNREQUEST.Text != "")
            {
                // The control name is spelled RT_TOEKNREQUEST, but the element it produces is
                // TokenRequest.
                tempStr += packXml("TokenRequest", RT_TOEKNREQUEST.Text);
            }
            if (RT_CARDTYPE.Text != "")
            {
                tempStr += packXml("CardType", RT_CARDTYPE.Text);
            }
            if (RT_CARDTYPEBITMAP.Text != "")
            {
                tempStr += packXml("CardTypeBitmap", RT_CARDTYPEBITMAP.Text);
            }
            if (RT_PASSTHRUDATA.Text != "")
            {
                // This box is either typed into directly or filled by BT_PassthruData_Click.
                // Either way its text goes out under the PassthruData tag.
                tempStr += packXml("PassthruData", RT_PASSTHRUDATA.Text);
            }
            if (RT_TB_CustomerData.Text != "")
            {
                tempStr += packXml("CustomerData", RT_TB_CustomerData.Text);
            }
            if (RT_TB_DepartmentNo.Text != "")
            {
                tempStr += packXml("DepartmentNo", RT_TB_DepartmentNo.Text);
            }
            if (RT_TB_DriverID.Text != "")
            {
                tempStr += packXml("DriverID", RT_TB_DriverID.Text);
            }
            if (RT_TB_EmployeeNo.Text != "")
            {
                tempStr += packXml("EmployeeNo", RT_TB_EmployeeNo.Text);
            }
            if (RT_TB_JobID.Text != "")
            {
                tempStr += packXml("JobID", RT_TB_JobID.Text);
            }
            if (RT_TB_JobNo.Text != "")
            {
                tempStr += packXml("JobNo", RT_TB_JobNo.Text);
            }
            if (RT_TB_LicenseNo.Text != "")
            {
                tempStr += packXml("LicenseNo", RT_TB_LicenseNo.Text);
            }
            if (RT_TB_Odometer.Text != "")
            {
                tempStr += packXml("Odometer", RT_TB_Odometer.Text);
            }
            if (RT_TB_UserID.Text != "")
            {
                tempStr += packXml("UserID", RT_TB_UserID.Text);
            }
            if (RT_TB_VehicleID.Text != "")
            {
                tempStr += packXml("VehicleID", RT_TB_VehicleID.Text);
            }
            if (RT_TB_VehicleNo.Text != "")
            {
                tempStr += packXml("VehicleNo", RT_TB_VehicleNo.Text);
            }
            if (RT_TB_OrigExpiryDate.Text != "")
            {
                tempStr += packXml("OrigExpiryDate", RT_TB_OrigExpiryDate.Text);
            }
            if (RT_TB_OrigPAN.Text != "")
            {
                tempStr += packXml("OrigPAN", RT_TB_OrigPAN.Text);
            }
            if (RT_TB_OrigTransDate.Text != "")
            {
                tempStr += packXml("OrigTransDate", RT_TB_OrigTransDate.Text);
            }
            if (RT_TB_ReturnReason.Text != "")
            {
                tempStr += packXml("ReturnReason", RT_TB_ReturnReason.Text);
            }
            if (RT_TB_GatewayID.Text != "")
            {
                tempStr += packXml("GatewayID", RT_TB_GatewayID.Text);
            }
            if (RT_TB_DisProgPrompts.Text != "")
            {
                tempStr += packXml("DisProgPrompts", RT_TB_DisProgPrompts.Text);
            }
            if (RT_TB_POSEchoData.Text != "")
            {
                tempStr += packXml("POSEchoData", RT_TB_POSEchoData.Text);
            }
            if (RT_TB_OrigTransTime.Text != "")
            {
                tempStr += packXml("OrigTransTime", RT_TB_OrigTransTime.Text);
            }
            if (RT_TB_FirstName.Text != "")
            {
                tempStr += packXml("FirstName", RT_TB_FirstName.Text);
            }
            if (RT_TB_LastName.Text != "")
            {
                tempStr += packXml("LastName", RT_TB_LastName.Text);
            }
            if (RT_TB_CountryCode.Text != "")
            {
                tempStr += packXml("CountryCode", RT_TB_CountryCode.Text);
            }
            if (RT_TB_StateCode.Text != "")
            {
                tempStr += packXml("StateCode", RT_TB_StateCode.Text);
            }
            if (RT_TB_CityName.Text != "")
            {
                tempStr += packXml("CityName", RT_TB_CityName.Text);
            }
            if (RT_TB_EmailAddress.Text != "")
            {
                tempStr += packXml("EmailAddress", RT_TB_EmailAddress.Text);
            }
            if (RT_TB_EntryModeBitmap.Text != "")
            {
                tempStr += packXml("EntryModeBitmap", RT_TB_EntryModeBitmap.Text);
            }
            if (RT_TB_GetSignFlag.Text != "")
            {
                // The box is named GetSignFlag, but its tag is GetSign.
                tempStr += packXml("GetSign", RT_TB_GetSignFlag.Text);
            }
            if (RT_TB_ReceiptPrint.Text != "")
            {
                tempStr += packXml("ReceiptPrint", RT_TB_ReceiptPrint.Text);
            }
            if (RT_TB_MerchantTaxID.Text != "")
            {
                tempStr += packXml("MerchantTaxID", RT_TB_MerchantTaxID.Text);
            }
            if (RT_TB_DestinationZipCode.Text != "")
            {
                tempStr += packXml("DestinationZipCode", RT_TB_DestinationZipCode.Text);
            }
            // ProductDescription is the last element checked, so when it is present it always
            // closes the string.
            if (RT_TB_ProductDescription.Text != "")
            {
                tempStr += packXml("ProductDescription", RT_TB_ProductDescription.Text);
            }
            // The previous value is replaced on every OK press, even when the new string is empty.
            _extDataValue = tempStr;
            // Hiding after the value is stored means a caller that reads getValue once the form is
            // no longer visible sees the new string.
            Hide();
        }

        private void BT_PassthruData_Click(object sender, EventArgs e)
        {
            // The passthru dialog's stored value is reset before it is shown, so the check below
            // tells whether this showing produced a new value rather than one left over from an
            // earlier use. The same passthru instance, created once with this form, is reused on
            // every click.
            passthru.setValue("");
            // This blocks until the passthru dialog is dismissed, so the value is read only after
            // the user has finished with it.
            passthru.ShowDialog();
            // An empty result leaves RT_PASSTHRUDATA as it was, so backing out of the dialog never
            // clears text already in the box. Only a non-empty value replaces it.
            if (passthru.getValue() != "")
            {
                RT_PASSTHRUDATA.Text = passthru.getValue();
            }
        }

    }
}
