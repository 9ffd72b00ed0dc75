/*
 * Builds report and print tables from the rows of detail1DataGridView, drives a typed search for
 * entry codes in the code box, and runs bulk maintenance on offering records. PrintDataFast copies
 * the grid into a new table and opens it in 새레포트출력, and PrintType2 fills _printTable after
 * InitDataType2 has given it the schema of a database table. Typing in comboInputCode sets
 * _blSearching, TextChanged lists matching codes in dvCode, and SelectCode, the Enter key or a
 * double-click writes the chosen code into txtCode and txtIosection. dimodeButton1_Click rebuilds
 * LASTCOLLECTIONDAY from the records, and btnAllSave_Click passes the selected rows to 일괄수정 and
 * then refreshes the grid and sums.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 개인헌금수입기록폼
    /// </summary>
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Copies every row of detail1DataGridView into a new table with a running ORD number and
        /// opens it as a report covering the start and end dates of the form. Per-code sums are
        /// queried into _totalMonyDs before the row loop, which calls GetHeapMoney for each row.
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                // The start date comes from the cash-year settings, not from timeIODateStart. It
                // is expected in dashed form, so YYYY-MM-DD becomes the integer YYYYMMDD below.
                string Save1DateFrom = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                ArrayList alParamsCoulmn = new ArrayList();

                // IODATE1 is passed as a nested pair of (from, to) integers, unlike the single
                // value used in timeIODateStart_Leave. A date string that is not all digits once
                // the dashes are removed makes Convert.ToInt32 throw, which ends in the catch
                // block, and no report opens.
                alParamsCoulmn.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(Save1DateFrom.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                alParamsCoulmn.Add(new DictionaryEntry("IO", 1));
                StringBuilder query = new StringBuilder();

                // Grouping is by code and iosections but only code is selected, so a code recorded
                // under two iosections values yields two rows with the same code.
                query.AppendLine(" select code, sum(money) HEAPMONEY");
                query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                query.AppendLine(SQLStringBuilder.GetWhere(alParamsCoulmn, SQLStringBuilder.AndOr.And));
                query.AppendLine(" group by code , iosections ");
                query.AppendLine(" order by code ");
                _totalMonyDs = DataAccess.GetDataSet(query.ToString());
                // Names and types are parallel arrays: index i of colDataType is the type of
                // column i of colName. Both arrays must keep the same length and order.
                string[] colName = new string[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID" ,"HEAP", "AFTER"};
                string[] colDataType = new string[] { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double", "System.Double"};
                DataTable dt = ExtUtil.GetTable(colName, colDataType);
                DataTable repDt = ExtUtil.GetTable(colName, colDataType);
                // ORD numbers the rows in grid order, starting from 1.
                int seq = 1;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow newrow = dt.NewRow();
                    // CODE and ID both receive the CODE cell. Each cell is read through
                    // Value.ToString(), so a null cell value throws and the whole report is
                    // abandoned through the catch block.
                    newrow["CODE"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                     newrow["ID"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                    newrow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    newrow["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    newrow["PARTNER"] = row.Cells["PARTNER"].Value.ToString();
                    newrow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    newrow["IOPERSID"] = Convert.ToDecimal(Code.GetZero(row.Cells["IOPERSID"].Value.ToString()));
                    newrow["MONEY"] = Code.GetZero(row.Cells["MONEY"].Value.ToString());
                    newrow["ORD"] = seq;
                    newrow["IO"] = 1;
                    newrow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    newrow["ETC"] = row.Cells["ETC"].Value.ToString();
                    // HEAP takes the raw CODE cell text, not the Code.GetZero value used for the
                    // CODE column.
                    newrow["HEAP"] = GetHeapMoney(row.Cells["CODE"].Value.ToString());
                    dt.Rows.Add(newrow);
                    seq++;
                }
                // spanindetaillist.frx

                새레포트출력 ids = new 새레포트출력();
                ids._title = "헌금자리스트";

                // When start and end hold the same value the span shows one day. Otherwise it
                // shows both values joined by " ~ ".
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    ids._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    ids._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                }


                ids._reportName = "spanindetaillist.frx";
                ids._printMode = false;
                ids._dataTable = dt;
                // Show is non-modal, so the method returns as soon as the report form opens, and
                // the form keeps its own reference to dt.
                ids.Show();

                return;
            }
            catch (Exception ex) // 화면 오류처리기
            {
                // Any failure above, from the query to a bad cell, is shown through DisplayError
                // under the form's name.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Rebuilds _printTable with one row per grid row, numbering them in column U from 1.
        /// InitDataType2 must run first, because it replaces _printTable with an empty table that
        /// has the target columns.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                // InitDataType2 catches its own errors, so a failed schema load does not stop this
                // method. _printTable then keeps whatever it held before.
                InitDataType2();
                int u = 1;

                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow rd = _printTable.NewRow();
                    rd["U"] = u;
                    rd["IO"] = 1;
                    rd["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // This passes the raw cell value to Code.GetZero, where PrintDataFast passes
                    // its string form.
                    rd["IOPERSID"] = Convert.ToInt32(Code.GetZero((row.Cells["IOPERSID"].Value)));
                    // IOPERSPARTNER joins both names only when both are non-empty: IOPERS "A" with
                    // PARTNER "B" gives "A(B)". A blank partner gives just "A", and a blank IOPERS
                    // gives an empty string even when a partner exists.
                    if (!row.Cells["IOPERS"].Value.ToString().Equals("") && !row.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        rd["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString() + "(" + row.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        rd["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString();
                    }
                    rd["COUNTMAN"] = row.Cells["COUNTMAN"].Value.ToString();
                    rd["MONEY1"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY"].Value));
                    rd["IOSECTION1"] = row.Cells["IOSECTION"].Value.ToString();
                    rd["CODE1"] = row.Cells["CODE"].Value.ToString();

                    _printTable.Rows.Add(rd);
                    u++;
                }
            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Shows in lblLastEtc the ETC note of the most recent income record (IO = 1) for the
        /// person in txtId. It runs only while txtCode holds Constants.RdnameDef.THOUSANDBURNT.
        /// </summary>
        private void GetLastEtc()
        {

            try
            {
                // An empty or "0" id means no person is chosen, so the label is cleared.
                if (this.txtId.Text.Equals("") || this.txtId.Text.Equals("0"))
                {
                    this.lblLastEtc.Text = string.Empty;
                    return;
                }

                // These two early returns leave lblLastEtc unchanged rather than clearing it, so a
                // note shown for an earlier code stays visible.
                if (Constants.RdnameDef.THOUSANDBURNT.Equals(""))
                {
                    return;
                }

                if (!Constants.RdnameDef.THOUSANDBURNT.Equals(txtCode.Text))
                {
                    return;
                }

                long persId;
                // The id must parse as a long, and only the parsed number goes into the query
                // text. Any other id clears the label.
                if (!long.TryParse(this.txtId.Text.Trim(), out persId))
                {
                    this.lblLastEtc.Text = string.Empty;
                    return;
                }

                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUNEACH);
                query.AppendLine(" WHERE IOPERSID = " + persId);
                // Ordering by IODATE1 descending puts the latest record in row 0, the only row
                // read below.
                query.AppendLine(" AND IO = 1 AND CODE = " + Constants.RdnameDef.THOUSANDBURNT + " ORDER BY IODATE1 DESC ");

                DataSet ds2 = DataAccess.GetDataSet(query.ToString());
                // No rows at all means the person has no record with this code, so the label is
                // cleared.
                if (ds2.Tables.Count == 0 || ds2.Tables[0].Rows.Count == 0)
                {
                    this.lblLastEtc.Text = string.Empty;
                }
                else
                {

                    // A database NULL in ETC clears the label. Any other value, including an empty
                    // string, is shown as text.
                    if (ds2.Tables[0].Rows[0]["ETC"] == System.DBNull.Value)
                    {
                        this.lblLastEtc.Text = string.Empty;
                    }
                    else
                    {
                        this.lblLastEtc.Text = ds2.Tables[0].Rows[0]["ETC"].ToString();
                    }
                }


            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives _printTable the columns of TableNames.SAMPLE_IODETAIL1DTOTAL with no rows. The
        /// table is read in full, and only its structure is kept.
        /// </summary>
        private void InitDataType2()//출력용
        {
            try
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT * ");
                query.AppendLine(" FROM " + TableNames.SAMPLE_IODETAIL1DTOTAL);
                DataSet ds = DataAccess.GetDataSet(query.ToString());
                DataTable dt = ds.Tables[0];
                // DataTable.Clone copies columns and constraints but no rows, so the new
                // _printTable starts empty.
                _printTable = dt.Clone();
            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 계정항목 엔터키로 이동
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard handling for the code box. Right and Down move into the dvCode list, Delete
            // and Backspace clear the code, and Enter resolves the typed text to an entry code and
            // moves on with Tab.
            try
            {
                // Right moves focus to dvCode even when the list is hidden.
                if (e.KeyData == Keys.Right)
                {
                    dvCode.Focus();
                    return;
                }
                if (e.KeyData == Keys.Down && dvCode.Visible)
                {
                    // Handled stops the combo from also moving its own selection. If the list's
                    // current row is the first and a second exists, the highlight starts on the
                    // second.
                    e.Handled = true;
                    dvCode.Focus();
                    if (dvCode.CurrentCell.RowIndex == 0)
                    {
                        if (dvCode.Rows.Count > 1)
                            dvCode.CurrentCell = dvCode.Rows[1].Cells["FULLNAME"];
                    }
                    return;
                }
                // Delete and Backspace both clear the whole entry, not one character, along with
                // the code and name fields.
                if (e.KeyData == Keys.Delete)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                if (e.KeyData == Keys.Back)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                if (e.KeyData == Keys.Return)
                {
                    // While the list is open, Enter takes its current row. If the list has no
                    // current row, the text is resolved as if the list were closed.
                    if (dvCode.Visible)
                    {
                        dvCode.Visible = false;
                        if (dvCode.CurrentRow != null)
                        {
                            SelectCode(dvCode.CurrentRow.Index);
                            return;
                        }
                    }

                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }

                    string checkCode = txtCode.Text;
                    string checkIosection = txtIosection.Text;

                    // When code and name were already filled, for example by SelectCode, the combo
                    // selects the one data row that matches both and focus moves on. Zero or
                    // several matches fall through to the prefix search.
                    if (!checkCode.Trim().Equals(string.Empty) && !checkIosection.Trim().Equals(string.Empty))
                    {

                        DataTable dtTmp = comboInputCode.DataSource as DataTable;
                        DataRow[] findDr = dtTmp.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", checkIosection, checkCode));
                        if (findDr.Length == 1)
                        {
                            comboInputCode.SelectedItem = findDr[0];
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }

                    // Prefix search: the first item of comboInputCodeSearch whose SECTION starts
                    // with the typed text and that has no sub-codes (HASCHILD "0") is taken.
                    string strSearch1 = comboInputCode.Text;
                    int nomalCode = -1;

                    for (int ii = 0; ii < comboInputCodeSearch.Items.Count; ii++)
                    {
                        // Setting SelectedIndex moves the search combo's own selection, so after
                        // the loop it rests on the matched item or on the last one.
                        comboInputCodeSearch.SelectedIndex = ii;
                        DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;

                        if (ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), strSearch1.Trim().Length).Equals(strSearch1.Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                nomalCode = ii;
                                comboInputCode.Text = drv.Row["SECTION"].ToString();
                                comboInputCode.SelectedValue = drv.Row["CODE"].ToString();
                                int isIndexOk = comboInputCode.SelectedIndex;

                                // If setting SelectedValue did not select a row, the code in
                                // txtCode is looked up directly in the combo's table. A missing
                                // table or a missing code throws, and the error is shown by the
                                // catch block.
                                if (isIndexOk == -1)
                                {
                                    if (this.txtCode.Text != string.Empty)
                                    {

                                        DataTable dt = comboInputCode.DataSource as DataTable;
                                        if (dt == null) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다.");
                                        DataRow[] drs = dt.Select("CODE = " + txtCode.Text);
                                        if (drs.Length == 0) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine + "가온시스템으로 문의주시기바랍니다.");
                                        comboInputCode.SelectedItem = drs[0];
                                        isIndexOk = comboInputCode.SelectedIndex;
                                    }

                                    // If the combo still has nothing selected, the user is told
                                    // and the code and name fields keep their earlier values.
                                    if (isIndexOk == -1)
                                    {
                                        InformationMessage("[comboInputCode-KeyDown]계쩡항목이 제대로 선택이 되지않았습니다." + Environment.NewLine + "상황이 반복되시면 가온시스템으로 연락주시기 바랍니다.");
                                        return;
                                    }
                                }
                                this.txtCode.Text = drv.Row["CODE"].ToString();
                                this.txtIosection.Text = drv.Row["FULLNAME"].ToString();

                                break;
                            }
                        }
                    }
                    // With no matching entry code both fields are cleared and focus stays. With a
                    // match, Tab moves focus to the next control.
                    if (nomalCode < 0)
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opening the drop-down clears any earlier choice. _blSearching is switched off before the
        /// text is cleared, so TextChanged hides the list instead of searching for an empty string.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                this.dvCode.Visible = false;
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills txtCode and txtIosection from the search combo's item whose CODE equals the
        /// selected value. Only string values are handled.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {


            try
            {
                string strSearch1 = string.Empty;

                int nomalCode = -1;

                if (this.comboInputCode.SelectedIndex > -1)
                {
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        strSearch1 = this.comboInputCode.SelectedValue.ToString();

                        // Every item whose code differs writes the value and a not-an-entry-code
                        // message, and a later match overwrites them. Items [X, Y] with value Y
                        // and Y's HASCHILD "0": X writes the message, then Y writes its own code
                        // and name and the loop stops.
                        for (int ii = 0; ii < comboInputCodeSearch.Items.Count; ii++)
                        {
                            comboInputCodeSearch.SelectedIndex = ii;
                            DataRowView drv = (DataRowView)comboInputCodeSearch.Items[ii];

                            if (strSearch1.Equals(drv.Row["CODE"].ToString().Trim()))
                            {
                                // A matching code that has sub-codes writes nothing and the loop
                                // continues. If that item is the only one, the fields keep their
                                // previous text.
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    nomalCode = ii;
                                    this.txtCode.Text = drv.Row["CODE"].ToString();
                                    this.txtIosection.Text = drv.Row["FULLNAME"].ToString();

                                    break;
                                }
                            }
                            else
                            {
                                this.txtCode.Text = strSearch1;
                                this.txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }
                }

            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes LASTCOLLECTIONDAY for every row of TableNames.P from the latest income date
        /// of each person, writing a history entry at the start and another at the end. When
        /// closing locks are on and the start date falls in a closed period, nothing is done.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(timeIODateStart.Value))
                        return;
                }

                //최종헌금일반영
                string strDate = DimodeDate.GetServerYearMonthDay10(); // YYYY-MM-DD

                string strTime = DimodeDate.GetCurrentDateTimeType5(); //현재시간 HH:mm:ss

                ArrayList alParams = new ArrayList();
                alParams.Add(new DictionaryEntry("-1", "없음"));

                // A linked-cash MDI parent makes the updates target TableNames.P through the
                // four-part name LKSVR.<DbName>.dbo. The query text is also passed to
                // MemberServerWriteHistory before each statement runs.
                if (((MDIForm)this.MdiParent).IsLinkedCash)
                {
                    string dbName = ((MDIForm)this.MdiParent).DbName;

                    string dbNameOrg = ((MDIForm)this.MdiParent).DbNameOrg;


                    string jobName = "최종헌금일반영 시작";
                    IxveNix.Win.DataAccess.WriteHistoryCash(jobName, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alParams, strDate, strTime);

                    StringBuilder query1 = new StringBuilder();
                    // Every date is blanked first, so people with no qualifying record end up with
                    // '' rather than an outdated date. If the second statement then fails, the
                    // dates stay blank and no end entry is written.
                    query1.AppendLine(" UPDATE LKSVR." + ((MDIForm)this.MdiParent).DbName + ".dbo." + TableNames.P + "  SET LASTCOLLECTIONDAY = ''  ");

                    MemberServerWriteHistory(query1.ToString()); //여기에 히스토리 남는다.



                    int iRow = DataAccess.Execute(query1.ToString(), Name, "최종헌금일반영");
                    query1 = new StringBuilder();
                    // The derived table takes the largest 8-character IODATE1 per IOPERSID above 0
                    // and inserts dashes: YYYYMMDD becomes YYYY-MM-DD.
                    query1.AppendLine(" UPDATE AA  SET LASTCOLLECTIONDAY = VTMP.VDAY  ");
                    query1.AppendLine(" FROM LKSVR." + dbName + ".dbo." + TableNames.P + " AA INNER JOIN  ");
                    query1.AppendLine(" (");
                    query1.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                    query1.AppendLine(" + '-' + ");
                    query1.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                    query1.AppendLine(" + '-' + ");
                    query1.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                    query1.AppendLine(" IOPERSID ");
                    query1.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    query1.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                    query1.AppendLine("  AND IOPERSID > 0  ");
                    query1.AppendLine("  GROUP BY IOPERSID");
                    query1.AppendLine(" ) VTMP ");
                    query1.AppendLine(" ON AA.ID = VTMP.IOPERSID ");

                    MemberServerWriteHistory(query1.ToString()); //여기에 히스토리 남는다.



                    iRow = DataAccess.Execute(query1.ToString(), Name, "최종헌금일반영");

                    InformationMessage("자료 처리가 완료되었습니다.");

                    // Date and time are read again so the end entry records when the work
                    // finished, not when it started.
                    strDate = DimodeDate.GetServerYearMonthDay10(); // YYYY-MM-DD

                    strTime = DimodeDate.GetCurrentDateTimeType5(); //현재시간 HH:mm:ss

                    jobName = "최종헌금일반영 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(jobName, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alParams, strDate, strTime);
                }
                else
                {
                    string jobName = "최종헌금일반영 시작";
                    IxveNix.Win.DataAccess.WriteHistoryCash(jobName, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alParams, strDate, strTime);


                    StringBuilder query1 = new StringBuilder();
                    // Same two-step update as the linked branch, run against TableNames.P in the
                    // current database and without MemberServerWriteHistory.
                    query1.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = ''  ");

                    int iRow = DataAccess.Execute(query1.ToString(), Name, "최종헌금일반영");
                    query1 = new StringBuilder();
                    query1.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                    query1.AppendLine(" FROM " + TableNames.P + " INNER JOIN  ");
                    query1.AppendLine(" (");
                    query1.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                    query1.AppendLine(" + '-' + ");
                    query1.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                    query1.AppendLine(" + '-' + ");
                    query1.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                    query1.AppendLine(" IOPERSID ");
                    query1.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    query1.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                    query1.AppendLine("  AND IOPERSID > 0  ");
                    query1.AppendLine("  GROUP BY IOPERSID");
                    query1.AppendLine(" ) VTMP ");
                    query1.AppendLine(" ON " + TableNames.P + ".ID = VTMP.IOPERSID ");

                    iRow = DataAccess.Execute(query1.ToString(), Name, "최종헌금일반영");

                    InformationMessage("자료 처리가 완료되었습니다.");

                    strDate = DimodeDate.GetServerYearMonthDay10(); // YYYY-MM-DD

                    strTime = DimodeDate.GetCurrentDateTimeType5(); //현재시간 HH:mm:ss

                    jobName = "최종헌금일반영 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(jobName, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alParams, strDate, strTime);
                }
            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When the start date control loses focus, _whereCondition is rebuilt for that single date
        /// and income records (IO = 1). YYYY-MM-DD becomes the integer YYYYMMDD.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList alParamsCoulmn = new ArrayList();

                alParamsCoulmn.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                alParamsCoulmn.Add(new DictionaryEntry("IO", 1));

                _whereCondition = SQLStringBuilder.GetWhere(alParamsCoulmn, SQLStringBuilder.AndOr.And);
            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter in the partner box adds the entry through btnNew_Click, but only once an amount
        /// has been typed. Otherwise focus goes to the amount box.
        /// </summary>
        private void txtPartner_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)Keys.Enter)
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        InformationMessage("금액을 입력해 주세요.");
                        txtMoney.Focus();
                        return;
                    }
                    btnNew_Click(sender, e);
                }
            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the selected grid rows, except combined-offering rows, to the 일괄수정 dialog for
        /// bulk editing. The grid and its sums are reloaded after the dialog closes.
        /// </summary>
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            // 선택한 것 일괄변경
            try
            {

                NumberEntered = false;
                bool blLockData = false;

                // The cash year is worked out from the start date, and 일괄수정 receives it below.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // The notice that combined offerings cannot be bulk edited appears on every click,
                // before any check of the selection.
                InformationMessage("종합헌금 내역은 일괄 수정할 수 없습니다.");
                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }


                string[] colName = new string[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U" };
                string[] colDataType = new string[] { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double" };
                DataTable printTable = ExtUtil.GetTable(colName, colDataType);


                ArrayList alParamsColumn = new ArrayList();

                foreach (DataGridViewRow row in detail1DataGridView.SelectedRows)
                {
                    // Rows whose TOTALOFFERING reads "종합" or "종합헌금" are skipped. If every selected
                    // row is one of these, the dialog still opens with an empty table.
                    if (!row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        DataRow rd = printTable.NewRow();
                        rd["U"] = Convert.ToDecimal(Code.GetZero(row.Cells["U"].Value.ToString()));
                        rd["CODE"] = Convert.ToDecimal(Code.GetZero(row.Cells["CODE"].Value.ToString()));
                        rd["IOPERSID"] = Convert.ToDecimal(Code.GetZero(row.Cells["IOPERSID"].Value.ToString()));
                        rd["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                        rd["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        rd["MONEY"] = row.Cells["MONEY"].Value.ToString();
                        rd["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                        printTable.Rows.Add(rd);

                        alParamsColumn.Add(row.Cells["U"].Value.ToString());

                        // With locks on, each kept row's U value is checked against CASHGUBUNEACH.
                        // One locked row is enough to cancel the whole bulk edit.
                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string lockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, row.Cells["U"].Value.ToString());
                            if (lockyn.Equals("Y"))
                            {
                                blLockData = true;
                            }
                        }

                    }
                }

                // 잠금일때!
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (blLockData)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }

                string strDate = DimodeDate.GetServerYearMonthDay10(); // YYYY-MM-DD
                string strTime = DimodeDate.GetCurrentDateTimeType5(); //현재시간 HH:mm:ss
                ArrayList alParams = new ArrayList();
                alParams.Add(new DictionaryEntry("-1", "없음"));
                string jobName = "일괄수정 화면 진입";
                IxveNix.Win.DataAccess.WriteHistoryCash(jobName, Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alParams, strDate, strTime);
                일괄수정 ids = new 일괄수정();
                ids._printTable = printTable;
                ids._year = _cashYear;
                // ShowDialog blocks until 일괄수정 closes, so the three refresh calls below see its
                // changes.
                ids.ShowDialog();


                ReFillCashGubunEach();
                FillSumGroupCode();
                FillSumCountManGroupCode();



            }
            catch (Exception ex) // 화면 오류처리기
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Arrow keys raise no KeyPress, so moving with them does not switch the search on.
        /// </summary>
        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key typed in the code box starts the typed search (comboInputCode_TextChanged).
            _blSearching = true;
        }

        /// <summary>
        /// The typed text lists the entry codes (those without sub-codes) whose name holds it, in
        /// dvCode under the code box.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            DataTable codes = comboInputCode.DataSource as DataTable;
            // Brackets, %, * and single quotes are removed, because the DataView filter below
            // would read them as escapes, wildcards or the end of the string. Typing a%b searches
            // for ab.
            string typed = System.Text.RegularExpressions.Regex.Replace(comboInputCode.Text.Trim(), @"[\[\]%*']", "");
            // The list is hidden when the text comes from code rather than typing, when the combo
            // has no table, or when nothing is left to search for.
            if (!_blSearching || codes == null || typed.Equals(""))
            {
                dvCode.Visible = false;
                return;
            }
            // HASCHILD is compared as a string, so a number 0 and a text "0" both pass. LIKE
            // '%typed%' matches the text anywhere in FULLNAME, and rows are sorted by CODE.
            DataView found = new DataView(codes, "CONVERT(HASCHILD, 'System.String') = '0' AND FULLNAME LIKE '%" + typed + "%'", "CODE", DataViewRowState.CurrentRows);
            dvCode.DataSource = found.ToTable(false, "CODE", "FULLNAME");
            // The list is placed 40 pixels below the combo's top-left corner and brought to the
            // front so that it covers the controls beneath.
            dvCode.Location = new System.Drawing.Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
            // The list is shown only when at least one code matched.
            dvCode.Visible = found.Count > 0;
            dvCode.BringToFront();
        }

        /// <summary>
        /// Reads CurrentRow instead of the event arguments, which lets dvCode_KeyDown call it with
        /// null. After the code is taken, focus moves to txtName.
        /// </summary>
        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dvCode.CurrentRow == null) return;
            SelectCode(dvCode.CurrentRow.Index);
            dvCode.Visible = false;
            txtName.Focus();
        }

        /// <summary>
        /// The null argument works only because dvCode_CellDoubleClick never reads its event
        /// arguments.
        /// </summary>
        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the highlighted code as a double-click does.
            if (e.KeyCode == Keys.Return) dvCode_CellDoubleClick(sender, null);
        }

        /// <summary>
        /// Takes the code of a row of the typed-search list (dvCode) as the entry's code.
        /// </summary>
        private void SelectCode(int rowIndex)
        {
            // rowIndex must be a valid row of dvCode, and both callers pass CurrentRow.Index.
            DataGridViewRow row = dvCode.Rows[rowIndex];
            // Searching is switched off before comboInputCode.Text is set, so the TextChanged
            // event this raises hides the list instead of running a new search on the chosen name.
            _blSearching = false;
            txtCode.Text = row.Cells["CODE"].Value.ToString();
            txtIosection.Text = row.Cells["FULLNAME"].Value.ToString();
            comboInputCode.Text = txtIosection.Text;
        }
    }
}
