/*
 * Records a lotto cash amount with an optional remark against the current POS session, and handles
 * keyboard navigation itself. On load, EnterChange fills CtrlNames with the ordered field names,
 * and ChangeControlonEnter hooks Return, focus colouring and upper-casing onto those fields while
 * turning off their TabStop. Return moves forward through obj_KeyDown and GetFocusOnNextControl.
 * ProcessCmdKey catches Tab, Shift+Tab and Escape, and reuses that same path by simulating a
 * Return key. Save validates the amount, fills an RxPOSOpeningBalence and passes it to
 * ProcessLottoBalance with the session record id from GlobalVariables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Controls;
using DrateFen.Properties;
using DrateFen.Utils;
using GlobalData;
using HLSCustomControl;

namespace DrateFen.POS
{
	public class POS_Lotto : Form
	{
		/// <summary>
		/// Scratch result of the latest Controls.Find call. Almost every method overwrites it, so
		/// its contents are only meaningful right after the Find that filled it.
		/// </summary>
		private Control[] Allctrls;

		/// <summary>
		/// Ordered navigation list: array position defines the Return/Tab order. Every name must
		/// match a control on the form, or the Allctrls[0] lookups throw.
		/// </summary>
		private string[] CtrlNames;

		private Button btnCancel;

		private Button btnSave;

		private TextBox txtRemark;

		private TextBox txtAmount;

		private string thermalprinter = "";

		private System.ComponentModel.IContainer components = null;

		public POS_Lotto()
		{
			Tag = true;
			InitializeComponent();
		}

		private void POS_Lotto_Load(object sender, EventArgs e)
		{
			try
			{
				Icon = Resources.Pos;
				// Must run before any key handling, because ProcessCmdKey and the focus helpers
				// all iterate CtrlNames.
				EnterChange();
				thermalprinter = GlobalVariables.POSPrinter;
				txtAmount.Focus();
				txtAmount.Select();
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}

		/// <summary>
		/// Only the first match of each name is wired, and the "btn" and "tab" prefix checks come
		/// first. Buttons therefore get no KeyDown hook and rely on SetFocus calling obj_KeyDown
		/// for them directly.
		/// </summary>
		private void ChangeControlonEnter()
		{
			try
			{
				string[] ctrlNames = CtrlNames;
				foreach (string name in ctrlNames)
				{
					Allctrls = Controls.Find(name, searchAllChildren: true);
					// Substring(0, 3) requires every listed name to be at least three characters
					// long.
					if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
					{
						continue;
					}
					if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
					{
						continue;
					}
					if (Allctrls.Length == 1)
					{
						if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
						{
							// TabStop is turned off so the built-in Tab order never moves focus.
							// ProcessCmdKey supplies Tab movement from CtrlNames instead.
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += obj_KeyDown;
							Allctrls[0].Enter += obj_KeyDown_Enter;
							Allctrls[0].Leave += obj_KeyDown_Leave;
							((TextBox)(object)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
						{
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += obj_KeyDown;
							Allctrls[0].Enter += obj_KeyDown_Enter;
							Allctrls[0].Leave += obj_KeyDown_Leave;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
						{
							Allctrls[0].TabStop = false;
							Allctrls[0].KeyDown += obj_KeyDown;
							Allctrls[0].Enter += obj_KeyDown_Enter;
							Allctrls[0].Leave += obj_KeyDown_Leave;
						}
						else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
						{
							((SearchCombo)(object)Allctrls[0]).TextBox1.KeyDown += obj_KeyDown;
							((SearchCombo)(object)Allctrls[0]).TextBox1.TabStop = false;
							((SearchCombo)(object)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
						}
						else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
						{
							((NumCtrl)(object)Allctrls[0]).textBox1.KeyDown += obj_KeyDown;
							((NumCtrl)(object)Allctrls[0]).textBox1.TabStop = false;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
						{
							Allctrls[0].KeyDown += obj_KeyDown;
							Allctrls[0].TabStop = false;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
						{
							Allctrls[0].KeyDown += obj_KeyDown;
							Allctrls[0].TabStop = false;
						}
						else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
						{
							((DateTimePicker)(object)Allctrls[0]).KeyDown += obj_KeyDown;
							((DateTimePicker)(object)Allctrls[0]).TabStop = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}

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
		/// Moves focus to the control after str, not to str itself, by faking a Return on it.
		/// ProcessCmdKey depends on this off-by-one behaviour for both Tab directions.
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
				else if (Allctrls[0].GetType().ToString() == "DrateFen.Controls.SearchCombo")
				{
					obj_KeyDown(((SearchCombo)(object)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
				}
				else if (Allctrls[0].GetType().ToString() == "HLSCustomControl.NumCtrl")
				{
					obj_KeyDown(((NumCtrl)(object)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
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
					obj_KeyDown((DateTimePicker)(object)Allctrls[0], new KeyEventArgs(Keys.Return));
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			int i = 0;
			int previousCtrlNameIndex = 0;
			// 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages. Other messages fall
			// through to the base handler.
			if (msg.Msg == 256 || msg.Msg == 260)
			{
				if (keyData.ToString().Trim() == "Tab, Shift")
				{
					i = 0;
					string[] ctrlNames = CtrlNames;
					foreach (string str in ctrlNames)
					{
						if (str.Equals(ActiveControl.Name))
						{
							// Example: with btnSave active (i=2), findPreviouscontrolIndex returns
							// 0. SetFocus("txtAmount") then advances one step, landing on
							// txtRemark.
							previousCtrlNameIndex = findPreviouscontrolIndex(i);
							if (previousCtrlNameIndex == -1)
							{
								// -1 means the only earlier focusable control is CtrlNames[0], so
								// it is focused directly because there is nothing before it to
								// step from.
								setctrlfocus(Controls.Find(CtrlNames[0], searchAllChildren: true)[0]);
							}
							else if (previousCtrlNameIndex > -2)
							{
								SetFocus(CtrlNames[previousCtrlNameIndex]);
							}
							else
							{
								// -2 (active control is first) wraps around to the last listed
								// control.
								setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], searchAllChildren: true)[0]);
							}
							return true;
						}
						i++;
					}
					// Tab keys are swallowed even when the active control is not in CtrlNames, so
					// focus does not move in that case.
					return true;
				}
				if (keyData.ToString().Trim() == "Tab")
				{
					i = 0;
					string[] ctrlNames = CtrlNames;
					foreach (string name in ctrlNames)
					{
						if (name.Equals(ActiveControl.Name))
						{
							if (i == CtrlNames.Length - 1)
							{
								// Tab on the last entry wraps: i - (Length - 1) is 0 here, so
								// focus goes from the last control to the first.
								ClsGeneral.setctrlfocus(Controls.Find(name, searchAllChildren: true)[0], Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], searchAllChildren: true)[0]);
								return true;
							}
							SetFocus(CtrlNames[i]);
							return true;
						}
						i++;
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
		/// Returns the index two steps before the nearest earlier control that is visible and
		/// enabled, because SetFocus will advance one step from that index. Hidden or disabled
		/// predecessors are skipped by recursion. For txtRemark (index 1) with txtAmount usable,
		/// the result is -1.
		/// </summary>
		private int findPreviouscontrolIndex(int currentIndex)
		{
			if (currentIndex == 0)
			{
				return currentIndex - 2;
			}
			Allctrls = Controls.Find(CtrlNames[currentIndex - 1], searchAllChildren: true);
			if (Allctrls[0].Visible && Allctrls[0].Enabled)
			{
				if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
				{
					// When the predecessor is a TabPage, its TabControl is switched one page back
					// before searching further.
					if (((TabControl)(object)((TabPage)(object)Allctrls[0]).Parent).SelectedIndex > 0)
					{
						((TabControl)(object)((TabPage)(object)Allctrls[0]).Parent).SelectedIndex = ((TabControl)(object)((TabPage)(object)Allctrls[0]).Parent).SelectedIndex - 1;
					}
					return findPreviouscontrolIndex(currentIndex - 1);
				}
				return currentIndex - 2;
			}
			return findPreviouscontrolIndex(currentIndex - 1);
		}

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
				else if (sender.GetType().ToString() == "DrateFen.Controls.SearchCombo")
				{
					((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
					((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
				}
				else if (sender.GetType().ToString() == "HLSCustomControl.NumCtrl")
				{
					((NumCtrl)(object)Allctrls[0]).textBox1.Text = ((NumCtrl)(object)Allctrls[0]).textBox1.Text.ToUpper();
					((NumCtrl)(object)Allctrls[0]).textBox1.Select(((NumCtrl)(object)Allctrls[0]).textBox1.Text.Length, 0);
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}

		/// <summary>
		/// Skips hidden or disabled controls by renaming CurrentCtrl to the skipped control's name
		/// and breaking out to the foreach. A later iteration then matches that name and tries the
		/// control after it. Example: if txtRemark were disabled, Return on txtAmount would land on
		/// btnSave. Past the last entry it simply returns, so Return does not wrap.
		/// </summary>
		private void GetFocusOnNextControl(string CurrentCtrl)
		{
			try
			{
				int i = 0;
				int curNextIndex = 0;
				string[] ctrlNames = CtrlNames;
				foreach (string text in ctrlNames)
				{
					if (text == CurrentCtrl)
					{
						curNextIndex = i + 1;
						if (CtrlNames.Length <= curNextIndex)
						{
							return;
						}
						Allctrls = Controls.Find(CtrlNames[curNextIndex], searchAllChildren: true);
						if (Allctrls[0].Name.Contains("tb"))
						{
							continue;
						}
						while (true)
						{
							curNextIndex++;
							if (Allctrls[0].Visible && Allctrls[0].Enabled)
							{
								if (Allctrls.Length == 1)
								{
									// ClsGeneral.setctrlfocus receives both the control being left
									// and the target.
									ClsGeneral.setctrlfocus(Controls.Find(text, searchAllChildren: true)[0], Allctrls[0]);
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
					i++;
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}

		/// <summary>
		/// Composite controls are focused through their inner text box so the caret lands where
		/// typing goes.
		/// </summary>
		private void setctrlfocus(Control ctrl)
		{
			if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
			{
				((TextBox)(object)ctrl).Focus();
				((TextBox)(object)ctrl).Select();
			}
			else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
			{
				((MaskedTextBox)(object)ctrl).Focus();
				((MaskedTextBox)(object)ctrl).Select();
			}
			else if (ctrl.GetType().ToString() == "DrateFen.Controls.SearchCombo")
			{
				((SearchCombo)(object)ctrl).TextBox1.Focus();
				((SearchCombo)(object)ctrl).TextBox1.Select();
			}
			else if (ctrl.GetType().ToString() == "HLSCustomControl.NumCtrl")
			{
				((NumCtrl)(object)ctrl).textBox1.Focus();
				((NumCtrl)(object)ctrl).textBox1.Select();
			}
			else
			{
				ctrl.Focus();
				ctrl.Select();
			}
		}

		private void obj_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode != Keys.Return)
				{
					return;
				}
				// Keys from a composite control's inner text box are resolved by the parent's
				// name, because that is the name stored in CtrlNames.
				if (((Control)sender).Parent.GetType().ToString() == "HLSCustomControl.NumCtrl")
				{
					GetFocusOnNextControl(((Control)sender).Parent.Name);
					return;
				}
				if (((Control)sender).Parent.GetType().ToString() == "DrateFen.Controls.SearchCombo")
				{
					// While the SearchCombo's SetCtr is visible, Return does not move focus.
					if (!((SearchCombo)(object)((Control)sender).Parent).SetCtr.Visible)
					{
						GetFocusOnNextControl(((Control)sender).Parent.Name);
					}
				}
				else
				{
					GetFocusOnNextControl(((Control)sender).Name);
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}

		private void EnterChange()
		{
			try
			{
				// Changing this order changes both Return and Tab navigation. Only the two text
				// boxes get KeyDown hooks.
				CtrlNames = new string[4] { "txtAmount", "txtRemark", "btnSave", "btnCancel" };
				ClsGeneral.MandatioryCtlName = "txtAmount";
				ChangeControlonEnter();
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
			}
		}

		private void btnSave_Enter(object sender, EventArgs e)
		{
			// Keyboard focus on a button gets the same highlight as mouse hover, and losing focus
			// restores it.
			btnSave_MouseEnter(sender, e);
		}

		private void btnSave_Leave(object sender, EventArgs e)
		{
			btnSave_MouseLeave(sender, e);
		}

		private void btnSave_MouseEnter(object sender, EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnSave_MouseLeave(object sender, EventArgs e)
		{
			// Restores the normal look while preserving whatever Enabled state the button
			// currently has.
			ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Empty text is rejected before conversion. Non-numeric text makes
				// Convert.ToDecimal throw, which is logged and shown by the catch. Zero is
				// accepted, and negative values are rejected.
				if (txtAmount.Text != null && txtAmount.Text != "" && Convert.ToDecimal(txtAmount.Text) >= 0m)
				{
					DrateFen.BLL.POS.RxPOSOpeningBalence m = new DrateFen.BLL.POS.RxPOSOpeningBalence();

                        m.CreatedBy = GlobalVariables.UserRID;
                        // The amount is passed on as the raw text, not as the converted decimal.
                        m.PickUpBalance = txtAmount.Text;
                        m.Remark = txtRemark.Text;
                        // The result is tied to the current session through RPH_RecordID.
                        bool IsSaved = m.ProcessLottoBalance(m, GlobalVariables.RPH_RecordID);
                        if (IsSaved)
                        {
                            Validation.v.MsgBox("Transaction Saved Successfully");
                            
                        }
                        else
                        {
                            // On failure the entered values are kept so the user can retry.
                            Validation.v.MsgBox("Transaction Not Saved..!!");
                            return;
                        }
                        // Fields are cleared only after the save reported success.
                        txtAmount.Text = "";
                        txtRemark.Text = "";
                        txtAmount.Focus();
                        txtAmount.Select();
				}
				else
				{
					Validation.v.MsgBox("Invalid Amount..!!");
					txtAmount.Focus();
					txtAmount.Select();
					return;
				}
				return;
			}
			catch (Exception ee)
			{
				// Logged with the form and method name before the message box is shown.
				Errorlog.WriteError("POS_Lotto", "btnSave_Click", ee.Message, ee);
				Validation.v.MsgBox(ee.Message);
				return;
			}
			finally
			{
				// Runs after every path, including the early returns and the catch, so the amount
				// field always ends up focused with its text selected.
				txtAmount.Focus();
				txtAmount.SelectAll();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the two text boxes and two buttons. Both buttons share the btnSave focus and
		/// hover handlers. The form has no border or caption buttons, and btnCancel is set as its
		/// CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(377, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(272, 368);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 27);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(253, 261);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(307, 20);
            this.txtRemark.TabIndex = 10;
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(253, 219);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(307, 20);
            this.txtAmount.TabIndex = 9;
            // 
            // POS_Lotto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DrateFen.Properties.Resources.cashlotto;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(697, 462);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtAmount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "POS_Lotto";
            this.Text = "POS_Lotto";
            this.Load += new System.EventHandler(this.POS_Lotto_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
