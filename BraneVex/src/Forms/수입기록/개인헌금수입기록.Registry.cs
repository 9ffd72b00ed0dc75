/*
 * Keeps the yearly offering summary and the related lookups for this income-entry form. SetResAll
 * rebuilds the year's type '1' summary rows in the CASHGUBUN table from the per-entry rows in
 * CASHGUBUNEACH, and writes a history entry before and after. btnReference_Click (also reached by
 * F1) sets the shared fields _cashYear and _isExistGroupDonationCodeManage, which SetResAll and
 * the search read. It then opens a code picker whose choice comes back through CallBackGetCode.
 * btnIdNullSearch_Click lists income rows that have no person id, and stores its WHERE and ORDER
 * text for the summary tab. The registry methods save and restore the form's choices, and closing
 * runs SetResDay2, saves settings and closes the child windows.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;


namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 개인헌금수입기록에 관한 요약설명입니다.
    /// </summary>
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// 전체결산을 한다.
        /// 헌금내역 <-> 전체결산 -> 헌금종류로
        /// </summary>
        private void SetResAll()
        {
            // Any exception in the steps below goes to the catch, and nothing here is wrapped in a
            // transaction, so statements that already ran stay applied. For example, if the INSERT
            // fails, the DELETE has already removed the year's rows.
            try
            {
                //전체결산시 로그 취급
                string iodate = DimodeDate.GetServerYearMonthDay10();
                string writetime = DimodeDate.GetCurrentDateTimeType5();
                // This one-entry list, key "-1" with value "없음", goes with both the start and the
                // end history entry.
                System.Collections.ArrayList alal = new System.Collections.ArrayList();
                alal.Add(new DictionaryEntry("-1", "없음"));
                string ssqlal = "전체결산 시작";
                IxveNix.Win.DataAccess.WriteHistoryCash(ssqlal, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alal, iodate, writetime);
                //
                // 헌금 결산을 1) 재정종류별 CASHGUBUN, CASHGUBUNEACH 
                if (_cashYear.Length != 4) return;
                // Only TYPE '1' rows are deleted, which is the same type the INSERT below writes,
                // so running settlement again replaces the year's rows instead of adding a second
                // copy.
                string sSql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + _cashYear + "' AND TYPE = '1'";

                // 그룹코드 관리 프로시저를 별도 활용하는 경우 그룹별로 헌금코드를 관리 하기 때문에
                // 기존 결산 데이터를 삭제 , 신규 생성 할때 그룹코드에 맞춰 추가 해줘야 합니다. 
                if (_isExistGroupDonationCodeManage)
                {
                    // With group code management, the delete is limited to the codes that
                    // GROUPDONATIONCODEMANAGE lists for the logged-in group and this year, so
                    // other groups' summary rows stay. The INSERT applies the same filter, so both
                    // statements cover the same set of codes.
                    sSql += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                                + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                }
                // The returned row count is overwritten by each later statement and is not
                // checked.
                int iRow = DataAccess.Execute(sSql, this.Name, "삭제");

                // 헌금 결산 속도 개선

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // These two UPDATEs have no year filter and act on every row of CASHGUBUN. They
                // run before the INSERT, so new rows keep whatever INCASHCODE and INCASHORD values
                // CASHGUBUNEACH has.
                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null ");
                iRow = DataAccess.Execute(sb.ToString(), this.Name, "결산");

                sb = new System.Text.StringBuilder();
                // After this UPDATE, any row that had a null INCASHORD holds 99.
                sb.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null ");
                iRow = DataAccess.Execute(sb.ToString(), this.Name, "결산");

                // Each group of entries becomes one summary row. ID and CODE both take the code,
                // IOPERSID takes the entry count, MONEY takes the sum, IOWRITEDATE takes the
                // server time as a float, and MONTH takes the first six characters of IODATE1 as
                // text. For example, three entries of one code on one date with the same other
                // columns, for 10000, 20000 and 5000, give one row with IOPERSID 3 and MONEY
                // 35000.
                sb = new System.Text.StringBuilder();
                sb.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                sb.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                sb.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                sb.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                // The year column is filled with the settlement year as text, not taken from the
                // source rows.
                sb.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "' , INCASHCODE, INCASHORD");
                // Here the year is compared without quotes, while the DELETE quotes it; both take
                // the value from _cashYear.
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                if (_isExistGroupDonationCodeManage)
                {
                    sb.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                                + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')");
                }
                // Every selected column that is not aggregated must appear in this GROUP BY, so a
                // column added to the SELECT list has to be added here too.
                sb.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                iRow = DataAccess.Execute(sb.ToString(), this.Name, "결산");

                // The message is shown before the end history entry is written, so that entry
                // follows the user's acknowledgement.
                this.InformationMessage("전체 결산을 완료 하였습니다.");


                // 전체결산 종료 로그 취급
                iodate = DimodeDate.GetServerYearMonthDay10();
                writetime = DimodeDate.GetCurrentDateTimeType5();
                ssqlal = "전체결산 종료";
                IxveNix.Win.DataAccess.WriteHistoryCash(ssqlal, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alal, iodate, writetime);


            }
            catch (Exception ex)
            {
                // Errors are only displayed, not rethrown, so callers carry on as if settlement
                // had finished.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The picker opens as an MDI child of the same parent. It is placed at this form's right
        /// edge (x equal to this form's width, y 0) and given this form's height.
        /// </summary>
        private void btnReference_Click(object sender, System.EventArgs e)
        {
            try
            {
                // _cashYear is worked out from the search start date and the cash settings, so it
                // changes whenever the start date moves into another settlement year.
                _cashYear = DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD); _blSearching = false;
                // The group flag depends on the year just computed. Both fields stay as set here
                // until this runs again, and SetResAll and btnIdNullSearch_Click read them as they
                // stand.
                _isExistGroupDonationCodeManage = CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
                // Any earlier picker is closed first, so this form keeps at most one picker that
                // it opened this way.
                if (frmFinaceCode != null)
                {
                    frmFinaceCode.Close();
                }
                frmFinaceCode = new 공통.참조재정코드2();

                // 그룹코드 관리가 없는 경우 CASHCODE에 다 그룹핑되어서 들어가므로 기존로직 그대로 사용
                // 그룹코드 관리가 있는 경우 그룹별로 헌금코드를 관리 하므로 GROUPDONATIONCODEMANAGE 기준으로 조회
                if (_isExistGroupDonationCodeManage)
                {   //그룹코드별 코드 조회
                    // With group management, the picker lists only the group's codes for the year;
                    // without it, the picker lists the year's codes by finance type.
                    frmFinaceCode.DrawInCodeByGroupCodeManageMent(_cashYear);
                }
                else
                {   // 재정종류별 코드 조회
                    frmFinaceCode.DrawInCode(_cashYear);
                }
                // A choice in the picker calls CallBackGetCode with the chosen code and section.
                frmFinaceCode.FormSendEvent += new 공통.참조재정코드2.FormSendDataHandler(this.CallBackGetCode);
                frmFinaceCode.MdiParent = ParentForm;
                frmFinaceCode.StartPosition = FormStartPosition.Manual;
                frmFinaceCode.Location = new Point(Width, 0);
                frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, Height);
                frmFinaceCode.Tag = this;
                frmFinaceCode.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// The index found here in comboInputCodeSearch is applied as is to comboInputCode, so the
        /// two combos are expected to list the same rows in the same order.
        /// </summary>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                int k = -1;

                // A leaf row (HASCHILD "0") fills the name and ends the loop. A parent row fills a
                // notice and the loop keeps going, so a later leaf row with the same code would
                // replace it.
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // Each pass moves the search combo's selection, so afterwards it sits on the
                    // matched leaf row or on the last row scanned.
                    comboInputCodeSearch.SelectedIndex = i;
                    System.Data.DataRowView data = (System.Data.DataRowView)comboInputCodeSearch.Items[i];
                    // Only the row's CODE is trimmed, so a chosen code with spaces around it never
                    // matches. A null code throws and is shown by the catch.
                    if (code.Equals(data.Row["CODE"].ToString().Trim()))
                    {
                        if (data.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            k = i;
                            txtCode.Text = data.Row["CODE"].ToString();
                            txtIosection.Text = data.Row["FULLNAME"].ToString();
                            break;
                        }
                        else
                        {
                            k = i;
                            txtCode.Text = data.Row["CODE"].ToString();
                            txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }

                    }
                }
                // With no match, the code combo and both text boxes are cleared so they do not
                // keep a previous code.
                if (k > -1)
                {
                    comboInputCode.SelectedIndex = k;
                }
                else
                {
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // The code list is hidden whether the lookup matched, failed or threw.
                dvCode.Visible = false;
            }
        }

        private void 개인헌금수입기록_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {

                // F1 behaves like the reference button and opens the code picker.
                if (e.KeyCode == System.Windows.Forms.Keys.F1) this.btnReference_Click(sender, e);
                if (e.KeyCode == System.Windows.Forms.Keys.F3)//가족연번
                {
                    // F3 flips the family-number checkbox. Focus then goes to the name box if it
                    // is blank, or to the amount box otherwise.
                    if (this.chkPARTNER.Checked) this.chkPARTNER.Checked = false; else this.chkPARTNER.Checked = true;
                    if (this.txtName.Text.Trim().Equals(""))
                    {
                        this.txtName.Focus();
                        return;
                    }
                    else
                    {
                        this.txtMoney.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnIdNullSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing NumberEntered marks that the search, not typed numeric input, is the
                // latest action.
                NumberEntered = false;
                string where = string.Empty;
                string order = string.Empty;
                string selectClause = string.Empty;
                System.Collections.ArrayList comboboxList = new System.Collections.ArrayList();

                System.Collections.ArrayList alWhere = new System.Collections.ArrayList();
                // Each date has its hyphens removed and is turned into an integer, giving a range
                // on IODATE1. Date text that does not convert throws, and the catch shows it and
                // ends the search.
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // A code typed with non-digit characters makes Convert.ToInt32 throw, and the
                // search stops with an error.
                if (this.txtCode.Text.Length > 0) alWhere.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                alWhere.Add(new DictionaryEntry("IOPERS", this.txtName.Text));

                // The remark is wrapped in % signs, so it matches any ETC that contains the typed
                // text.
                if (this.txtEtc.Text.Length > 0) alWhere.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text + "%"));

                alWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                alWhere.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text));
                alWhere.Add(new DictionaryEntry("PART", this.comboPart.Text));
                alWhere.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));
                // 은행별 입금내역보기 지원.
                if (!this.cboOBankName.Text.Trim().Equals(""))
                {
                    // In the "elleto" and "testdb" environments the bank name becomes a
                    // contains-pattern with quotes removed. Elsewhere it is passed as typed, for
                    // an exact match.
                    if (Constants.LanroTec.C_ENV.Equals("elleto") || Constants.LanroTec.C_ENV.Equals("testdb"))   // 은행명 미입력 포함.
                        alWhere.Add(new DictionaryEntry("OBANKNAME", "%" + cboOBankName.Text.Replace("'", "") + "%"));
                    else
                        alWhere.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));
                }
                where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhere, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);

                // GetWhere can return an empty string, and then a new WHERE clause is started.
                // Otherwise the same conditions are joined with AND. In both cases only income
                // rows (IO = 1) with a null or empty person id are kept, and rows whose payer is
                // '무명' are excluded.
                if (where.Equals(""))
                {
                    // 무명 헌금은 제외
                    where = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    // This is the same group filter that SetResAll uses, so the search and the
                    // settlement see the same codes.
                    if (_isExistGroupDonationCodeManage)
                    {
                        where += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                                + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    }

                }
                else
                {
                    // 무명 헌금은 제외
                    where += " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    if (_isExistGroupDonationCodeManage)
                    {
                        where += " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC
                                + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    }
                }
                comboboxList.Add(this.comboOrder1);
                comboboxList.Add(this.comboOrder2);
                comboboxList.Add(this.comboOrder3);
                // The ORDER clause is built from the three sort combos, in order of priority from
                // comboOrder1 to comboOrder3.
                order = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(comboboxList);
                // In the "dortaria" environment the select reads CASHGUBUNEACHPERSON; every other
                // environment reads CASHGUBUNEACH.
                if (Constants.LanroTec.C_ENV.Equals("dortaria"))
                {
                    selectClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACHPERSON, null);
                }
                else
                {
                    selectClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, null);
                }
                selectClause += where;
                selectClause += order;

                // 이력조회
                string iodate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string writetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                System.Collections.ArrayList alal = new System.Collections.ArrayList();
                alal.Add(new DictionaryEntry("-1", ""));
                // The full SQL text is written to the history before it runs, under the action
                // name "無ID검색".
                IxveNix.Win.DataAccess.WriteHistoryCash(selectClause, this.Name, "無ID검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alal, iodate, writetime);

                System.Data.DataSet ds = DataAccess.GetDataSet(selectClause);
                this.detail1DataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Compute adds up MONEY over the returned rows, and the format inserts
                    // thousands separators, so 1234567 shows as "1,234,567".
                    decimal temp = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = string.Format("{0:#,##0}", temp);
                    // Count(U) counts the rows whose U value is not null.
                    decimal temp1 = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", temp1);
                }
                else
                {
                    // When no rows come back, both total boxes are blanked instead of showing
                    // zero.
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }


                // These are stored before the summary-tab handler runs, so that handler works with
                // the conditions of this search.
                _whereCondition = where;//sql 구문 관리 
                _orderCondition = order;//sql 구문 관리
                //현금이나 통장지출 클릭시 수입헌금 지출내역가 확인하게 해준다
                tabSummaryGrids_SelectedIndexChanged(null, null);

                //헌금종류별보기 일 경우만 합계를 출력 한다
                if (this.chkGbn.Checked)
                {
                    //현금
                    FillSumByCash();
                    //통장
                    FillSumByTong();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// RADIOSELECT values other than "1" and "2" leave both radio buttons as they are. Every
        /// checkbox is checked only when its stored text is exactly "TRUE".
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string temp = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT");
                if (temp.Equals("1")) this.radioMoney.Checked = true;
                if (temp.Equals("2")) this.radioEtc.Checked = true;
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE")) this.chkPARTNER.Checked = true; else this.chkPARTNER.Checked = false;
                // A sort index is applied only when its stored value is not empty. A stored "-1"
                // clears the selection. Text that is not a number throws, and the settings after
                // it are not read.
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1").Equals("")) this.comboOrder1.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1"));
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2").Equals("")) this.comboOrder2.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2"));
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3").Equals("")) this.comboOrder3.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3"));
                this.txtTitle.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE");

                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME").Equals("TRUE")) this.chkNoNameOk.Checked = true; else this.chkNoNameOk.Checked = false;

                // In the "drarato" environment the stored counting person is not restored.
                if (Constants.LanroTec.C_ENV != "drarato") this.comboCountMan.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN").Trim();

                // torlanix 환경이면서 등록자가 비어있는 경우 로그인 유저명을 등록자에 넣어줌
                if (Constants.LanroTec.C_ENV.Equals("torlanix") && comboCountMan.Text.Trim().Equals(string.Empty))
                {
                    // In "torlanix", if no counting person was restored, the logged-in user's name
                    // is used.
                    comboCountMan.Text = Constants.Login.USERNAME;
                }
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK").Equals("TRUE")) this.chkAutoWeek.Checked = true; else this.chkAutoWeek.Checked = false;
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG").Equals("TRUE")) this.chkGbn.Checked = true; else this.chkGbn.Checked = false;
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOPLAN").Equals("TRUE")) this.chkPlan.Checked = true; else this.chkPlan.Checked = false;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetReistryInformation()
        {
            try
            {
                // If neither radio button is checked, the stored RADIOSELECT keeps its old value.
                if (this.radioMoney.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "1");
                if (this.radioEtc.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "2");
                if (this.chkPARTNER.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "TRUE"); else IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "FALSE");
                if (this.chkNoNameOk.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "TRUE"); else IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "FALSE");
                // An unselected combo stores "-1", which the reader restores as an empty
                // selection.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE", this.txtTitle.Text);

                // The counting person is saved in every environment, even though the reader skips
                // it in "drarato".
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN", this.comboCountMan.Text);
                if (this.chkNameDistinct.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "TRUE"); else IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "FALSE");
                if (this.chkAutoWeek.Checked) { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "TRUE"); } else { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "FALSE"); }
                if (this.chkGbn.Checked) { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "TRUE"); } else { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "FALSE"); }
                if (this.chkPlan.Checked) { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOPLAN", "TRUE"); } else { IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOPLAN", "FALSE"); }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty CASHRESYN counts the same as "Y". Close raises FormClosed, which tests
                // the same setting and calls SetResDay2 again, so closing by this button runs it
                // twice.
                if (Constants.LanroTec.CASHRESYN.Equals("") || Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay2();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboYear_Leave(object sender, System.EventArgs e)
        {
            try
            {
                //사용자 정의에 따라 시작일과 종료일을 구해온다.
                DimodeDate.MakeDayFromTo8(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

                //기간 전체를 선택하면 코드 선택 되어 있는것을 지운다
                comboInputCode.SelectedIndex = -1;
                // A new period drops the chosen code, so a code from an earlier year is not kept.
                comboInputCode.Text = "";

                txtCode.Text = "";
                txtIosection.Text = "";

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtEtc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is the Enter key, and the Keys.Return test also catches the numeric
                // keypad's Enter.
                if (e.KeyValue == 13 || e.KeyData == Keys.Return)      //숫자판엔터
                {
                    if (this.radioEtc.Checked)
                    {
                        // When the remark box is the last input field, Enter runs btnNew_Click
                        // directly. Otherwise Enter only moves focus to btnNew.
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {

                        this.btnNew.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 개인헌금수입기록_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // If SetResDay2 throws, the catch skips saving the settings and closing the child
                // windows.
                if (Constants.LanroTec.CASHRESYN.Equals("") || Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay2();
                }
                // The form's choices are saved here on every close, so the next opening restores
                // them through GetReistryInformation.
                SetReistryInformation();

                // The picker, the period window and the camera window are closed with this form so
                // none of them stays open.
                if (frmFinaceCode != null)
                {
                    frmFinaceCode.Close();
                }
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                // 헌금내역 쓸때 등록카메라사용시 호출화면
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }




        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A year chosen sets the period as leaving the year box does.
            comboYear_Leave(sender, e);
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            // "기간선택": the period chosen there becomes the start and end date.
            _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
            // Each click makes a new period window without closing the earlier one, and
            // _frmSpanSelect keeps only the newest, so only that one is closed in FormClosed.
            _frmSpanSelect.FormSendEvent += (day1, day2) => { timeIODateStart.Value = day1; timeIODateEnd.Value = day2; };
            _frmSpanSelect.MdiParent = this.ParentForm;
            _frmSpanSelect.Show();
        }
    }
}
