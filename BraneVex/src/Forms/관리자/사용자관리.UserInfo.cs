/*
 * Handles the user-administration screen's actions on the user grid DvUserInfo. Selecting a row
 * clears the editing controls, then loads the panel (FillPanelInfo), the user's menu group
 * (FillGroupName) and the per-year finance-item grid DvEtcinfo (FillSpecinfo), and later handlers
 * read from these controls. Deleting removes the USERINFO row and the user's MENUGROUPUSER rows,
 * then refills the grid and reselects a neighbouring row. Double-clicking the ACTIONGBN cell of
 * DvEtcinfo inserts or deletes CASHG rows for the selected user and year, then rebuilds that grid.
 * Other handlers blank the stored password, rate typed passwords, set the twenty cash-list
 * checkboxes and open related group forms.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CodeVendor.Controls;
using BraneVex.Forms;
using BraneVex.Forms.관리자;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Constants = BraneVex.Constants;
using WinConstants = IxveNix.Win.Constants;
using PasswordAdvisor = IxveNix.Win.CaldalixUtils.PasswordAdvisor;

#endregion

namespace BraneVex.Forms.관리자
{
    public partial class 사용자관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Deletes the selected user with up to three statements: the USERINFO row, then the user's
        /// MENUGROUPUSER rows for this subsystem, then, when a group is chosen in comboGROUPNAME,
        /// another MENUGROUPUSER delete keyed by txtUserID. Exceptions from any step are reported
        /// through DisplayError.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The superuser guard checks both the typed ID and the grid row, so it comes
                // before the null-row check. The && short-circuit keeps CurrentRow from being
                // dereferenced when nothing is selected.
                if (txtUserID.Text.Equals("superuser") || (DvUserInfo.CurrentRow != null &&
                    DvUserInfo.CurrentRow.Cells["USERID"].Value.ToString().Equals("superuser")))
                {
                    InformationMessage("관리 용도로 사용하므로 삭제가 불가합니다.");
                    return;
                }

                if (DvUserInfo.CurrentRow == null)
                {
                    InformationMessage($"삭제할 항목을 선택해주세요.");
                    return;
                }

                // Any answer other than OK cancels before the database is touched.
                var iRet = ConfirmMessage($"정말 삭제하시겠습니까?");

                if (iRet != DialogResult.OK) return;

                var listPara = new ArrayList();

                listPara.Add(new DictionaryEntry("USERID", DvUserInfo.CurrentRow.Cells["USERID"].Value.ToString()));

                // The WHERE condition is passed to GetDeleteClause as a list of DictionaryEntry
                // column/value pairs, and Execute also receives the form name and the clicked
                // button's caption.
                var sQuery = SQLStringBuilder.GetDeleteClause(WinConstants.TableNames.USERINFO, listPara);

                var iResult = DataAccess.Execute(sQuery, this.Name, ((DimodeButton) sender).Text);

                // Only this first delete is checked. Zero affected rows raises an exception that
                // the catch reports, so the group deletes and the grid refresh are skipped.
                if (iResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // A new list is built so the second delete gets both USERID and SUBSYSTEMNO as its
                // conditions.
                listPara = new ArrayList();

                listPara.Add(new DictionaryEntry("USERID", DvUserInfo.CurrentRow.Cells["USERID"].Value.ToString()));
                listPara.Add(new DictionaryEntry("SUBSYSTEMNO", WinConstants.SUBSYSTEMNO));

                sQuery = SQLStringBuilder.GetDeleteClause(WinConstants.TableNames.MENUGROUPUSER, listPara);

                // This result is not checked, so a user with no group rows still goes on to the
                // refresh.
                iResult = DataAccess.Execute(sQuery, this.Name, ((DimodeButton) sender).Text);

                // Index 0 is excluded along with -1, so only a selection past the first item runs
                // this extra delete. It is keyed by txtUserID instead of the grid cell, joins
                // conditions with AND, and passes fixed extra arguments to Execute instead of the
                // button caption.
                if (comboGROUPNAME.SelectedIndex > 0)
                {
                    listPara = new ArrayList();

                    listPara.Add(new DictionaryEntry("SUBSYSTEMNO", WinConstants.SUBSYSTEMNO));
                    listPara.Add(new DictionaryEntry("USERID", txtUserID.Text));

                    sQuery = SQLStringBuilder.GetDeleteClause(WinConstants.TableNames.MENUGROUPUSER, listPara,
                        SQLStringBuilder.AndOr.AND);

                    iResult = DataAccess.Execute(sQuery, this.Name, "적용", "-1", "없음");
                }

                lblFREE2.Text = string.Empty;

                // The index is read before FillGridViewInfo refills the grid, because the refill
                // replaces the rows.
                var index = DvUserInfo.CurrentRow.Index;

                FillGridViewInfo();

                // Selects the row above the deleted one. Deleting index 3 of 5 leaves 4 rows, and
                // row 2 is selected. Deleting index 0 bumps index to 1, so the new row 0 is
                // selected. When the refill has one row fewer, index - 1 is always in range.
                if (index == 0) index++;

                if (DvUserInfo.Rows.Count != 0)
                    DvUserInfo.CurrentCell = DvUserInfo.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the editing panel. comboGROUPNAME gets both SelectedIndex = -1 and an emptied
        /// Text, because a WinForms ComboBox can keep its text after its selection is cleared.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                gbGroupInfo.ClearAllInfo();
                txtPassword.Text = "";
                txtPasswordRe.Text = "";
                lblFREE2.Text = "";
                comboGROUPNAME.SelectedIndex = -1;
                comboGROUPNAME.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Copies the current DvUserInfo row into the panel controls. There is no catch here, so
        /// exceptions reach the caller, DvUserInfo_CellClick, which reports them; that caller also
        /// guarantees CurrentRow is not null.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                txtUserID.Text = DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString();

                pidCurrentPerson.SubTextName = DvUserInfo.CurrentRow.Cells["UserName"].Value.ToString();
                pidCurrentPerson.SubTextPID = DvUserInfo.CurrentRow.Cells["UserPID"].Value.ToString();

                comboCVNAME.Text = DvUserInfo.CurrentRow.Cells["CVNAME"].Value.ToString();

                comboCVNAME1.Text = DvUserInfo.CurrentRow.Cells["CVNAME1"].Value.ToString();

                comboPart.Text = DvUserInfo.CurrentRow.Cells["WORSHIP"].Value.ToString();

                // cashlist_right supplies one character per cash-list checkbox, and character dIdx
                // is handed to dimodeCheckBoxArray[dIdx].CheckedByStar.
                var sCashList_Right = DvUserInfo.CurrentRow.Cells["cashlist_right"].Value.ToString();

                // Short values are padded with spaces so indexes 0 to 19 can be read: an empty
                // value becomes twenty spaces, and a ten-character value gets ten more, so boxes
                // 11 to 20 receive a space.
                if (sCashList_Right.Length == 0)
                {
                    sCashList_Right = "                    ";
                }
                else if (sCashList_Right.Length == 10)
                {
                    sCashList_Right += "          ";
                }

                for (var dIdx = 0; dIdx < 20; dIdx++)
                {
                    dimodeCheckBoxArray[dIdx].CheckedByStar = sCashList_Right[dIdx].ToString();
                }

                // Only the text "1" checks the box; any other value, including empty, clears it.
                if (DvUserInfo.CurrentRow.Cells["IS_CASHADMIN"].Value.ToString().Equals("1"))
                {
                    chkIS_CASHADMIN.Checked = true;
                }
                else
                {
                    chkIS_CASHADMIN.Checked = false;
                }

                // IS_TEAMCASH is a three-way code: "1" checks only chkIS_TEAMCASH, "2" checks both
                // chkIS_TEAMCASH and chkIS_TEAMCASH_Only, and anything else clears both.
                var IS_TEAMCASH = DvUserInfo.CurrentRow.Cells["IS_TEAMCASH"].Value.ToString();

                chkIS_TEAMCASH.Checked = IS_TEAMCASH.Equals("1") || IS_TEAMCASH.Equals("2");
                chkIS_TEAMCASH_Only.Checked = IS_TEAMCASH.Equals("2");

                // Loading another user into the panel hides gbxRangeCash if it was open.
                if (gbxRangeCash.Visible) gbxRangeCash.Hide();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Looks up the selected user's group in MENUGROUPUSER for this subsystem and selects its
        /// name in comboGROUPNAME. It reads txtUserID, so FillPanelInfo must run first.
        /// </summary>
        private void FillGroupName()
        {
            try
            {
                // The combo is cleared first, so a user with no group row or a blank group name
                // does not keep the previous user's group on screen.
                comboGROUPNAME.SelectedIndex = -1;
                comboGROUPNAME.Text = string.Empty;

                var sQuery = new System.Text.StringBuilder();

                sQuery.AppendLine(" SELECT GROUPNO, GROUPNAME ");
                sQuery.AppendLine(" FROM " + WinConstants.TableNames.MENUGROUPUSER);
                sQuery.AppendLine(" WHERE SUBSYSTEMNO = '" + WinConstants.SUBSYSTEMNO + "'");
                // Single quotes in the user ID are doubled to stay inside the SQL string literal;
                // for example ab'c becomes ab''c.
                sQuery.AppendLine(" AND USERID = '" + txtUserID.Text.Replace("'", "''") + "'");

                var ds = DataAccess.GetDataSet(sQuery.ToString());

                // Only the first returned row is used if several exist.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    var sGroupNo = ds.Tables[0].Rows[0]["GROUPNO"].ToString();
                    var sGroupName = ds.Tables[0].Rows[0]["GROUPNAME"].ToString();

                    if (!sGroupName.Trim().Equals(""))
                    {
                        comboGROUPNAME.SelectedItem = sGroupName;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds DvEtcinfo from every cashpart name, left-joined to the selected user's CASHG
        /// rows for the year in comboYear. Each item therefore shows whether the user holds it.
        /// </summary>
        private void FillSpecinfo()
        {
            try
            {
                var sPID = "";

                // With no selected row or an empty PID, a fixed numeric ID is used instead, so
                // Convert.ToDecimal does not fail and the left join still lists every cashpart
                // name.
                if (DvUserInfo.CurrentRow == null)
                {
                    sPID = "-99887766";
                }
                else
                {
                    sPID = DvUserInfo.CurrentRow.Cells["UserPID"].Value.ToString();
                }

                if (sPID.Equals(""))
                {
                    sPID = "-99887766";
                }

                var sQuery = new System.Text.StringBuilder();

                // ACTIONGBN is 'O' when a CASHG row matched (non-empty cgname1) and empty
                // otherwise. U carries the CASHG value that DvEtcinfo_CellDoubleClick uses as its
                // delete condition, and it is null where nothing matched.
                sQuery.AppendLine(" SELECT cp.name as CODENAME , cg.id , isnull(cgname1, '') cgname1  ");
                sQuery.AppendLine(" , CASE WHEN len(isnull(cgname1, '')) > 0 THEN 'O' ");
                sQuery.AppendLine(" when len(isnull(cgname1, '')) = 0 THEN '' end ACTIONGBN, cg.U ");
                sQuery.AppendLine(" from cashpart cp left join ");
                sQuery.AppendLine(" (select id, name, year, cgname1, U from cashg " + WinConstants.TableNames.CASHG);
                // Both the PID and the comboYear text go through Convert.ToDecimal. A non-numeric
                // year throws FormatException, which the catch reports before the grid is rebound.
                sQuery.AppendLine(" where id = " + Convert.ToDecimal(sPID) + " and year = " +
                                  Convert.ToDecimal(comboYear.Text.Trim()) +
                                  ") cg  ");
                sQuery.AppendLine(" on cp.name = isnull(cg.cgname1, '') ");

                var ds = DataAccess.GetDataSet(sQuery.ToString());

                DvEtcinfo.DataSource = ds.Tables[0];

                var index = 0;

                // All columns are hidden and sorting is turned off first, and then only CODENAME
                // and ACTIONGBN are made visible. U stays bound but hidden because
                // DvEtcinfo_CellDoubleClick reads it along with ACTIONGBN and CODENAME.
                DvEtcinfo.ColumnsInvisibleAll();

                DvEtcinfo.SortDisable();

                DvEtcinfo.Columns["CODENAME"].HeaderText = "재정항목";
                DvEtcinfo.Columns["CODENAME"].Visible = true;
                DvEtcinfo.Columns["CODENAME"].DisplayIndex = index;
                DvEtcinfo.Columns["CODENAME"].Width = 100;

                index++;

                DvEtcinfo.Columns["id"].HeaderText = "ID";
                DvEtcinfo.Columns["id"].Visible = false;
                DvEtcinfo.Columns["id"].DisplayIndex = index;
                DvEtcinfo.Columns["id"].Width = 100;

                index++;

                DvEtcinfo.Columns["cgname1"].HeaderText = "cgname1";
                DvEtcinfo.Columns["cgname1"].Visible = false;
                DvEtcinfo.Columns["cgname1"].DisplayIndex = index;
                DvEtcinfo.Columns["cgname1"].Width = 100;

                index++;

                DvEtcinfo.Columns["ACTIONGBN"].HeaderText = "사용여부";
                DvEtcinfo.Columns["ACTIONGBN"].Visible = true;
                DvEtcinfo.Columns["ACTIONGBN"].DisplayIndex = index;
                DvEtcinfo.Columns["ACTIONGBN"].Width = 100;
                DvEtcinfo.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The light-yellow ACTIONGBN column marks the only cell where
                // DvEtcinfo_CellDoubleClick acts.
                DvEtcinfo.Columns["ACTIONGBN"].DefaultCellStyle.BackColor = Color.LightYellow;

                index++;

                DvEtcinfo.Columns["U"].HeaderText = "U";
                DvEtcinfo.Columns["U"].Visible = false;
                DvEtcinfo.Columns["U"].DisplayIndex = index;
                DvEtcinfo.Columns["U"].Width = 100;

                index++;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the editing controls before loading, so values left from the previous user cannot
        /// remain where the new row has blanks. The three fills run in this order because
        /// FillGroupName reads the txtUserID that FillPanelInfo sets.
        /// </summary>
        private void DvUserInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvUserInfo.CurrentRow == null) return;

                comboCVNAME.SelectedIndex = -1;
                comboCVNAME1.SelectedIndex = -1;
                comboPart.SelectedIndex = -1;

                comboCVNAME.Text = string.Empty;
                comboCVNAME1.Text = string.Empty;

                comboGROUPNAME.SelectedIndex = -1;

                comboGROUPNAME.Text = string.Empty;

                txtPassword.Text = "";
                txtPasswordRe.Text = "";
                lblFREE2.Text = "";
                FillPanelInfo();

                FillGroupName();

                FillSpecinfo();

                // no piece declares FillHistoryGroupInfo (the team-cash type B list): not called
                // FillHistoryGroupInfo(DvUserInfo.CurrentRow.Cells["UserPID"].Value.ToString());
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboCVNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The -1 guard skips the reload when the selection is cleared, as
                // DvUserInfo_CellClick does before loading a row.
                if (comboCVNAME.SelectedIndex == -1) return;

                // comboCVNAME1's selection is reset before DefineLists.FillCVName1List refills its
                // items, passed by reference, for the chosen comboCVNAME text.
                comboCVNAME1.SelectedIndex = -1;

                DefineLists.FillCVName1List(ref comboCVNAME1, comboCVNAME.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets IS_PASTOR = 1 and IS_EVENGELIST = 0 on USERINFO rows matched by the WHERE text in
        /// WinConstants.LanroTec.TBOSSSAY. When that text is empty nothing runs, so the UPDATE
        /// never gets a bare WHERE.
        /// </summary>
        private void SetIsPastor()
        {
            try
            {
                if (!WinConstants.LanroTec.TBOSSSAY.Equals(""))
                {
                    var sQuery = new System.Text.StringBuilder();

                    sQuery.AppendLine(" UPDATE " + WinConstants.TableNames.USERINFO);
                    sQuery.AppendLine(" SET IS_PASTOR = 1, IS_EVENGELIST = 0 ");
                    sQuery.AppendLine(" WHERE " + WinConstants.LanroTec.TBOSSSAY);

                    var iRow = DataAccess.Execute(sQuery.ToString(), this.Name, "수정");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works like SetIsPastor in reverse: rows matched by LanroTec.TDAYPLAN get IS_PASTOR = 0
        /// and IS_EVENGELIST = 1, and nothing runs when the condition text is empty.
        /// </summary>
        private void SetIsEvengelist()
        {
            try
            {
                if (!WinConstants.LanroTec.TDAYPLAN.Equals(""))
                {
                    var sQuery = new System.Text.StringBuilder();

                    sQuery.AppendLine(" UPDATE " + WinConstants.TableNames.USERINFO);
                    sQuery.AppendLine(" SET IS_PASTOR = 0, IS_EVENGELIST = 1 ");
                    sQuery.AppendLine(" WHERE " + WinConstants.LanroTec.TDAYPLAN);

                    var iRow = DataAccess.Execute(sQuery.ToString(), this.Name, "수정");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies chkCashlistAll's state to all twenty entries of dimodeCheckBoxArray. Boxes
        /// changed one by one afterwards do not update chkCashlistAll.
        /// </summary>
        private void chkCashlistAll_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCashlistAll.Checked)
                {
                    for (var dIdx = 0; dIdx < 20; dIdx++)
                    {
                        dimodeCheckBoxArray[dIdx].Checked = true;
                    }
                }
                else
                {
                    for (var dIdx = 0; dIdx < 20; dIdx++)
                    {
                        dimodeCheckBoxArray[dIdx].Checked = false;
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Labels the twenty cash-list checkboxes and fills grdCASHList with rows keyed "1" to "20"
        /// from the same Constants.Cash names, so checkbox N and grid row N show the same name.
        /// </summary>
        private void FillCashList()
        {
            try
            {
                chkCashlist_right1.Text = Constants.Cash.CASHLIST1;
                chkCashlist_right2.Text = Constants.Cash.CASHLIST2;
                chkCashlist_right3.Text = Constants.Cash.CASHLIST3;
                chkCashlist_right4.Text = Constants.Cash.CASHLIST4;
                chkCashlist_right5.Text = Constants.Cash.CASHLIST5;
                chkCashlist_right6.Text = Constants.Cash.CASHLIST6;
                chkCashlist_right7.Text = Constants.Cash.CASHLIST7;
                chkCashlist_right8.Text = Constants.Cash.CASHLIST8;
                chkCashlist_right9.Text = Constants.Cash.CASHLIST9;
                chkCashlist_right10.Text = Constants.Cash.CASHLIST10;
                chkCashlist_right11.Text = Constants.Cash.CASHLIST11;
                chkCashlist_right12.Text = Constants.Cash.CASHLIST12;
                chkCashlist_right13.Text = Constants.Cash.CASHLIST13;
                chkCashlist_right14.Text = Constants.Cash.CASHLIST14;
                chkCashlist_right15.Text = Constants.Cash.CASHLIST15;
                chkCashlist_right16.Text = Constants.Cash.CASHLIST16;
                chkCashlist_right17.Text = Constants.Cash.CASHLIST17;
                chkCashlist_right18.Text = Constants.Cash.CASHLIST18;
                chkCashlist_right19.Text = Constants.Cash.CASHLIST19;
                chkCashlist_right20.Text = Constants.Cash.CASHLIST20;

                var dt = new DataTable();

                dt.Columns.Add("KEY");
                dt.Columns.Add("VALUE");

                dt.Rows.Add("1", Constants.Cash.CASHLIST1);
                dt.Rows.Add("2", Constants.Cash.CASHLIST2);
                dt.Rows.Add("3", Constants.Cash.CASHLIST3);
                dt.Rows.Add("4", Constants.Cash.CASHLIST4);
                dt.Rows.Add("5", Constants.Cash.CASHLIST5);
                dt.Rows.Add("6", Constants.Cash.CASHLIST6);
                dt.Rows.Add("7", Constants.Cash.CASHLIST7);
                dt.Rows.Add("8", Constants.Cash.CASHLIST8);
                dt.Rows.Add("9", Constants.Cash.CASHLIST9);
                dt.Rows.Add("10", Constants.Cash.CASHLIST10);
                dt.Rows.Add("11", Constants.Cash.CASHLIST11);
                dt.Rows.Add("12", Constants.Cash.CASHLIST12);
                dt.Rows.Add("13", Constants.Cash.CASHLIST13);
                dt.Rows.Add("14", Constants.Cash.CASHLIST14);
                dt.Rows.Add("15", Constants.Cash.CASHLIST15);
                dt.Rows.Add("16", Constants.Cash.CASHLIST16);
                dt.Rows.Add("17", Constants.Cash.CASHLIST17);
                dt.Rows.Add("18", Constants.Cash.CASHLIST18);
                dt.Rows.Add("19", Constants.Cash.CASHLIST19);
                dt.Rows.Add("20", Constants.Cash.CASHLIST20);

                grdCASHList.DataSource = dt;

                grdCASHList.Columns["KEY"].HeaderText = "No";
                grdCASHList.Columns["KEY"].Width = 40;
                grdCASHList.Columns["KEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                grdCASHList.Columns["VALUE"].HeaderText = "재정이름";
                grdCASHList.Columns["VALUE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // Row 0 exists here because twenty rows were just added. KEY holds text, so "10"
                // sorts before "2" if the grid is sorted by that column.
                grdCASHList.CurrentCell = grdCASHList.Rows[0].Cells["VALUE"];
            }
            finally
            {
            }
        }

        private void chkPassword_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only checking the box shows the message, a reminder that the password is changed
                // only while this option is on; unchecking shows nothing.
                if (chkPassword.Checked)
                {
                    InformationMessage("비밀번호 변경에 체크되어 있는 경우에만 비밀번호를 수정합니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the group-management form modally, so this form waits until it closes;
        /// comboGROUPNAME is not reloaded afterwards here.
        /// </summary>
        private void btnNewGroup_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new 그룹관리();
                frm.BringToFront();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the group-menu form modally, like btnNewGroup_Click.
        /// </summary>
        private void btnNewGroupMenu_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new 그룹별메뉴관리();
                frm.BringToFront();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blanks the selected user's stored password. WD is set to an empty string and WDENC to a
        /// SQL Server SHA1 HASHBYTES value, keyed by the grid's UserID. The superuser account is
        /// refused before confirmation.
        /// </summary>
        private void bntClearWd_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvUserInfo.CurrentRow == null)
                {
                    InformationMessage("사용자를 선택해주세요.");
                    return;
                }

                if (DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString().Equals("superuser"))
                {
                    InformationMessage("관리목적으로 사용하는 계정이므로 비번 변경을 할 수 없습니다.");
                    return;
                }

                var iRet = ConfirmMessage($"암호를 삭제하시겠습니까?");

                if (iRet != DialogResult.OK) return;

                var listData = new ArrayList();

                listData.Add(new DictionaryEntry("WD", ""));
                // This entry has no column name and carries a whole assignment expression as its
                // value, so the hash is computed by SQL Server in the UPDATE rather than sent as a
                // literal.
                listData.Add(new DictionaryEntry("", "WDENC = HASHBYTES('SHA1', CAST('' as varchar(512))) "));

                var listPara = new ArrayList();

                listPara.Add(new DictionaryEntry("UserID", DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString()));

                var sQuery = SQLStringBuilder.GetUpdateClause(WinConstants.TableNames.USERINFO, listData, listPara);

                var iResult = DataAccess.Execute(sQuery, this.Name, "적용", "-1", "없음");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Double-clicking the panel hides it, and btnEtcNewGroup_Click shows it again.
        /// </summary>
        private void dimodeGroupBoxEtc_DoubleClick(object sender, EventArgs e)
        {
            dimodeGroupBoxEtc.Visible = false;
        }

        /// <summary>
        /// The panel is moved to (12, 12) before it is shown, so it opens at the same place each
        /// time.
        /// </summary>
        private void btnEtcNewGroup_Click(object sender, EventArgs e)
        {
            try
            {
                var oLocation = new Point();
                oLocation.X = 12;
                oLocation.Y = 12;

                dimodeGroupBoxEtc.Location = oLocation;


                dimodeGroupBoxEtc.Visible = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Toggles a finance item for the selected user and the chosen year, acting only on
        /// double-clicks in the ACTIONGBN column. If no CASHG row matched (U empty), it inserts ID,
        /// NAME, YEAR and CGNAME1. Otherwise it deletes the row by U and inserts again unless
        /// ACTIONGBN was 'O'. FillSpecinfo then reloads so U and ACTIONGBN show the new state.
        /// </summary>
        private void DvEtcinfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvEtcinfo.Rows.Count == 0) return;

                // Where nothing matched, U is DBNull, and DBNull.ToString() returns an empty
                // string, which the U check below reads as no existing row.
                var U = DvEtcinfo.CurrentRow.Cells["U"].Value.ToString();
                var ACTIONGBN = DvEtcinfo.CurrentRow.Cells["ACTIONGBN"].Value.ToString();
                var index = DvEtcinfo.CurrentCell.ColumnIndex;

                var columnNAME = DvEtcinfo.Columns[index].Name;

                Console.WriteLine(columnNAME);

                var iList = new ArrayList();

                if (columnNAME.Equals("ACTIONGBN"))
                {
                    // Worked case: an unmarked item has ACTIONGBN and U both empty, so a
                    // double-click inserts a row and the refreshed grid shows 'O'. Double-clicking
                    // that 'O' cell deletes the row by U, the 'O' branch skips the reinsert, and
                    // the item is unmarked again.
                    if (U.Equals(""))
                    {
                        iList.Add(new DictionaryEntry("ID",
                            DvUserInfo.CurrentRow.Cells["UserPID"].Value.ToString()));
                        iList.Add(new DictionaryEntry("NAME",
                            DvUserInfo.CurrentRow.Cells["UserName"].Value.ToString()));
                        iList.Add(new DictionaryEntry("YEAR", comboYear.Text));
                        iList.Add(new DictionaryEntry("CGNAME1", DvEtcinfo.CurrentRow.Cells["CODENAME"].Value.ToString()));
                        var sQuery = SQLStringBuilder.GetInsertClause(WinConstants.TableNames.CASHG, iList);
                        var iResult = DataAccess.Execute(sQuery, this.Name, "특별재정권한");
                    }
                    else
                    {
                        var aList = new ArrayList();

                        aList.Add(new DictionaryEntry("U", U));

                        var sQuery = SQLStringBuilder.GetDeleteClause(WinConstants.TableNames.CASHG, aList);

                        var iResult = DataAccess.Execute(sQuery, this.Name, "특별재정권한");

                        // The empty branch is the plain removal case. The else branch reinserts
                        // right after deleting, for a matched row whose ACTIONGBN is not 'O'.
                        if (ACTIONGBN.Equals("O"))
                        {
                        }
                        else
                        {
                            iList.Add(new DictionaryEntry("ID",
                                DvUserInfo.CurrentRow.Cells["UserPID"].Value.ToString()));
                            iList.Add(new DictionaryEntry("NAME",
                                DvUserInfo.CurrentRow.Cells["UserName"].Value.ToString()));
                            iList.Add(new DictionaryEntry("YEAR", comboYear.Text));
                            iList.Add(new DictionaryEntry("CGNAME1",
                                DvEtcinfo.CurrentRow.Cells["CODENAME"].Value.ToString()));
                            sQuery = SQLStringBuilder.GetInsertClause(WinConstants.TableNames.CASHG, iList);
                            iResult = DataAccess.Execute(sQuery, this.Name, "특별재정권한");
                        }
                    }

                    FillSpecinfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Changing the year reloads DvEtcinfo for the same user; a cleared selection (-1) is
        /// ignored.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex == -1) return;

                FillSpecinfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rates the trimmed text on every change with PasswordAdvisor.CheckStrength and writes the
        /// verdict to lblFREE2. A score below 4, say 3, gives the easy-password message, and 4 or
        /// more gives the complexity-met message.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var iResult = PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());

                if (iResult < 4)
                {
                    lblFREE2.Text = "쉬운 비밀번호입니다.";
                }
                else if (iResult >= 4)
                {
                    lblFREE2.Text = "암호 복잡성을 충족합니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtPassword_Leave(object sender, EventArgs e)
        {
            try
            {
                // When password change is on, focus moves on to txtPasswordRe so the confirmation
                // is typed next; otherwise focus goes wherever the user moved it.
                if (chkPassword.Checked)
                {
                    this.ActiveControl = txtPasswordRe;
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides gbxRangeCash, which FillPanelInfo also hides each time a user is loaded.
        /// </summary>
        private void btnGbxRangeCashHide_Click(object sender, EventArgs e)
        {
            this.gbxRangeCash.Hide();
        }
    }
}
