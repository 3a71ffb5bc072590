/*
 * Loads one payment-processor profile from the pcchargeuser table into public fields, and also
 * holds the card data for a transaction. The constructor finds the profile in one of two ways:
 * directly by record id, or through the logged-in user's Rx_User row. ToIdList cleans the id text
 * before it goes into the SQL. The first matching row is then copied into the fields, and the
 * stored cashier password is decoded with DecodePassword. IsValidSeting tells whether any row was
 * found, so callers should check it before reading the processor fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using System.IO;
using DrateFen.BLL;
namespace DrateFen
{
    public class Config
    {
        /// <summary>
        /// Holds the query result only while the constructor runs and is set to null at the end, so
        /// the table is not kept by the object.
        /// </summary>
        DataTable dt;

        //Globals
        public bool IsValidSeting = false;

        public string glbCreditCardProcessor;
        public string glbCreditCardMerchantNum;
        public string glbDebitCardProcessor;
        public string glbDebitCardMerchantNum;
        public string glbUserID;
        public string TicketNumber;
        public string glbCashierName;
        public string glbCashierPassword;
        public int glbComm;
        public string glbPath;
        public string glbIP;
        public string glbPort;
        public string Card;
        public string Amount;
        public string ExpDate;
        public string FSAPrescriptionAmount;
        public string Pin;
        public string KeySerialNumber;
        public bool IsForced;
        public bool IsSimForced;
        public string CVV2;
        public string TrackData;
        public string CustCode;
        public string Street;
        public int Manual;
        public string CardHolderName;
        public string Tax;
        public string Zip;
        public string glbSSLPort;
        public bool glbSSL;
        public string glbLVD;
        public string glbTimeout;
        public string glbMulti;
        public string glbSTimeout;
        public string glbCertificateName;
        public string glbCertificateLocation;
        public string glbCertificateIssuer;
        public string glbCertificateSerial;
        public string PcChargeVersion;
        public string DeviceName;
 
        public Config(string PCChargeUserID, string UserLoginID)
        {
            // Transaction inputs start as empty strings rather than null, so they can be read or
            // concatenated before a caller fills them.
            Card = "";
            Amount = "";
            ExpDate = "";
            IsForced = false;
            CVV2 = "";
            TrackData = "";
            CustCode = "";
            Street = "";
            Manual = 0;
            CardHolderName = "";
            Tax = "";
            Zip = "";
            KeySerialNumber = "";
            Pin = "";
            
            // A blank profile id means the profile is reached through the user's Rx_User record,
            // whose PCChargeUserID is matched against PCID.
            if (PCChargeUserID.Trim() == "")
            {
                dt = DB.GetData("Select * from pcchargeuser where PCID in (Select PCChargeUserID from Rx_User where recordid=" + ToIdList(UserLoginID.ToString()) + ")");
            }
            else
            {
                dt = DB.GetData("Select * from pcchargeuser where recordid in (" + ToIdList(PCChargeUserID) + ")");
            }

            // When several ids match, only the first returned row is used.
            if (dt.Rows.Count > 0)
            {
                glbCreditCardProcessor      = dt.Rows[0]["CreditCardProcessorID"].ToString();
                glbCreditCardMerchantNum    = dt.Rows[0]["CCMerchantAccountNo"].ToString();
                glbDebitCardProcessor       = dt.Rows[0]["DebitCardProcessorID"].ToString();
                glbDebitCardMerchantNum     = dt.Rows[0]["DCMerchantAccountNo"].ToString();
                PcChargeVersion             = dt.Rows[0]["PcChargeVersion"].ToString();
                glbUserID                   = dt.Rows[0]["UserName"].ToString();
                glbCashierName              = dt.Rows[0]["CashierName"].ToString();
                glbCashierPassword          = DecodePassword(dt.Rows[0]["CashierPassword"].ToString());
                // Columns are compared as text, so a boolean column that renders as "True" matches
                // after lower-casing. The IP flag gives mode 1 and takes precedence over the
                // file-transfer flag, which gives mode 0.
                if (dt.Rows[0]["IP"].ToString().ToLower() == "true")
                {
                    glbComm = 1;
                }
                else if (dt.Rows[0]["IsFileTransfer"].ToString().ToLower() == "true")
                {
                    glbComm = 0;
                }
                // The SSL fields are reset before the check, so a profile without SSL leaves empty
                // certificate details instead of nulls.
                glbSSL = false;
                glbCertificateName      = "";
                glbCertificateLocation  = "";
                glbCertificateIssuer    = "";
                glbCertificateSerial = "";
                if (dt.Rows[0]["EnableSSL"].ToString().ToLower() == "true")
                {
                    glbSSL = true;
                    glbCertificateName      = dt.Rows[0]["Certificate"].ToString();
                    glbCertificateLocation  = dt.Rows[0]["Location"].ToString();
                    glbCertificateIssuer    = dt.Rows[0]["Issuer"].ToString();
                    glbCertificateSerial    = dt.Rows[0]["SerialNumber"].ToString();
                }
                glbIP                       = dt.Rows[0]["IPAddress"].ToString();
                glbPort                     = dt.Rows[0]["Port"].ToString();
                glbSSLPort                  = dt.Rows[0]["SSLPort"].ToString();
                glbPath                     = dt.Rows[0]["PathToPCcharge"].ToString();
                glbLVD                      = dt.Rows[0]["LastValidDate"].ToString();
                glbTimeout                  = dt.Rows[0]["TimeOutAuth"].ToString();
                glbSTimeout                 = dt.Rows[0]["TimeOutSettlement"].ToString();
                // The text flag is "1" only when LeaveModemLineOpen is true, otherwise "0".
                glbMulti = "0";
                if (dt.Rows[0]["LeaveModemLineOpen"].ToString().ToLower() == "true")
                {
                    glbMulti = "1";
                }
                IsValidSeting = true;
            }
            dt = null;
        }

        /// <summary>
        /// Rebuilds a comma-separated id list, keeping only the entries that parse as 64-bit
        /// integers and writing them back in canonical form. For example, " 5, x,07" becomes "5,7".
        /// With no valid entry it returns "NULL", so "in (NULL)" or "=NULL" matches no rows.
        /// </summary>
        private static string ToIdList(string ids)
        {
            List<string> validIds = new List<string>();
            foreach (string id in ids.Split(','))
            {
                long value;
                if (long.TryParse(id.Trim(), out value))
                {
                    validIds.Add(value.ToString());
                }
            }
            if (validIds.Count == 0) return "NULL";
            return string.Join(",", validIds);
        }

        /// <summary>
        /// Decrypts base64 text with Rijndael, using a key and IV derived from a fixed passphrase,
        /// and reads the result as UTF-16 text. Blank input is returned unchanged, and text that is
        /// not valid base64 makes Convert.FromBase64String throw a FormatException.
        /// </summary>
        public static string DecodePassword(string TextToBeDecrypted)
        {
            if (TextToBeDecrypted.Trim() == "") return TextToBeDecrypted;
            RijndaelManaged RijndaelCipher = new RijndaelManaged();
            string pass = "<decryption-passphrase>";
            byte[] EncryptedData = Convert.FromBase64String(TextToBeDecrypted);
            // The salt is the ASCII digits of the passphrase's length, so the derived key depends
            // on both the passphrase and its length.
            byte[] Salt = Encoding.ASCII.GetBytes(pass.Length.ToString());
            PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(pass, Salt);
            // Key (32 bytes) and IV (16 bytes) are drawn in that order from one
            // PasswordDeriveBytes stream. Swapping the two calls would change both values.
            ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
            MemoryStream memoryStream = new MemoryStream(EncryptedData);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);
            // The buffer is sized to the ciphertext, which is at least as long as the padded
            // plaintext. Only DecryptedCount bytes are turned into text.
            byte[] PlainText = new byte[EncryptedData.Length];
            int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);
            memoryStream.Close();
            cryptoStream.Close();
            string DecryptedData = Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);
            return DecryptedData;
        }
    }
}
