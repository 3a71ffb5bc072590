/*
 * Drives a POSLink terminal from a test screen. CommandInputs maps each command name to rows of
 * controls. The Command list handler uses that map to hide every input, then lays out only the
 * chosen command's rows plus ExtData. RT_BN_STP_Click copies every request box into a
 * ManageRequest on the shared pg object and calls Run1. button2_Click builds a PaymentRequest,
 * runs pg.ProcessTrans at once and writes the reply into the RS_ boxes. Detail_Click then reads
 * the signature file named in a reply, from the folder given in RT_TB_SIGPATH.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using POSLink;
using DrateFen.BLL;

namespace DrateFen.POS.PCCharge
{
    public partial class ManagePaxRequest
    {
        private delegate void myDelegate1();

        /// <summary>
        /// The request inputs each command takes, one row each: its caption, its input and, for
        /// the two paths and the time-out, the control beside the input.
        /// </summary>
        private Dictionary<string, Control[][]> CommandInputs()
        {
            // Each array is one row: caption first, input second, and an optional third control
            // beside the input. The same row object can sit under several commands, so a control
            // has no fixed place, and each layout sets its location anew.
            Control[] edcType = { RT_LB_EDCType, RT_CB_EDCType };
            Control[] trans = { label18, RT_CB_TRANS };
            Control[] amount = { RT_LB_AMOUNT, RT_TB_AMOUNT };
            // timeOut is a three-control row, with label6 placed to the right of RT_TB_TimeOut.
            Control[] timeOut = { label5, RT_TB_TimeOut, label6 };
            Control[] title = { RT_LB_Title, RT_TB_Title };
            // sigPath carries the saveBrowser button, so RT_TB_SIGPATH is drawn narrower whenever
            // this row is shown.
            Control[] sigPath = { label35, RT_TB_SIGPATH, saveBrowser };
            Control[] imageName = { label2, RT_TB_ImageNum };
            Control[] upload = { label3, RT_TB_Upload };
            Control[] keySlot = { label11, RT_TB_GPKEYS };
            Control[] minLength = { RT_LB_MinLength, RT_TB_GPLENMIN };
            Control[] maxLength = { RT_LB_MaxLength, RT_TB_GPMAXLEN };
            Control[] nullPin = { RT_LB_NullPINFlag, RT_TB_GPNULL };
            Control[] pinAlgorithm = { label15, RT_TB_GPPALG };
            Control[] tagList = { RT_LB_TagList, RT_TB_TagList };
            Control[] tlvType = { RT_LB_TLVType, RT_TB_TLVType };
            Control[] hardKey = { RT_LB_EnableHardKey, RT_TB_EnableHardKeyOnly };
            Control[] hardKeyList = { RT_LB_HardKeyList, RT_TB_HardKeyList };
            // Rows are laid out top to bottom in array order, so the order here is the order on
            // screen.
            Control[][] buttons =
            {
                new Control[] { RT_LB_Button1, RT_TB_Button1 }, new Control[] { RT_LB_Button2, RT_TB_Button2 },
                new Control[] { RT_LB_Button3, RT_TB_Button3 }, new Control[] { RT_LB_Button4, RT_TB_Button4 }
            };
            Control[][] buttonKeys =
            {
                new Control[] { RT_LB_ButtonKey1, RT_TB_ButtonKey1 }, new Control[] { RT_LB_ButtonKey2, RT_TB_ButtonKey2 },
                new Control[] { RT_LB_ButtonKey3, RT_TB_ButtonKey3 }, new Control[] { RT_LB_ButtonKey4, RT_TB_ButtonKey4 }
            };
            Control[][] entryFlags =
            {
                new Control[] { label19, RT_TB_INPMSRFLG }, new Control[] { label20, RT_TB_INPMANFLG },
                new Control[] { label22, RT_TB_INPSCANFLG }, new Control[] { label21, RT_TB_INPCTLFLG }
            };
            // These prompts end with the shared key slot, length and time-out rows. INPUTACCOUNT
            // and INPUTACCOUNTWITHEMV both use this set after their entry flag rows.
            Control[][] accountPrompts =
            {
                new Control[] { label9, RT_TB_INPEXPIRYDATE }, new Control[] { label23, RT_TB_INPENCFLG },
                keySlot, minLength, maxLength, timeOut
            };
            // COMPLETEONLINEEMV and COMPLETECONTACTLESSEMV share this one array of rows.
            Control[][] onlineResult =
            {
                new Control[] { RT_LB_OnlineAuthResult, RT_TB_OnlineAuthResult },
                new Control[] { RT_LB_ResponseCode, RT_TB_ResponseCode },
                new Control[] { RT_LB_AuthorizationCode, RT_TB_AuthorizationCode },
                new Control[] { RT_LB_IssuerAuthData, RT_TB_IssuerAuthData },
                new Control[] { RT_LB_IssuerScript1, RT_TB_IssuerScript1 },
                new Control[] { RT_LB_IssuerScript2, RT_TB_IssuerScript2 },
                tagList
            };

            // Keys must match the Command list text after Trim, letter case included, because the
            // dictionary uses the default string comparer.
            Dictionary<string, Control[][]> inputs = new Dictionary<string, Control[][]>();
            // A command with no inputs gets an empty array, and the layout then shows ExtData
            // alone.
            inputs["INIT"] = new Control[0][];
            inputs["GETVAR"] = new Control[][]
            {
                edcType, new Control[] { RT_LB_VarName, RT_TB_VarName },
                new Control[] { RT_LB_VarName1, RT_TB_VarName1 }, new Control[] { RT_LB_VarName2, RT_TB_VarName2 },
                new Control[] { RT_LB_VarName3, RT_TB_VarName3 }, new Control[] { RT_LB_VarName4, RT_TB_VarName4 }
            };
            inputs["SETVAR"] = new Control[][]
            {
                edcType, new Control[] { RT_LB_VarName, RT_TB_VarName }, new Control[] { RT_LB_VarValue, RT_TB_VarValue },
                new Control[] { RT_LB_VarName1, RT_TB_VarName1 }, new Control[] { RT_LB_VarValue1, RT_TB_VarValue1 },
                new Control[] { RT_LB_VarName2, RT_TB_VarName2 }, new Control[] { RT_LB_VarValue2, RT_TB_VarValue2 },
                new Control[] { RT_LB_VarName3, RT_TB_VarName3 }, new Control[] { RT_LB_VarValue3, RT_TB_VarValue3 },
                new Control[] { RT_LB_VarName4, RT_TB_VarName4 }, new Control[] { RT_LB_VarValue4, RT_TB_VarValue4 }
            };
            // SHOWDIALOG has 12 rows: title, four button captions, four button keys, hard key
            // flag, hard key list and time-out.
            List<Control[]> dialog = new List<Control[]> { title };
            dialog.AddRange(buttons);
            dialog.AddRange(buttonKeys);
            dialog.Add(hardKey);
            dialog.Add(hardKeyList);
            dialog.Add(timeOut);
            inputs["SHOWDIALOG"] = dialog.ToArray();
            inputs["GETSIGNATURE"] = new Control[][] { sigPath };
            inputs["SHOWMESSAGE"] = new Control[][] { title, new Control[] { RT_LB_DisplayMessage, RT_TB_DisplayMessage } };
            inputs["CLEARMESSAGE"] = new Control[0][];
            inputs["RESET"] = new Control[0][];
            // The first UPDATEIMAGE row carries the browser button, whose click fills
            // RT_TB_ImagePath.
            inputs["UPDATEIMAGE"] = new Control[][] { new Control[] { label1, RT_TB_ImagePath, browser }, imageName, upload };
            inputs["DOSIGNATURE"] = new Control[][] { edcType, upload, new Control[] { RT_LB_HRefNum, RT_TB_HREFNum }, timeOut, sigPath };
            inputs["DELETEIMAGE"] = new Control[][] { imageName };
            inputs["SHOWTHANKYOU"] = new Control[][]
            {
                new Control[] { label7, RT_TB_TYTitle }, new Control[] { RT_TB_TY_M1, RT_TB_TYM1 },
                new Control[] { RT_TB_TY_M2, RT_TB_TYM2 }, new Control[] { label8, RT_TB_TYTIMEOUT }
            };
            inputs["REBOOT"] = new Control[0][];
            inputs["GETPINBLOCK"] = new Control[][]
            {
                edcType, trans, amount, new Control[] { label10, RT_TB_GPACCNUM }, keySlot, minLength, maxLength,
                nullPin, pinAlgorithm, timeOut
            };
            // INPUTACCOUNT has 13 rows: tender, transaction, amount, four entry flags and six
            // prompt rows.
            List<Control[]> account = new List<Control[]> { edcType, trans, amount };
            account.AddRange(entryFlags);
            account.AddRange(accountPrompts);
            inputs["INPUTACCOUNT"] = account.ToArray();
            inputs["RESETMSR"] = new Control[0][];
            inputs["INPUTTEXT"] = new Control[][]
            {
                title, new Control[] { label31, RT_TB_InputType }, minLength, maxLength,
                new Control[] { label32, RT_TB_DefalutValue }, timeOut
            };
            inputs["CHECKFILE"] = new Control[][] { new Control[] { label34, RT_TB_FILENAME } };
            inputs["AUTHORIZECARD"] = new Control[][]
            {
                edcType, trans, amount, new Control[] { RT_LB_TipAmount, RT_TB_TipAmount },
                new Control[] { RT_LB_CashBackAmount, RT_TB_CashBackAmount }, new Control[] { RT_LB_MerchantFee, RT_TB_MerchantFee },
                new Control[] { RT_LB_TaxAmount, RT_TB_TaxAmount }, new Control[] { RT_LB_CurrencyCode, RT_TB_CurrencyCode },
                new Control[] { RT_LB_CountryCode, RT_TB_CountryCode }, new Control[] { RT_LB_MerchantDecision, RT_TB_MerchantDecision },
                pinAlgorithm, keySlot, minLength, maxLength, nullPin, tagList, timeOut
            };
            inputs["COMPLETEONLINEEMV"] = onlineResult;
            inputs["REMOVECARD"] = new Control[][]
            {
                new Control[] { RT_LB_Message1, RT_TB_Message1 }, new Control[] { RT_LB_Message2, RT_TB_Message2 }
            };
            inputs["GETEMVTLVDATA"] = new Control[][] { tlvType, tagList };
            inputs["SETEMVTLVDATA"] = new Control[][] { tlvType, new Control[] { RT_LB_EMVData, RT_TB_EMVData } };
            // The EMV variant inserts the contact EMV flag after the four entry flags, which gives
            // 14 rows.
            List<Control[]> accountWithEmv = new List<Control[]> { edcType, trans, amount };
            accountWithEmv.AddRange(entryFlags);
            accountWithEmv.Add(new Control[] { RT_LB_CONTACTEMVFLAG, RT_TB_CONTACTEMVFLAG });
            accountWithEmv.AddRange(accountPrompts);
            inputs["INPUTACCOUNTWITHEMV"] = accountWithEmv.ToArray();
            inputs["COMPLETECONTACTLESSEMV"] = onlineResult;
            inputs["SETSAFPARAMETERS"] = new Control[][]
            {
                new Control[] { RT_LB_SAFMode, RT_TB_SAFMode }, new Control[] { RT_LB_StartDateTime, RT_TB_StartDateTime },
                new Control[] { RT_LB_EndDateTime, RT_TB_EndDateTime }, new Control[] { RT_LB_DurationInDays, RT_TB_DurationInDays },
                new Control[] { RT_LB_MaxNumber, RT_TB_MaxNumber }, new Control[] { RT_LB_TotalCeilingAmount, RT_TB_TotalCeilingAmount },
                new Control[] { RT_LB_CeilingAmountPerCardType, RT_TB_CeilingAmountPerCardType },
                new Control[] { RT_LB_HALOPerCardType, RT_TB_HALOPerCardType },
                new Control[] { RT_LB_SAFUploadMode, RT_TB_SAFUploadMode },
                new Control[] { RT_LB_AutoUploadIntervalTime, RT_TB_AutoUploadIntervalTime },
                new Control[] { RT_LB_DeleteSAFConfirmation, RT_TB_DeleteSAFConfirmation }
            };
            // SHOWTEXTBOX has 17 rows: title, text, four captions, four colours, four keys, hard
            // key flag, hard key list and time-out.
            List<Control[]> textBox = new List<Control[]> { title, new Control[] { RT_LB_Text, RT_TB_Text } };
            textBox.AddRange(buttons);
            textBox.Add(new Control[] { RT_LB_BtColor1, RT_TB_BtColor1 });
            textBox.Add(new Control[] { RT_LB_BtColor2, RT_TB_BtColor2 });
            textBox.Add(new Control[] { RT_LB_BtColor3, RT_TB_BtColor3 });
            textBox.Add(new Control[] { RT_LB_BtColor4, RT_TB_BtColor4 });
            textBox.AddRange(buttonKeys);
            textBox.Add(hardKey);
            textBox.Add(hardKeyList);
            textBox.Add(timeOut);
            inputs["SHOWTEXTBOX"] = textBox.ToArray();
            // A new dictionary is returned on each call, and nothing is cached between selections.
            return inputs;
        }

        /// <summary>
        /// Shows only the inputs the chosen command takes, one row each under the Command list,
        /// with ExtData last for every command. A new command hides the previous reply.
        /// </summary>
        private void RT_CB_TransType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ExtData is in no command's list, so the hiding loop never touches it and it is
            // always shown as the last row.
            Dictionary<string, Control[][]> inputs = CommandInputs();
            Control[] extData = { RT_LB_EXTDATA, RT_TB_EXTDATA };

            // Layout is suspended while dozens of controls move and change visibility, then
            // resumed once at the end.
            GB_Manage_Request.SuspendLayout();
            // Every control under any command is hidden first, because rows are shared. This way
            // no earlier command needs remembering, and a control stays hidden unless the chosen
            // list names it.
            foreach (Control[][] rows in inputs.Values)
            {
                foreach (Control[] row in rows)
                {
                    foreach (Control control in row)
                        control.Visible = false;
                }
            }

            Control[][] chosen;
            // A name not in the dictionary, or a blank one, falls back to an empty list, so only
            // ExtData is shown.
            if (!inputs.TryGetValue(RT_CB_TransType.Text.Trim(), out chosen))
                chosen = new Control[0][];
            // The chosen array is copied so that adding ExtData does not change the dictionary's
            // rows.
            List<Control[]> shown = new List<Control[]>(chosen);
            shown.Add(extData);

            // Rows start 48 pixels down. Captions sit at x 8, three pixels lower than their box so
            // they line up with its text. Inputs start at x 150 and are 200 wide when a third
            // control follows at x 356, otherwise 300. Each row advances by its input's height
            // plus 6, read after resizing so ExtData's 60 counts. With 20-pixel boxes, rows fall
            // at 48, 74 and 100.
            int top = 48;
            foreach (Control[] row in shown)
            {
                row[0].Location = new Point(8, top + 3);
                row[0].Visible = true;
                row[1].Location = new Point(150, top);
                row[1].Size = new Size(row.Length > 2 ? 200 : 300, row[1] == RT_TB_EXTDATA ? 60 : row[1].Height);
                row[1].Visible = true;
                if (row.Length > 2)
                {
                    row[2].Location = new Point(356, top);
                    row[2].Visible = true;
                }
                top += row[1].Height + 6;
            }
            GB_Manage_Request.ResumeLayout();

            // The reply group is hidden so that a reply to an earlier command is not read as
            // belonging to the new one.
            GB_Manage_Response.Visible = false;
        }

        /// <summary>
        /// Sends the command named in the Command list with the request inputs as typed, and shows
        /// the reply through Run1. Run1 runs on this (the form's) thread: it hides the wait form
        /// and fills the reply boxes, which only the thread that made them may do.
        /// </summary>
        private void RT_BN_STP_Click(object sender, EventArgs e)
        {
            try
            {
                ManageRequest manageRequest = new ManageRequest();
                // The request type comes from the Command list text, the same text that chose
                // which inputs are shown.
                manageRequest.TransType = manageRequest.ParseTransType(RT_CB_TransType.Text);
                // The first EDC entry leaves EDCType unset; any other entry is parsed from its
                // text.
                if (RT_CB_EDCType.SelectedIndex != 0)
                    manageRequest.EDCType = manageRequest.ParseEDCType(RT_CB_EDCType.Text);
                // Every box is copied whether visible or not, so values typed for an earlier
                // command are sent in this request too.
                manageRequest.VarName = RT_TB_VarName.Text;
                manageRequest.VarValue = RT_TB_VarValue.Text;
                manageRequest.VarName1 = RT_TB_VarName1.Text;
                manageRequest.VarValue1 = RT_TB_VarValue1.Text;
                manageRequest.VarName2 = RT_TB_VarName2.Text;
                manageRequest.VarValue2 = RT_TB_VarValue2.Text;
                manageRequest.VarName3 = RT_TB_VarName3.Text;
                manageRequest.VarValue3 = RT_TB_VarValue3.Text;
                manageRequest.VarName4 = RT_TB_VarName4.Text;
                manageRequest.VarValue4 = RT_TB_VarValue4.Text;
                manageRequest.Title = RT_TB_Title.Text;
                manageRequest.DisplayMessage = RT_TB_DisplayMessage.Text;
                manageRequest.Text = RT_TB_Text.Text;
                manageRequest.Button1 = RT_TB_Button1.Text;
                manageRequest.Button2 = RT_TB_Button2.Text;
                manageRequest.Button3 = RT_TB_Button3.Text;
                manageRequest.Button4 = RT_TB_Button4.Text;
                manageRequest.ButtonColor1 = RT_TB_BtColor1.Text;
                manageRequest.ButtonColor2 = RT_TB_BtColor2.Text;
                manageRequest.ButtonColor3 = RT_TB_BtColor3.Text;
                manageRequest.ButtonColor4 = RT_TB_BtColor4.Text;
                manageRequest.ButtonKey1 = RT_TB_ButtonKey1.Text;
                manageRequest.ButtonKey2 = RT_TB_ButtonKey2.Text;
                manageRequest.ButtonKey3 = RT_TB_ButtonKey3.Text;
                manageRequest.ButtonKey4 = RT_TB_ButtonKey4.Text;
                manageRequest.EnableHardKeyOnly = RT_TB_EnableHardKeyOnly.Text;
                manageRequest.HardKeyList = RT_TB_HardKeyList.Text;
                manageRequest.ImagePath = RT_TB_ImagePath.Text;
                manageRequest.ImageName = RT_TB_ImageNum.Text;
                // Upload is set only when its box has text. Non-numeric text makes Convert.ToInt32
                // throw, and the catch below logs and shows it before anything is sent.
                if (RT_TB_Upload.Text.Trim() != "")
                    manageRequest.Upload = Convert.ToInt32(RT_TB_Upload.Text.Trim());
                manageRequest.HRefNum = RT_TB_HREFNum.Text;
                manageRequest.Timeout = RT_TB_TimeOut.Text;
                manageRequest.SigSavePath = RT_TB_SIGPATH.Text;
                manageRequest.ThankYouTitle = RT_TB_TYTitle.Text;
                manageRequest.ThankYouMessage1 = RT_TB_TYM1.Text;
                manageRequest.ThankYouMessage2 = RT_TB_TYM2.Text;
                manageRequest.ThankYouTimeout = RT_TB_TYTIMEOUT.Text;
                manageRequest.AccountNumber = RT_TB_GPACCNUM.Text;
                manageRequest.KeySlot = RT_TB_GPKEYS.Text;
                manageRequest.MinLength = RT_TB_GPLENMIN.Text;
                manageRequest.MaxLength = RT_TB_GPMAXLEN.Text;
                manageRequest.NullPinFlag = RT_TB_GPNULL.Text;
                manageRequest.PinAlgorithm = RT_TB_GPPALG.Text;
                manageRequest.MagneticSwipeEntryFlag = RT_TB_INPMSRFLG.Text;
                manageRequest.ManualEntryFlag = RT_TB_INPMANFLG.Text;
                manageRequest.ScannerEntryFlag = RT_TB_INPSCANFLG.Text;
                manageRequest.ContactlessEntryFlag = RT_TB_INPCTLFLG.Text;
                manageRequest.ContactEMVEntryFlag = RT_TB_CONTACTEMVFLAG.Text;
                manageRequest.EncryptionType = RT_TB_INPENCFLG.Text;
                manageRequest.ExpiryDatePrompt = RT_TB_INPEXPIRYDATE.Text;
                manageRequest.InputType = RT_TB_InputType.Text;
                manageRequest.DefaultValue = RT_TB_DefalutValue.Text;
                manageRequest.FileName = RT_TB_FILENAME.Text;
                manageRequest.Amount = RT_TB_AMOUNT.Text;
                manageRequest.TipAmount = RT_TB_TipAmount.Text;
                manageRequest.CashBackAmount = RT_TB_CashBackAmount.Text;
                manageRequest.MerchantFee = RT_TB_MerchantFee.Text;
                manageRequest.TaxAmount = RT_TB_TaxAmount.Text;
                manageRequest.CurrencyCode = RT_TB_CurrencyCode.Text;
                manageRequest.CountryCode = RT_TB_CountryCode.Text;
                manageRequest.MerchantDecision = RT_TB_MerchantDecision.Text;
                manageRequest.OnlineAuthResult = RT_TB_OnlineAuthResult.Text;
                manageRequest.ResponseCode = RT_TB_ResponseCode.Text;
                manageRequest.AuthorizationCode = RT_TB_AuthorizationCode.Text;
                manageRequest.IssuerAuthData = RT_TB_IssuerAuthData.Text;
                manageRequest.IssuerScript1 = RT_TB_IssuerScript1.Text;
                manageRequest.IssuerScript2 = RT_TB_IssuerScript2.Text;
                manageRequest.TagList = RT_TB_TagList.Text;
                manageRequest.TLVType = RT_TB_TLVType.Text;
                manageRequest.EMVData = RT_TB_EMVData.Text;
                manageRequest.Message1 = RT_TB_Message1.Text;
                manageRequest.Message2 = RT_TB_Message2.Text;
                manageRequest.SAFMode = RT_TB_SAFMode.Text;
                manageRequest.StartDateTime = RT_TB_StartDateTime.Text;
                manageRequest.EndDateTime = RT_TB_EndDateTime.Text;
                manageRequest.DurationInDays = RT_TB_DurationInDays.Text;
                manageRequest.MaxNumber = RT_TB_MaxNumber.Text;
                manageRequest.TotalCeilingAmount = RT_TB_TotalCeilingAmount.Text;
                manageRequest.CeilingAmountPerCardType = RT_TB_CeilingAmountPerCardType.Text;
                manageRequest.HALOPerCardType = RT_TB_HALOPerCardType.Text;
                manageRequest.SAFUploadMode = RT_TB_SAFUploadMode.Text;
                manageRequest.AutoUploadIntervalTime = RT_TB_AutoUploadIntervalTime.Text;
                manageRequest.DeleteSAFConfirmation = RT_TB_DeleteSAFConfirmation.Text;
                manageRequest.ExtData = RT_TB_EXTDATA.Text;
                // pg is shared with button2_Click, which sets its PaymentRequest instead.
                pg.ManageRequest = manageRequest;

                // The Send button is disabled before the wait form shows, and nothing in this
                // method enables it again.
                RT_BN_STP.Enabled = false;
                waitform_sample1.Show();
                // DoEvents lets the wait form paint before Run1 takes the thread.
                Application.DoEvents();
                Run1();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ManagePaxRequest", "RT_BN_STP_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sends a payment of the amounts on the form, of the tender (EDCType) and transaction
        /// type (TransType) chosen, naming by HRefNum the transaction a void or return refers to.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                PaymentRequest paymentRequest = new PaymentRequest();
                // RT_CB_EDCType doubles as the tender list here, and its first entry leaves
                // TenderType unset.
                if (RT_CB_EDCType.SelectedIndex != 0)
                    paymentRequest.TenderType = paymentRequest.ParseTenderType(RT_CB_EDCType.Text);
                // The payment transaction type is read from RT_CB_TRANS, not from the Command
                // list.
                paymentRequest.TransType = paymentRequest.ParseTransType(RT_CB_TRANS.Text);
                paymentRequest.Amount = RT_TB_AMOUNT.Text;
                paymentRequest.TipAmt = RT_TB_TipAmount.Text;
                paymentRequest.CashBackAmt = RT_TB_CashBackAmount.Text;
                // The surcharge is taken from the merchant fee box.
                paymentRequest.SurchargeAmt = RT_TB_MerchantFee.Text;
                paymentRequest.TaxAmt = RT_TB_TaxAmount.Text;
                paymentRequest.OrigRefNum = RT_TB_HREFNum.Text;
                paymentRequest.ExtData = RT_TB_EXTDATA.Text;
                paymentRequest.SigSavePath = RT_TB_SIGPATH.Text;
                pg.PaymentRequest = paymentRequest;

                waitform_sample1.Show();
                // ProcessTrans runs on the form's thread, so the screen does not respond until it
                // returns. Its outcome is kept in the result field.
                result = pg.ProcessTrans();
                waitform_sample1.Hide();

                // Only an OK result whose reply has a ResultCode fills the reply boxes. An OK with
                // no reply, a time-out or any other code shows a message and leaves the boxes as
                // they were.
                if (result.Code == ProcessTransResultCode.OK)
                {
                    PaymentResponse pr = pg.PaymentResponse;
                    if (pr != null && pr.ResultCode != null)
                    {
                        RS_TB_ResultCode.Text = pr.ResultCode;
                        RS_TB_ResultTxt.Text = pr.ResultTxt;
                        RS_TB_SigFileName.Text = pr.SigFileName;
                        RS_TB_EXTDATA.Text = pr.ExtData;
                    }
                    else
                    {
                        MessageBox.Show("Unknown error: pg.PaymentResponse is null.");
                    }
                }
                else if (result.Code == ProcessTransResultCode.TimeOut)
                {
                    MessageBox.Show("Action Timeout.");
                }
                else
                {
                    MessageBox.Show(result.Msg, "Error Processing Payment", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // The wait form is hidden here as well, because the exception may come between its
                // Show and Hide.
                waitform_sample1.Hide();
                Errorlog.WriteError("ManagePaxRequest", "button2_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picks the image file an UPDATEIMAGE command sends.
        /// </summary>
        private void browser_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Image types come first in the filter, so they are the default, and All Files lets
            // any file through. Cancelling leaves the path as it was.
            dialog.Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                RT_TB_ImagePath.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// Picks the folder the terminal saves signature files into.
        /// </summary>
        private void saveBrowser_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The dialog opens on the folder already typed, if any, and cancelling keeps that
            // folder.
            dialog.SelectedPath = RT_TB_SIGPATH.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                RT_TB_SIGPATH.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Shows the signature file named in the reply, from the signature folder, as text and as
        /// a picture.
        /// </summary>
        private void Detail_Click(object sender, EventArgs e)
        {
            try
            {
                // Path.Combine returns the second part alone when the reply's file name is already
                // a full path.
                string sigFile = Path.Combine(RT_TB_SIGPATH.Text, RS_TB_SigFileName.Text);
                // The picture goes to a temporary .bmp named after the signature file; for
                // example, sig01.txt becomes sig01.bmp in the temp folder.
                string picFile = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(sigFile) + ".bmp");

                SigDetail sigDetail = new SigDetail();
                sigDetail.filePath = sigFile;
                sigDetail.label2.Text = sigFile;
                // A missing or unreadable file throws here, and the catch logs and shows it before
                // any picture is made.
                sigDetail.richTextBox1.Text = File.ReadAllText(sigFile);
                new ManageRequest().ConvertSigToPic(sigFile, "bmp", picFile);
                // Image.FromFile keeps the file open until the image is disposed. The picture is
                // therefore copied into a new Bitmap and the original disposed, which lets
                // File.Delete remove the temporary file.
                using (Image picture = Image.FromFile(picFile))
                {
                    sigDetail.SigImageBox.Image = new Bitmap(picture);
                }
                File.Delete(picFile);
                // The dialog is modal, so the handler returns only after it closes.
                sigDetail.ShowDialog();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ManagePaxRequest", "Detail_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void GB_Manage_Request_Enter(object sender, EventArgs e)
        {
        }

        private void RT_TB_HREFNum_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
