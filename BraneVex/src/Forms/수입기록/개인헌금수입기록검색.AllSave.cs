/*
 * Handles several events of a member income-record search form that is split across partial files.
 * One handler recomputes each person's LASTCOLLECTIONDAY from the latest eight-digit IODATE1 in
 * the CASHGUBUNEACH table, on either a linked server or the local database. Another copies the
 * selected grid rows into a DataTable and opens a bulk-edit dialog, then refreshes the grid and
 * sums. Other handlers build the date filter in _whereCondition, fill the partner fields from a
 * member lookup, and copy one record into COLLECT_BACKUP. When CASHLOCKYN is "Y", the lock checks
 * can stop both the LASTCOLLECTIONDAY update and the bulk edit before any history or update is
 * written. Most handlers catch every exception and pass it to DisplayError, so errors show as
 * messages instead of propagating to the caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using ExtUtil = IxveNix.Win.DimodeUtils.ExtUtil;
using BraneVex.Forms.공통;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        #region 최종헌금일반영
        /// <summary>
        /// 교인별 최종헌금일 반영
        /// </summary>
        /// <param name="sender">보낸놈</param>
        /// <param name="e">이벤트</param>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;

                // CASHLOCKYN is compared after ToUpper, so "y" also turns the lock check on. If
                // isEndData reports the start date as closed, the method returns before any
                // history entry or UPDATE is written.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(this.timeIODateStart.Value))
                    {
                        return;
                    }
                }

                // These values timestamp the start history entry. They are read again after the
                // updates, so the end entry gets its own time.
                string strToday = DimodeDate.GetServerYearMonthDay10();
                string strTime = DimodeDate.GetCurrentDateTimeType5();
                // The same one-entry list, keyed "-1", is passed to both the start and the end
                // WriteHistoryCash calls.
                ArrayList _paramArray = new ArrayList();
                _paramArray.Add(new DictionaryEntry("-1", "없음"));

                // The "as" cast gives null when the parent is not an MDIForm. Reading IsLinkedCash
                // on null then throws NullReferenceException, which the catch below reports.
                MDIForm _mdiForm = this.MdiParent as MDIForm;

                // The linked branch prefixes the member table with LKSVR.<DbName>.dbo. and passes
                // each statement to MemberServerWriteHistory before running it. The local branch
                // does neither.
                if (_mdiForm.IsLinkedCash)
                {
                    string _dbName = _mdiForm.DbName;
                    string _descInformation = "최종헌금일반영 시작";
                    IxveNix.Win.DataAccess.WriteHistoryCash(_descInformation, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _paramArray, strToday, strTime);

                    StringBuilder _sb = new StringBuilder();
                    // Every LASTCOLLECTIONDAY is cleared first because the following UPDATE only
                    // touches members that have a matching record. Without this step, people with
                    // no qualifying record would keep a stale value.
                    _sb.AppendLine(" UPDATE LKSVR." + _dbName + ".dbo." + TableNames.P + "  SET LASTCOLLECTIONDAY = ''  ");
                    MemberServerWriteHistory(_sb.ToString());
                    int _iResult = DataAccess.Execute(_sb.ToString(), this.Name, "최종헌금일반영");

                    _sb = new StringBuilder();
                    // The four-part linked table name is given the alias AA, so the UPDATE targets
                    // the alias instead of repeating the long name.
                    _sb.AppendLine(" UPDATE AA  SET LASTCOLLECTIONDAY = VTMP.VDAY  ");
                    _sb.AppendLine(" FROM LKSVR." + _dbName + ".dbo." + TableNames.P + " AA INNER JOIN  ");
                    _sb.AppendLine(" (");
                    // The latest IODATE1 is cast to text and cut into a 4-2-2 pattern with dashes,
                    // so 12345678 becomes "1234-56-78".
                    _sb.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                    _sb.AppendLine(" + '-' + ");
                    _sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                    _sb.AppendLine(" + '-' + ");
                    _sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                    _sb.AppendLine(" IOPERSID ");
                    _sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    // Only eight-character values are kept, so the substring positions 1, 5 and 7
                    // line up. IOPERSID > 0 drops rows that have no positive person id.
                    _sb.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                    _sb.AppendLine("  AND IOPERSID > 0  ");
                    _sb.AppendLine("  GROUP BY IOPERSID");
                    _sb.AppendLine(" ) VTMP ");
                    // Each derived row is matched to the member whose ID equals its IOPERSID.
                    // GROUP BY gives one row per id, so each member is updated at most once.
                    _sb.AppendLine(" ON AA.ID = VTMP.IOPERSID ");
                    MemberServerWriteHistory(_sb.ToString());
                    _iResult = DataAccess.Execute(_sb.ToString(), this.Name, "최종헌금일반영");

                    // The completion message appears before the end history entry is written. If
                    // that later write fails, the user has still been told the work finished.
                    InformationMessage("자료 처리가 완료되었습니다.");

                    strToday = DimodeDate.GetServerYearMonthDay10();
                    strTime = DimodeDate.GetCurrentDateTimeType5();
                    _descInformation = "최종헌금일반영 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(_descInformation, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _paramArray, strToday, strTime);
                }
                else
                {
                    string _descInformation = "최종헌금일반영 시작";
                    IxveNix.Win.DataAccess.WriteHistoryCash(_descInformation, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _paramArray, strToday, strTime);

                    StringBuilder _sb = new StringBuilder();
                    // The local branch has no alias, so the column is qualified with the table
                    // name itself.
                    _sb.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = ''  ");
                    int _iResult = DataAccess.Execute(_sb.ToString(), this.Name, "최종헌금일반영");

                    _sb = new StringBuilder();
                    _sb.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                    _sb.AppendLine(" FROM " + TableNames.P + " INNER JOIN  ");
                    _sb.AppendLine(" (");
                    _sb.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                    _sb.AppendLine(" + '-' + ");
                    _sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                    _sb.AppendLine(" + '-' + ");
                    _sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                    _sb.AppendLine(" IOPERSID ");
                    _sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    _sb.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                    _sb.AppendLine("  AND IOPERSID > 0  ");
                    _sb.AppendLine("  GROUP BY IOPERSID");
                    _sb.AppendLine(" ) VTMP ");
                    // The join condition matches the linked branch; only the table qualification
                    // differs.
                    _sb.AppendLine(" ON " + TableNames.P + ".ID = VTMP.IOPERSID ");
                    _iResult = DataAccess.Execute(_sb.ToString(), this.Name, "최종헌금일반영");

                    InformationMessage("자료 처리가 완료되었습니다.");

                    strToday = DimodeDate.GetServerYearMonthDay10();
                    strTime = DimodeDate.GetCurrentDateTimeType5();
                    _descInformation = "최종헌금일반영 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(_descInformation, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _paramArray, strToday, strTime);
                }
            }
            catch (Exception ex)
            {
                // If the second UPDATE throws, the first has already blanked every
                // LASTCOLLECTIONDAY, and the end history entry is skipped.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region timeIODateStart_Leave(헌금일 조건)
        /// <summary>
        /// Runs when the date field loses focus and rebuilds the shared _whereCondition from the
        /// start date.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList _whereArray = new ArrayList();
                // Removing the dashes turns "1234-56-78" into 12345678 for an integer comparison
                // on IODATE1. A value that is not numeric makes Convert.ToInt32 throw, and
                // _whereCondition then keeps its previous contents.
                _whereArray.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                // The filter always includes IO = 1, joined to the date term with AND.
                _whereArray.Add(new DictionaryEntry("IO", 1));
                _whereCondition = SQLStringBuilder.GetWhere(_whereArray, SQLStringBuilder.AndOr.AND);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region txtPartner_KeyDown(엔터시 입력)
        private void txtPartner_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key acts; every other key passes through unchanged.
                if (e.KeyCode == Keys.Enter)
                {
                    // The check is for an exactly empty string, so an amount of only spaces still
                    // reaches btnNew_Click.
                    if (this.txtMoney.Text.Equals(""))
                    {
                        InformationMessage("금액을 입력해 주세요.");
                        this.txtMoney.Focus();
                        return;
                    }

                    // The add handler is reused directly, with the KeyEventArgs passed in as its
                    // EventArgs.
                    btnNew_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 일괄수정
        /// <summary>
        /// 일괄수정
        /// </summary>
        /// <param name="sender">보낸놈</param>
        /// <param name="e">이벤트</param>
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {
                // NumberEntered is reset at the start of this handler, as it is in the
                // LASTCOLLECTIONDAY handler.
                NumberEntered = false;

                bool _locked = false;

                ////////////////////////////////////
                // 선택자료보내기
                ////////////////////////////////////
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // _cashYear has already been computed from the start date at this point. It is
                // handed to the dialog later even if the user changes the date field meanwhile.
                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }

                // The names here pair with the types below by index, 13 of each. Adding a column
                // means adding to both arrays in the same position.
                string[] strColNames = { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U" };
                string[] strDataTypes = { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double" };

                DataTable printTable = ExtUtil.GetTable(strColNames, strDataTypes);

                ArrayList _aCodes = new ArrayList();

                // Rows whose TOTALOFFERING reads "종합" or "종합헌금" are skipped: they are neither
                // copied nor lock-checked. If only such rows are selected, the dialog still opens
                // with an empty table.
                foreach (DataGridViewRow gridCurrentRow in detail1DataGridView.SelectedRows)
                {
                    if (!gridCurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !gridCurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        DataRow _dataRow = printTable.NewRow();

                        // Only U, CODE, IOPERSID, IOPERS, IOSECTION, MONEY and IODATE1 are filled.
                        // The other columns stay DBNull. U, CODE and IOPERSID go through
                        // Code.GetZero before Convert.ToDecimal.
                        _dataRow["U"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(gridCurrentRow.Cells["U"].Value.ToString()));
                        _dataRow["CODE"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(gridCurrentRow.Cells["CODE"].Value.ToString()));
                        _dataRow["IOPERSID"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(gridCurrentRow.Cells["IOPERSID"].Value.ToString()));
                        _dataRow["IOPERS"] = gridCurrentRow.Cells["IOPERS"].Value.ToString();
                        _dataRow["IOSECTION"] = gridCurrentRow.Cells["IOSECTION"].Value.ToString();
                        _dataRow["MONEY"] = gridCurrentRow.Cells["MONEY"].Value.ToString();
                        _dataRow["IODATE1"] = gridCurrentRow.Cells["IODATE1"].Value.ToString();

                        printTable.Rows.Add(_dataRow);

                        _aCodes.Add(gridCurrentRow.Cells["U"].Value.ToString());

                        // Each copied row is checked with GetLockYn by its U value. A single "Y"
                        // sets _locked, and the loop still finishes before the flag is acted on.
                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string _lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, gridCurrentRow.Cells["U"].Value.ToString());
                            if (_lockYn.Equals("Y"))
                            {
                                _locked = true;
                            }
                        }
                    }
                }

                // One locked row cancels the whole bulk edit: no history entry is written and no
                // dialog opens.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (_locked)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }

                string strToday = DimodeDate.GetServerYearMonthDay10();
                string strTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList _paramArray = new ArrayList();
                _paramArray.Add(new DictionaryEntry("-1", "없음"));
                // The history entry is written once the checks pass, before the dialog is shown.
                string _descInformation = "일괄수정 화면 진입";
                IxveNix.Win.DataAccess.WriteHistoryCash(_descInformation, this.Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _paramArray, strToday, strTime);
                ////////////////////////////////////

                일괄수정_왕성 _frmAllResetCash = new 일괄수정_왕성();
                // The dialog receives the row table and the computed year through public fields.
                // ShowDialog blocks until the dialog is closed.
                _frmAllResetCash._printTable = printTable;
                _frmAllResetCash._year = _cashYear;
                _frmAllResetCash.ShowDialog();
                ////////////////////////////////////

                ReFillCashGubunEach();
                // After the dialog closes, the records and both sum views are reloaded whatever
                // the dialog did.
                FillSumGroupCode();
                FillSumCountManGroupCode();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region chkPARTNER_CheckedChanged(체크박스체크시 이벤트)
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking clears only txtPartner. lblPartner keeps its previous text.
                if (!this.chkPARTNER.Checked)
                {
                    this.txtPartner.Text = string.Empty;
                    return;
                }

                // With a blank name, checking the box changes neither field.
                if (this.txtName.Text.Trim().Equals(""))
                {
                    return;
                }

                DataTable _pTable = new DataTable();
                try
                {
                    // A non-empty id other than "0" means a direct lookup by id. Otherwise the
                    // person is searched by name, using the chkMember state as the filter flag.
                    if (!this.txtId.Text.Equals("") && !this.txtId.Text.Equals("0"))
                    {
                        _pTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, TableNames.PTABLE);
                    }
                    else
                    {
                        교인선택 _p = new 교인선택();
                        _p.IsGyoinMan = this.chkMember.Checked;
                        _pTable = _p.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, this.chkMember.Checked);
                    }
                }
                catch
                {
                    // Any lookup exception is swallowed here and becomes an empty table, so the
                    // method returns quietly below.
                    _pTable = new DataTable();
                }

                // Only an exact single match fills the fields. Zero rows return here, and more
                // than one row falls through the next check, leaving both fields unchanged.
                if (_pTable.Rows.Count == 0)
                {
                    return;
                }

                if (_pTable.Rows.Count == 1)
                {
                    // In this mode the partner and phone are filled only when IsPartnerRegman
                    // accepts the id of the member found. Otherwise both fields are cleared.
                    if (LanroTec.PARTNERREGYN.Equals("Y"))
                    {
                        // The phone number is looked up by the member row's PARTNERID, while the
                        // eligibility check uses the member's own ID.
                        if (PTable.IsPartnerRegman(_pTable.Rows[0]["ID"].ToString()))
                        {
                            this.lblPartner.Text = _pTable.Rows[0]["PARTNER"].ToString() + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, _pTable.Rows[0]["PARTNERID"].ToString());
                            this.txtPartner.Text = _pTable.Rows[0]["PARTNER"].ToString();
                        }
                        else
                        {
                            this.lblPartner.Text = string.Empty;
                            this.txtPartner.Text = string.Empty;
                        }
                    }
                    else
                    {
                        // With no registration check, an empty or "0" PARTNERID means the PARTNER
                        // text is used as is, with no phone or status lookup.
                        string _pPartnerId = _pTable.Rows[0]["PARTNERID"].ToString();
                        if (_pPartnerId.Equals("") || _pPartnerId.Equals("0"))
                        {
                            this.lblPartner.Text = _pTable.Rows[0]["PARTNER"].ToString();
                            this.txtPartner.Text = _pTable.Rows[0]["PARTNER"].ToString();
                        }
                        else
                        {
                            교인선택 _p = new 교인선택();
                            _p.IsGyoinMan = this.chkMember.Checked;
                            // The partner's own record is fetched by PARTNERID to check its STATE
                            // before the partner is shown.
                            DataTable _pTable2 = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, _pPartnerId, TableNames.PTABLE);

                            if (_pTable2.Rows.Count == 1)
                            {
                                // If the partner's STATE is any of these three values, both fields
                                // are cleared instead of showing the partner.
                                if (_pTable2.Rows[0]["STATE"].ToString().Equals("별세")
                                    || _pTable2.Rows[0]["STATE"].ToString().Equals("소천")
                                    || _pTable2.Rows[0]["STATE"].ToString().Equals("사망")
                                    )
                                {
                                    this.lblPartner.Text = string.Empty;
                                    this.txtPartner.Text = string.Empty;
                                }
                                else
                                {
                                    // In the velrozo environment the label uses the member row's
                                    // PARTNERCV1 column instead of a phone lookup.
                                    if (LanroTec.C_ENV.Equals("velrozo"))
                                    {
                                        this.lblPartner.Text = _pTable.Rows[0]["PARTNER"].ToString() + " " + _pTable.Rows[0]["PARTNERCV1"].ToString();
                                    }
                                    else
                                    {
                                        // Outside that environment, the phone number is looked up
                                        // by PARTNERID and added after the partner name.
                                        this.lblPartner.Text = _pTable.Rows[0]["PARTNER"].ToString() + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, _pTable.Rows[0]["PARTNERID"].ToString());
                                    }

                                    this.txtPartner.Text = _pTable.Rows[0]["PARTNER"].ToString();
                                }
                            }
                            else
                            {
                                // When the partner id does not resolve to exactly one row, the
                                // plain PARTNER text from the member row is used.
                                this.lblPartner.Text = _pTable.Rows[0]["PARTNER"].ToString();
                                this.txtPartner.Text = _pTable.Rows[0]["PARTNER"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 환경설정 클릭
        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                설치.환경설정 _frm = new 설치.환경설정();
                // The settings dialog is modal. The focus order is rebuilt only after it closes.
                _frm.ShowDialog();
                InitFocusOrder();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void 개인헌금수입기록검색_Resize(object sender, EventArgs e)
        {
            try
            {
                int _width = this.Width - _firstWidth;
                if (frmFinaceCode != null)
                {
                    // base.Width and this.Width are the same value here, so this test matches only
                    // when the side form sits exactly at the form's right edge at the top. Only
                    // then does its height follow the form; its width is left unchanged.
                    if (frmFinaceCode.Location == new Point(base.Width, 0))
                        frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 헌금자백업
        /// <summary>
        /// 헌금자 백업
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            try
            {
                #region Sql문
                // The row whose U equals u is copied from CASHGUBUNEACH into COLLECT_BACKUP, with
                // tagetTable stored in COLLECT_GUBUN and the login user name in WORKMAN. gubun,
                // gubun1, id and name are used only as the extra arguments to DataAccess.Execute.
                System.Text.StringBuilder _sb = new System.Text.StringBuilder();

                // Both branches copy the row identified by U into COLLECT_BACKUP. The dortaria
                // branch also carries AGE and RANGES. The INSERT column list and the SELECT list
                // must keep the same count and order, or values land in the wrong columns.
                if (LanroTec.C_ENV.Equals("dortaria"))
                {
                    // Writes a trace line to the console, which shows which branch built the
                    // statement.
                    Console.WriteLine("insertBackUpLog.dortaria");

                    _sb = new System.Text.StringBuilder();

                    _sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                    _sb.AppendLine(" ( ");
                    _sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    _sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],[AGE],[RANGES] ,[COLLECT_GUBUN], [WORKMAN] ");
                    _sb.AppendLine(" ) ");
                    _sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    // tagetTable and the user name are inserted as quoted literals after
                    // EscapeSqlText, so a single quote inside them does not end the literal.
                    _sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],[AGE],[RANGES], '" + EscapeSqlText(tagetTable) + "' , '" + EscapeSqlText(Constants.Login.USERNAME) + "'");
                    _sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    // U is compared as quoted text. If no row matches, the INSERT adds nothing and
                    // no error is raised.
                    _sb.AppendLine(" WHERE [U] = '" + EscapeSqlText(u) + "'");
                }
                else
                {
                    Console.WriteLine("insertBackUpLog.else");

                    _sb = new System.Text.StringBuilder();

                    _sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                    _sb.AppendLine(" ( ");
                    _sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    _sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                    _sb.AppendLine(" ) ");
                    _sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    _sb.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + EscapeSqlText(tagetTable) + "' , '" + EscapeSqlText(Constants.Login.USERNAME) + "'");
                    _sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    _sb.AppendLine(" WHERE [U] = '" + EscapeSqlText(u) + "'");
                }
                #endregion

                // Errors from the insert reach the catch below, so the caller is never told
                // whether the backup was written.
                int _iResult = DataAccess.Execute(_sb.ToString(), gubun, gubun1, id, name);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private static string EscapeSqlText(string value)
        {
            // A null value becomes an empty string, and every single quote is doubled, so a'b
            // becomes a''b.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        #endregion
        /// <summary>
        /// Moves the focus to the name box while the name is blank; otherwise it moves to the
        /// amount box, which the Enter handler above requires.
        /// </summary>
        private void chkPARTNER_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Equals(""))
            {
                this.txtName.Focus();
            }
            else
                this.txtMoney.Focus();
        }
    }
}
