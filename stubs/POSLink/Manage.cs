// Stand-in for the PAX POSLink terminal SDK (a device): a manage request (a screen, signature, variable or card
// command for the terminal) and the terminal's answer. ConvertSigToPic draws a signature file
// ('^'-separated "x,y" points, y = 65535 lifting the pen) into a picture file.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace POSLink
{
    public class ManageRequest
    {
        public int EDCType { get; set; } = -1;
        public int TransType { get; set; } = -1;
        public int Upload { get; set; }
        public string HRefNum { get; set; }
        public string Timeout { get; set; }
        public string EncryptionType { get; set; }
        public string CurrencyCode { get; set; }
        public string CountryCode { get; set; }
        public string SigSavePath { get; set; }
        public string DisplayMessage { get; set; }
        public string Title { get; set; }
        public string Button1 { get; set; }
        public string Button2 { get; set; }
        public string Button3 { get; set; }
        public string Button4 { get; set; }
        public string Message1 { get; set; }
        public string Message2 { get; set; }
        public string ExtData { get; set; }
        public string VarName { get; set; }
        public string VarValue { get; set; }
        public string VarName1 { get; set; }
        public string VarValue1 { get; set; }
        public string VarName2 { get; set; }
        public string VarValue2 { get; set; }
        public string VarName3 { get; set; }
        public string VarValue3 { get; set; }
        public string VarName4 { get; set; }
        public string VarValue4 { get; set; }
        public string Text { get; set; }
        public string ButtonColor1 { get; set; }
        public string ButtonColor2 { get; set; }
        public string ButtonColor3 { get; set; }
        public string ButtonColor4 { get; set; }
        public string ButtonKey1 { get; set; }
        public string ButtonKey2 { get; set; }
        public string ButtonKey3 { get; set; }
        public string ButtonKey4 { get; set; }
        public string EnableHardKeyOnly { get; set; }
        public string HardKeyList { get; set; }
        public string ImagePath { get; set; }
        public string ImageName { get; set; }
        public string ThankYouTitle { get; set; }
        public string ThankYouMessage1 { get; set; }
        public string ThankYouMessage2 { get; set; }
        public string ThankYouTimeout { get; set; }
        public string AccountNumber { get; set; }
        public string KeySlot { get; set; }
        public string MinLength { get; set; }
        public string MaxLength { get; set; }
        public string NullPinFlag { get; set; }
        public string PinAlgorithm { get; set; }
        public string MagneticSwipeEntryFlag { get; set; }
        public string ManualEntryFlag { get; set; }
        public string ScannerEntryFlag { get; set; }
        public string ContactlessEntryFlag { get; set; }
        public string ContactEMVEntryFlag { get; set; }
        public string ExpiryDatePrompt { get; set; }
        public string InputType { get; set; }
        public string DefaultValue { get; set; }
        public string FileName { get; set; }
        public string Amount { get; set; }
        public string TipAmount { get; set; }
        public string CashBackAmount { get; set; }
        public string MerchantFee { get; set; }
        public string TaxAmount { get; set; }
        public string MerchantDecision { get; set; }
        public string OnlineAuthResult { get; set; }
        public string ResponseCode { get; set; }
        public string AuthorizationCode { get; set; }
        public string IssuerAuthData { get; set; }
        public string IssuerScript1 { get; set; }
        public string IssuerScript2 { get; set; }
        public string TagList { get; set; }
        public string TLVType { get; set; }
        public string EMVData { get; set; }
        public string SAFMode { get; set; }
        public string StartDateTime { get; set; }
        public string EndDateTime { get; set; }
        public string DurationInDays { get; set; }
        public string MaxNumber { get; set; }
        public string TotalCeilingAmount { get; set; }
        public string CeilingAmountPerCardType { get; set; }
        public string HALOPerCardType { get; set; }
        public string SAFUploadMode { get; set; }
        public string AutoUploadIntervalTime { get; set; }
        public string DeleteSAFConfirmation { get; set; }

        public int ParseEDCType(string name)
        {
            return TypeNames.Parse(TypeNames.EDCTypes, name);
        }

        public int ParseTransType(string name)
        {
            return TypeNames.Parse(TypeNames.ManageTypes, name);
        }

        /// <summary>
        /// Writes the signature in sigFile as a black-on-white picture to picFile, in the format
        /// named by format ("bmp", "ico", "jpg" or "png"; anything else gives bmp).
        /// </summary>
        public void ConvertSigToPic(string sigFile, string format, string picFile)
        {
            List<Point[]> strokes = new List<Point[]>();
            List<Point> stroke = new List<Point>();
            foreach (string token in File.ReadAllText(sigFile).Split('^'))
            {
                string[] xy = token.Split(',');
                int x, y;
                if (xy.Length != 2 || !int.TryParse(xy[0], out x) || !int.TryParse(xy[1], out y))
                {
                    continue;
                }
                if (y == 65535)
                {
                    strokes.Add(stroke.ToArray());
                    stroke = new List<Point>();
                    continue;
                }
                stroke.Add(new Point(x, y));
            }
            strokes.Add(stroke.ToArray());

            int width = 1, height = 1;
            foreach (Point[] s in strokes)
            {
                foreach (Point p in s)
                {
                    if (p.X + 1 > width) width = p.X + 1;
                    if (p.Y + 1 > height) height = p.Y + 1;
                }
            }

            using (Bitmap picture = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(picture))
                using (Pen pen = new Pen(Color.Black, 2))
                {
                    g.Clear(Color.White);
                    foreach (Point[] s in strokes)
                    {
                        if (s.Length == 1) picture.SetPixel(s[0].X, s[0].Y, Color.Black);
                        if (s.Length > 1) g.DrawLines(pen, s);
                    }
                }

                switch ((format ?? "").ToLowerInvariant())
                {
                    case "ico":
                        using (Icon icon = Icon.FromHandle(picture.GetHicon()))
                        using (FileStream stream = File.Create(picFile))
                        {
                            icon.Save(stream);
                        }
                        break;
                    case "jpg": picture.Save(picFile, ImageFormat.Jpeg); break;
                    case "png": picture.Save(picFile, ImageFormat.Png); break;
                    default: picture.Save(picFile, ImageFormat.Bmp); break;
                }
            }
        }
    }

    public class ManageResponse
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        public string ButtonNum { get; set; }
        public string SigFileName { get; set; }
        public string SN { get; set; }
        public string ModelName { get; set; }
        public string MacAddress { get; set; }
        public string OSVersion { get; set; }
        public string LinesPerScreen { get; set; }
        public string CharsPerLine { get; set; }
        public string VarValue { get; set; }
        public string VarValue1 { get; set; }
        public string VarValue2 { get; set; }
        public string VarValue3 { get; set; }
        public string VarValue4 { get; set; }
        public string PinBlock { get; set; }
        public string KSN { get; set; }
        public string Track1Data { get; set; }
        public string Track2Data { get; set; }
        public string Track3Data { get; set; }
        public string PAN { get; set; }
        public string QRCode { get; set; }
        public string EntryMode { get; set; }
        public string ExpiryDate { get; set; }
        public string Text { get; set; }
        public string AuthorizationResult { get; set; }
        public string SignatureFlag { get; set; }
        public string EMVData { get; set; }
        public string ExtData { get; set; }
    }
}
