/*
 * Shows a fixed popup where the user types a reason for a manual reconcile mismatch; it closes
 * through the Save button or the Escape key, but only once the reason is not blank. On load, the
 * reason box gets focus and GetFocus fills CtrlNames with the keyboard order (reason box, then
 * button). GetFocus also hooks Enter, Leave and KeyDown handlers onto the text control in that
 * list. From then on, Tab, Shift+Tab and Enter move focus by walking CtrlNames rather than the
 * designer tab order, with every lookup done by name through the shared Allctrls array. Keyboard
 * focus on the button and mouse hover share one set of color handlers.
 */
namespace DrateFen.POS
{
    using DrateFen.BLL;
    using DrateFen.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    /// <summary>  
    /// This form is used to enter the reason for a manual reconcile mismatch  
    /// </summary>  
    public class ManualReconcileMismatchReasonPopup : System.Windows.Forms.Form
    {
        public bool resp = false;

        public string UserType = "0";
        /// <summary>  
        /// Constructor  
        /// </summary>  
        public ManualReconcileMismatchReasonPopup()
        {
            this.Tag = true;
            // InitializeComponent hooks up Load and KeyDown; the navigation list is built later,
            // in Load.
            InitializeComponent();

        }

        private void VerifyCredential_Load(object sender, EventArgs e)
        {
            // Puts the caret in the reason box with any text selected, then builds the navigation
            // list through GetFocus; any exception is shown to the user and written to the error
            // log.
            try
            {

                this.txtReason.Focus();
                this.txtReason.SelectAll();
                this.GetFocus();

            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("VerifyCredential", "VerifyCredential_Load", exp.Message, exp);
            }
        }

        #region KeyBoard Navigation

