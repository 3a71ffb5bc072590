/*
 * Loads one card-processor user profile from the pcchargeuser table into public fields, alongside
 * per-transaction card fields that start empty. The constructor looks up profiles either by a
 * comma-separated list of profile record ids or, when that list is blank, through the login user's
 * Rx_User row. Both inputs pass through ToIdList before they go into the SQL text. Only the first
 * returned row is read, and its stored cashier password is run through DecodePassword.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Data;
using System.Globalization;

namespace DrateFen.CardProcess
{
    public class Config
    {
        private DataTable dt = null;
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
        /// <summary>
        /// Stays false unless the constructor found a profile row; in that case the glb fields
        /// below stay null.
        /// </summary>
        public bool IsValidSeting = false;
        public string PcChargeVersion;
        public string DeviceName;

        public Config(string PCChargeUserID, string UserLoginID)
        {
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
            // A blank PCChargeUserID switches the lookup to the login user. Each id is normalized,
            // so "12, 15" becomes "12,15", while "" throws.
            if (PCChargeUserID.Trim() == "")
            {
                dt = DrateFen.BLL.DB.GetData("Select * from pcchargeuser where PCID in (Select PCChargeUserID from Rx_User where recordid=" + ToIdList(UserLoginID) + ")");
            }
            else
            {
                dt = DrateFen.BLL.DB.GetData("Select * from pcchargeuser where recordid in (" + ToIdList(PCChargeUserID) + ")");
            }
            // Several matches, such as PCChargeUserID "3,7", still yield only Rows[0].
            if (dt.Rows.Count > 0)
            {
                glbCreditCardProcessor = dt.Rows[0]["CreditCardProcessorID"].ToString();
                glbCreditCardMerchantNum = dt.Rows[0]["CCMerchantAccountNo"].ToString();
                glbDebitCardProcessor = dt.Rows[0]["DebitCardProcessorID"].ToString();
                glbDebitCardMerchantNum = dt.Rows[0]["DCMerchantAccountNo"].ToString();
                PcChargeVersion = dt.Rows[0]["PcChargeVersion"].ToString();
                glbUserID = dt.Rows[0]["UserName"].ToString();
                glbCashierName = dt.Rows[0]["CashierName"].ToString();
                glbCashierPassword = DecodePassword(dt.Rows[0]["CashierPassword"].ToString());
                // Flags are matched on lowercased text, so a boolean rendering as "True" matches.
                // If neither flag is true, glbComm keeps its default of 0.
                if (dt.Rows[0]["IP"].ToString().ToLower() == "true")
                {
                    glbComm = 1;
                }
                else if (dt.Rows[0]["IsFileTransfer"].ToString().ToLower() == "true")
                {
                    glbComm = 0;
                }
                // With SSL off, the certificate fields end up as empty strings rather than null.
                glbSSL = false;
                glbCertificateName = "";
                glbCertificateLocation = "";
                glbCertificateIssuer = "";
                glbCertificateSerial = "";
                if (dt.Rows[0]["EnableSSL"].ToString().ToLower() == "true")
                {
                    glbSSL = true;
                    glbCertificateName = dt.Rows[0]["Certificate"].ToString();
                    glbCertificateLocation = dt.Rows[0]["Location"].ToString();
                    glbCertificateIssuer = dt.Rows[0]["Issuer"].ToString();
                    glbCertificateSerial = dt.Rows[0]["SerialNumber"].ToString();
                }
                glbIP = dt.Rows[0]["IPAddress"].ToString();
                glbPort = dt.Rows[0]["Port"].ToString();
                glbSSLPort = dt.Rows[0]["SSLPort"].ToString();
                glbPath = dt.Rows[0]["PathToPCcharge"].ToString();
                glbLVD = dt.Rows[0]["LastValidDate"].ToString();
                glbTimeout = dt.Rows[0]["TimeOutAuth"].ToString();
                glbSTimeout = dt.Rows[0]["TimeOutSettlement"].ToString();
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
        /// Parses each trimmed part as a 64-bit integer and writes it back in invariant form. Any
        /// empty, non-numeric or out-of-range part throws instead of reaching the query.
        /// </summary>
        private static string ToIdList(string Ids)
        {
            string[] parts = Ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = long.Parse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// Blank or whitespace-only input is returned unchanged. Anything else must be Base64 or
        /// Convert throws.
        /// </summary>
        public static string DecodePassword(string TextToBeDecrypted)
        {
            if (TextToBeDecrypted.Trim() == "")
                return TextToBeDecrypted;
            else
            {
                RijndaelManaged RijndaelCipher = new RijndaelManaged();
                string PassPhrase = "PASSPHRASE_PLACEHOLDER";
                byte[] CipherText = Convert.FromBase64String(TextToBeDecrypted);
                // The salt is the ASCII digits of the passphrase length, not the passphrase
                // itself.
                byte[] Salt = Encoding.ASCII.GetBytes(PassPhrase.Length.ToString());            
                PasswordDeriveBytes SecretKey = new PasswordDeriveBytes(PassPhrase, Salt);
                // The key (32 bytes) is drawn before the IV (16 bytes) from one derivation stream,
                // so swapping the calls changes both.
                ICryptoTransform Decryptor = RijndaelCipher.CreateDecryptor(SecretKey.GetBytes(32), SecretKey.GetBytes(16));
                MemoryStream memoryStream = new MemoryStream(CipherText);
                CryptoStream cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read);
                // Padded ciphertext is at least as long as its plaintext, so this buffer suffices,
                // and DecryptedCount marks the real end.
                byte[] PlainText = new byte[CipherText.Length];
                int DecryptedCount = cryptoStream.Read(PlainText, 0, PlainText.Length);
                memoryStream.Close();
                cryptoStream.Close();
                // The bytes are read as UTF-16, so the stored value must have been encrypted from
                // that encoding.
                string DecryptedData = Encoding.Unicode.GetString(PlainText, 0, DecryptedCount);
                return DecryptedData;
            }
        }

    }

   
}
