/*
 * Provides a user control base carrying button-permission and field-clearing logic for screens
 * hosted inside a form. Permission() sets each button's Enabled from the shared Constants.Login
 * flags. SetPermissions() hides the listed buttons, reads one GROUPMENUPROGRAM row for the login
 * group and a form name, records '*' columns in the protected _bl flags, and then shows the
 * allowed buttons. Button and input handling match by exact runtime type. Close() closes the
 * hosting form rather than only this control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;
using Microsoft.Office.Interop.Excel;
using IxveNix.Win.CaldalixUtils;
using System.Management;

namespace BraneVex.Forms
{
    public class CaldalixBaseUC : IxveNix.Win.BaseForms.BasicUserControlBase
    {
        public System.Windows.Forms.Form Owner;
        /// <summary>
        /// Each flag starts false, and only SetPermissions sets it, always to true. Flags granted
        /// by one call therefore remain after a later call for another form name.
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
        /// Is true after CheckInstallPassword when the password dialog ended with anything but OK.
        /// This class only sets it.
        /// </summary>
        protected bool _blExit = false;

        /// <summary>
        /// Created in InitializeComponent, so Dispose releases it whenever disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public CaldalixBaseUC()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Closes the form that contains this control. ParentForm is null while the control is not
        /// placed on a form, so the call must come after the control is hosted.
        /// </summary>
        public void Close()
        {
            ParentForm.Close();
        }

        /// <summary>
        /// Shows the install-password dialog modally. Any non-OK result, including closing the
        /// window, sets _blExit to true, and OK sets it to false.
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
                    _blExit = false;
                }
            }
            finally
            {
            }


        }
        /// <summary>
        /// Enables or disables buttons throughout this control's tree from the logged-in user's
        /// flags.
        /// </summary>
        protected void Permission()
        {

            try
            {

                // A super user returns at once, so the buttons keep their current Enabled state.
                if (Constants.Login.USESUPER) return;


                PermissionReccursion(base.Controls);
            }

            finally
            {
            }

        }

        /// <summary>
        /// Exact-type match: a subclass of CaldalixButton is searched as a container, not set as a
        /// button. Types without a case here keep their Enabled state.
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

                        // 저장 is tied to USEADMIN, while the other cases read CASH flags from the
                        // login.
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
        /// Hides every button of the nine listed types before SetDoPermission decides which to
        /// show. 저장 and unlisted types keep their visibility.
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

                                ((DimodeButton)ctr).Visible = false;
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
        /// Buttons are hidden before the query is built. An empty GROUPNO then reaches
        /// Convert.ToInt32, which throws FormatException to the caller and leaves every listed
        /// button hidden.
        /// </summary>
        protected void SetPermissions(string tagetFormName)
        {

            try
            {
                SetDoNotPermission(base.Controls);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.GROUPMENUPROGRAM);
                // Subsystem is fixed at 2, and the group number is converted to an integer before
                // it is written, so "12" yields GROUPNO = 12.
                sb.AppendLine(" WHERE  SUBSYSTEMNO = 2 AND GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                // A null form name becomes an empty string, and single quotes are doubled, so
                // Sales'List is written as 'Sales''List'.
                sb.AppendLine(" AND PROGRAMFORMNAME = '" + (tagetFormName ?? string.Empty).Replace("'", "''") + "'");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Only the first row counts. With no row, SetDoPermission never runs and all
                // listed buttons stay hidden.
                if (ds.Tables[0].Rows.Count > 0)
                {

                    // Only an exact "*" grants a flag. DBNull or any other text, such as "Y",
                    // leaves the flag as it was.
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


                    // Applies the flags just gathered to the buttons hidden earlier.
                    SetDoPermission(base.Controls);

                }

            }

            finally
            {
            }

        }

        /// <summary>
        /// Sets each listed button's Visible from its flag. 인쇄 and 출력 share _blPRINT, and 저장 is
        /// left alone.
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
        /// Starts clearing at this control's own children.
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
        /// Only these exact types (Caldalix or Dimode name) are cleared, and only the group box is
        /// descended into.
        /// Controls inside other containers keep their values.
        /// </summary>
        public void ClearAllInfoReccursion(Control.ControlCollection Controls)
        {
            try
            {

                if (Controls == null) return;
                foreach (Control c in Controls)
                {
                    // Resets both the selected index and the text, so no selected or typed value
                    // remains.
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
                        // Unchecks each index that is currently checked; unchecked items are not
                        // touched.
                        foreach (int selectedCheckIndex in ((DimodeCheckedComboBox)c).CheckedIndices)
                        {
                            ((DimodeCheckedComboBox)c).SetItemCheckState(selectedCheckIndex, CheckState.Unchecked);
                        }
                    }
                    else if (c.GetType() == typeof(System.Windows.Forms.DataGridView))
                    { ((System.Windows.Forms.DataGridView)c).DataSource = null; }
                    else if ((c.GetType() == typeof(CaldalixGroupBox) || c.GetType() == typeof(DimodeGroupBox)))
                        ClearAllInfoReccursion(((CaldalixGroupBox)c).Controls);


                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Releases the container built in InitializeComponent, then lets the base control release
        /// its own resources.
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
        /// Creates the components container and sets font-based scaling; no child controls are
        /// added here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }
}