        /// <summary>    
        ///This method is used to set controls for KeyBoard Navigation  
        /// </summary>     
        private void ChangeControlonEnter()
        {
            try
            {
                // Walks CtrlNames in order and attaches navigation handlers to each name that
                // matches exactly one control anywhere in the form. Names starting with btn or
                // tab, unlisted control types and names with several matches are passed over
                // untouched. In this form only txtReason is wired: it reports key presses to
                // obj_KeyDown and has its colors switched by the Enter and Leave handlers.
                foreach (string c in CtrlNames)
                {
                    Allctrls = this.Controls.Find(c, true);
                    // The prefix test runs before the match count, so a name that finds no
                    // control, or is shorter than three characters, throws here and the catch
                    // below ends the walk for all later names.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    else if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // With TabStop off, the form's own tab order skips the box; movement
                            // between listed controls comes from ProcessCmdKey and obj_KeyDown
                            // instead.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((System.Windows.Forms.TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Date pickers and check boxes get only the Enter-key handler, with no
                            // color change on focus.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", exp.Message, exp);
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Finds the control again by the sender's name and passes the first match to
            // ClsGeneral.setctrlbackcoloronCurrentControl; this also overwrites the shared
            // Allctrls array while focus is changing.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as the Enter handler, but calls ClsGeneral.setctrlbackcoloronControl as
            // focus leaves.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>    
        ///This method is used to set Focus on particular control  
        /// </summary>  
        /// <param name="str"></param>     
        private void SetFocus(string str)
        {
            try
            {
                // This does not focus str itself: for the listed types it fakes an Enter key press
                // on that control, and obj_KeyDown then moves focus to the entry after str in
                // CtrlNames. For example, SetFocus("txtReason") ends with btnLogin focused. The
                // HLS types return at once, and unlisted types fall through, so nothing moves for
                // them.
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "HLS.ACTB")
                {
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "HLS.Controls.SearchCombo")
                {
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "HLS.Controls.NumHLSCtrl")
                {
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "HLS.Date")
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("Patient", "ChangeControlonEnter", exp.Message, exp);
            }

        }

        /// <summary>    
        ///This method is called when Tab or Shift+Tab (reverse TAB) is pressed     
        /// </summary>  
        /// <param name="msg"></param>  
        /// <param name="keyData"></param>  
        /// <returns></returns>     
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int currentIndex = 0;
            int nextIndex = 0;
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so only key
            // presses, with or without Alt, are handled here.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {



                // Keys is a flags enum, so Shift+Tab prints as "Tab, Shift"; adding another
                // modifier such as Ctrl gives a different string, and the key falls through to the
                // base handling.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    currentIndex = 0;
                    // Finds the active control's position in CtrlNames and asks
                    // findPreviouscontrolIndex for a target, which comes back one below the index
                    // to focus because SetFocus moves one past the name it gets. A result of -1
                    // means the first entry, 0 or more goes through SetFocus, and -2 or lower
                    // wraps to the last entry. Shift+Tab from btnLogin (index 1) gives -1 and
                    // focuses txtReason; from txtReason (index 0) it gives -2 and wraps to
                    // btnLogin.
                    foreach (string c in CtrlNames)
                    {
                        if (c.Equals(ActiveControl.Name))
                        {
                            nextIndex = findPreviouscontrolIndex(currentIndex);
                            if (nextIndex == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (nextIndex > -2)
                            {
                                SetFocus(CtrlNames[nextIndex]);
                            }
                            else
                            {
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            // Returning true marks the key as handled, so the built-in tab
                            // navigation does not also run.
                            return true;
                        }
                        currentIndex += 1;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    currentIndex = 0;
                    foreach (string c in CtrlNames)
                    {
                        if (c.Equals(ActiveControl.Name))
                        {
                            // Tab from the last entry wraps to the first: currentIndex - (Length -
                            // 1) is 0 here, so btnLogin, index 1 of 2, goes back to txtReason. Any
                            // other entry passes its own name to SetFocus, which moves to the next
                            // one.
                            if (currentIndex == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[currentIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            SetFocus(CtrlNames[currentIndex]);
                            return true;
                        }
                        currentIndex += 1;
                    }
                }
            }
            // Reached for other keys, and when the active control's name is not in CtrlNames, so
            // the default processing still applies.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Index 0 has no predecessor, so -2 is returned and the caller wraps to the last
            // entry.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                // Checks the entry just before currentIndex. A control that is either visible or
                // enabled yields currentIndex - 2, while one that is both hidden and disabled is
                // skipped by recursing one step back. A TabPage instead selects the previous tab
                // of its parent TabControl, when there is one, and the search keeps going further
                // back.
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible || Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        private void obj_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Upper-cases a TextBox or MaskedTextBox as it changes, then Select(Length, 0)
                // places the caret after the last character; SearchCombo and NumHLSCtrl senders
                // are left as they are.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {

                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else
                {
                    if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    {

                        ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                        ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);

                    }
                    else
                    {
                        if (sender.GetType().ToString() == "HLS.Controls.SearchCombo")
                        {
                            return;
                        }
                        else
                        {
                            if (sender.GetType().ToString() == "HLS.Controls.NumHLSCtrl")
                            {
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
            }
        }
        /// <summary>    
        ///This method is used to move Focus to the next control     
        /// </summary>  
        /// <param name="CurrentCtrl"></param>     
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;
                // Scans CtrlNames for CurrentCtrl and looks at the entry after it; when
                // CurrentCtrl is the last entry, nothing moves.
                foreach (string s in CtrlNames)
                {
                    if (s == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length <= j)
                            return;
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // Entries whose name contains "tb" are passed over here.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        else
                        {
                            // A next control that is visible or enabled and matches one control
                            // gets focus. One that is hidden and disabled becomes the new
                            // CurrentCtrl, so the outer loop matches it on its next pass and tries
                            // the entry after it. For txtReason the next entry is btnLogin, which
                            // is shown, so btnLogin is focused directly.
                            while (true)
                            {
                                j += 1;
                                if (Allctrls[0].Visible || Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        setctrlfocus(Allctrls[0]);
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
                    }
                    i += 1;
                }
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
            }

        }

        private void setctrlfocus(Control ctrl)
        {
            // Focuses and selects the control; the two HLS types are left alone, so focus stays
            // where it was.
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "HLS.Controls.SearchCombo")
            {
                return;
            }
            else if (ctrl.GetType().ToString() == "HLS.Controls.NumHLSCtrl")
            {
                return;
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>    
        ///This method is called when Enter key is pressed on control    
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>     
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter advances. For a control inside a NumHLSCtrl, the parent's name is
                // looked up in CtrlNames instead of the inner control's; inside a SearchCombo
                // nothing moves.
                if (e.KeyCode == Keys.Enter)
                {
                    if (((Control)sender).Parent.GetType().ToString() == "HLS.Controls.NumHLSCtrl")
                    {
                        GetFocusOnNextControl((((Control)sender).Parent).Name);
                    }
                    else
                    {
                        if (((Control)sender).Parent.GetType().ToString() == "HLS.Controls.SearchCombo")
                        {
                            return;
                        }
                        else
                        {
                            GetFocusOnNextControl(((Control)sender).Name);
                        }

                    }
                }
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
            }

        }

        /// <summary>    
        ///This method is used to get Focus on first control of the form     
        /// </summary>  
        private void GetFocus()
        {
            try
            {
                // This order is the keyboard order for Enter, Tab and Shift+Tab. Each name must
                // match a control's Name, or indexing the empty result of Controls.Find throws in
                // the navigation code.
                CtrlNames = new string[] { "txtReason", "btnLogin"  };
                ChangeControlonEnter();
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("HLS.VerifyCredential", "GetFocus", exp.Message, exp);
            }
        }

        #endregion
        /// <summary>    
        ///This method is used to save the reason and close the popup  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>     
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {

                // Trim removes whitespace, so an entry of only spaces counts as blank, keeps the
                // popup open with a prompt and returns focus to the box.
                if (txtReason.Text.Trim() !="")
                {
                    Close();
                }
                else
                {
                    Validation.v.MsgBox("Please Enter Reason.");
                    txtReason.Focus();
                }
            }
            catch
              (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("VerifyCredential", "btnLogin_Click", exp.Message, exp);
            }
        }

        #region BUTTON EVENTS
        /// <summary>  
        /// Enter Event to Change button Color  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void btnLogin_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing onto the button looks the same as
            // pointing at it.
            this.btnLogin_MouseEnter(sender, e);
        }

        /// <summary>  
        /// Leave Event to Change button Color  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void btnLogin_Leave(object sender, EventArgs e)
        {
            // Leaving by keyboard restores the button the same way as the mouse leaving.
            this.btnLogin_MouseLeave(sender, e);
        }

        /// <summary>  
        /// MouseEnter Event to Change button Color  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            ClsGeneral.MouseHoverSelect(button);
        }

        /// <summary>  
        /// MouseLeave Event to Change button Color  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            Button objButton = (Button)sender;
            // ClsGeneral.EnabledButton takes an array of buttons and a state; here it gets just
            // this button and the Enabled value it already has.
            Button[] btnCtrl = { objButton };
            ClsGeneral.EnabledButton(btnCtrl, objButton.Enabled);
        }

        #endregion
        /// <summary>  
        /// Key Down Event to save the reason when Escape is pressed  
        /// </summary>  
        /// <param name="sender"></param>  
        /// <param name="e"></param>  
        private void VerifyCredential_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape runs the same path as Save, so it closes the popup only when a reason has
                // been entered and otherwise shows the prompt.
                if (e.KeyCode == Keys.Escape)
                {
                    this.btnLogin_Click(sender, e);
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("VerifyCredential", "VerifyCredential_KeyDown", exp.Message, exp);
            }
        }
        /// <summary>
        /// Scratch array shared by all the navigation methods. Each method fills it with
        /// Controls.Find and reads it right away, and the Enter and Leave handlers refill it
        /// whenever focus moves, so its contents mean nothing between calls.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Control names in keyboard order; null until GetFocus runs during Load.
        /// </summary>
        private string[] CtrlNames;
        private Panel groupBox1;
        private Button btnLogin;
        private ToolTip toolTip1;
        /// <summary>
        /// Public, so the entered reason can be read from outside the form; the designer makes it
        /// multiline, upper case and at most 100 characters.
        /// </summary>
        public TextBox txtReason;
        private Label lblHeader_____________;
        public Label lblVerify;
        /// <summary>
        /// Container that owns toolTip1, which was created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>  
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose; when disposing is
            // false, only the base cleanup runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>  
        /// Required method for Designer support - do not modify  
        /// the contents of this method with the code editor.  
        /// </summary>  
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new Panel();
            this.lblVerify = new System.Windows.Forms.Label();
            this.lblHeader_____________ = new System.Windows.Forms.Label();
            this.btnLogin = new System.Windows.Forms.Button();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Lavender;
            this.groupBox1.BackgroundImage = global::DrateFen.Properties.Resources.defaultpopuppos;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBox1.Controls.Add(this.lblVerify);
            this.groupBox1.Controls.Add(this.lblHeader_____________);
            this.groupBox1.Controls.Add(this.btnLogin);
            this.groupBox1.Controls.Add(this.txtReason);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(700, 475);
            this.groupBox1.TabIndex = 56671;
            this.groupBox1.Text = "Verify Credential";
            // 
            // lblVerify
            // 
            this.lblVerify.BackColor = System.Drawing.Color.Transparent;
            this.lblVerify.Location = new System.Drawing.Point(54, 175);
            this.lblVerify.Name = "lblVerify";
            this.lblVerify.Size = new System.Drawing.Size(589, 72);
            this.lblVerify.TabIndex = 56675;
            this.lblVerify.Text = "111";
            this.lblVerify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeader_____________
            // 
            this.lblHeader_____________.AutoSize = true;
            this.lblHeader_____________.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader_____________.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader_____________.ForeColor = System.Drawing.Color.Blue;
            this.lblHeader_____________.Location = new System.Drawing.Point(172, 140);
            this.lblHeader_____________.Name = "lblHeader_____________";
            this.lblHeader_____________.Size = new System.Drawing.Size(354, 22);
            this.lblHeader_____________.TabIndex = 56674;
            this.lblHeader_____________.Text = "Manual Reconcile Non-Match Reason";
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(309, 408);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(79, 31);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "&Save";

            this.toolTip1.SetToolTip(btnLogin, "Verify\r\nAlt + V");

            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnLogin.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnLogin.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnLogin.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnLogin.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // txtReason
            // 
            
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReason.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReason.Location = new System.Drawing.Point(54, 251);
            this.txtReason.MaxLength = 100;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(589, 145);
            this.txtReason.TabIndex = 1;
            // 
            // VerifyCredential
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(700, 475);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "ManualReconcileMismatchReasonPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.VerifyCredential_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VerifyCredential_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
