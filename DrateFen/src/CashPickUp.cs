/*
 * A cash register dialog that records money removed from or added to the drawer and prints a slip
 * for it. The operator types an amount, keeps one of two check boxes ticked and may add a remark.
 * Save then validates the amount, checks the latest batch row in the database and asks for a
 * manager credential. Only after that does it open the drawer, hand the data to a business object
 * and print a receipt when that call reports success. Keyboard movement does not use the designer
 * tab order but the ordered CtrlNames list built in EnterChange: Enter and Tab step forward
 * through it, Shift+Tab steps back and Escape closes the form. Allctrls is a shared scratch array
 * that every Controls.Find call here overwrites.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GlobalData;
using DrateFen.BLL;
using DrateFen.POS;
using DrateFen.Controls;
namespace DrateFen
{
	/// <summary>
	/// The amount and remark fields are cleared after every credential-approved save, so the form
	/// can stay open for several transactions in a row.
	/// </summary>
	public class CashPickUp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Recreated on every save; it carries CreatedBy, the amount and the remark into Process1
		/// or InsertCash together with the batch record id.
		/// </summary>
		DrateFen.BLL.POS.RxPOSOpeningBalence objRxPOSOpeningBalence;
		/// <summary>
		/// Holds the result of the most recent Controls.Find; a method reading it must do its own
		/// Find first, because any other handler may have replaced it.
		/// </summary>
		private System.Windows.Forms.Control[] Allctrls;
		/// <summary>
		/// Ordered navigation list; it stays null until EnterChange runs from Load, so
		/// ProcessCmdKey, SetFocus and GetFocusOnNextControl all depend on Load having completed.
		/// </summary>
		string[] CtrlNames = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox chkDebit;
		private System.Windows.Forms.CheckBox chkCredit;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Label lblRemark;
		private System.Windows.Forms.TextBox txtRemark;
		/// <summary>
		/// Receives the rights string from ClsGeneral.GetUserRights in CheckUserRights; only
		/// "FullAccess" and "ReadOnly" count as allowed there.
		/// </summary>
		public string Flag = "";
		RxPOSForm obj = new RxPOSForm();
		/// <summary>
		/// Printer name copied from GlobalVariables.POSPrinter during Load and used both to open
		/// the drawer and to print receipts; an empty value makes printGenBill return without
		/// printing.
		/// </summary>
		private string thermalprinter = "";
		/// <summary>
		/// Scratch text for the receipt drawing methods; each header line is built into it and then
		/// drawn straight away.
		/// </summary>
		private string StrPrint = "";
				
		public CashPickUp()
		{
			try
			{
				this.Tag = true;
				if (!(bool)this.Tag)
				{
					Close();
					return;
				}
				InitializeComponent();
			}
			#region catch
			catch(Exception ex)
			{
				// A failure during InitializeComponent is only shown in a message box, so the
				// constructor still returns a form object.
				Validation.v.MsgBox(ex.Message);return;
			}
			#endregion
		}

		/// <summary>
		/// Returns true only when the rights string for the fixed key "583" is "FullAccess" or
		/// "ReadOnly". Any other value, including an empty one, shows the message and returns
		/// false; an exception is logged and also yields false.
		/// </summary>
		private bool CheckUserRights()
		{
			try
			{
				#region CheckUserRights

				Flag = ClsGeneral.GetUserRights("583");

				if (Flag != "FullAccess" && Flag != "ReadOnly")
				{

					Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");

					return false;
				}
				else
				{
					return true;
                }
				#endregion
			}
			#region catch
			catch (Exception ex)
			{
				Errorlog.WriteError("EODClosed", "CheckUserRights", ex.Message, ex);
				Validation.v.MsgBox(ex.Message); return false;
			}
			#endregion
		}

		/// <summary>
		/// Setup order matters here: EnterChange must build CtrlNames and hook the key handlers
		/// before any Tab or Enter key reaches ProcessCmdKey.
		/// </summary>
		private void CashPickUp_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Icon = global::DrateFen.Properties.Resources.Pos;
				txtAmount.Focus();
				txtAmount.SelectAll();
				EnterChange();

				// The designer starts with chkDebit checked, so this sets chkCredit to false;
				// because chkCredit was already false, no CheckedChanged event fires and the pair
				// begins as Removed ticked, Added clear.
				if (chkDebit.Checked)
					chkCredit.Checked = false;
				else
					chkCredit.Checked = true;                           

                thermalprinter = GlobalVariables.POSPrinter;
				txtAmount.Focus();txtAmount.Select();
			}
			#region catch
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			#endregion
		}

		/// <summary>
		/// Walks CtrlNames and, for each name that resolves to exactly one control of a listed
		/// type, turns TabStop off and attaches the shared KeyDown handler. Plain TextBox, ComboBox
		/// and MaskedTextBox controls also get the Enter/Leave colouring handlers. With the list
		/// from EnterChange, both text boxes get KeyDown, Enter and Leave plus upper-case casing,
		/// both check boxes get KeyDown only, and both buttons are skipped. Handlers are added with
		/// +=, so this must run once per form instance.
		/// </summary>
		private void ChangeControlonEnter()
		{
			#region ChangeControlonEnter
			try
			{
				foreach (string CtrlName in CtrlNames)
				{

					// The search includes nested children, which is needed because every input
					// sits inside panel2 or panel3 rather than directly on the form.
					Allctrls = this.Controls.Find(CtrlName, true);
					// Each listed name must exist on the form and be at least three characters
					// long. Otherwise the indexer or Substring throws, and the catch below reports
					// the error, ending the loop for the remaining names.
					if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
						continue;
					if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
						continue;

					// Names matching several controls are left without handlers.
					if (Allctrls.Length == 1)
					{
						// Types are matched by their exact full name string, so a subclass of any
						// of these controls falls through to the empty else branch.
						if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
						{
							// TabStop is switched off because Tab is handled in ProcessCmdKey
							// through CtrlNames, not through the built-in tab order.
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
							Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
							Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
							((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;

						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
						{
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
							Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
							Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
						{
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
							Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
							Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
						}
						else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
						{
							((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
							((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
							((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
						}
						else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
						{

							((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
							((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.TabStop = false;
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
						else
						{
						}
					}
					else
					{
					}
				}
				#region catch
				#endregion
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			#endregion
		}
		/// <summary>
		/// Applies the current-control background through ClsGeneral, using the first control found
		/// under the sender's name.
		/// </summary>
		private void obj_KeyDown_Enter(object sender, System.EventArgs e)
		{
			Allctrls = this.Controls.Find(((Control)sender).Name, true);
			ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
		}

		/// <summary>
		/// Restores the normal background once focus leaves the control.
		/// </summary>
		private void obj_KeyDown_Leave(object sender, System.EventArgs e)
		{
			Allctrls = this.Controls.Find(((Control)sender).Name, true);
			ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
		}
		/// <summary>
		/// This does not focus the named control. It simulates Return on it, so obj_KeyDown moves
		/// focus to the usable control that follows it in CtrlNames. For example,
		/// SetFocus("txtAmount") ends with chkDebit focused. Callers therefore pass the index just
		/// before the control they want.
		/// </summary>
		private void SetFocus(string str)
		{
			#region SetFocus
			try
			{
				Allctrls = this.Controls.Find(str, true);
				// Buttons also get a synthetic Return here; obj_KeyDown then steps from the button
				// to the next name, for example from btnSave to btnCancel.
				if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
					return;
				}

				if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
					return;
				}

				if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
					return;
				}

				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
					return;
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
					return;
				}
				else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
				{
					// For composite controls the Return is sent from their inner text box, so
					// obj_KeyDown sees the composite as Parent and navigates by the composite's
					// name.
					obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
					return;
				}
				else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
				{
					obj_KeyDown(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
					return;
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
					return;
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
				{
					obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
					return;
				}
				else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
				{
					obj_KeyDown((DateTimePicker)Allctrls[0], new KeyEventArgs(Keys.Return));
				}
				else
				{
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			#endregion
		}
		/// <summary>
		/// Intercepts keys before the focused control sees them, so Tab, Shift+Tab and Escape
		/// behave the same in every field.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			#region ProcessCmdKey

			int i = 0; int PrevindxCtrlindx;
			// 0x100 is WM_KEYDOWN and 0x104 is WM_SYSKEYDOWN, the message sent for key
			// combinations involving Alt.
			if ((msg.Msg == 0x100) || (msg.Msg == 0x104))//WM_KEYDOWN
			{

				// Keys is a flags enum, so Shift+Tab formats as "Tab, Shift"; a plain Tab formats
				// as "Tab" and is handled in the next branch.
				if (keyData.ToString().Trim() == "Tab, Shift")  //Shift + Tab
				{
					i = 0;
					foreach (string CtrlName in CtrlNames)
					{
						// The position of the focused control in CtrlNames drives the step; if the
						// focused control is not in the list, the loop finds nothing and the key
						// is still swallowed.
						if (CtrlName.Equals(this.ActiveControl.Name))
						{
							PrevindxCtrlindx = findPreviouscontrolIndex(i);
							// Result -1 means the usable previous control is the first entry,
							// which has nothing before it to simulate Return on, so it is focused
							// directly. Result -2 means the search passed the start of the list,
							// so focus wraps to the last entry. For example, from txtAmount (index
							// 0) focus goes to btnCancel.
							if (PrevindxCtrlindx == -1)
							{
								setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
							}
							else
								if (PrevindxCtrlindx > -2)
							{

								// A result of 0 or more names the entry two before the target;
								// SetFocus moves one forward from there. Example: from chkCredit
								// (2), with chkDebit usable, the result is 0, and
								// SetFocus("txtAmount") lands on chkDebit.
								SetFocus(CtrlNames[PrevindxCtrlindx]);
							}
							else
							{
								setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
							}
							// Returning true marks the key as handled, so the default Tab
							// processing does not also move focus.
							return true;
						}
						i++;
					}
					return true;
				}
				else
					if (keyData.ToString().Trim() == "Tab") // Tab
				{
					i = 0;
					foreach (string CtrlName in CtrlNames)
					{
						if (CtrlName.Equals(this.ActiveControl.Name))
						{

							// On the last entry, i - (Length - 1) evaluates to 0, so focus wraps
							// to the first name: with six names and i = 5, btnCancel goes to
							// txtAmount.
							if (i == CtrlNames.Length - 1)
							{
								ClsGeneral.setctrlfocus(this.Controls.Find(CtrlName, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);

								return true;
							}
							{
								// For any other entry, SetFocus on the current name simulates
								// Return, which advances to the next usable control.
								SetFocus(CtrlNames[i]);
								return true;
							}
						}
						i++;
					}
					return true;
				}
				else if (keyData == (Keys.Escape))
				{
					Close();
					return true;
				}
			}
			#endregion

			// Every other key, and Tab when it is not a key-down message, falls through to the
			// normal form processing.
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Searches backwards from currentIndex for a visible and enabled entry and returns that
		/// entry's index minus one, which is currentIndex - 2 at the level where it is found.
		/// Reaching index 0 returns -2. A hidden or disabled entry makes it recurse one step
		/// further back, so with every earlier entry unusable the result is -2 and the caller wraps
		/// to the end.
		/// </summary>
		private int findPreviouscontrolIndex(int currentIndex)
		{
			#region findPreviouscontrolIndex
			if (currentIndex == 0)
				return (currentIndex - 2);

			Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
			if (Allctrls[0].Visible == true & Allctrls[0].Enabled == true)
			{
				// When the previous entry is a TabPage, its TabControl is moved back one page if
				// it is not already on the first page, and the search continues before it, because
				// a page itself never takes the focus.
				if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
				{
					if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
						((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
					return findPreviouscontrolIndex(currentIndex - 1);
				}
				{
					// The value is one before the target because SetFocus advances one entry from
					// the index it is given.
					return (currentIndex - 2);
				}
			}
			else
				return findPreviouscontrolIndex(currentIndex - 1);
			#endregion
		}
		/// <summary>
		/// Upper-cases the sender's text and puts the caret back at the end, because replacing Text
		/// would otherwise leave the caret at the start while typing.
		/// </summary>
		private void obj_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				#region obj_TextChanged
				if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
				{
					((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
					((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);

				}
				else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
				{
					((System.Windows.Forms.MaskedTextBox)sender).Text = ((System.Windows.Forms.MaskedTextBox)sender).Text.ToUpper();
					((System.Windows.Forms.MaskedTextBox)sender).Select(((System.Windows.Forms.MaskedTextBox)sender).Text.Length, 0);

				}
				else if (sender.GetType().ToString() == "DrateFen.Controls.SearchCombo")
				{
					((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
					((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);

				}
				else if (sender.GetType().ToString() == "HLSCustomControl.NumCtrl")
				{

					((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Text = ((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Text.ToUpper();
					((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Select(((HLSCustomControl.NumCtrl)Allctrls[0]).textBox1.Text.Length, 0);

				}
				#endregion
			}
			#region catch
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			#endregion

		}

		/// <summary>
		/// Finds CurrentCtrl in CtrlNames and focuses the entry after it through
		/// ClsGeneral.setctrlfocus when that entry is visible, enabled and found once. On the last
		/// entry it returns without moving; Tab wraps separately in ProcessCmdKey.
		/// </summary>
		private void GetFocusOnNextControl(string CurrentCtrl)
		{
			#region GetFocusOnNextControl
			//GetFocusOnNextControl("")  get first focus on immediate next control
			int i = 0, nxtCntrlindx;
			try
			{

				foreach (string CtrlName in CtrlNames)
				{
					if (CtrlName == CurrentCtrl)  // set next control focus
					{
						nxtCntrlindx = i + 1;
						if (CtrlNames.Length > nxtCntrlindx)
						{
							Allctrls = this.Controls.Find(CtrlNames[nxtCntrlindx], true);
							if (Allctrls[0].Name.Contains("tb"))  // avoid tab pages
								continue;
							while (true)  // get next not disable control if all controls are disable it comes out of loop while = false
							{
								nxtCntrlindx++;

								if (Allctrls[0].Visible == true & Allctrls[0].Enabled == true)
								{

									if (Allctrls.Length == 1)
									{
										ClsGeneral.setctrlfocus(this.Controls.Find(CtrlName, true)[0], Allctrls[0]);
										return;
									}
									else
									{
										// check for multiple control found
									}
								}
								else
								{
									// A hidden or disabled next entry becomes the new CurrentCtrl
									// and the foreach goes on. When the loop later reaches that
									// name it tries the entry after it. Example: if chkCredit were
									// disabled, Return on chkDebit would land on txtRemark.
									CurrentCtrl = Allctrls[0].Name;
									break;
								}
							}


						}
						else
							return;
					}
					i++;
				}
			}
			#region catch
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			#endregion

			#endregion

		}
		/// <summary>
		/// Composite controls are focused through their inner text box; any other control is
		/// focused directly. ProcessCmdKey uses this for the Shift+Tab cases that bypass SetFocus.
		/// </summary>
		private void setctrlfocus(Control ctrl)
		{
			#region setctrlfocus
			if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
			{
				((TextBox)ctrl).Focus();
				((TextBox)ctrl).Select();
			}
			else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
			{
				((System.Windows.Forms.MaskedTextBox)ctrl).Focus();
				((System.Windows.Forms.MaskedTextBox)ctrl).Select();
			}
			else if (ctrl.GetType().ToString() == "DrateFen.Controls.SearchCombo")
			{
				((SearchCombo)ctrl).TextBox1.Focus();
				((SearchCombo)ctrl).TextBox1.Select();
			}
			else if (ctrl.GetType().ToString() == "HLSCustomControl.NumCtrl")
			{
				((HLSCustomControl.NumCtrl)ctrl).textBox1.Focus();
				((HLSCustomControl.NumCtrl)ctrl).textBox1.Select();
			}
			else
			{
				ctrl.Focus();
				ctrl.Select();
			}
			#endregion
		}
		/// <summary>
		/// Only Return moves focus; other keys pass through untouched. For a key in a composite's
		/// inner text box, the composite's name is used because that is the name listed in
		/// CtrlNames.
		/// </summary>
		private void obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			#region obj_KeyDown
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
					{
						// Control in HLSNumCtl Sub-Control
						GetFocusOnNextControl(((Control)sender).Parent.Name);
						return;
					}
					else
							if (((Control)sender).Parent.GetType().ToString() == "DrateFen.Controls.SearchCombo")
					{
						// Return inside a SearchCombo advances only while its SetCtr part is
						// hidden; while SetCtr is visible the key is left alone.
						if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
						{
							// Control in SearchCombo Non-Sub-Control
							GetFocusOnNextControl(((Control)sender).Parent.Name);
							return;
						}
						return;
					}
					GetFocusOnNextControl(((Control)sender).Name);
				}
			}
			#region catch
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			#endregion
			#endregion
		}

		/// <summary>
		/// The array order defines Enter, Tab and Shift+Tab navigation, independent of the designer
		/// TabIndex values; every name added here must exist on the form.
		/// </summary>
		private void EnterChange()
		{
			#region EnterChange
			try
			{
				CtrlNames = new string[] { "txtAmount", "chkDebit", "chkCredit", "txtRemark", "btnSave","btnCancel" };
				// Stores txtAmount as the form's mandatory control name in the shared ClsGeneral
				// state.
				ClsGeneral.MandatioryCtlName = "txtAmount";
				ChangeControlonEnter();

			}
			#region catch
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
			#endregion
			#endregion
		}

		private void btnSave_Enter(object sender, System.EventArgs e)
		{
			btnSave_MouseEnter(sender, e);
		}

		private void btnSave_Leave(object sender, System.EventArgs e)
		{
			btnSave_MouseLeave(sender, e);
		}

		private void btnSave_MouseEnter(object sender, System.EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnSave_MouseLeave(object sender, System.EventArgs e)
		{
			ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (Button)sender }, ((Button)sender).Enabled);
		}

		#region Debit and Credit Check Box Management

		/// <summary>
		/// The two check boxes act as a pair where exactly one is ticked. Unticking chkDebit ticks
		/// chkCredit, whose handler then sets chkDebit to false, which it already is, so no further
		/// event fires and the chain stops.
		/// </summary>
		private void chkDebit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkDebit.Checked)
				chkCredit.Checked = false;
			else
				chkCredit.Checked = true;
		}

		/// <summary>
		/// Mirror of chkDebit_CheckedChanged, so clicking a ticked box flips the choice to the
		/// other one.
		/// </summary>
		private void chkCredit_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkCredit.Checked)
				chkDebit.Checked = false;
			else
				chkDebit.Checked = true;
		}
		#endregion Debit and Credit Check Box Management

        /// <summary>
        /// Asks POS_Payment to open the drawer through the configured printer name; any exception
        /// is swallowed, so a drawer problem does not stop the save that follows.
        /// </summary>
        public void openCashDrawer()
        {
            try
            {
				POS_Payment oPOS_Payment = new POS_Payment();
				oPOS_Payment.openCashDrawer(thermalprinter);
			}
            catch
            {
            }
        }

		/// <summary>
		/// Reads the newest POS_CashLedger row with Description '3', ordered by recordid
		/// descending, with a null flag treated as 0. The batch counts as open unless the flag is
		/// "1". Any exception returns false, which blocks the save.
		/// </summary>
		private bool IsBatchOpen()
		{
			try
			{
				return DB.GetDataField("select top 1 isnull(isdailybatchclosed,0) isdailybatchclosed from POS_CashLedger where [Description] = '3' order by recordid desc  ", "isdailybatchclosed", 0) != "1";				
			}
			catch { return false; }
		}

		/// <summary>
		/// Save runs in a fixed order: the amount is validated, the batch is checked, the manager
		/// credential is requested, the drawer is opened, the ledger is written, and the receipt is
		/// printed. The finally block returns focus to txtAmount on every path, including the early
		/// returns.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			
			try
			{
				// IsNumeric is checked before Convert.ToDecimal, so text such as "abc" takes the
				// else branch, while "0" or "-5" parse and are rejected by the next test.
				if (txtAmount.Text != null && txtAmount.Text != "" && ClsGeneral.IsNumeric(txtAmount.Text))
				{
					if (Convert.ToDecimal(txtAmount.Text) <= 0m)
					{
						Validation.v.MsgBox("Invalid Amount..!!");
						txtAmount.Focus(); txtAmount.Select();
						return;
					}

					// The batch is checked before any credential prompt, so no password is asked
					// for when the batch is already closed.
					if (!IsBatchOpen())
					{
						Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
						txtAmount.Focus(); txtAmount.Select();
						return;
					}					

					objRxPOSOpeningBalence = new DrateFen.BLL.POS.RxPOSOpeningBalence();
					objRxPOSOpeningBalence.CreatedBy = GlobalVariables.UserRID;

					VerifyCredential ObjVerifyCredential = new VerifyCredential();
					// resp is preset to false, so closing the popup without a successful
					// verification leaves the transaction unsaved; it is read only after
					// BackGroundPopup returns.
					ObjVerifyCredential.resp = false;
					ObjVerifyCredential.UserType = "30";
					ClsGeneral.FormSetting(ObjVerifyCredential);
					ObjVerifyCredential.cmbManager.Focus(); ObjVerifyCredential.cmbManager.SelectAll();

					ObjVerifyCredential.lblVerify_____________.Text = "Please verify password for 'REGISTER PAID-OUT'";
					ClsGeneral.BackGroundPopup(ObjVerifyCredential);				

					if (ObjVerifyCredential.resp == true)
					{
						// The drawer opens as soon as the credential is accepted, before and
						// regardless of the ledger write.
						openCashDrawer();

						// A ticked Removed box sends the amount as PickUpBalance through Process1;
						// otherwise Added sends it as OpeningBalence through InsertCash. Both
						// calls pass the current batch record id.
						if (chkDebit.Checked)
						{
                            objRxPOSOpeningBalence.PickUpBalance = txtAmount.Text;
							objRxPOSOpeningBalence.Remark=txtRemark.Text;
							bool IsPickUpSucces = objRxPOSOpeningBalence.Process1(objRxPOSOpeningBalence,GlobalVariables.RPH_RecordID);
							// The receipt and the success message appear only when the business
							// call returns true; on false, nothing is reported, yet the fields are
							// still cleared below.
							if (IsPickUpSucces == true)
							{
                                printGenBill(txtAmount.Text, thermalprinter, "Cash Removed", txtRemark.Text.Trim());
                                Validation.v.MsgBox("Transaction Saved Successfully");
                            }
						}
						else if (chkCredit.Checked)
						{
							objRxPOSOpeningBalence.OpeningBalence = txtAmount.Text;
							objRxPOSOpeningBalence.Remark=txtRemark.Text;
							bool IssetBalanceSucces = objRxPOSOpeningBalence.InsertCash(objRxPOSOpeningBalence,GlobalVariables.RPH_RecordID);
							if (IssetBalanceSucces == true)
							{
                                printGenBill(txtAmount.Text, thermalprinter, "Cash Added", txtRemark.Text.Trim());
                                Validation.v.MsgBox("Transaction Saved Successfully");
                            }
							
						}
						// Runs after either branch, whatever the result, so that a new amount can
						// be typed straight away.
						txtAmount.Text = "";
						txtRemark.Text = "";
						txtAmount.Focus();txtAmount.Select();
					}					
				}				
				else
				{
                    Validation.v.MsgBox("Invalid Amount..!!");
                    txtAmount.Focus(); txtAmount.Select();
					return;
				}
			}
			#region catch
			catch (Exception ex)
			{
				Errorlog.WriteError("CashPickUp", "btnSave_Click", ex.Message, ex);
				Validation.v.MsgBox(ex.Message);
			}
			#endregion
			finally
			{
                txtAmount.Focus(); txtAmount.SelectAll();
			}
		}

		/// <summary>
		/// Prints one receipt page on the named printer, and nothing when the name is blank. Print
		/// errors are only shown in a message box, because the ledger write has already happened by
		/// this point.
		/// </summary>
		public void printGenBill(string Amount, string PrinterName, string Msg, string Remark)
		{
            
            if (PrinterName.Trim() == "") return;			
            PrintDocument pdoc = new PrintDocument();
			// The page handler and printer name are set only for a non-empty amount; the lambda
			// captures the arguments so GenBillDrawString can draw them when the page is
			// requested.
			if (Amount != "")
			{
				pdoc.PrintPage += ((sender1, e) => GenBillDrawString(e, Amount, Msg, Remark));
				pdoc.PrinterSettings.PrinterName = PrinterName;
			}

			try
			{
				pdoc.Print();
			}
			catch (Exception ex) { Validation.v.MsgBox(ex.Message); }
		}

		/// <summary>
		/// Formats exactly ten characters as three-three-four: "1234567890" becomes "123-456-7890".
		/// The second insert uses index 7 because the first dash has already shifted the string.
		/// Any other length is returned unchanged.
		/// </summary>
		public string PhoneString(string phoneNo)
		{
			if (phoneNo.Length == 10)
			{
				phoneNo = phoneNo.Insert(3, "-"); phoneNo = phoneNo.Insert(7, "-");

			}
			return phoneNo;
		}

		/// <summary>
		/// Picks the receipt layout by comparing GlobalVariables.PharmacyNCPDP with one fixed
		/// value; the two layout methods draw the same lines at the same positions.
		/// </summary>
		private void GenBillDrawString(PrintPageEventArgs e, string Amount, string Msg, string Remark)
		{
			if (GlobalVariables.PharmacyNCPDP == "2381919")
			{
				GenCashPickBillDrawStringPOS5890t(e, Amount,  Msg,  Remark);
			}
			else
			{
				GenCashPickBillDrawString(e, Amount, Msg, Remark);
			}
		}


		/// <summary>
		/// Draws the receipt: a centred header at x 120 and y 10 to 70, taken from the first
		/// rx_pharmacy row with the state description joined from rx_master. Below it come the
		/// receipt, user and date block at y 90, the message at 145 with the amount beside it, a
		/// rule at 160 and the remark at 185. Rows[0] requires rx_pharmacy to hold at least one
		/// row.
		/// </summary>
		private void GenCashPickBillDrawString(PrintPageEventArgs e, string Amount, string Msg, string Remark)
		{
			string date = ClsGeneral.ServerDate().Date.ToString("MM/dd/yyyy");
			string PrescName = string.Empty;
			int strlength;
			StringFormat strformat = new StringFormat();

			strformat.Alignment = StringAlignment.Center;
			strformat.LineAlignment = StringAlignment.Center;

			System.Data.DataTable dtPharmacy = DrateFen.BLL.DB.GetData("select rx_master.description as 'State',* from rx_pharmacy " +
				"left join rx_master on rx_master.recordid=rx_pharmacy.state");
			
			//Pharmacy
			StrPrint = dtPharmacy.Rows[0]["Name"].ToString();
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 12, FontStyle.Bold), new SolidBrush(Color.Black), 120, 10, strformat);

			StrPrint = dtPharmacy.Rows[0]["Address"].ToString();
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 10), new SolidBrush(Color.Black), 120, 30, strformat);

			StrPrint = dtPharmacy.Rows[0]["City"].ToString() + " " + dtPharmacy.Rows[0]["State"].ToString() + " - " + dtPharmacy.Rows[0]["Zip"].ToString();
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 10), new SolidBrush(Color.Black), 120, 50, strformat);

            StrPrint = "Ph # " + PhoneString(dtPharmacy.Rows[0]["Phone"].ToString());
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 10), new SolidBrush(Color.Black), 120, 70, strformat);

			// PadRight(40) pads the receipt label to 40 characters so the user id starts in the
			// same column; the text below it sits on following lines.
			StrPrint =
				" Receipt : ##".PadRight(40) + "Sales : " + GlobalVariables.UserId +
			    "\r\n " + "Date : " + ClsDate.ServerDateTime().ToString("ddd MMM d yyyy      HH:mm:ss tt") +
				"\r\n-----------------------------------------------------";

			drawStringDoc(e, StrPrint, 0, 90);

			strlength = 145;
			drawStringDoc(e, Msg, 10, strlength);
			// AlignAmount shifts the x coordinate by the amount's length so amounts of different
			// widths end near the same right edge.
			AlignAmount(e, Amount, 165, strlength);

            StrPrint = "-----------------------------------------------------";

            drawStringDoc(e, StrPrint, 0, strlength + 15);

			if (Remark.Trim() != "")
			{
				strlength = 185;
				// Every CRLF is stripped from the remark, whether it comes singly or in runs, and
				// the result is passed to ClsGeneral.InsertNewLine with 20 and a space before
				// drawing at x 10.
				drawStringDoc(e, ClsGeneral.InsertNewLine(20, "Remark : " + Remark.Replace("\r\n\r\n\r\n", "").Replace("\r\n\r\n", "").Replace("\r\n", "").Trim(), " ", true), 10,
					strlength);
			}
			
		}

		/// <summary>
		/// Second layout, selected in GenBillDrawString; its content and coordinates match
		/// GenCashPickBillDrawString line for line.
		/// </summary>
		private void GenCashPickBillDrawStringPOS5890t(PrintPageEventArgs e, string Amount, string Msg, string Remark)
		{
			string date = ClsGeneral.ServerDate().Date.ToString("MM/dd/yyyy");
			string PrescName = string.Empty;
			int strlength;
			StringFormat strformat = new StringFormat();

			strformat.Alignment = StringAlignment.Center;
			strformat.LineAlignment = StringAlignment.Center;

			System.Data.DataTable dtPharmacy = DrateFen.BLL.DB.GetData("select rx_master.description as 'State',* from rx_pharmacy " +
				"left join rx_master on rx_master.recordid=rx_pharmacy.state");

			//Pharmacy
			StrPrint = dtPharmacy.Rows[0]["Name"].ToString();
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 12, FontStyle.Bold), new SolidBrush(Color.Black), 120, 10, strformat);

			StrPrint = dtPharmacy.Rows[0]["Address"].ToString();
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 10), new SolidBrush(Color.Black), 120, 30, strformat);

			StrPrint = dtPharmacy.Rows[0]["City"].ToString() + " " + dtPharmacy.Rows[0]["State"].ToString() + " - " + dtPharmacy.Rows[0]["Zip"].ToString();
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 10), new SolidBrush(Color.Black), 120, 50, strformat);

			StrPrint = "Ph # " + PhoneString(dtPharmacy.Rows[0]["Phone"].ToString());
			e.Graphics.DrawString(StrPrint, new Font("Times New Roman", 10), new SolidBrush(Color.Black), 120, 70, strformat);

			StrPrint =
				" Receipt : ##".PadRight(40) + "Sales : " + GlobalVariables.UserId +
				"\r\n " + "Date : " + ClsDate.ServerDateTime().ToString("ddd MMM d yyyy      HH:mm:ss tt") +
				"\r\n-----------------------------------------------------";

			drawStringDoc(e, StrPrint, 0, 90);

			strlength = 145;
			drawStringDoc(e, Msg, 10, strlength);
			AlignAmount(e, Amount, 165, strlength);

			StrPrint = "-----------------------------------------------------";

			drawStringDoc(e, StrPrint, 0, strlength + 15);

			if (Remark.Trim() != "")
			{
				strlength = 185;
				drawStringDoc(e, ClsGeneral.InsertNewLine(20, "Remark : " + Remark.Replace("\r\n\r\n\r\n", "").Replace("\r\n\r\n", "").Replace("\r\n", "").Trim(), " ", true), 10,
					strlength);
			}

		}

		/// <summary>
		/// Draws left-aligned 10-point black text with its top-left corner at (X, Y), creating a
		/// new font and brush on each call.
		/// </summary>
		private void drawStringDoc(PrintPageEventArgs e, string str, float X, float Y)
		{
			e.Graphics.DrawString(str, new Font("Times New Roman", 10), new SolidBrush(Color.Black), X, Y);
		}

		/// <summary>
		/// Moves the start point 7 units left for each extra character so right edges roughly line
		/// up. With x = 165, length 4 gives 203 and "12.50" (length 5) gives 196. Length 11 or
		/// more, and also anything shorter than 4, uses x - 11 = 154.
		/// </summary>
		private void AlignAmount(PrintPageEventArgs e, string amount, int x, int y)
		{
			int amtlength = 0;
			amtlength = amount.Length;
			if (amtlength == 4)
				drawStringDoc(e, amount, x + 38, y);
			else if (amtlength == 5)
				drawStringDoc(e, amount, x + 31, y);
			else if (amtlength == 6)
				drawStringDoc(e, amount, x + 24, y);
			else if (amtlength == 7)
				drawStringDoc(e, amount, x + 17, y);
			else if (amtlength == 8)
				drawStringDoc(e, amount, x + 10, y);
			else if (amtlength == 9)
				drawStringDoc(e, amount, x + 3, y);
			else if (amtlength == 10)
				drawStringDoc(e, amount, x - 4, y);
			else
				drawStringDoc(e, amount, x - 11, y);

		}

		/// <summary>
		/// Closes the dialog without saving; the Escape key in ProcessCmdKey has the same effect.
		/// </summary>
		private void btnCancel_Click_1(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The designer wires both buttons to these handlers, so keyboard focus gives a button the
		/// same look as mouse hover.
		/// </summary>
		private void btnCancel_Enter(object sender, System.EventArgs e)
		{
			btnCancel_MouseEnter(sender, e);
		}

		private void btnCancel_Leave(object sender, System.EventArgs e)
		{
			btnCancel_MouseLeave(sender, e);
		}

		private void btnCancel_MouseEnter(object sender, System.EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		/// <summary>
		/// Restores the normal look through ClsGeneral.EnabledButton, passing the button's current
		/// Enabled state so a disabled button keeps its disabled look.
		/// </summary>
		private void btnCancel_MouseLeave(object sender, System.EventArgs e)
		{
			ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (Button)sender }, ((Button)sender).Enabled);
		}

		private void txtAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
        }

        /// <summary>
        /// Container that owns toolTip1; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashPickUp));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.chkDebit = new System.Windows.Forms.CheckBox();
			this.chkCredit = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblRemark = new System.Windows.Forms.Label();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(156, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Amount:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(27, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(197, 20);
			this.label2.TabIndex = 3;
			this.label2.Text = "Cash Pickup / Added/Lotto";
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(135, 14);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(108, 27);
			this.btnSave.TabIndex = 17;
			this.btnSave.Text = "&Save";
			this.toolTip1.SetToolTip(this.btnSave, "Save Cash\r\nAlt + S");
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnSave.Enter += new System.EventHandler(this.btnCancel_Enter);
			this.btnSave.Leave += new System.EventHandler(this.btnCancel_Leave);
			this.btnSave.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
			this.btnSave.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(290, 14);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(97, 27);
			this.btnCancel.TabIndex = 18;
			this.btnCancel.Text = "&Cancel";
			this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
			this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
			this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
			this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
			this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(136, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Transaction:";
			// 
			// chkDebit
			// 
			this.chkDebit.AutoSize = true;
			this.chkDebit.Checked = true;
			this.chkDebit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDebit.Location = new System.Drawing.Point(214, 73);
			this.chkDebit.Name = "chkDebit";
			this.chkDebit.Size = new System.Drawing.Size(72, 17);
			this.chkDebit.TabIndex = 7;
			this.chkDebit.Text = "Removed";
			this.chkDebit.UseVisualStyleBackColor = true;
			this.chkDebit.CheckedChanged += new System.EventHandler(this.chkDebit_CheckedChanged);
			// 
			// chkCredit
			// 
			this.chkCredit.AutoSize = true;
			this.chkCredit.Location = new System.Drawing.Point(330, 73);
			this.chkCredit.Name = "chkCredit";
			this.chkCredit.Size = new System.Drawing.Size(57, 17);
			this.chkCredit.TabIndex = 8;
			this.chkCredit.Text = "Added";
			this.chkCredit.UseVisualStyleBackColor = true;
			this.chkCredit.CheckedChanged += new System.EventHandler(this.chkCredit_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new System.Drawing.Point(248, 107);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(509, 50);
			this.panel1.TabIndex = 19;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel2.Controls.Add(this.lblRemark);
			this.panel2.Controls.Add(this.txtRemark);
			this.panel2.Controls.Add(this.txtAmount);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.chkDebit);
			this.panel2.Controls.Add(this.chkCredit);
			this.panel2.Location = new System.Drawing.Point(248, 161);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(509, 160);
			this.panel2.TabIndex = 20;
			// 
			// lblRemark
			// 
			this.lblRemark.AutoSize = true;
			this.lblRemark.Location = new System.Drawing.Point(154, 109);
			this.lblRemark.Name = "lblRemark";
			this.lblRemark.Size = new System.Drawing.Size(47, 13);
			this.lblRemark.TabIndex = 11;
			this.lblRemark.Text = "Remark:";
			// 
			// txtRemark
			// 
			this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRemark.Location = new System.Drawing.Point(214, 106);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(173, 20);
			this.txtRemark.TabIndex = 10;
			// 
			// txtAmount
			// 
			this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAmount.Location = new System.Drawing.Point(214, 31);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(173, 20);
			this.txtAmount.TabIndex = 9;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panel3.Controls.Add(this.btnCancel);
			this.panel3.Controls.Add(this.btnSave);
			this.panel3.Location = new System.Drawing.Point(248, 324);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(509, 58);
			this.panel3.TabIndex = 21;
			// 
			// CashPickUp
			// 
			this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(968, 628);
			this.ControlBox = false;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(200, 200);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CashPickUp";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CashPickUp";
			this.Load += new System.EventHandler(this.CashPickUp_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion
	}
}
