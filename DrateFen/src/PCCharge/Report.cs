/*
 * Shows card-processor transaction and batch reports in a grid and reprints card receipts for
 * chosen rows. The constructor checks the user's rights before it builds any controls. Report_Load
 * sets defaults, fixes the Tab/Enter focus order through EnterChange, and switches between gateway
 * mode and the older layout by testing whether PaymentGatway equals "1". Process fills dgvResponse
 * from the gateway helper picked by the cboTrans index, a cell click marks one row's Select cell,
 * and Receipt Reprint turns the marked row into text with GetBillCC and prints it with
 * PrintCCReceipt. ProcessCmdKey and obj_KeyDown both use CtrlNames, so EnterChange must run before
 * keys are handled; many methods reuse the Allctrls field as a scratch lookup result.
 */
#nullable disable
using DrateFen.BLL;
using DrateFen.Controls;
using DrateFen.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using HLSCustomControl;
using DrateFen.BLL.POS;
using DrateFen.CardProcess;


namespace DrateFen.PCCharge
{
	public class Report : Form
	{
		/// <summary>
		/// Rights string returned for module "201"; only "FullAccess" and "ReadOnly" let the form
		/// build its controls.
		/// </summary>
		public string Flag = "";

		/// <summary>
		/// Scratch result of the latest Controls.Find; almost every method overwrites it, so don't
		/// rely on its value across calls.
		/// </summary>
		private Control[] Allctrls;

		/// <summary>
		/// Focus order used by Tab, Shift+Tab and Enter navigation; filled by EnterChange during
		/// Load.
		/// </summary>
		private string[] CtrlNames;

		/// <summary>
		/// Created on demand for the current user's RID; Load compares its credit and debit
		/// processor settings.
		/// </summary>
		private Config config;

		internal Label Label9;
		internal Label Label8;
		internal ComboBox cboTrans;
		internal RadioButton optFile;
		internal Panel fraSetup;
		internal RadioButton optPrinter;
		internal ComboBox cboFileType;
		internal Label lblFileType;
		internal Label Label2;
		internal ComboBox cboResult;
		internal Label Label10;
		internal Button btnClose;
		internal Button btnProcess;
		private DateTimePicker txtEnd;
		private DateTimePicker txtStart;
		private Label label1;
		private ToolTip toolTip1;
		internal Label lblCardType;
		internal ComboBox cboCardType;
		internal Button btnTerminal;
		private DataGridView dgvResponse;
		internal Button btnReceiptReprint;

		private IContainer components = null;

