/*
 * Provides a base dialog form that decides which toolbar buttons a user may see or press, and that
 * can reset its input controls. Permission() enables or disables buttons from flags on the shared
 * Constants.Login. SetPermissions() first hides every listed button, then reads one
 * GROUPMENUPROGRAM row for the login group and a form name, turns each '*' column into a protected
 * _bl flag, and shows the matching buttons. Each walk recurses through nested Controls collections
 * and treats a control as a button only when its runtime type is exactly CaldalixButton or
 * DimodeButton. AskSoundPlay plays a system sound when a registry setting allows it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.CaldalixUtils;
using System.Management;
using Microsoft.Office.Interop.Excel;


namespace BraneVex.Forms
{
    /// <summary>
    /// ComVisible exposes the type to COM. Under code access security, the PermissionSet demand
    /// requires full trust from every caller in the stack.
    /// </summary>
    [ComVisible(true), PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class CaldalixBaseSDI_NoGBFill : IxveNix.Win.BaseForms.BasicPageBase
    {
        /// <summary>
        /// Reads INPUTSOUND from the ENV section of the application's registry profile only while
        /// Constants.IsSound is still null, then reuses the cached value. The result is true only
        /// when the stored string is exactly "1", so "0", "true" or " 1" all give false.
        /// </summary>
        public bool IsSound {
            get
            {

                if (Constants.IsSound == null)
                    Constants.IsSound = IxveNix.Win.CaldalixUtils.CaldalixRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "INPUTSOUND").Equals("1");

                return (bool)Constants.IsSound;
            }
            }

        /// <summary>
        /// Each flag starts false, and the shown code only ever sets it to true. A second
        /// SetPermissions call with another form name therefore keeps any flag the first call
        /// granted.
        /// </summary>
        protected bool _blNEW = false;
        protected bool _blMODIFY = false;
        protected bool _blSEARCH = false;
        protected bool _blDELETE = false;
        protected bool _blPRINT = false;
        protected bool _blEXCEL = false;
        protected bool _blSMS = false;
        protected bool _blAPPLY = false;
        /// <summary>
        /// Holds the outcome of CheckInstallPassword and is true when the password dialog closes
        /// with anything but OK. It is protected so a derived form can act on it; this class only
        /// sets it.
        /// </summary>
        protected bool _blExit = false;

        /// <summary>
        /// Stays null here because InitializeComponent never assigns it, so Dispose has nothing to
        /// release through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public CaldalixBaseSDI_NoGBFill()
        {
            try
            {

                // Double buffering, with all painting done in WM_PAINT, reduces flicker.
                // UpdateStyles applies the new styles, and both run before InitializeComponent
                // builds the layout.
                this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                this.UpdateStyles();


                InitializeComponent();

                //IME 모드 Hangul로 강제 지정함
                this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Shows the install-password dialog modally and blocks until it closes. Cancel, closing
        /// the window, or any other non-OK result sets _blExit to true, and OK sets it back to
        /// false.
        /// </summary>
        protected void CheckInstallPassword()
        {
            
            try
            {
                BraneVex.Forms.설치.설치암호 PassForm = new BraneVex.Forms.설치.설치암호();
                DialogResult Result = PassForm.ShowDialog();
                if (!Result.Equals(DialogResult.OK))
                {
                    _blExit = true;
                }
                else
                {
                    _blExit= false;
                }
            }
            finally
            {
            }


        }
        /// <summary>
        /// Sets each button's Enabled from the logged-in user's per-action flags, searching the
        /// whole control tree from the form's top-level controls.
        /// </summary>
        protected void Permission()
        {
           
            try
            {

                // A super user skips the walk entirely, so the buttons keep whatever Enabled state
                // they already had.
                if (Constants.Login.USESUPER) return;


                PermissionReccursion(base.Controls);
            }

            finally
            {
            }

        }

        /// <summary>
        /// Buttons are matched by exact type (CaldalixButton or its other name DimodeButton), so a
        /// class derived from them is not treated as a button and its children are searched instead. Only a button stops the descent;
        /// every other control is walked. Button types not listed below keep their Enabled state.
        /// </summary>
        private void PermissionReccursion(Control.ControlCollection ctrs)
        {
           
            try
            {
                if (ctrs == null) return;
                foreach (Control ctr in ctrs)
                {

                    if ((ctr.GetType().Equals(typeof(CaldalixButton)) || ctr.GetType().Equals(typeof(DimodeButton))))
                    {

                        // 저장 is tied to USEADMIN, while the other cases each read their own CASH
                        // flag from the login.
                        switch (((DimodeButton)ctr).ButtonType)
                        {

                            case CaldalixButton.BtnType.조회:

                                ((DimodeButton)ctr).Enabled = Constants.Login.CASHSEARCH;
                                break;
                            case CaldalixButton.BtnType.신규:

                                ((DimodeButton)ctr).Enabled = Constants.Login.CASHNEW;
                                break;
                            case CaldalixButton.BtnType.수정:

                                ((DimodeButton)ctr).Enabled = Constants.Login.CASHMODIFY;
                                break;
                            case CaldalixButton.BtnType.삭제:

                                ((DimodeButton)ctr).Enabled = Constants.Login.CASHDELETE;
                                break;
                            case CaldalixButton.BtnType.인쇄:
                                ((DimodeButton)ctr).Enabled = Constants.Login.CASHPRINT;
                                break;
                            case CaldalixButton.BtnType.엑셀:

                                ((DimodeButton)ctr).Enabled = Constants.Login.CASHEXCEL;
                                break;
                            case CaldalixButton.BtnType.저장:
                                ((DimodeButton)ctr).Enabled = Constants.Login.USEADMIN;
                                break;

                        }

                    }
                    else
                    {
                        PermissionReccursion(ctr.Controls);
                    }

                }
            }

            finally
            {
            }

        }

        /// <summary>
        /// Hides every button of the nine listed types anywhere in the tree, so SetDoPermission
        /// starts from a hidden state. 저장 and any unlisted type keep their visibility.
        /// </summary>
        private void SetDoNotPermission(Control.ControlCollection ctrs)
        {
            try
            {
                if (ctrs == null) return;
                foreach (Control ctr in ctrs)
                {

                    if ((ctr.GetType().Equals(typeof(CaldalixButton)) || ctr.GetType().Equals(typeof(DimodeButton))))
                    {

                        switch (((DimodeButton)ctr).ButtonType)
                        {

                            case CaldalixButton.BtnType.조회:

                                ((DimodeButton)ctr).Visible= false;
                                break;
                            case CaldalixButton.BtnType.신규:

                                ((DimodeButton)ctr).Visible = false;
                                break;
                            case CaldalixButton.BtnType.수정:

                                ((DimodeButton)ctr).Visible = false;
                                break;
                            case CaldalixButton.BtnType.삭제:

                                ((DimodeButton)ctr).Visible = false;
                                break;
                            case CaldalixButton.BtnType.출력:

                                ((DimodeButton)ctr).Visible = false;
                                break;
                            case CaldalixButton.BtnType.인쇄:
                                ((DimodeButton)ctr).Visible = false;
                                break;
                            case CaldalixButton.BtnType.엑셀:

                                ((DimodeButton)ctr).Visible = false;
                                break;
                            case CaldalixButton.BtnType.SMS:

                                ((DimodeButton)ctr).Visible = false;
                                break;
                            case CaldalixButton.BtnType.적용:
                                ((DimodeButton)ctr).Visible = false;
                                break;

                        }

                    }
                    else
                    {
                        SetDoNotPermission(ctr.Controls);
                    }

                }
            }

            finally
            {
            }

        }
        /// <summary>
        /// Hides the action buttons, then shows only those the login group is granted for the given
        /// form name. The grants come from the first matching GROUPMENUPROGRAM row of subsystem 2.
        /// </summary>
        protected void SetPermissions(string tagetFormName)
        {

            try
            {
                // With no group, the dialog is cancelled and closed before any button is hidden or
                // any query runs. DialogResult is set before Close so a ShowDialog caller receives
                // Cancel.
                if (Constants.Login.GROUPNO==string.Empty)
                {
                    InformationMessage("사용 권한이없습니다.");
                    this.DialogResult=System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                    return;

                }
                // Because hiding comes first, a form with no matching row, or a row with no '*'
                // columns, ends with all listed buttons hidden.
                SetDoNotPermission(base.Controls);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.GROUPMENUPROGRAM);
                // GROUPNO passes through Convert.ToInt32, so only a numeric string reaches the
                // SQL; for example "7" yields GROUPNO = 7. A non-numeric value throws
                // FormatException, which the empty finally passes on to the caller.
                sb.AppendLine(" WHERE  SUBSYSTEMNO = 2 AND GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                // A null form name becomes an empty string, and each single quote is doubled. For
                // example, Sales'List becomes PROGRAMFORMNAME = 'Sales''List'.
                sb.AppendLine(" AND PROGRAMFORMNAME = '" + (tagetFormName ?? string.Empty).Replace("'", "''") + "'");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Only the first returned row is read, even if the query matches several.
                if (ds.Tables[0].Rows.Count > 0)
                {
                   
                    // A column grants its flag only when it holds exactly "*". DBNull, "Y", " *"
                    // or any other text leaves the flag unchanged. Example: NEW='*', MODIFY=NULL
                    // and PRINT='Y' set only _blNEW, so 신규 becomes visible while 수정, 인쇄 and 출력
                    // stay hidden.
                    if (!(ds.Tables[0].Rows[0]["NEW"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["NEW"].ToString().Equals("*"))
                            _blNEW = true;
                    }


                    if (!(ds.Tables[0].Rows[0]["MODIFY"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["MODIFY"].ToString().Equals("*"))
                            _blMODIFY = true;
                    }


                    if (!(ds.Tables[0].Rows[0]["SEARCH"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["SEARCH"].ToString().Equals("*"))
                            _blSEARCH = true;
                    }


                    if (!(ds.Tables[0].Rows[0]["DELETE"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["DELETE"].ToString().Equals("*"))
                            _blDELETE = true;
                    }

                    if (!(ds.Tables[0].Rows[0]["PRINT"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["PRINT"].ToString().Equals("*"))
                            _blPRINT = true;
                    }


                    if (!(ds.Tables[0].Rows[0]["EXCEL"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["EXCEL"].ToString().Equals("*"))
                            _blEXCEL = true;
                    }


                    if (!(ds.Tables[0].Rows[0]["APPLY"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["APPLY"].ToString().Equals("*"))
                            _blAPPLY = true;
                    }

                    if (!(ds.Tables[0].Rows[0]["SMS"] == System.DBNull.Value))
                    {
                        if (ds.Tables[0].Rows[0]["SMS"].ToString().Equals("*"))
                            _blSMS = true;
                    }

                    // Runs only when a row was found; otherwise the hidden state left by
                    // SetDoNotPermission stands.
                    SetDoPermission(base.Controls);

                }

            }

            finally
            {
            }

        }

        /// <summary>
        /// Sets each listed button's Visible from its flag. 인쇄 and 출력 both follow _blPRINT, and 저장
        /// is not touched, so it keeps its current visibility.
        /// </summary>
        private void SetDoPermission(Control.ControlCollection ctrs)
        {
            try
            {
                if (ctrs == null) return;
                foreach (Control ctr in ctrs)
                {

                    if ((ctr.GetType().Equals(typeof(CaldalixButton)) || ctr.GetType().Equals(typeof(DimodeButton))))
                    {

                        switch (((DimodeButton)ctr).ButtonType)
                        {

                            case CaldalixButton.BtnType.조회:

                                ((DimodeButton)ctr).Visible = _blSEARCH;
                                break;
                            case CaldalixButton.BtnType.신규:

                                ((DimodeButton)ctr).Visible = _blNEW;
                                break;
                            case CaldalixButton.BtnType.수정:

                                ((DimodeButton)ctr).Visible = _blMODIFY;
                                break;
                            case CaldalixButton.BtnType.삭제:

                                ((DimodeButton)ctr).Visible = _blDELETE;
                                break;
                            case CaldalixButton.BtnType.인쇄:
                                ((DimodeButton)ctr).Visible = _blPRINT;
                                break;
                            case CaldalixButton.BtnType.출력:
                                ((DimodeButton)ctr).Visible = _blPRINT;
                                break;
                            case CaldalixButton.BtnType.엑셀:

                                ((DimodeButton)ctr).Visible = _blEXCEL;
                                break;
                            case CaldalixButton.BtnType.SMS:

                                ((DimodeButton)ctr).Visible = _blSMS;
                                break;
                            case CaldalixButton.BtnType.적용:
                                ((DimodeButton)ctr).Visible = _blAPPLY;
                                break;

                        }

                    }
                    else
                    {
                        SetDoPermission(ctr.Controls);
                    }

                }
            }

            finally
            {
            }

        }
        /// <summary>
        /// DialogResult is set before Close so a caller of ShowDialog receives Cancel.
        /// </summary>
        private void 취소_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Starts clearing at the form's own top-level controls. Only what ClearAllInfoReccursion
        /// reaches is reset.
        /// </summary>
        public void ClearAllInfo()
        {
            try
            {
                ClearAllInfoReccursion(base.Controls);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Clears values by exact type (the Caldalix or Dimode name of each control), so classes
        /// derived from these controls are skipped. It descends only into the group box and the
        /// screen's fill box (dimodeGroupBoxFill1); inputs inside panels, tab pages or other containers
        /// are left as they are.
        /// </summary>
        public void ClearAllInfoReccursion(Control.ControlCollection Controls)
        {
            try
            {

                if (Controls == null) return;
                foreach (Control c in Controls)
                {
                    // Setting the index to -1 removes the selection, and clearing Text as well
                    // empties any text the index reset leaves behind.
                    if ((c.GetType() == typeof(CaldalixComboBox) || c.GetType() == typeof(DimodeComboBox)))
                    {
                        ((DimodeComboBox)c).SelectedIndex = -1;
                        ((DimodeComboBox)c).Text = string.Empty;

                    }

                    else if ((c.GetType() == typeof(CaldalixDateTimePicker) || c.GetType() == typeof(DimodeDateTimePicker)))
                        ((DimodeDateTimePicker)c).Value = string.Empty;
                    else if ((c.GetType() == typeof(CaldalixTextBox) || c.GetType() == typeof(DimodeTextBox)))
                        ((DimodeTextBox)c).Text = string.Empty;
                    else if ((c.GetType() == typeof(CaldalixDataGridView) || c.GetType() == typeof(DimodeDataGridView)))
                    { ((DimodeDataGridView)c).DataSource = null; }
                    else if ((c.GetType() == typeof(CaldalixCheckedComboBox) || c.GetType() == typeof(DimodeCheckedComboBox)))
                    {
                        foreach (int selectedCheckIndex in ((DimodeCheckedComboBox)c).CheckedIndices)
                        {
                            ((DimodeCheckedComboBox)c).SetItemCheckState(selectedCheckIndex, CheckState.Unchecked);
                        }
                    }
                    else if (c.GetType() == typeof(System.Windows.Forms.DataGridView))
                    { ((System.Windows.Forms.DataGridView)c).DataSource = null; }
                    else if ((c.GetType() == typeof(CaldalixGroupBox) || c.GetType() == typeof(DimodeGroupBox)))
                        ClearAllInfoReccursion(((CaldalixGroupBox)c).Controls);
                    else if (c is CaldalixGroupBoxFill)
                        ClearAllInfoReccursion(c.Controls);


                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Plays the system Asterisk sound only when IsSound is true. The first call may trigger
        /// the registry read.
        /// </summary>
        public void AskSoundPlay()
        {
            if (IsSound)
                System.Media.SystemSounds.Asterisk.Play();
        }//end void AskSoundPlay

        /// <summary>
        /// Designer components are released only on an explicit Dispose; the base form then
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives the form a fixed 420 by 291 client area with no maximize or minimize box, centered
        /// over its parent, and loads the icon from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaldalixBaseSDI_NoGBFill));
            this.SuspendLayout();
            // 
            // CaldalixBaseSDI_NoGBFill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 291);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CaldalixBaseSDI_NoGBFill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CaldalixBaseSDI_NoGBFill";
            this.ResumeLayout(false);

        }

    }
}
