/*
 * A borderless, topmost popup that takes a note and writes it, trimmed and upper-cased, into
 * NotesInReceipt of the POS_Pos row whose recordid equals PosBillNo. The caller sets PosBillNo
 * before showing the form. On load the note box gets focus with its text selected. OK checks the
 * note and the bill number, runs the update and closes; Escape, or O outside the note box, closes
 * without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.Properties;

namespace DrateFen {
	public class AddNotesInPosBill : Form {
		private readonly IContainer components = null;

		public Button btnOk;

		/// <summary>
		/// If left empty, OK saves nothing and just closes.
		/// </summary>
		public string PosBillNo = "";
		public TextBox txt______Msg;
		private Label label1;

		public AddNotesInPosBill() {
			Tag = true;
			InitializeComponent();
		}

		/// <summary>
		/// Selecting the preset ".." means the first keystroke replaces it.
		/// </summary>
		private void BelmeRixOkPopup_Load(object sender, EventArgs e) {
			txt______Msg.Focus();
			txt______Msg.SelectAll();
		}

		/// <summary>
		/// Keyboard focus reuses the hover styling, so tabbing shows the same highlight.
		/// </summary>
		private void btnOk_Enter(object sender, EventArgs e) {
			btnOk_MouseEnter(sender, e);
		}

		private void btnOk_Leave(object sender, EventArgs e) {
			btnOk_MouseLeave(sender, e);
		}

		private void btnOk_MouseEnter(object sender, EventArgs e) {
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnOk_MouseLeave(object sender, EventArgs e) {
			// Redraws the button to match its current Enabled state, undoing the hover highlight.
			ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
		}


		private void btnOk_Click(object sender, EventArgs e) {
			try {

				// Notes made only of whitespace count as empty.
				if (txt______Msg.Text.Trim() == "") {
					Validation.v.MsgBox("Invalid Notes.");
					txt______Msg.Focus();
					txt______Msg.SelectAll();
					return;
				}

				// The bill number must be numeric, non-blank and not "0". Otherwise nothing is
				// saved, and the form still closes without a message.
				if (ClsGeneral.IsNumeric(PosBillNo.Trim()) && PosBillNo.Trim() != "" && PosBillNo.Trim() != "0") {
					// Single quotes are doubled so the note stays inside the SQL string literal.
					DB.GetData("update POS_Pos set NotesInReceipt='" + txt______Msg.Text.Replace("'", "''").ToUpper().Trim() + "' where recordid='" + PosBillNo.Trim() + "'");
					Validation.v.MsgBox("Notes Added in pos bill successfully.");
				}
				Close();
			} catch (Exception ex) {
				Validation.v.MsgBox(ex.Message);
			}
		}


		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// 0x100 and 0x104 are WM_KEYDOWN and WM_SYSKEYDOWN, so Alt combinations are caught
			// too.
			if (msg.Msg == 0x100 || msg.Msg == 0x104) {

				#region "Functions Button - Shortcuts"

				// O closes only outside the note box, where it is typed as a letter.
				if ((keyData.ToString().Trim() == "79" || keyData.ToString().ToLower().Trim() == "o") && !txt______Msg.Focused)
					Close();
				else if (keyData.ToString().Trim() == "Escape")
					Close();

				#endregion
			}
			// The base call still runs after Close, so the key also takes its normal path.
			return base.ProcessCmdKey(ref msg, keyData);
		}


		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}


		/// <summary>
		/// The button's DialogResult is Cancel, so a modal caller gets Cancel even after a save.
		/// The note box upper-cases input and allows up to 500 characters.
		/// </summary>
		private void InitializeComponent() {
			btnOk = new Button();
			txt______Msg = new TextBox();
			label1 = new Label();
			SuspendLayout();
			// 
			// btnOk
			// 
			btnOk.BackColor = System.Drawing.Color.Transparent;
			btnOk.BackgroundImage = Resources.silver_small_button;
			btnOk.BackgroundImageLayout = ImageLayout.Stretch;
			btnOk.Cursor = Cursors.Hand;
			btnOk.DialogResult = DialogResult.Cancel;
			btnOk.FlatAppearance.MouseDownBackColor = Color.Orange;
			btnOk.FlatAppearance.MouseOverBackColor = Color.OrangeRed;
			btnOk.FlatStyle = FlatStyle.Flat;
			btnOk.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			btnOk.ForeColor = Color.White;
			btnOk.Location = new Point(304, 397);
			btnOk.Name = "btnOk";
			btnOk.Size = new Size(95, 33);
			btnOk.TabIndex = 0;
			btnOk.Text = "&OK";
			btnOk.UseVisualStyleBackColor = false;
			btnOk.Click += btnOk_Click;
			// 
			// txt______Msg
			// 
			txt______Msg.BorderStyle = BorderStyle.FixedSingle;
			txt______Msg.CharacterCasing = CharacterCasing.Upper;
			txt______Msg.Location = new Point(116, 172);
			txt______Msg.MaxLength = 500;
			txt______Msg.Multiline = true;
			txt______Msg.Name = "txt______Msg";
			txt______Msg.ScrollBars = ScrollBars.Vertical;
			txt______Msg.Size = new Size(470, 194);
			txt______Msg.TabIndex = 1;
			txt______Msg.Text = "..";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.Black;
			label1.Location = new Point(247, 138);
			label1.Name = "label1";
			label1.Size = new Size(207, 22);
			label1.TabIndex = 198;
			label1.Text = "Add Notes In POS Bill";
			// 
			// AddNotesInPosBill
			// 
			AcceptButton = btnOk;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Black;
			BackgroundImage = Resources.defaultpopuppos;
			BackgroundImageLayout = ImageLayout.Center;
			ClientSize = new Size(700, 467);
			ControlBox = false;
			Controls.Add(label1);
			Controls.Add(txt______Msg);
			Controls.Add(btnOk);
			FormBorderStyle = FormBorderStyle.None;
			Name = "AddNotesInPosBill";
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			Load += BelmeRixOkPopup_Load;
			ResumeLayout(false);
			PerformLayout();

		}
	}
}