		/// <summary>
		/// The rights result is stored in Tag; when it is false InitializeComponent is skipped and
		/// Close is called, so the form has no child controls.
		/// </summary>
		public Report()
		{
	
			Tag = CheckUserRights();
			// The double cast unboxes the bool that was stored in Tag.
			if ((bool)(Object)Tag)
				InitializeComponent();
			else
				Close();
		}
		private bool CheckUserRights()
		{
			Flag = ClsGeneral.GetUserRights("201");

			// Any other value, including an empty string, shows the message and denies access.
			if (Flag != "FullAccess" && Flag != "ReadOnly")
			{
				Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
				return false;
			}
			else
				return true;
		}
		/// <summary>
		/// For each name in CtrlNames, finds the control, skips names starting with "btn" or "tab",
		/// and wires Return handling by exact runtime type name; TabStop is turned off so
		/// ProcessCmdKey alone sets the Tab order. Composite SearchCombo and NumCtrl get their
		/// inner text box wired, because that box receives the keys.
		/// </summary>
		private void ChangeControlonEnter()
		{
			try
			{
				int num = CtrlNames.Length - 1;
				int i;
				for (i = 0; i <= num; i = checked(i + 1))
				{
					Allctrls = Controls.Find(CtrlNames[i], searchAllChildren: true);
					// Substring(0, 3) needs names of at least three characters; every current
					// CtrlNames entry qualifies.
					if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn" || Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
						continue;
					if (Allctrls.Length == 1)
					{
						// Types are matched by full name string, so a subclass of a listed control
						// matches none of these branches and stays unwired.
						if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
						{
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
							((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
							Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
							Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
						{
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
							Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
							Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
						{
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
							Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
							Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
						}
						else if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
						{
							((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
							((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
							((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
						}
						else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
						{
							((NumCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
							((NumCtrl)Allctrls[0]).textBox1.TabStop = false;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
						{
							Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
							Allctrls[0].TabStop = false;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
						{
							Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
							Allctrls[0].TabStop = false;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
						{
							((DateTimePicker)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
							((DateTimePicker)Allctrls[0]).TabStop = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
			}
		}
		/// <summary>
		/// Looks the sender up again by name and applies the current-control back colour; the Leave
		/// handler below restores the normal colour.
		/// </summary>
		private void obj_KeyDown_Enter(object sender, EventArgs e)
		{
			Allctrls = Controls.Find(((Control)sender).Name, searchAllChildren: true);
			ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
		}
		private void obj_KeyDown_Leave(object sender, EventArgs e)
		{
			Allctrls = Controls.Find(((Control)sender).Name, searchAllChildren: true);
			ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
		}
		/// <summary>
		/// Does not focus the named control: it simulates Return on it (or on its inner text box),
		/// so obj_KeyDown moves focus to the entry after it. For example, SetFocus("cboResult")
		/// ends with focus on txtStart.
		/// </summary>
		private void SetFocus(string str)
		{
			try
			{
				Allctrls = Controls.Find(str, searchAllChildren: true);
				if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "Controls.SearchCombo")
				{
					obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
				{
					obj_KeyDown(((NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
				{
					obj_KeyDown((DateTimePicker)Allctrls[0], new KeyEventArgs(Keys.Return));
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("ChargeAccountStatement", "ChangeControlonEnter", ex.Message, ex);
			}
		}

		/// <summary>
		/// Messages 256 and 260 are WM_KEYDOWN and WM_SYSKEYDOWN; keys are told apart by the Keys
		/// enum's ToString form, such as "Tab, Shift".
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			int count = 0;
			if (msg.Msg == 256 || msg.Msg == 260)
			{
				// Shift+Tab: find the active control's index, then ask findPreviouscontrolIndex
				// for the entry two places back, because SetFocus moves one place forward.
				// Example: active txtStart (2), cboResult visible gives 0, SetFocus("cboTrans")
				// lands on cboResult.
				if (keyData.ToString().Trim() == "Tab, Shift")
				{
					count = 0;
					string[] ctrlNames = CtrlNames;
					foreach (string text in ctrlNames)
					{
						if (text.Equals(ActiveControl.Name))
						{
							int num = findPreviouscontrolIndex(count);
							// -1 means the target is the first entry, which SetFocus could not
							// reach by stepping forward, so it is focused directly; -2 means we
							// were already at the start and wrap to the last entry.
							if (num == -1)
							{
								ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
							}
							else if (num > -2)
							{
								SetFocus(CtrlNames[num]);
							}
							else
							{
								ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
							}
							// Returning true consumes the key so the default Tab handling never
							// runs.
							return true;
						}
						count = checked(count + 1);
					}
					// The active control is not in the list: the key is still consumed and focus
					// stays where it is.
					return true;
				}
				if (keyData.ToString().Trim() == "Tab")
				{
					count = 0;
					string[] ctrlNames = CtrlNames;
					foreach (string text2 in ctrlNames)
					{
						if (text2.Equals(ActiveControl.Name))
						{
							// On the last entry, count - (Length - 1) is 0, so Tab wraps to the
							// first control.
							if (count == CtrlNames.Length - 1)
							{
								ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[checked(count - (CtrlNames.Length - 1))], true)[0]);
								return true;
							}
							SetFocus(CtrlNames[count]);
							return true;
						}
						count = checked(count + 1);
					}
					return true;
				}
				if (keyData.ToString().Trim() == "Escape")
				{
					Close();
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Returns the index two before the nearest earlier entry that is visible and enabled, or
		/// -2 when it runs off the start. Hidden or disabled entries are skipped by recursing; a
		/// TabPage entry also moves its TabControl back one page and keeps searching.
		/// </summary>
		private int findPreviouscontrolIndex(int currentIndex)
		{
			if (currentIndex == 0)
			{
				return currentIndex - 2;
			}
			checked
			{
				Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
				if (Allctrls[0].Visible && Allctrls[0].Enabled)
				{
					if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
					{
						if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
						{
							((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex--;
						}
						return findPreviouscontrolIndex(currentIndex - 1);
					}
					return currentIndex - 2;
				}
				return findPreviouscontrolIndex(currentIndex - 1);
			}
		}
		/// <summary>
		/// Forces the text to upper case and puts the caret at the end, so typing continues after
		/// the last character.
		/// </summary>
		private void obj_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
				{
					((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
					((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
				}
				else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
				{
					((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
					((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
				}
				else if (sender.GetType().ToString() == "Controls.SearchCombo")
				{
					((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
					((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
				}
				else if (sender.GetType().ToString() == "HLSCustomControl.NumCtrl")
				{
					((NumCtrl)Allctrls[0]).textBox1.Text = ((NumCtrl)Allctrls[0]).textBox1.Text.ToUpper();
					((NumCtrl)Allctrls[0]).textBox1.Select(((NumCtrl)Allctrls[0]).textBox1.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				Errorlog.WriteError("ChargeAccountStatement", "obj_TextChanged", ex.Message, ex);
				Validation.v.MsgBox(ex.Message);
			}
		}
		/// <summary>
		/// Finds CurrentCtrl in CtrlNames and focuses the next entry if it is visible and enabled.
		/// If it is hidden, CurrentCtrl becomes that entry's name, and the foreach matches it on a
		/// later pass and searches one place further. Example in gateway mode: from cboTrans,
		/// hidden cboResult is passed over and txtStart gets focus.
		/// </summary>
		private void GetFocusOnNextControl(string CurrentCtrl)
		{
			try
			{
				int count = 0;
				int count2 = 0;
				checked
				{
					string[] ctrlNames = CtrlNames;
					foreach (string b in ctrlNames)
					{
						if (b == CurrentCtrl)
						{
							count2 = count + 1;
							// On the last entry Enter does nothing; only Tab wraps to the start.
							if (CtrlNames.Length <= count2)
							{
								break;
							}
							Allctrls = Controls.Find(CtrlNames[count2], true);
							if (Allctrls[0].Name.Contains("tb"))
							{
								continue;
							}
							while (true)
							{
								count2++;
								if (Allctrls[0].Visible && Allctrls[0].Enabled)
								{
									if (Allctrls.Length == 1)
									{
										ClsGeneral.setctrlfocus(Allctrls[0]);
										return;
									}
								}
								else
								{
									CurrentCtrl = Allctrls[0].Name;
									break;
								}
							}
						}
						count++;
					}
				}
			}
			catch (Exception ex)
			{
				Errorlog.WriteError("ChargeAccountStatement", "GetFocusOnNextControl", ex.Message, ex);
				Validation.v.MsgBox(ex.Message);
			}
		}
		/// <summary>
		/// Only Return moves focus. For composite controls the sender is the inner text box, so the
		/// parent's name is used because CtrlNames holds parent names.
		/// </summary>
		private void obj_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode != Keys.Return)
				{
					return;
				}

				checked
				{
					if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
					{
						GetFocusOnNextControl(((Control)sender).Parent.Name);
					}
					else if (((Control)sender).Parent.GetType().ToString() == "Controls.SearchCombo")
					{
						// While the SearchCombo's SetCtr is visible, Return does not move focus.
						if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
						{
							GetFocusOnNextControl(((Control)sender).Parent.Name);
						}
					}
					else
					{
						GetFocusOnNextControl(((Control)sender).Name);
					}
				}
			}
			catch (Exception ex)
			{
				Errorlog.WriteError("ChargeAccountStatement", "obj_KeyDown", ex.Message, ex);
				Validation.v.MsgBox(ex.Message);
			}
		}
		private void EnterChange()
		{
			try
			{
				// The order of this array is the Tab/Enter order; the names must match the
				// designer's Name values exactly.
				CtrlNames = new string[9]
				{
				"cboTrans",
				"cboResult",
				"txtStart",
				"txtEnd",
				"cboFileType",
				"optPrinter",
				"optFile",
				"btnProcess",
				"btnClose"
				};
				ChangeControlonEnter();
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("HLS.ChargeAccountStatement", "EnterControl", ex.Message, ex);
			}
		}
		/// <summary>
		/// Card type shows only when credit and debit processor or merchant number differ, but the
		/// gateway block at the end of the method sets its visibility again either way. The dates
		/// default to one month before today through today.
		/// </summary>
		private void Report_Load(object sender, EventArgs e)
		{
			cboCardType.Visible = false;
			lblCardType.Visible = false;
			// SelectedIndex = 0 needs a non-empty item list; the designer adds two items.
			cboCardType.SelectedIndex = 0;
			if (config == null)
				config = new Config("", GlobalData.GlobalVariables.UserRID.ToString());
			if (config.glbCreditCardProcessor == config.glbDebitCardProcessor && config.glbCreditCardMerchantNum == config.glbDebitCardMerchantNum)
			{
			}
			else
			{
				cboCardType.Visible = true;
				lblCardType.Visible = true;
			}
			EnterChange();
			Icon = Resources.Pos;
			cboFileType.SelectedIndex = 0;
			cboTrans.SelectedIndex = 0;
			cboResult.SelectedIndex = 0;
			txtStart.Value = DateTime.Today.AddMonths(-1);
			txtEnd.Value = DateTime.Today;
			// PaymentGatway "1" selects gateway mode throughout: the terminal and reprint buttons
			// show, and Process calls the gateway reports.
			if (GlobalData.GlobalVariables.PaymentGatway == "1")
				btnTerminal.Visible = true;
			else
				btnTerminal.Visible = false;
			cboTrans.Focus();
			cboTrans.Select();


			if (GlobalData.GlobalVariables.PaymentGatway == "1")
			{
				Label8.Visible = false;
				cboResult.Visible = false;
				optPrinter.Visible = false;
				optFile.Visible = false;
				lblFileType.Visible = false;
				cboFileType.Visible = false;
				lblCardType.Visible = false;
				cboCardType.Visible = false;
				btnReceiptReprint.Visible = true;
			}
			else
			{
				Label8.Visible = true;
				cboResult.Visible = true;
				optPrinter.Visible = true;
				optFile.Visible = true;
				lblFileType.Visible = true;
				cboFileType.Visible = true;
				lblCardType.Visible = true;
				cboCardType.Visible = true;
				btnReceiptReprint.Visible = false;
			}
		}
		/// <summary>
		/// Shares its logic with optFile_CheckedChanged so either event leaves the file-type
		/// controls matching the selected radio; if neither is checked, nothing changes.
		/// </summary>
		private void optPrinter_CheckedChanged(object sender, EventArgs e)
		{
			if (optPrinter.Checked)
			{
				cboFileType.Enabled = false;
				lblFileType.Enabled = false;
			}
			else if (optFile.Checked)
			{
				cboFileType.Enabled = true;
				lblFileType.Enabled = true;
			}
		}

		private void optFile_CheckedChanged(object sender, EventArgs e)
		{
			if (optPrinter.Checked)
			{
				cboFileType.Enabled = false;
				lblFileType.Enabled = false;
			}
			else if (optFile.Checked)
			{
				cboFileType.Enabled = true;
				lblFileType.Enabled = true;
			}
		}

		/// <summary>
		/// In gateway mode the cboTrans index picks the report: 0 and 3 unsettled transactions, 1
		/// open batches, 2 closed batches between the dates, 4 settled transactions between the
		/// dates. The grid is bound before the null check, so a failed call clears it, then the
		/// error text is shown.
		/// </summary>
		private void cmdProcess_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				if (GlobalData.GlobalVariables.PaymentGatway == "1")
				{
					if (cboTrans.SelectedIndex == 0)
					{
						MonetraUniterm monetraUniterm = new MonetraUniterm();
						string errormsg;
						DataTable unsettledTransaction = monetraUniterm.CheckUnsettledTransactionReport(out errormsg);
						dgvResponse.DataSource = unsettledTransaction;
						if (unsettledTransaction == null)
						{
							Validation.v.MsgBox(errormsg);
						}
						else
						{
							this.dgvResponse.Visible = true;
							// DgvSetting gets "select" here; the cell-click and reprint handlers
							// later read a column named Select.
							ClsGeneral.DgvSetting(dgvResponse, true, "", "select");
							this.dgvResponse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
						}
					}
					else if (cboTrans.SelectedIndex == 1)
					{
						
						MonetraUniterm monetraUnitermOpenBatch = new MonetraUniterm();
						string errormsgOpenBatch;
						DataTable OpenBatch = monetraUnitermOpenBatch.GetOpenBatchList(out errormsgOpenBatch);
						dgvResponse.DataSource = OpenBatch;
						if (OpenBatch == null)
						{
							Validation.v.MsgBox(errormsgOpenBatch);
						}
						else
						{
							this.dgvResponse.Visible = true;
							ClsGeneral.DgvSetting(dgvResponse, true, "", "select");
							this.dgvResponse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
						}
					}
					else if (cboTrans.SelectedIndex == 2)
					{
						
						MonetraUniterm monetraUnitermOpenBatch = new MonetraUniterm();
						string errormsgOpenBatch;
						// In a custom format "/" is replaced by the current culture's date
						// separator, so the string the helper receives follows that culture.
						DataTable OpenBatch = monetraUnitermOpenBatch.GetClosedBatchList(out errormsgOpenBatch, txtStart.Value.ToString("MM/dd/yyyy"), txtEnd.Value.ToString("MM/dd/yyyy"));
						dgvResponse.DataSource = OpenBatch;
						if (OpenBatch == null)
						{
							Validation.v.MsgBox(errormsgOpenBatch);
						}
						else
						{
							this.dgvResponse.Visible = true;
							ClsGeneral.DgvSetting(dgvResponse, true, "", "select");
							this.dgvResponse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
						}
					}
					else if (cboTrans.SelectedIndex == 3)
					{
						MonetraUniterm monetraUniterm = new MonetraUniterm();
						string errormsg;
						DataTable unsettledTransaction = monetraUniterm.CheckUnsettledTransactionReport(out errormsg);
						dgvResponse.DataSource = unsettledTransaction;
						if (unsettledTransaction == null)
						{
							Validation.v.MsgBox(errormsg);
						}
						else
						{
							this.dgvResponse.Visible = true;
							ClsGeneral.DgvSetting(dgvResponse, true, "", "select");
							this.dgvResponse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
						}
					}
					else if (cboTrans.SelectedIndex == 4)
					{
						MonetraUniterm monetraUniterm = new MonetraUniterm();
						string errormsg;
						DataTable unsettledTransaction = monetraUniterm.CheckSettledTransactionReport(out errormsg, txtStart.Value.ToString("MM/dd/yyyy"), txtEnd.Value.ToString("MM/dd/yyyy"));
						dgvResponse.DataSource = unsettledTransaction;
						if (unsettledTransaction == null)
						{
							Validation.v.MsgBox(errormsg);
						}
						else
						{
							this.dgvResponse.Visible = true;
							ClsGeneral.DgvSetting(dgvResponse, true, "", "select");
							this.dgvResponse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
						}
					}
				}
				else
				{
					// Outside gateway mode: the report type must be chosen, file output needs
					// glbPath, and text becomes five characters of a generated id plus the chosen
					// extension, such as ".pdf".
					if (cboTrans.Text == "")
					{
						Validation.v.MsgBox("Please enter a Transaction Type");
						return;
					}
					if (optFile.Checked && config.glbPath == null)
					{
						Validation.v.MsgBox("Invalid File Path Found");
						cboTrans.Focus();
						cboTrans.Select();
						return;
					}
					if (config == null)
						config = new Config("", GlobalData.GlobalVariables.UserRID.ToString());
					string text = "";
					if (optFile.Checked)
					{
						text = ClsGeneral.GenerateUniqueStringId().Substring(0, 5) + cboFileType.Text;
					}
					
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			finally
			{
				// Restores the cursor on every path, including the early returns above.
				Cursor = Cursors.Arrow;
			}
		}
		private void cmdClose_Click(object sender, EventArgs e)
		{
			// Dispose closes the window and also releases its controls.
			Dispose();
		}

		/// <summary>
		/// Keyboard focus reuses the hover styling, so a focused button looks like one under the
		/// mouse.
		/// </summary>
		private void btnClose_Enter(object sender, EventArgs e)
		{
			btnClose_MouseEnter(sender, e);
		}

		private void btnClose_Leave(object sender, EventArgs e)
		{
			btnClose_MouseLeave(sender, e);
		}

		private void btnClose_MouseEnter(object sender, EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnClose_MouseLeave(object sender, EventArgs e)
		{
			// Restores the normal look according to whether the button is currently enabled.
			ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
		}
		private void btnTerminal_Click(object sender, EventArgs e)
		{
			// Opens the gateway's virtual terminal page through the system's default handler for
			// the address.
			Process.Start("https://vt.transafe.com");
		}

		private void lblFileType_Click(object sender, EventArgs e)
		{

		}

		private void cboFileType_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Printer name cached on the first reprint from POSPrinter and kept for the life of the
		/// form.
		/// </summary>
		string thermalprinter = "";
		
		/// <summary>
		/// Prints a receipt for each row whose Select cell is checked. Column names depend on mode
		/// and report: batch reports (index 1 or 2) use BatchNum, totaltransAmount and timestamp;
		/// other gateway reports use transaction columns; the older layout has Date and Time
		/// separately.
		/// </summary>
		private void btnReceiptReprint_Click(object sender, EventArgs e)
		{
			if (thermalprinter == "")
			{
				thermalprinter = GlobalData.GlobalVariables.POSPrinter;
			}
			foreach (DataGridViewRow row in dgvResponse.Rows)
			{
				if (Convert.ToBoolean(dgvResponse.Rows[row.Index].Cells["Select"].FormattedValue))
				{
					string Card = "";
					string TroutD = "";
					string Action = "";
					string CardholderID = "";
					string Amount = "";
					string DatenTime = "";
					string Time = "";

					if (GlobalData.GlobalVariables.PaymentGatway == "1")
					{
						if (cboTrans.SelectedIndex == 1 || cboTrans.SelectedIndex == 2)
						{
							Card = "";
							TroutD = "";
							Action = "BATCH NO : " + dgvResponse.Rows[row.Index].Cells["BatchNum"].Value.ToString().Trim();
							CardholderID = "";
							// "$" is removed so that decimal.Parse in GetBillCC can read the
							// amount.
							Amount = dgvResponse.Rows[row.Index].Cells["totaltransAmount"].Value.ToString().Replace("$", "").Trim();
							DatenTime = dgvResponse.Rows[row.Index].Cells["timestamp"].Value.ToString().Trim();
							Time = "";
						}
						else
						{
							Card = dgvResponse.Rows[row.Index].Cells["account"].Value.ToString().Trim();
							TroutD = dgvResponse.Rows[row.Index].Cells["ttid"].Value.ToString().Trim();
							Action = dgvResponse.Rows[row.Index].Cells["type"].Value.ToString().Trim();
							CardholderID = dgvResponse.Rows[row.Index].Cells["cardholdername"].Value.ToString().Trim();
							Amount = dgvResponse.Rows[row.Index].Cells["amount"].Value.ToString().Replace("$", "").Trim();
							DatenTime = dgvResponse.Rows[row.Index].Cells["timestamp"].Value.ToString().Trim();
							Time = "";
						}
					}
					else
					{
						Card = dgvResponse.Rows[row.Index].Cells["Card"].Value.ToString().Trim();
						TroutD = dgvResponse.Rows[row.Index].Cells["TroutD"].Value.ToString().Trim();
						Action = dgvResponse.Rows[row.Index].Cells["Action"].Value.ToString().Trim();
						CardholderID = dgvResponse.Rows[row.Index].Cells["CardholderID"].Value.ToString().Trim();
						Amount = dgvResponse.Rows[row.Index].Cells["Amount"].Value.ToString().Replace("$", "").Trim();
						DatenTime = dgvResponse.Rows[row.Index].Cells["Date"].Value.ToString().Trim();
						Time = dgvResponse.Rows[row.Index].Cells["Time"].Value.ToString().Trim();
					}


					string strReturnVal = GetBillCC(DatenTime, Time, Card, TroutD, Action, CardholderID, Amount);

					// CCRecPrintNo sets the copy count: "2" prints twice, "0" prints nothing, and
					// an empty value prints once.
					if (GlobalData.GlobalVariables.CCRecPrintNo != "")
					{
						for (int i = 0; i < Convert.ToInt32(GlobalData.GlobalVariables.CCRecPrintNo); i++)
						{
							if (strReturnVal != "")
								PrintCCReceipt(strReturnVal, thermalprinter);
						}
					}
					else
					{
						if (strReturnVal != "")
							PrintCCReceipt(strReturnVal, thermalprinter);
					}
				}
			}
		}
		/// <summary>
		/// Dashes only exactly ten characters: "5551234567" becomes "555-1234567" after the first
		/// insert, then "555-123-4567"; any other length is returned unchanged.
		/// </summary>
		public string PhoneString(string phoneNo)
		{
			if (phoneNo.Length == 10)
			{
				phoneNo = phoneNo.Insert(3, "-");
				phoneNo = phoneNo.Insert(7, "-");
			}

			return phoneNo;
		}

		/// <summary>
		/// Builds a plain-text receipt headed by the first pharmacy row, with the state code taken
		/// from rx_master through a left join. It returns "" when no pharmacy row exists or on any
		/// exception, and callers skip printing on "".
		/// </summary>
		public string GetBillCC(string Date, string Time, string cc, string TroutID, string Type, string CardHolderName, string Amount)
		{
			try
			{
				string str = "";
				POSParent pOSParent = new POSParent();

				DataTable PharmacyInfo = DB.GetData("select RX_Pharmacy.Name, RX_Pharmacy.Address,RX_Pharmacy.City,isnull(m1.Code,'') State, RX_Pharmacy.Zip,RX_Pharmacy.Phone from   RX_Pharmacy left join rx_master m1 on m1.recordid = RX_Pharmacy.State");

				// Keeps only the last four digits: "1234567890123456" becomes "XXXXXXXX3456";
				// values of four characters or fewer are left as they are.
				if (cc.Length > 4)
				{
					cc = "XXXXXXXX" + cc.Substring(cc.Length - 4);
				}
				if (Type.Trim() == "1")
					Type = "Credit Card";
				// Time, TroutID and card lines carry their own label and line breaks, so empty
				// values add no blank labelled line.
				if (Time.Trim() != "")
					Time = "   Time : " + Time;
				if (TroutID.Trim() != "")
					TroutID = "\r\n   TroutID : " + TroutID;
				if (cc.Trim() != "")
					cc = "\r\n\r\n   Card No : " + cc;
				if (PharmacyInfo.Rows.Count != 0)
				{
					// Parsed with the current culture and shown with two decimals: "12.5" becomes
					// "12.50"; text that does not parse goes to the catch and yields "".
					str = string.Format("{0:0.00}", decimal.Parse(Amount.ToString().Trim()));
					string strReturnVal = "\r\n" + PharmacyInfo.Rows[0]["Name"].ToString().PadLeft(30) + "\r\n" + PharmacyInfo.Rows[0]["Address"].ToString().PadLeft(30) + "\r\n" + PharmacyInfo.Rows[0]["City"].ToString().PadLeft(23) + " " + PharmacyInfo.Rows[0]["State"].ToString() + " " + PharmacyInfo.Rows[0]["Zip"].ToString() + "\r\n" + PhoneString(PharmacyInfo.Rows[0]["Phone"].ToString()).PadLeft(30) + "\r\n\r\n" + "\r\n    Date    : " + Date + Time + TroutID + "\r\n  ................................................................." + "\r\n\r\n" + "\t         " + Type + "\r\n  ................................................................." + cc + "\r\n\r\n" + "   Amount\t\t $ " + str + "\r\n  ................................................................." + "\r\n   Total\t\t $ " + str + "\r\n  ................................................................." + "\r\n\r\n" + "\r\n         Sign : .........................................\r\n" + "\r\n" + "\t        " + CardHolderName + "";
					return strReturnVal;
				}
				return "";
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				return "";
			}
		}
		/// <summary>
		/// An empty printer name or empty text prints nothing. The whole text is drawn once,
		/// centred in the printable area at 10 point, so anything longer than one page is cut off.
		/// The name "printpreview" opens a preview dialog instead of printing.
		/// </summary>
		public void PrintCCReceipt(string str, string PrinterName)
		{

			// Function Print Receipt.
			if (PrinterName.Trim() == "")
				return;
			if (str.Trim() == "")
				return;
			string Fontname = "Times New Roman";
			int size = 10;
			PrintDocument pd = new PrintDocument();
			StringFormat format = new StringFormat()
			{
				Alignment = StringAlignment.Center
			};
			pd.PrintPage += delegate (object sender1, PrintPageEventArgs e1)
			{
				e1.Graphics.DrawString(str, new System.Drawing.Font(Fontname, (float)size, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(0f, 0f, (float)pd.DefaultPageSettings.PrintableArea.Width, (float)pd.DefaultPageSettings.PrintableArea.Height));
			};
			if (PrinterName.Trim() == "printpreview")
			{
				try
				{
					PrintPreviewDialog printPrvDlg = new PrintPreviewDialog();
					printPrvDlg.Height = 650;
					printPrvDlg.Width = 50;
					printPrvDlg.Document = pd;
					printPrvDlg.PrintPreviewControl.Zoom = 1;
					printPrvDlg.ShowDialog();
					pd.Dispose();
					return;
				}
				catch
				{
				}
			}
			// Print errors, such as an unknown printer name, are shown as a message and not
			// rethrown.
			pd.PrinterSettings.PrinterName = PrinterName;
			try
			{
				pd.Print();
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}
		/// <summary>
		/// Keeps a single selection: every row's Select cell is cleared and then only the clicked
		/// row is set. Header clicks (RowIndex -1) are ignored.
		/// </summary>
		private void dgvResponse_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			checked
			{
				try
				{
					if (e.RowIndex > -1)
					{
						foreach (DataGridViewRow row in dgvResponse.Rows)
						{
							dgvResponse.Rows[row.Index].Cells["Select"].Value = false;
							this.dgvResponse.Rows[row.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
						}
						this.dgvResponse.Rows[e.RowIndex].Cells["select"].Value = true;
						this.dgvResponse.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
					}
				}
				catch (Exception ex)
				{
					Errorlog.WriteError("PCCharge.Report", "dgvSearch_CellClick", ex.Message, ex);
					Validation.v.MsgBox(ex.Message);
				}
				finally
				{
					Cursor = Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// The components container owns the tooltip; disposing it releases it with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The cboTrans item order must match the index mapping in cmdProcess_Click and
		/// btnReceiptReprint_Click; reordering items changes which report runs.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			Label9 = new Label();
			Label8 = new Label();
			cboTrans = new ComboBox();
			optFile = new RadioButton();
			fraSetup = new Panel();
			btnReceiptReprint = new Button();
			dgvResponse = new DataGridView();
			btnTerminal = new Button();
			lblCardType = new Label();
			cboCardType = new ComboBox();
			label1 = new Label();
			txtEnd = new DateTimePicker();
			btnClose = new Button();
			optPrinter = new RadioButton();
			btnProcess = new Button();
			txtStart = new DateTimePicker();
			cboFileType = new ComboBox();
			cboResult = new ComboBox();
			lblFileType = new Label();
			Label10 = new Label();
			Label2 = new Label();
			toolTip1 = new ToolTip(components);
			fraSetup.SuspendLayout();
			((ISupportInitialize)dgvResponse).BeginInit();
			SuspendLayout();
			// Label9
			Label9.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label9.Location = new Point(10, 62);
			Label9.Name = "Label9";
			Label9.Size = new Size(81, 16);
			Label9.TabIndex = 3;
			Label9.Text = "START DATE";
			// Label8
			Label8.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label8.Location = new Point(719, 35);
			Label8.Name = "Label8";
			Label8.Size = new Size(65, 16);
			Label8.TabIndex = 2;
			Label8.Text = "RESULT";
			// cboTrans
			cboTrans.DropDownStyle = ComboBoxStyle.DropDownList;
			cboTrans.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboTrans.Items.AddRange(new object[] { "TRANSACTION REPORT", "BATCH PRE-SETTLE REPORT", "BATCH POST-SETTLED REPORT", "UN-SETTLED TRANSACTION REPORT", "SETTLED TRANSACTION REPORT" });
			cboTrans.Location = new Point(108, 33);
			cboTrans.Name = "cboTrans";
			cboTrans.Size = new Size(550, 21);
			cboTrans.TabIndex = 1;
			// optFile
			optFile.Checked = true;
			optFile.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			optFile.Location = new Point(789, 8);
			optFile.Name = "optFile";
			optFile.Size = new Size(128, 16);
			optFile.TabIndex = 2;
			optFile.TabStop = true;
			optFile.Text = "SHOW REPORT";
			optFile.Visible = false;
			optFile.CheckedChanged += new EventHandler(optFile_CheckedChanged);
			// fraSetup
			fraSetup.BorderStyle = BorderStyle.FixedSingle;
			fraSetup.Controls.Add(btnReceiptReprint);
			fraSetup.Controls.Add(dgvResponse);
			fraSetup.Controls.Add(btnTerminal);
			fraSetup.Controls.Add(lblCardType);
			fraSetup.Controls.Add(cboCardType);
			fraSetup.Controls.Add(label1);
			fraSetup.Controls.Add(txtEnd);
			fraSetup.Controls.Add(btnClose);
			fraSetup.Controls.Add(optPrinter);
			fraSetup.Controls.Add(btnProcess);
			fraSetup.Controls.Add(txtStart);
			fraSetup.Controls.Add(cboFileType);
			fraSetup.Controls.Add(cboResult);
			fraSetup.Controls.Add(lblFileType);
			fraSetup.Controls.Add(Label10);
			fraSetup.Controls.Add(Label9);
			fraSetup.Controls.Add(Label8);
			fraSetup.Controls.Add(optFile);
			fraSetup.Controls.Add(cboTrans);
			fraSetup.Controls.Add(Label2);
			fraSetup.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			fraSetup.Location = new Point(4, 3);
			fraSetup.Name = "fraSetup";
			fraSetup.Size = new Size(926, 670);
			fraSetup.TabIndex = 25;
			fraSetup.Text = "PC Charge Report";
			// btnReceiptReprint
			btnReceiptReprint.BackColor = Color.FromArgb(0, 127, 196);
			btnReceiptReprint.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnReceiptReprint.ForeColor = Color.White;
			btnReceiptReprint.Location = new Point(793, 58);
			btnReceiptReprint.Name = "btnReceiptReprint";
			btnReceiptReprint.Size = new Size(125, 24);
			btnReceiptReprint.TabIndex = 35;
			btnReceiptReprint.Text = "Receipt &Reprint";
			toolTip1.SetToolTip(btnReceiptReprint, "ReceiptReprint\r\nAlt + R");
			btnReceiptReprint.UseVisualStyleBackColor = false;
			btnReceiptReprint.MouseLeave += new EventHandler(btnClose_MouseLeave);
			btnReceiptReprint.Click += new EventHandler(btnReceiptReprint_Click);
			btnReceiptReprint.Leave += new EventHandler(btnClose_Leave);
			btnReceiptReprint.Enter += new EventHandler(btnClose_Enter);
			btnReceiptReprint.MouseEnter += new EventHandler(btnClose_MouseEnter);
			// dgvResponse
			dgvResponse.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvResponse.Location = new Point(0, 88);
			dgvResponse.Name = "dgvResponse";
			dgvResponse.Size = new Size(926, 581);
			dgvResponse.TabIndex = 34;
			dgvResponse.CellClick += new DataGridViewCellEventHandler(dgvResponse_CellClick);
			// btnTerminal
			btnTerminal.BackColor = Color.FromArgb(0, 127, 196);
			btnTerminal.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnTerminal.ForeColor = Color.White;
			btnTerminal.Location = new Point(652, 58);
			btnTerminal.Name = "btnTerminal";
			btnTerminal.Size = new Size(138, 24);
			btnTerminal.TabIndex = 33;
			btnTerminal.Text = "Virtual &Terminal";
			toolTip1.SetToolTip(btnTerminal, "Proceed Alt + P");
			btnTerminal.UseVisualStyleBackColor = false;
			btnTerminal.MouseLeave += new EventHandler(btnClose_MouseLeave);
			btnTerminal.Click += new EventHandler(btnTerminal_Click);
			btnTerminal.Leave += new EventHandler(btnClose_Leave);
			btnTerminal.Enter += new EventHandler(btnClose_Enter);
			btnTerminal.MouseEnter += new EventHandler(btnClose_MouseEnter);
			// lblCardType
			lblCardType.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblCardType.Location = new Point(504, 8);
			lblCardType.Name = "lblCardType";
			lblCardType.Size = new Size(47, 16);
			lblCardType.TabIndex = 32;
			lblCardType.Text = "TYPE";
			// cboCardType
			cboCardType.DropDownStyle = ComboBoxStyle.DropDownList;
			cboCardType.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboCardType.Items.AddRange(new object[] { "CreditCard", "DebitCard" });
			cboCardType.Location = new Point(556, 6);
			cboCardType.Name = "cboCardType";
			cboCardType.Size = new Size(83, 21);
			cboCardType.TabIndex = 30;
			cboCardType.Visible = false;
			// label1
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label1.Location = new Point(3, 3);
			label1.Name = "label1";
			label1.Size = new Size(258, 20);
			label1.TabIndex = 29;
			label1.Text = "Card Processor Transaction Report";
			// txtEnd
			txtEnd.Format = DateTimePickerFormat.Short;
			txtEnd.Location = new Point(316, 60);
			txtEnd.Name = "txtEnd";
			txtEnd.Size = new Size(99, 21);
			txtEnd.TabIndex = 11;
			// btnClose
			btnClose.BackColor = Color.FromArgb(0, 127, 196);
			btnClose.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnClose.ForeColor = Color.White;
			btnClose.Location = new Point(542, 58);
			btnClose.Name = "btnClose";
			btnClose.Size = new Size(107, 24);
			btnClose.TabIndex = 28;
			btnClose.Text = "&Close";
			toolTip1.SetToolTip(btnClose, "Close Alt + C");
			btnClose.UseVisualStyleBackColor = false;
			btnClose.MouseLeave += new EventHandler(btnClose_MouseLeave);
			btnClose.Click += new EventHandler(cmdClose_Click);
			btnClose.Leave += new EventHandler(btnClose_Leave);
			btnClose.Enter += new EventHandler(btnClose_Enter);
			btnClose.MouseEnter += new EventHandler(btnClose_MouseEnter);
			// optPrinter
			optPrinter.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			optPrinter.Location = new Point(658, 8);
			optPrinter.Name = "optPrinter";
			optPrinter.Size = new Size(101, 16);
			optPrinter.TabIndex = 9;
			optPrinter.Text = "PRINT REPORT";
			optPrinter.Visible = false;
			optPrinter.CheckedChanged += new EventHandler(optPrinter_CheckedChanged);
			// btnProcess
			btnProcess.BackColor = Color.FromArgb(0, 127, 196);
			btnProcess.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnProcess.ForeColor = Color.White;
			btnProcess.Location = new Point(436, 58);
			btnProcess.Name = "btnProcess";
			btnProcess.Size = new Size(103, 24);
			btnProcess.TabIndex = 27;
			btnProcess.Text = "&Process";
			toolTip1.SetToolTip(btnProcess, "Proceed Alt + P");
			btnProcess.UseVisualStyleBackColor = false;
			btnProcess.MouseLeave += new EventHandler(btnClose_MouseLeave);
			btnProcess.Click += new EventHandler(cmdProcess_Click);
			btnProcess.Leave += new EventHandler(btnClose_Leave);
			btnProcess.Enter += new EventHandler(btnClose_Enter);
			btnProcess.MouseEnter += new EventHandler(btnClose_MouseEnter);
			// txtStart
			txtStart.Format = DateTimePickerFormat.Short;
			txtStart.Location = new Point(108, 60);
			txtStart.Name = "txtStart";
			txtStart.Size = new Size(99, 21);
			txtStart.TabIndex = 10;
			// cboFileType
			cboFileType.BackColor = Color.White;
			cboFileType.DropDownStyle = ComboBoxStyle.DropDownList;
			cboFileType.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboFileType.Items.AddRange(new object[] { ".pdf", ".rtf", ".txt" });
			cboFileType.Location = new Point(401, 6);
			cboFileType.Name = "cboFileType";
			cboFileType.Size = new Size(99, 21);
			cboFileType.TabIndex = 8;
			cboFileType.SelectedIndexChanged += new EventHandler(cboFileType_SelectedIndexChanged);
			// cboResult
			cboResult.DropDownStyle = ComboBoxStyle.DropDownList;
			cboResult.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cboResult.Items.AddRange(new object[] { "All", "Approved", "Declined" });
			cboResult.Location = new Point(790, 33);
			cboResult.Name = "cboResult";
			cboResult.Size = new Size(127, 21);
			cboResult.TabIndex = 7;
			// lblFileType
			lblFileType.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblFileType.Location = new Point(329, 8);
			lblFileType.Name = "lblFileType";
			lblFileType.Size = new Size(66, 16);
			lblFileType.TabIndex = 7;
			lblFileType.Text = "FILE TYPE";
			lblFileType.Click += new EventHandler(lblFileType_Click);
			// Label10
			Label10.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label10.Location = new Point(244, 64);
			Label10.Name = "Label10";
			Label10.Size = new Size(69, 13);
			Label10.TabIndex = 4;
			Label10.Text = "END DATE";
			// Label2
			Label2.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label2.Location = new Point(10, 34);
			Label2.Name = "Label2";
			Label2.Size = new Size(93, 18);
			Label2.TabIndex = 0;
			Label2.Text = "REPORT TYPE";
			// Report
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1005, 703);
			Controls.Add(fraSetup);
			Name = "Report";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Report";
			Load += new EventHandler(Report_Load);
			fraSetup.ResumeLayout(false);
			fraSetup.PerformLayout();
			((ISupportInitialize)dgvResponse).EndInit();
			ResumeLayout(false);
		}
	}
}
