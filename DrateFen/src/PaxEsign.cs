/*
 * Gets a patient signature from a Pax payment terminal, draws it from the terminal's point file,
 * saves it as a JPEG and records it against the prescriptions being picked up. The caller sets
 * RxId, PaidAmount, RxCount and the flags before showing the form. Load fills in the patient
 * label, then starts SendSignatureRequestToPax on a worker thread, which may show a HIPAA dialog
 * on the device before asking for the signature. The resulting file path goes through RunOnUi into
 * GetImage. Saving happens from the Save button, or straight after drawing when EsignPopup is "1";
 * a successful save closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using DrateFen.BLL;
using System.IO;
using GlobalData;

namespace DrateFen
{
    public partial class PaxEsign : Form
    {
        /// <summary>
        /// Path of the point file that the device writes. If the caller sets it before Load, that
        /// file is drawn right away.
        /// </summary>
        public string sigImage = "";
        /// <summary>
        /// Gets the saved image's file name, but only when IsCCEsign is set. In that mode no
        /// prescription rows are written.
        /// </summary>
        public string CCEsign = "";
        public bool IsCCEsign = false;
        public string PaidAmount;
        public string PatientID;
        public string PatientName;
        public string RxCount;
        public string SwipeTimeout = "150";
        /// <summary>
        /// Filled by Load from RxId. SaveMySignature loops over it, so saving before Load has run
        /// throws, and the error is logged and shown.
        /// </summary>
        private string[] RxidCount;
        public String RxId = "";
        /// <summary>
        /// Set by the device's SHOWDIALOG call. When true, saving also inserts a row into
        /// rx_rphinfo.
        /// </summary>
        public bool IsHippaCheck = false;
        /// <summary>
        /// Set by SaveSignatureImage to the eight-character name the JPEG was saved under. The
        /// prescription and HIPAA rows store this name.
        /// </summary>
        string FileName = "";
        private string LCDmsg = string.Empty;
        private string HippaRemark = string.Empty;
        /// <summary>
        /// The button handlers check whether this thread is alive, so they do nothing while the
        /// first device request is still running.
        /// </summary>
        private Thread LoadSigThread;

        public PaxEsign()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Used by the worker thread for every control update. Invoke blocks the worker until the
        /// UI thread has run the action, and nothing runs once the form is disposed.
        /// </summary>
        private void RunOnUi(MethodInvoker action)
        {
            if (this.IsDisposed) return;
            if (this.InvokeRequired) this.Invoke(action); else action();
        }


        private void SendSignatureRequestToPax()
        {
            try
            {
                RunOnUi(delegate { lblPleaseWait_______.Visible = true; });
                string message = "";
                HeartlandPax paxPost = new HeartlandPax();
                // In card e-sign mode the worker sends nothing to the device. The signature then
                // comes only from the Signature Request button, which passes IsCCEsign along to
                // SHOWDIALOG.
                if (IsCCEsign)
                {
                    RunOnUi(delegate { this.lblPleaseWait_______.Visible = false; }); return;

                }

                string[] rxidList = RxId.Split(Convert.ToChar(","));
                long recordId;
                // A first id that does not parse leaves recordId at 0, and that id is still used
                // in the query.
                long.TryParse(rxidList[0], out recordId);
                DataTable dt = DB.GetData("Select PatientID,PatientName from rxv_process where recordid=" + recordId);
                if (dt.Rows.Count > 0)
                {
                    string patientId = dt.Rows[0]["PatientID"].ToString().Replace("'", "").Trim();
                    string patientName = dt.Rows[0]["PatientName"].ToString().ToUpper().Trim();

                    string custMessage = patientName.ToUpper().Trim();
                    custMessage = custMessage + "\r\nTotal Rx : " + rxidList.Length.ToString();
                    custMessage = custMessage + "    Amount : $ " + string.Format("{0:0.00}", Convert.ToDouble(PaidAmount));

                    LCDmsg = "Total Rx : " + rxidList.Length.ToString() + "    Amount : $ " + string.Format("{0:0.00}", Convert.ToDouble(PaidAmount));

                    long patientNo;
                    long.TryParse(patientId, out patientNo);
                    DataTable dtHipaa = DB.GetData("select * from rx_rphinfo where PatientID =" + patientNo);
                    // No rx_rphinfo row for the patient means no HIPAA record yet. The device
                    // dialog runs first, and the signature is asked for only when it returns
                    // false; a true result just shows any message it returned.
                    if (dtHipaa.Rows.Count == 0)
                    {
                        IsHippaCheck = false;
                        bool status = paxPost.SHOWDIALOG(out IsHippaCheck, false, patientId, out message);
                        if (status == false)
                        {
                            sigImage = paxPost.DoSignature(@"C:\BelmeRix\PaxSigFile", SwipeTimeout, out message);

                            if (message.Trim() != "")
                                RunOnUi(delegate { Validation.v.MsgBox(message); });
                        }
                        else if (message.Trim() != "")
                            RunOnUi(delegate { Validation.v.MsgBox(message); });
                    }
                    else
                    {
                        // The patient already has a HIPAA row, so the signature is asked for
                        // straight away.
                        sigImage = paxPost.DoSignature(@"C:\BelmeRix\PaxSigFile", SwipeTimeout, out message);
                        if (message != "") RunOnUi(delegate { Validation.v.MsgBox(message); });
                    }
                }


                if (sigImage.Trim() != "")
                {
                    if (File.Exists(sigImage.Trim()))
                    {
                        // GetImage changes controls, so it goes through RunOnUi to the UI thread.
                        RunOnUi(delegate { GetImage(sigImage); });
                    }
                }
            }
            catch (Exception ex)
            {
                RunOnUi(delegate { Validation.v.MsgBox(ex.Message); });
            }
            finally 
            {
                // Runs on success, on error and on the early card e-sign return alike, so the wait
                // label is always hidden when the worker ends.
                RunOnUi(delegate { this.lblPleaseWait_______.Visible = false; });
            }
        }

        private void PaxEsign_Load(object sender, EventArgs e)
        {
            try
            {
                if (sigImage.Trim() != "")
                {
                    if (File.Exists(sigImage.Trim()))
                    {
                        GetImage(sigImage);
                    }
                }

                RxidCount = RxId.Split(Convert.ToChar(","));
                // Split always returns at least one element, so this block runs even when RxId is
                // empty. In that case it looks up record 0.
                if (RxidCount.Length != 0)
                {
                    long recordId;
                    long.TryParse(RxidCount[0], out recordId);
                    DataTable dt = DB.GetData("Select PatientID,PatientName from rxv_process where recordid=" + recordId);
                    if (dt.Rows.Count > 0)
                    {
                        PatientID = dt.Rows[0]["PatientID"].ToString().Replace("'", "").Trim();
                        PatientName = dt.Rows[0]["PatientName"].ToString().ToUpper().Trim();
                    }
                    // If no row was found, PatientName must already be set by the caller.
                    // Otherwise ToUpper throws, and the empty catch skips the rest of Load,
                    // including starting the worker thread.
                    lblPatient.Text = PatientName.ToUpper().Trim();
                    lblPatient.Text = lblPatient.Text + "\r\nTotal Rx : " + RxCount;
                    lblPatient.Text = lblPatient.Text + "    Amount : $ " + string.Format("{0:0.00}", Convert.ToDouble(PaidAmount));
                    LCDmsg = "Total Rx : " + RxCount + "    Amount : $ " + string.Format("{0:0.00}", Convert.ToDouble(PaidAmount));
                }

                this.button1.Text = "&Signature Request";
                // Runs the device request on its own thread so the form can paint and stay
                // responsive while the terminal waits for the patient.
                LoadSigThread = new System.Threading.Thread(SendSignatureRequestToPax);
                LoadSigThread.Priority = System.Threading.ThreadPriority.Highest;
                LoadSigThread.Start();

                this.button1.Focus();
                this.button1.Select();
            }
            catch { }
        }

        /// <summary>
        /// Reads a file of "x,y" points separated by '^'. It draws each point, then joins
        /// consecutive points with lines, and scales the result to fit the picture box. A null or
        /// empty path only warns the user and relabels button1 as a resend. Any failure inside the
        /// try shows the same warning along with the error text.
        /// </summary>
        private void GetImage(string EsignSig)
        {
            if (string.IsNullOrEmpty(EsignSig))
            {
                MessageBox.Show("Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again", "Warning", MessageBoxButtons.OK);
                this.button1.Text = "Re-Send &Request";
                this.button2.Focus();
                this.button2.Select();
            }
            else
            {
                try
                {
                    StreamReader sr = File.OpenText(EsignSig);
                    string SigString = sr.ReadToEnd();
                    int length = SigString.Length;
                    char[] delimeters = new char[1];
                    delimeters[0] = '^';
                    string[] SigTokens = SigString.Split(delimeters);

                    string strVal, strX, strY;
                    int iDefaultGap = 10;
                    int minX, minY, wid, ht;
                    int pointUp = 0;
                    ArrayList xValue = new ArrayList();
                    ArrayList yValue = new ArrayList();
                    strVal = "";
                    strX = "";
                    strY = "";
                    // Every loop stops one short of the last token, so whatever follows the final
                    // '^' is never read. Tokens that fail to parse are skipped.
                    for (int i = 0; i < SigTokens.Length - 1; i++)
                    {
                        try
                        {
                            strVal = SigTokens[i];
                            int strpos = SigTokens[i].IndexOf(",");
                            strY = strVal.Substring(strpos + 1);

                            // A y of 65535 marks a pen lift. It is kept out of the bounds, and it
                            // turns on line drawing below.
                            if (int.Parse(strY) == 65535)
                            {
                                pointUp = 1;
                                continue;
                            }

                            strX = strVal.Substring(0, strpos);
                            yValue.Add(int.Parse(strY));
                            xValue.Add(int.Parse(strX));
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                    }
                    // If no point parsed, zeros stand in so the bounds come out as 0. When the
                    // file holds no '^' at all, this loop adds nothing, and xValue[0] below throws
                    // into the warning path.
                    if (xValue.Count == 0) // No value was found to add.
                    {
                        for (int i = 0; i < SigTokens.Length - 1; i++)
                        {
                            yValue.Add(0);
                            xValue.Add(0);
                        }
                    }
                    // X and Y are sorted separately, so only the first and last entries of each
                    // are used, as the minimum and maximum.
                    xValue.Sort(0, xValue.Count, null);
                    yValue.Sort(0, yValue.Count, null);

                    minX = int.Parse(xValue[0].ToString());
                    minY = int.Parse(yValue[0].ToString());
                    // Example: points (100,50) and (140,80) give minX 100, minY 50, wid 41 and ht
                    // 31. The bitmap is then 61 by 51 with a 10-pixel margin, and (100,50) lands
                    // on pixel (10,10).
                    wid = int.Parse(xValue[xValue.Count - 1].ToString()) - int.Parse(xValue[0].ToString()) + 1;
                    ht = int.Parse(yValue[yValue.Count - 1].ToString()) - int.Parse(yValue[0].ToString()) + 1;

                    Bitmap b = new Bitmap(wid + iDefaultGap * 2, ht + iDefaultGap * 2);
                    Graphics g = Graphics.FromImage(b);
                    g.Clear(Color.White);
                    Point pt = new Point();
                    Point pt1 = new Point();

                    for (int i = 0; i < SigTokens.Length - 1; i++)
                    {
                        try
                        {
                            // split the string at ','
                            strVal = SigTokens[i];
                            int strpos = SigTokens[i].IndexOf(",");
                            strY = strVal.Substring(strpos + 1);
                            strX = strVal.Substring(0, strpos);
                            if (int.Parse(strY) == 65535) continue; // pen up value was found... so do not draw
                            b.SetPixel(int.Parse(strX) + iDefaultGap - minX, int.Parse(strY) + iDefaultGap - minY, Color.Black);
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                    }

                    // Lines are drawn only if the file had at least one pen lift. A segment is
                    // skipped when either end is a lift, so separate strokes are not joined.
                    // Without any lift, only the single pixels above appear.
                    if (pointUp == 1)
                    {
                        Pen p = new Pen(Color.Black, 2);

                        for (int i = 1; i < SigTokens.Length - 1; i++)
                        {
                            try
                            {
                                strVal = SigTokens[i - 1];
                                int strpos = SigTokens[i - 1].IndexOf(",");
                                strY = strVal.Substring(strpos + 1);
                                strX = strVal.Substring(0, strpos);
                                if (int.Parse(strY) == 65535)
                                {
                                    continue;
                                }
                                pt.X = int.Parse(strX) + iDefaultGap - minX;
                                pt.Y = int.Parse(strY) + iDefaultGap - minY;
                                strVal = SigTokens[i];
                                strpos = SigTokens[i].IndexOf(",");
                                strY = strVal.Substring(strpos + 1);
                                strX = strVal.Substring(0, strpos);
                                if (int.Parse(strY) == 65535)
                                {
                                    continue;
                                }
                                pt1.X = int.Parse(strX) + iDefaultGap - minX;
                                pt1.Y = int.Parse(strY) + iDefaultGap - minY;
                                g.DrawLine(p, pt, pt1);
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                        }
                    }
                    sr.Close();

                    int w = b.Width;
                    int h = b.Height;
                    // Only shrinks the image, keeping its aspect ratio, so it fits within 360 by
                    // 190. Example: a 720 by 190 image gives wRatio 0.5 and hRatio 1. The smaller
                    // ratio wins, giving 360 by 95.
                    if (b.Width > 360 || b.Height > 190)
                    {
                        float wRatio, hRatio;

                        wRatio = (float)360 / b.Width;
                        hRatio = (float)190 / b.Height;

                        if (wRatio <= hRatio)
                        {
                            w = 360;
                            h = (int)(b.Height * wRatio);
                        }
                        else
                        {
                            w = (int)(b.Width * hRatio);
                            h = 190;
                        }
                    }
                    picSigBox.Image = KiResizeImage(b, w, h);
                    picSigBox.Refresh();
                    this.button2.Enabled = true;
                    this.button2.Focus();
                    this.button2.Select();
                    try
                    {
                        // With this setting, saving happens without the Save button. On success,
                        // SaveMySignature closes the form.
                        if (GlobalData.GlobalVariables.EsignPopup == "1")
                        {
                            try
                            {
                                if (picSigBox.Image != null)
                                {
                                    SaveMySignature();
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }

                }
                catch (Exception e)
                {
                    MessageBox.Show("Invalid Sig File.\r\nSince Signature Not Found.Request For Signature Again.\r\nError : " + e.Message, "Warning", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Scales with bicubic interpolation into a new bitmap of exactly newW by newH, so the
        /// caller sets the aspect ratio. Returns null on any failure, and SaveSignatureImage treats
        /// a null image as nothing to save.
        /// </summary>
        public static Bitmap KiResizeImage(Bitmap bmp, int newW, int newH)
        {
            try
            {
                Bitmap b = new Bitmap(newW, newH);
                Graphics g = Graphics.FromImage((Image)b);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                return null;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (LoadSigThread != null && LoadSigThread.IsAlive) return;
            try
            {
                SaveMySignature();
            }
            catch { }
        }

        /// <summary>
        /// Runs the whole device exchange on the UI thread, so the form is blocked until the
        /// terminal answers. The dialog gets the current IsCCEsign and PatientID, and its out value
        /// overwrites IsHippaCheck.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (LoadSigThread != null && LoadSigThread.IsAlive) return;
            try
            {
                this.lblPleaseWait_______.Visible = true;
                this.button2.Enabled = true;
               
                string message = "";
                bool status = false;
                HeartlandPax paxPost = new HeartlandPax();
               
                status = paxPost.SHOWDIALOG(out IsHippaCheck, IsCCEsign, PatientID, out message);
                if (status == false)
                {
                    string strsigImage = paxPost.DoSignature(@"C:\BelmeRix\PaxSigFile", SwipeTimeout, out message);
                    if (strsigImage.Trim() != "")
                    {
                        GetImage(strsigImage);
                    }
                    else if (message != "")
                        Validation.v.MsgBox(message);
                }
                else if (message.Trim() != "")
                {
                    Validation.v.MsgBox(message);
                }
              
                this.button2.Enabled = true;

            }
            catch { }
            finally 
            {
                this.lblPleaseWait_______.Visible = false;
            }
        }

        /// <summary>
        /// Closes without saving. No database rows are written, and CCEsign is left unchanged.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Returns the string "1" once the picture is written as a JPEG under EsignImagePath,
        /// creating that folder if needed. Returns "0" when there is no picture or the write fails;
        /// a failure is also logged and shown.
        /// </summary>
        private string SaveSignatureImage()
        {
            try
            {
                if (picSigBox.Image != null)
                {
                    string imgPath = GlobalData.GlobalVariables.EsignImagePath;
                    if (!System.IO.Directory.Exists(imgPath))
                    {
                        System.IO.Directory.CreateDirectory(imgPath);
                    }

                    // The file name is the first eight characters of the generated id.
                    FileName = ClsGeneral.GenerateUniqueStringId().Substring(0, 8);
                    picSigBox.Image.Save(Path.Combine(imgPath, FileName + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                    return "1";
                }
                return "0";
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("Esign", "SaveSignatureImage", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return "0";
            }
        }

        public void SaveMySignature()
        {
            try
            {
                // If the image folder is not known yet, it is loaded together with the other path
                // settings from the first matching RX_PhrmRxProsessing row. If no row exists, the
                // path stays empty.
                if (GlobalData.GlobalVariables.EsignImagePath == null || GlobalData.GlobalVariables.EsignImagePath.Trim() == "")
                {
                    DataTable dt = DB.GetData("SELECT ScanRxPath,BarCodeRxPath,DrugImagePath,LineDisplayPort,DataBaseBackupPath,EsignImagePath FROM RX_PhrmRxProsessing where [status]!=2");

                    if (dt.Rows.Count > 0)
                    {
                        GlobalVariables.SaveScanRxPath = dt.Rows[0]["ScanRxPath"].ToString();
                        GlobalVariables.BarcodededRxPath = dt.Rows[0]["BarCodeRxPath"].ToString();
                        GlobalVariables.DrugImagePath = dt.Rows[0]["DrugImagePath"].ToString();
                        GlobalVariables.EsignImagePath = dt.Rows[0]["EsignImagePath"].ToString();
                        GlobalVariables.LineDisplayPort = dt.Rows[0]["LineDisplayPort"].ToString();
                        GlobalVariables.DataBaseBackupPath = dt.Rows[0]["DataBaseBackupPath"].ToString();
                    }
                }

                // The database is written only after the image file is on disk, so every stored
                // FileName points to a saved JPEG.
                if (SaveSignatureImage() == "1" && FileName != "")
                {
                    if (IsCCEsign)
                    {
                        this.CCEsign = FileName;
                    }
                    else
                    {
                        // For each prescription id, adds transaction 33 ("Esigned") and marks the
                        // Rx_Process row as dispensed and e-signed, with the saved image name and
                        // the pickup time. An id that does not convert throws partway through the
                        // loop. Rows written before that point stay in place, and the form stays
                        // open.
                        for (int i = 0; i < RxidCount.Length; i++)
                        {
                            DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "',33," + Convert.ToInt64(RxidCount[i].ToString()) + ",'Esigned','" + GlobalVariables.CurrentDate + "','" + GlobalData.GlobalVariables.UserRID + "');   update Rx_Process set dispense_status = '1',EsignImage='" + FileName + "',IsEsigned=1,PickupDate= '" + GlobalVariables.CurrentDateTime + "'  where RecordId=" + Convert.ToInt64(RxidCount[i].ToString()));                            
                        }

                        if (IsHippaCheck)
                        {
                            // Only the remark text differs between this one NCPDP value and all
                            // other values.
                            if (GlobalData.GlobalVariables.PharmacyNCPDP.Trim() == "2381919")
                            {
                                DataTable dtHipaaRecID = DB.GetData("Insert into rx_rphinfo(HIP_ID,EsignImage,PatientId,Signdate,Signtime,Rph,Remark,Status,CreatedDate,ModifiedDate) values('','" + FileName + "','" + PatientID.Trim() + "','" + GlobalData.GlobalVariables.CurrentDateTime.ToString("MM/dd/yyyy") + "','" + GlobalData.GlobalVariables.CurrentDateTime.ToString("HH:mm tt") + "','" + GlobalData.GlobalVariables.UserRID.ToString().Trim() + "','Patient Assigned As Hipaa & Counselling','1','" + GlobalData.GlobalVariables.CurrentDate + "','" + GlobalData.GlobalVariables.CurrentDate + "'); select scope_identity();");
                            }
                            else
                            {
                                DataTable dtHipaaRecID = DB.GetData("Insert into rx_rphinfo(HIP_ID,EsignImage,PatientId,Signdate,Signtime,Rph,Remark,Status,CreatedDate,ModifiedDate) values('','" + FileName + "','" + PatientID.Trim() + "','" + GlobalData.GlobalVariables.CurrentDateTime.ToString("MM/dd/yyyy") + "','" + GlobalData.GlobalVariables.CurrentDateTime.ToString("HH:mm tt") + "','" + GlobalData.GlobalVariables.UserRID.ToString().Trim() + "','Patient Assigned for HIPAA','1','" + GlobalData.GlobalVariables.CurrentDate + "','" + GlobalData.GlobalVariables.CurrentDate + "'); select scope_identity();");
                            }
                           
                        }
                    }
                    // Closing happens only after everything succeeds. On any error the message is
                    // shown and the form stays open so the user can retry.
                    this.Close();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Signature..!!");
                    return;
                }
            }
            catch (Exception ex)
            {
                DrateFen.BLL.Errorlog.WriteError("PaxEsign", "SaveMySignature", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {

            }
            catch { }
        }
    }
}
