/*
 * Handles the settlement, lookup, search, settings and print-preparation work behind one
 * offering-entry form. Whole-year settlement deletes the year's TYPE '1' summary rows in CASHGUBUN
 * and rebuilds them by grouping the per-entry rows in CASHGUBUNEACH, with history entries written
 * before and after. The finance-code lookup opens a popup for the current cash year, and the code
 * chosen there returns through CallBackGetCode into the code combo and text boxes. Form
 * preferences are saved to and restored from the registry section OFFERINGINPUT. Closing may run
 * SetResDay2, depending on CASHRESYN. The grid rows are copied into report tables: PrintType2
 * calls InitDataType2 first so that _printTable has its columns before rows are added.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using IxveNix.Win.Controls;
using System.Drawing.Printing;
using System.Text;

#endregion

namespace BraneVex.Forms.수입기록
{
    public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
    {
        #region SetResAll() 전체결산을 수행 한다.

        /// <summary>
        /// SetResAll() 전체결산을 수행 한다.
        /// </summary>
        private void SetResAll()
        {
            try
            {

                // YMD and HMS timestamp the start history entry. They are read again further down,
                // so the end entry gets its own time.
                string YMD = DimodeDate.GetServerYearMonthDay10();
                string HMS = DimodeDate.GetCurrentDateTimeType5();
                // The history detail is a list holding one DictionaryEntry with key "-1". The same
                // shape is built again for the end entry.
                System.Collections.ArrayList htHistory = new System.Collections.ArrayList();
                DictionaryEntry deHistory = new DictionaryEntry();
                deHistory.Key = "-1";
                deHistory.Value = "없음";
                htHistory.Add(deHistory);
                string history = "전체결산 시작";
                // The start is logged before anything is deleted, so a start entry exists even if
                // a later statement throws.
                IxveNix.Win.DataAccess.WriteHistoryCash(history, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htHistory, YMD, HMS);

                // The cash year is derived from timeIODateStart with the same arguments
                // btnReference_Click uses, so settlement and code lookup work on the same year.
                string YEAR = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // Only rows with TYPE '1' for this year are removed, so running settlement again
                // replaces its earlier results rather than adding to them.
                string Sql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + YEAR + "' AND TYPE = '1'";
                int ret = DataAccess.Execute(Sql, this.Name, "삭제");

                // The DELETE above has already run at this point. The grouped rows are rebuilt,
                // and the completion message and end history entry are written, only when YEAR has
                // exactly four characters.
                if (YEAR.Length == 4)
                {
                    // Each group of per-entry rows sharing a date and all classification columns
                    // becomes one summary row. Both ID and CODE receive the code value. IOPERSID
                    // receives the entry count and MONEY the summed amount. MONTH is the first six
                    // characters of IODATE1 as nvarchar, so an eight-digit IODATE1 yields its
                    // leading six digits. TYPE is written as '1', matching the DELETE filter
                    // above.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    sb.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                    sb.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    sb.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    // IOWRITEDATE is the server's current time (getDate()) converted to float on
                    // the server side.
                    sb.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + YEAR + "' , INCASHCODE, INCASHORD");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + YEAR + " ");
                    sb.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

                    // The completion message follows the INSERT. If Execute throws, control jumps
                    // to the catch and neither the message nor the end history entry appears.
                    ret = DataAccess.Execute(sb.ToString(), this.Name, "결산");
                    this.InformationMessage("전체 결산을 완료 하였습니다.");


                    // Fresh timestamps are taken so that the end entry records when the INSERT
                    // finished, not when the method began.
                    YMD = DimodeDate.GetServerYearMonthDay10();
                    HMS = DimodeDate.GetCurrentDateTimeType5();
                    htHistory = new System.Collections.ArrayList();
                    deHistory = new DictionaryEntry();
                    deHistory.Key = "-1";
                    deHistory.Value = "없음";
                    htHistory.Add(deHistory);
                    history = "전체결산 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(history, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htHistory, YMD, HMS);
                }

            }
            catch (Exception exception)
            {
                // Any exception from the history writes, date lookup or SQL ends up here, and the
                // steps after the failing one are skipped.
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region btnReference_Click 환경코드를 참조 한다. 
        /// <summary>
        /// btnReference_Click 환경코드를 참조 한다.
        /// </summary>
        /// <param name="sender">From 호출 개체</param>
        /// <param name="e">이벤트</param>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // _cashYear is recomputed on every open, so the popup lists codes for whatever
                // year the current start date falls in.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                _blSearching = false;
                // An already open lookup window is closed first, so this form keeps only one
                // lookup window at a time in frmFinaceCode.
                if (frmFinaceCode != null)
                {
                    frmFinaceCode.Close();
                }
                frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
                frmFinaceCode.DrawInCode(_cashYear);
                // A selection made in the popup comes back through CallBackGetCode as a code and a
                // section name.
                frmFinaceCode.FormSendEvent += new BraneVex.Forms.공통.참조재정코드2.FormSendDataHandler(CallBackGetCode);
                // The popup becomes an MDI child of this form's parent. Manual positioning at x =
                // this.Width, y = 0 places it to the right of this form.
                frmFinaceCode.MdiParent = this.ParentForm;
                frmFinaceCode.StartPosition = FormStartPosition.Manual;
                frmFinaceCode.Location = new System.Drawing.Point(this.Width, 0);

                frmFinaceCode.Show();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region CallBackGetCode() 재정코드를 참조 결과를 받는다.
        /// <summary>
        /// CallBackGetCode() 재정코드를 참조 결과를 받는다.
        /// </summary>
        /// <param name="code">재정 코드</param>
        /// <param name="section">재정 이름</param>
        private void CallBackGetCode(string code, string section)
        {

            try
            {
                // Looks in comboInputCodeSearch for the first item whose trimmed CODE equals the
                // given code and whose HASCHILD is "0". Items with the same code but HASCHILD
                // other than "0" are passed over.
                int index = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // SelectedIndex is moved on every pass. The search combo therefore ends on the
                    // matching item, or on the last item when nothing matches.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView rowView = (DataRowView)comboInputCodeSearch.Items[i];
                    if (code.Equals(rowView.Row["CODE"].ToString().Trim()))
                    {
                        if (rowView.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            index = i;
                            txtCode.Text = rowView.Row["CODE"].ToString();
                            txtIosection.Text = rowView.Row["FULLNAME"].ToString();

                            // The first qualifying item wins. txtCode and txtIosection have
                            // already been filled from it.
                            break;
                        }
                    }
                }

                // The position found in comboInputCodeSearch is applied to comboInputCode, so the
                // two combos are expected to list items in the same order.
                if (index > -1)
                {
                    comboInputCode.SelectedIndex = index;
                }
                else
                {
                    // When no item qualifies, the code combo selection and both text boxes are
                    // cleared, so no stale code remains from an earlier pick.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }

        }
        #endregion
        #region 늘사랑개인헌금수입기록_KeyDown 키 다운
        /// <summary>
        /// 늘사랑개인헌금수입기록_KeyDown 키 다운
        /// </summary>
        /// <param name="sender">From 호출 개체</param>
        /// <param name="e">키 이벤트 인수</param>
        private void 늘사랑개인헌금수입기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 opens the code lookup as if its button were clicked. F3 flips chkPARTNER. The
                // two checks are independent, so each key press acts at most once.
                if (e.KeyCode == Keys.F1) btnReference_Click(sender, e);
                if (e.KeyCode == Keys.F3)
                {
                    if (chkPARTNER.Checked)
                    {
                        chkPARTNER.Checked = false;
                    }
                    else
                    {
                        chkPARTNER.Checked = true;
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region btnIdNullSearch_Click() 신년헌금을 위한 ID 없는 항목 조회
        /// <summary>
        /// btnIdNullSearch_Click() 신년헌금을 위한 ID 없는 항목 조회
        /// </summary>
        /// <param name="sender">From 호출 개체</param>
        /// <param name="e">이벤트 인수</param>
        private void btnIdNullSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string wherestr = string.Empty;
                string orderstr = string.Empty;
                string sql = string.Empty;

                ArrayList orders = new ArrayList();
                ArrayList wheres = new ArrayList();
                // The date pickers yield dashed text. Removing the dashes and converting to Int32
                // gives a number comparable with IODATE1. The pair is passed as a nested
                // DictionaryEntry (start, end) for a range condition, and non-numeric text throws
                // and lands in the catch.
                wheres.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // CODE is added only when txtCode has text. Its text must parse as an integer, or
                // Convert.ToInt32 throws.
                if (txtCode.Text.Length > 0) wheres.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));

                // IOPERS, COUNTMAN, COUNTPART, PART and WEEKS are added even when empty, unlike
                // CODE and ETC. How empty values are handled is left to SQLStringBuilder.GetWhere.
                wheres.Add(new DictionaryEntry("IOPERS", txtName.Text));
                // ETC is wrapped in % on both sides, so the stored note only has to contain the
                // typed text.
                if (txtEtc.Text.Length > 0) wheres.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text + "%"));
                wheres.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                wheres.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                wheres.Add(new DictionaryEntry("PART", comboPart.Text));
                wheres.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));

                wherestr = SQLStringBuilder.GetWhere(wheres, SQLStringBuilder.AndOr.And);
                // GetWhere returns an empty string when it produces no clause, so the fixed
                // conditions must then open with WHERE. Otherwise they are appended with AND.
                // Either way the fixed conditions keep rows with IO = 1 and a null or empty
                // IOPERSID, and exclude IOPERS '무명'.
                if (wherestr.Equals(""))
                {
                    wherestr = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                }
                else
                {
                    wherestr += " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                }
                // Sorting follows the three order combos, in order 1 to 3.
                orders.Add(comboOrder1);
                orders.Add(comboOrder2);
                orders.Add(comboOrder3);
                orderstr = SQLStringBuilder.GetOrder(orders);

                // The column list comes from _selectAttribute and the rows from CASHGUBUNEACH. The
                // WHERE and ORDER strings are appended in that order.
                sql = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, null);
                sql += wherestr;
                sql += orderstr;

                DataSet ds = DataAccess.GetDataSet(sql);

                detail1DataGridView.DataSource = ds.Tables[0];

                // Totals are computed only when rows exist. Sum over zero rows returns DBNull, and
                // Convert.ToDecimal would throw on it. Formatting with {0:#,##0} turns 1234567
                // into "1,234,567".
                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal dec = System.Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    txtTotal.Text = string.Format("{0:#,##0}", dec);

                    decimal dec2 = System.Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    txtTotalCount.Text = string.Format("{0:#,##0}", dec2);
                }
                else
                {
                    txtTotal.Text = "";
                    txtTotalCount.Text = "";
                }



            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }

        }
        #endregion
        #region GetReistryInformation() 레지스트리 정보를 읽는다.
        /// <summary>
        /// GetReistryInformation() 레지스트리 정보를 읽는다.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // RADIOSELECT "1" checks radioMoney and "2" checks radioEtc. Any other value
                // leaves both radios as they were.
                string store = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT");
                if (store.Equals("1")) radioMoney.Checked = true;
                if (store.Equals("2")) radioEtc.Checked = true;
                // Flags are stored as the strings "TRUE" and "FALSE" by SetReistryInformation.
                // Anything other than exactly "TRUE", including a missing value, unchecks the box.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE"))
                    chkPARTNER.Checked = true;
                else
                    chkPARTNER.Checked = false;

                // Each order index is applied only when the stored value is non-empty. A
                // non-numeric or out-of-range value throws, and the catch then skips every setting
                // after it.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1").Equals(""))
                    comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2").Equals(""))
                    comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3").Equals(""))
                    comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3"));
                // TITLE is copied as stored, with no check.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE");

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME").Equals("TRUE"))
                    chkNoNameOk.Checked = true;
                else
                    chkNoNameOk.Checked = false;

                // COUNTMAN is trimmed on read because SetReistryInformation writes the combo text
                // untrimmed.
                comboCountMan.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN").Trim();
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT").Equals("TRUE"))
                    chkNameDistinct.Checked = true;
                else
                    chkNameDistinct.Checked = false;
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK").Equals("TRUE"))
                    chkAutoWeek.Checked = true;
                else
                    chkAutoWeek.Checked = false;

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG").Equals("TRUE"))
                    chkGbn.Checked = true;
                else
                    chkGbn.Checked = false;

            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }

        }
        #endregion
        #region SetReistryInformation() 레지스트리 정보를 쓴다.
        /// <summary>
        /// SetReistryInformation() 레지스트리 정보를 쓴다.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // RADIOSELECT is written only while one of the two radios is checked. With neither
                // checked, the previously stored value stays.
                if (radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "1");
                if (radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "2");

                // Each check box is stored as "TRUE" or "FALSE", the exact strings
                // GetReistryInformation compares against.
                if (chkPARTNER.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "FALSE");

                if (chkNoNameOk.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "TRUE");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "FALSE");

                // SelectedIndex is stored as text. An empty selection is saved as "-1", which
                // GetReistryInformation converts back to -1, an index the combo accepts as no
                // selection.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1", Convert.ToString(comboOrder1.SelectedIndex));
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2", Convert.ToString(comboOrder2.SelectedIndex));
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3", Convert.ToString(comboOrder3.SelectedIndex));
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE", txtTitle.Text);

                // COUNTMAN is saved as typed; trimming happens only when it is read back.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN", comboCountMan.Text);
                if (chkNameDistinct.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "TRUE");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "FALSE");
                if (chkAutoWeek.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "FALSE");
                }
                if (chkGbn.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "FALSE");
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region btnClose_Click() 종료 버튼 클릭
        /// <summary>
        /// btnClose_Click() 종료 버튼 클릭
        /// </summary>
        /// <param name="sender">From 호출 개체</param>
        /// <param name="e">이벤트 인수</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // SetResDay2 runs when CASHRESYN is empty or "Y". The FormClosed handler below
                // applies the same condition again when the form actually closes.
                if (IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("") || IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay2();
                }

                this.Close();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion

        #region comboYear_Leave 콤보 년도 Leave 이벤트
        /// <summary>
        /// comboYear_Leave 콤보 년도 Leave 이벤트
        /// </summary>
        /// <param name="sender">From 호출 개체</param>
        /// <param name="e">이벤트 인수</param>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {

                // The start and end pickers are recalculated from the typed year and the month
                // combo, and passed by ref so the helper can update them. SelectedIndex + 1 turns
                // index 0 into month 1.
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                          comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                                          Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);



                // After the period changes, the chosen code is cleared from the combo and both
                // text boxes.
                comboInputCode.SelectedIndex = -1;

                comboInputCode.Text = "";
                txtCode.Text = "";
                txtIosection.Text = "";
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region txtEtc_KeyDown() 특수사항 키 다운
        /// <summary>
        /// txtEtc_KeyDown() 특수사항 키 다운
        /// </summary>
        /// <param name="sender">From 호출 개체</param>
        /// <param name="e">키 이벤트 인수</param>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is Enter. With radioEtc checked, Enter in the notes box saves right
                // away through btnNew_Click. Otherwise it only moves focus to btnNew.
                if (e.KeyValue == 13)
                {
                    if (radioEtc.Checked)
                    {
                        btnNew_Click(sender, e);

                    }
                    else
                    {
                        btnNew.Focus();
                    }
                }

            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion

        #region FormClosed()
        /// <summary>
        /// 늘사랑개인헌금수입기록_FormClosed() 
        /// </summary>
        /// <param name="sender">From 호출 개체</param>
        /// <param name="e">폼 닫힘 이벤트 인수</param>
        private void 늘사랑개인헌금수입기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The steps run in order: conditional SetResDay2, saving preferences, then closing
                // the lookup and period popups. An exception at any step skips the steps after it.
                if (IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("") || IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay2();
                }
                SetReistryInformation();
                if (frmFinaceCode != null)
                {
                    frmFinaceCode.Close();
                }
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region PrintDataFast() 프린트용 데이터 베이스 구축
        /// <summary>
        /// PrintDataFast() 프린트용 데이터 베이스 구축
        /// </summary>
        private void PrintDataFast()
        {
            try
            {

                // colname and coltype are parallel arrays: the type at each position belongs to
                // the column name at the same position. So IOPERSID and MONEY are System.Double,
                // IO and ORD are System.Int32, and the rest are strings.
                string[] colname = new string[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID" };
                string[] coltype = new string[] { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(colname, coltype);

                // ord numbers the rows from 1 in grid display order and is written to ORD.
                int ord = 1;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow drow = dt.NewRow();
                    // CODE and ID both come from the grid's CODE cell through Code.GetZero. A null
                    // cell Value makes ToString throw, which ends the build in the catch.
                    drow["CODE"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                    drow["ID"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                    drow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    drow["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    drow["PARTNER"] = row.Cells["PARTNER"].Value.ToString();
                    drow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // IOPERSID goes through Code.GetZero and a decimal conversion before landing
                    // in its Double column.
                    drow["IOPERSID"] = System.Convert.ToDecimal(Code.GetZero(row.Cells["IOPERSID"].Value.ToString()));
                    drow["MONEY"] = Code.GetZero(row.Cells["MONEY"].Value.ToString());
                    drow["ORD"] = ord;
                    // IO is always 1 here, because every row is treated as income.
                    drow["IO"] = 1;
                    drow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    drow["ETC"] = row.Cells["ETC"].Value.ToString();

                    dt.Rows.Add(drow);
                    ord++;
                }
                // The report window opens only when USEFASTREPORT is set. Otherwise the method
                // ends after dt is built.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
                    frm._title = "헌금자리스트";
                    // The period text shows a single formatted date when start and end are equal.
                    // Otherwise it shows "start ~ end", each side formatted by GetTimeType2.
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    // The report layout file is spanindetaillist.frx, and the table built above is
                    // handed to the window as its data.
                    frm._reportName = "spanindetaillist.frx";
                    frm._printMode = false;
                    frm._dataTable = dt;
                    frm.Show();
                }
                else
                {
                }

            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region PrintType2()
        /// <summary>
        /// PrintType2() PrintType2
        /// </summary>
        private void PrintType2()
        {
            try
            {

                // InitDataType2 gives _printTable the empty column layout of
                // SAMPLE_IODETAIL1DTOTAL. Rows from an earlier print are not carried over, because
                // it assigns a fresh clone each time.
                InitDataType2();

                int i = 1;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow nrow = _printTable.NewRow();
                    // U numbers the rows from 1 in grid order. IO is fixed at 1.
                    nrow["U"] = i;
                    nrow["IO"] = 1;
                    nrow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // IOPERSID is passed through Code.GetZero before the Int32 conversion.
                    nrow["IOPERSID"] = Convert.ToInt32(Code.GetZero(row.Cells["IOPERSID"].Value));
                    // IOPERSPARTNER joins name and partner when both are non-empty, so IOPERS "A"
                    // with PARTNER "B" gives "A(B)". With either one empty, it holds the name
                    // alone.
                    if (!row.Cells["IOPERS"].Value.ToString().Equals("") && !row.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        nrow["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString() + "(" + row.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        nrow["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString();
                    }
                    nrow["COUNTMAN"] = row.Cells["COUNTMAN"].Value.ToString();
                    // Grid columns MONEY, IOSECTION and CODE map to MONEY1, IOSECTION1 and CODE1
                    // of the print table.
                    nrow["MONEY1"] = System.Convert.ToDecimal(Code.GetZero(row.Cells["MONEY"].Value));
                    nrow["IOSECTION1"] = row.Cells["IOSECTION"].Value.ToString();
                    nrow["CODE1"] = row.Cells["CODE"].Value.ToString();
                    _printTable.Rows.Add(nrow);
                    i++;

                }


            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion

        #region GetLastEtc()
        /// <summary>
        /// GetLastEtc() GetLastEtc
        /// </summary>
        private void GetLastEtc()
        {
            try
            {
                // An empty or "0" person id clears the label. The next two checks, by contrast,
                // return and leave the label unchanged.
                if (txtId.Text.Equals("") || txtId.Text.Equals("0"))
                {
                    lblLastEtc.Text = string.Empty;
                    return;
                }
                // A last note is looked up only when THOUSANDBURNT is configured and equals the
                // code currently in txtCode.
                if (Constants.RdnameDef.THOUSANDBURNT.Equals(""))
                {
                    return;
                }
                if (!Constants.RdnameDef.THOUSANDBURNT.Equals(txtCode.Text))
                {
                    return;
                }
                long persId;
                // The id must parse as a long. The parsed number, not the raw text, is put into
                // the query.
                if (!long.TryParse(txtId.Text.Trim(), out persId))
                {
                    lblLastEtc.Text = string.Empty;
                    return;
                }

                StringBuilder Sql = new StringBuilder();
                Sql.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUNEACH);
                Sql.AppendLine(" WHERE IOPERSID = " + persId);
                // Sorting by IODATE1 descending makes row 0 the most recent matching income entry
                // for this person.
                Sql.AppendLine(" AND IO = 1 AND CODE = " + Constants.RdnameDef.THOUSANDBURNT + " ORDER BY IODATE1 DESC ");

                DataSet ds = DataAccess.GetDataSet(Sql.ToString());
                // With no rows, or a DBNull ETC in the newest row, the label is cleared. Otherwise
                // it shows that row's ETC.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    lblLastEtc.Text = string.Empty;
                }
                else
                {
                    if (ds.Tables[0].Rows[0]["ETC"] == System.DBNull.Value)
                    {
                        lblLastEtc.Text = string.Empty;
                    }
                    else
                    {
                        lblLastEtc.Text = ds.Tables[0].Rows[0]["ETC"].ToString();
                    }
                }

            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion

        #region InitDataType2()
        /// <summary>
        /// InitDataType2() InitDataType2
        /// </summary>
        private void InitDataType2()
        {
            try
            {

                // The whole sample table is read only to get its columns. Clone copies the column
                // layout without rows.
                StringBuilder Sql = new StringBuilder();
                Sql.AppendLine(" SELECT * ");
                Sql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_IODETAIL1DTOTAL);
                DataSet ds = DataAccess.GetDataSet(Sql.ToString());
                DataTable m_tbl = ds.Tables[0];
                // If the query throws, this assignment is skipped and _printTable keeps whatever
                // it held before.
                _printTable = m_tbl.Clone();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
    }
}
