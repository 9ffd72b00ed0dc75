/*
 * Builds receipt printouts and helper data for the personal offering entry form, and handles its
 * account-code input and a member-ledger update. PrintDataFast turns each detail1DataGridView row
 * into a typed DataTable row, adds per-code totals from a grouped query through GetHeapMoney, and
 * opens the report form. PrintType2 depends on InitDataType2 having reset _printTable to an empty
 * copy of a table's schema before it adds rows. The comboInputCode handlers keep txtCode and
 * txtIosection in step with the chosen code, using comboInputCodeSearch as the lookup list.
 * dimodeButton1_Click rewrites each member's LASTCOLLECTIONDAY from the offering rows, on a linked
 * server or locally.
 */
using FastReport;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Any exception in the steps below, including a null grid cell, is caught and shown, so no
        /// report opens and no partial report is left behind.
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                // The query's lower bound comes from GetStartDayType1 rather than from
                // timeIODateStart, so the HEAP totals can cover a wider span than the rows being
                // listed.
                string sType = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                ArrayList arr = new ArrayList();
                // The value of the IODATE1 entry is itself a pair of integers, start and end, made
                // by removing dashes, so "YYYY-MM-DD" becomes YYYYMMDD. timeIODateStart_Leave
                // passes a single integer instead.
                arr.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(
                    System.Convert.ToInt32(sType.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))
                    ));
                arr.Add(new DictionaryEntry("IO", Constants.Item.RECEIPT));

                StringBuilder sb = new StringBuilder();
                // Grouping by both code and iosections can return several rows for one code, and
                // GetHeapMoney adds them back into one total per code.
                sb.AppendLine(" select code, sum(money) HEAPMONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.AND));
                sb.AppendLine(" group by code , iosections ");
                sb.AppendLine(" order by code ");

                DataSet heapDataSet = DataAccess.GetDataSet(sb.ToString());

                DataTable printTable = new DataTable();

                // printColumns and printType are parallel arrays: entry i of printType is the .NET
                // type of column i. Both must change together, and their lengths must match (18
                // here, 20 in the swjeil set).
                string[] printColumns, printType;
                /// 일반 default target값
                printColumns = new string[]{ "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC",
                    "IOSECTIONS", "ID", "HEAP" , "AFTER", "PART", "CASHGROUPNO", "CASHGROUPEACHNO", "IOPERSCASHID" };
             
                printType = new string[]{ "System.String",
                                "System.String","System.String", "System.String",  "System.Double",  "System.String",  "System.Double",
                                "System.Int32", "System.Int32", "System.String","System.String","System.String", "System.Double",
                                "System.Double", "System.String", "System.String", "System.Int32","System.Double"
                            };
           
                /// 특정 환경용
                if (LanroTec.C_ENV.Equals("swjeil"))
                {
                    // This set inserts AGE and RANGES as String columns after PART. The types of
                    // the remaining columns shift by two positions to match.
                    printColumns = new string[]{ "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC",
                            "IOSECTIONS", "ID", "HEAP" , "AFTER", "PART", "AGE","RANGES", "CASHGROUPNO", "CASHGROUPEACHNO" ,"IOPERSCASHID"};
                    printType = new string[]{ "System.String",
                                "System.String","System.String", "System.String",  "System.Double",  "System.String",  "System.Double",
                                "System.Int32", "System.Int32", "System.String","System.String","System.String", "System.Double",
                                "System.Double", "System.String","System.String", "System.String", "System.String", "System.Int32","System.Double"
                            };
                }

                printTable = ExtUtil.GetTable(printColumns, printType);
                // ORD numbers the print rows 1, 2, 3… in grid order, regardless of how the grid is
                // sorted.
                int ord = 1;
                // One print row is built for each grid row. A cell whose Value is null throws on
                // ToString, which abandons the whole print.
                foreach (DataGridViewRow r in detail1DataGridView.Rows)
                {
                    DataRow printRow = printTable.NewRow();
                    // CODE and ID both receive the same Code.GetZero result from the grid's CODE
                    // cell.
                    printRow["CODE"] = Code.GetZero(r.Cells["CODE"].Value.ToString());
                    printRow["ID"] = Code.GetZero(r.Cells["CODE"].Value.ToString());
                    printRow["IOSECTION"] = r.Cells["IOSECTION"].Value.ToString();
                    printRow["IOSECTIONS"] = r.Cells["IOSECTIONS"].Value.ToString();
                    printRow["PARTNER"] = r.Cells["PARTNER"].Value.ToString();
                    printRow["IOPERS"] = r.Cells["IOPERS"].Value.ToString();
                    printRow["IOPERSID"] = System.Convert.ToDecimal(Code.GetZero(r.Cells["IOPERSID"].Value.ToString()));
                    // When USECASHID is not "Y", IOPERSCASHID stays DBNull in every row.
                    if (LanroTec.USECASHID.Equals("Y")) {
                        printRow["IOPERSCASHID"] = System.Convert.ToDecimal(Code.GetZero(r.Cells["IOPERSCASHID"].Value.ToString()));
                    }
                    printRow["MONEY"] = Code.GetZero(r.Cells["MONEY"].Value.ToString());
                    printRow["ORD"] = ord;
                    printRow["IO"] = Constants.Item.RECEIPT;
                    printRow["IODATE1"] = r.Cells["IODATE1"].Value.ToString();
                    printRow["ETC"] = r.Cells["ETC"].Value.ToString();
                    // The raw CODE cell text is passed here, not the GetZero form, so it must
                    // match the code values returned by the heap query exactly.
                    printRow["HEAP"] = GetHeapMoney(heapDataSet, r.Cells["CODE"].Value.ToString());
                    printRow["PART"] = r.Cells["PART"].Value.ToString();
                    /// 특정 환경의 경우 추가 필드
                    if (LanroTec.C_ENV.Equals("swjeil"))
                    {
                        printRow["AGE"] = r.Cells["AGE"].Value.ToString();
                        printRow["RANGES"] = r.Cells["RANGES"].Value.ToString();
                    }

                    // CASHGROUPNO and CASHGROUPEACHNO are filled only for this environment and
                    // stay DBNull elsewhere.
                    if (LanroTec.C_ENV.Equals("fggn"))
                    {
                        // The "0000" format pads to at least four digits without truncating: 7
                        // becomes "0007", and 12345 stays "12345".
                        printRow["CASHGROUPNO"] = String.Format("{0:0000}", System.Convert.ToInt32(Code.GetZero(r.Cells["CASHGROUPNO"].Value.ToString())));
                        printRow["CASHGROUPEACHNO"] = Code.GetZero(r.Cells["CASHGROUPEACHNO"].Value.ToString());
                    }
                    printTable.Rows.Add(printRow);
                    ord++;
                }

                Forms.공통.새레포트출력 f = new BraneVex.Forms.공통.새레포트출력();
                f._title = "헌금자리스트";

                // If start and end are equal, the span shows a single date. Otherwise it shows
                // "start ~ end".
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    f._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    f._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString())
                            + " ~ "
                            + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                }

                if (LanroTec.C_ENV.Equals("the3rd2"))
                    f._subTitle = Constants.Cash.CASHGUBUNEACH;
                

                //그외일반  
                f._reportName = "spanindetaillist.frx";
               
                f._printMode = false;
                f._dataTable = printTable;
                // Show opens the report form without blocking, so this method returns while the
                // report stays open.
                f.Show();
            }
            catch (Exception e)
            {
                this.DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills _printTable with one row per grid row and does not display anything itself. The
        /// table is left for whatever uses _printTable afterwards.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                // This must run first, because it replaces _printTable with an empty table that
                // has the columns assigned below. If it fails, _printTable keeps its earlier
                // value.
                InitDataType2();

                // U is a running row number starting at 1.
                int u = 1;

                foreach (DataGridViewRow r in detail1DataGridView.Rows)
                {
                    DataRow dr = _printTable.NewRow();
                    dr["U"] = u;
                    dr["IO"] = Constants.Item.RECEIPT;
                    dr["IOPERS"] = r.Cells["IOPERS"].Value.ToString();
                    // Here Code.GetZero gets the raw cell Value, not its string form, and the
                    // result is stored as Int32. PrintDataFast uses Decimal for the same field.
                    dr["IOPERSID"] = System.Convert.ToInt32(Code.GetZero(r.Cells["IOPERSID"].Value));

                    // Both parts must be non-empty to get the "name(partner)" form, so IOPERS "A"
                    // with PARTNER "B" gives "A(B)". Otherwise only IOPERS is used, even if it is
                    // empty.
                    if (!r.Cells["IOPERS"].Value.ToString().Equals("") && !r.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        dr["IOPERSPARTNER"] = r.Cells["IOPERS"].Value.ToString() + "(" + r.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        dr["IOPERSPARTNER"] = r.Cells["IOPERS"].Value.ToString();
                    }

                    
                    dr["COUNTMAN"] = r.Cells["COUNTMAN"].Value.ToString();
                    
                    dr["MONEY1"] = System.Convert.ToDecimal(Code.GetZero(r.Cells["MONEY"].Value));
                    dr["IOSECTION1"] = r.Cells["IOSECTION"].Value.ToString();
                    dr["CODE1"] = r.Cells["CODE"].Value.ToString();

                    _printTable.Rows.Add(dr);
                    u++;
                }
            }
            catch (Exception e)
            {
                this.DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows in lblLastEtc the ETC memo of the most recent receipt under the THOUSANDBURNT
        /// code, for the person whose id is in txtCashId or txtId.
        /// </summary>
        private void GetLastEtc()
        {
            try
            {
                // USECASHID selects the id source: "Y" uses txtCashId, while "" or "N" uses txtId.
                // An empty or "0" id clears the label and stops.
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    if (txtCashId.Text.Equals("") || txtCashId.Text.Equals("0"))
                    {
                        lblLastEtc.Text = string.Empty;
                        return;
                    }
                }
                else if (LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N"))
                {
                    if (txtId.Text.Equals("") || txtId.Text.Equals("0"))
                    {
                        lblLastEtc.Text = string.Empty;
                        return;
                    }
                }

                // These two early returns leave lblLastEtc untouched, so it keeps whatever text it
                // already had.
                if (Constants.RdnameDef.THOUSANDBURNT.Equals("")) return;

                // The lookup runs only while the code entered in txtCode is the THOUSANDBURNT
                // code.
                if (!Constants.RdnameDef.THOUSANDBURNT.Equals(txtCode.Text)) return;

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUNEACH);

                long personId;
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    // The id is embedded in the SQL only after it parses as a long, so only a
                    // number reaches the statement. A non-numeric id clears the label.
                    if (!long.TryParse(txtCashId.Text, out personId))
                    {
                        lblLastEtc.Text = string.Empty;
                        return;
                    }
                    sb.AppendLine(" WHERE IOPERSCASHID = " + personId);
                    
                }
                else if (LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N"))
                {
                    if (!long.TryParse(txtId.Text, out personId))
                    {
                        lblLastEtc.Text = string.Empty;
                        return;
                    }
                    sb.AppendLine(" WHERE IOPERSID = " + personId);

                }
                
                // Descending IODATE1 order puts the latest receipt first, and only row 0 is read
                // below.
                sb.AppendLine(" AND IO = 1 AND CODE = " + Constants.RdnameDef.THOUSANDBURNT + " ORDER BY IODATE1 DESC ");

                DataSet dataSet = DataAccess.GetDataSet(sb.ToString());

                // With no matching rows, or a NULL ETC on the latest row, the label is cleared.
                if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
                {
                    lblLastEtc.Text = string.Empty;
                }
                else
                {
                    if (dataSet.Tables[0].Rows[0]["ETC"] == DBNull.Value)
                    {
                        lblLastEtc.Text = string.Empty;
                    }
                    else
                    {
                        lblLastEtc.Text = dataSet.Tables[0].Rows[0]["ETC"].ToString();
                    }
                }
            }
            catch (Exception e)
            {
                this.DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives _printTable the column layout of the totals table with no rows. The query result
        /// is used only for its schema.
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_IODETAIL1DTOTAL);

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Tables[0] is read without a count check, so an empty DataSet throws here and is
                // reported by the catch.
                DataTable dt = ds.Tables[0];

                /// 메모리해제 시도 성공
                _printTable = dt.Clone();
            }
            catch (Exception e)
            {
                this.DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Keyboard handling for the code combo: arrow keys move into the dvCode grid, Delete and
        /// Backspace clear the choice, and Enter resolves the typed text to a leaf code.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Right)
                {
                    dvCode.Focus();
                    return;
                }
                // Handled = true keeps the combo from treating Down as a change of selection while
                // focus moves to the grid.
                if (e.KeyData == Keys.Down && dvCode.Visible)
                {
                    e.Handled = true;
                    dvCode.Focus();
                    // If the grid is on its first row, focus jumps to row 1, so one Down press
                    // already moves past row 0 when a second row exists.
                    if (dvCode.CurrentCell.RowIndex == 0)
                    {
                        if (dvCode.Rows.Count > 1)
                            dvCode.CurrentCell = dvCode.Rows[1].Cells["FULLNAME"];
                    }
                    return;
                }
                // Delete and Backspace both clear the whole selection: combo text, code, and name.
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
                    #region 코드직접입력처리 수입
                    // When the suggestion grid is open, Enter takes its current row through
                    // SelectCode and skips the text search below.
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

                    // The code and name from the last selection are checked first. If exactly one
                    // DataSource row still has both values, it is reselected and focus moves on.
                    string _code = txtCode.Text;
                    string _name = txtIosection.Text;

                    /// 이전코드와 이전이름이 존재시
                    /// 해당이름과 코드가 존재하는지 확인
                    if (_code.Trim() != string.Empty && _name.Trim() != string.Empty)
                    {
                        DataTable dt = comboInputCode.DataSource as DataTable;
                        DataRow[] dr = dt.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", _name, _code));
                        if (dr.Length == 1)
                        {
                            comboInputCode.SelectedItem = dr[0];
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }

                    // The prefix search walks comboInputCodeSearch in order and stops at the first
                    // leaf row whose SECTION starts with the trimmed typed text. Typed "AB"
                    // matches "ABC" but not "XAB".
                    string sText = comboInputCode.Text;
                    int setInx = -1;
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        // Setting SelectedIndex on each pass moves the search combo's selection as
                        // a side effect, and the item is read back from it.
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView dr = (DataRowView)comboInputCodeSearch.SelectedItem;

                        if (ExtUtil.GetLeft(dr.Row["SECTION"].ToString().Trim(), sText.Trim().Length).Equals(sText.Trim()))
                        {
                            // Only rows with HASCHILD "0" are accepted. A matching parent row is
                            // passed over and the search continues.
                            if (dr.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                setInx = i;
                                comboInputCode.Text = dr.Row["SECTION"].ToString();
                                comboInputCode.SelectedValue = dr.Row["CODE"].ToString();

                                // Setting SelectedValue can leave SelectedIndex at -1. In that
                                // case the row is picked directly from the DataSource by txtCode
                                // below.
                                int selInx = comboInputCode.SelectedIndex;
                                if (selInx == -1)
                                {
                                    //코드가 존재하는데 선택이 되지 않았다면..

                                    if (txtCode.Text != string.Empty)
                                    {
                                        //txtCode의 값을 참조해서 강제로 멤버바인딩 리스트를 강제로 선택
                                        DataTable dt = comboInputCode.DataSource as DataTable;
                                        if (dt == null) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다.");
                                        // txtCode still holds its value from before this search,
                                        // because it is only updated further down. The filter
                                        // compares CODE to that text without quotes.
                                        DataRow[] dr2 = dt.Select("CODE = " + txtCode.Text);
                                        // A missing row throws, and the catch shows the message
                                        // instead of continuing with no selection.
                                        if (dr2.Length == 0) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine + "가온누리정보로 문의주시기바랍니다.");

                                        comboInputCode.SelectedItem = dr2[0];

                                        selInx = comboInputCode.SelectedIndex;
                                    }

                                    // If the selection still fails, the user is told and txtCode
                                    // and txtIosection keep their previous values.
                                    if (selInx == -1)
                                    {
                                        this.InformationMessage("[comboInputCode-KeyDown]계쩡항목이 제대로 선택이 되지않았습니다."
                                                                + Environment.NewLine + "상황이 반복되시면 가온누리정보로 연락주시기 바랍니다.");
                                        return;
                                    }
                                }

                                // The matched row's CODE and FULLNAME become the current code and
                                // name, and the search stops.
                                txtCode.Text = dr.Row["CODE"].ToString();
                                txtIosection.Text = dr.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    // No match clears the code and name. A match sends Tab to move focus to the
                    // next control.
                    if (setInx < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opening the drop-down discards any earlier choice, so the code and name fields start
        /// empty for every new pick.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Resetting _blSearching and hiding dvCode ends any typed search that was in
                // progress.
                _blSearching = false;
                dvCode.Visible = false;
                comboInputCode.SelectedIndex = -1;

                comboInputCode.Text = string.Empty;

                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;



            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the selected value into txtCode and its FULLNAME into txtIosection when it names
        /// a leaf row in comboInputCodeSearch.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                int setInx = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    string code;
                    // A SelectedValue that is not a string is ignored, and the method returns
                    // without changing anything.
                    if (comboInputCode.SelectedValue.GetType() != typeof(string))
                        return;
                    else
                        code = comboInputCode.SelectedValue.ToString();

                    // Each non-matching item writes the code and a notice that this is not a
                    // detail item. A later leaf match overwrites that notice and breaks out of the
                    // loop, so the notice remains only when no leaf row carries the code.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView dr = (DataRowView)comboInputCodeSearch.Items[i];

                        if (code.Equals(dr.Row["CODE"].ToString().Trim()))
                        {
                            // A matching row with children writes nothing, and the loop moves on.
                            if (dr.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                setInx = i;
                                txtCode.Text = dr.Row["CODE"].ToString();
                                txtIosection.Text = dr.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                        else
                        {
                            txtCode.Text = code;
                            txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

      

        /// <summary>
        /// Recomputes every member's LASTCOLLECTIONDAY from the offering table. When the form's MDI
        /// parent reports IsLinkedCash, the member table on the linked server LKSVR is updated;
        /// otherwise the local one is.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            /// 프롬프트 숫자 문제 처리
            NumberEntered = false;

            try
            {
                /// 마감여부
                /// 코드 추가
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // With closing enabled, a start date that isEndData reports as closed stops
                    // the whole run before anything is written.
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        return;
                    }
                }

                string serverReceiveDate = DimodeDate.GetServerYearMonthDay10();
                string serverReceiveTime = DimodeDate.GetCurrentDateTimeType5();
                System.Collections.ArrayList arr = new System.Collections.ArrayList();
                // This same one-entry list goes to both the start and the end history records.
                arr.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                if ((this.MdiParent as MDIForm).IsLinkedCash)
                {
                    string dbName = (this.MdiParent as MDIForm).DbName;
                    string dbNameOrg = (this.MdiParent as MDIForm).DbNameOrg;

                    string message = "최종헌금일반영 시작";
                    IxveNix.Win.DataAccess.WriteHistoryCash(message, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arr, serverReceiveDate, serverReceiveTime);

                    #region // [MEMBER]

                    /// 1. 교인원장 LastCollectionDay 초기화
                    StringBuilder memberInitSB = new StringBuilder();
                    // Every member's LASTCOLLECTIONDAY is blanked first. Members with no
                    // qualifying offering rows then end up empty instead of keeping an older day.
                    memberInitSB.AppendLine(" UPDATE LKSVR." + (this.MdiParent as MDIForm).DbName + ".dbo." + IxveNix.Win.Constants.TableNames.P + "  SET LASTCOLLECTIONDAY = ''  ");
                    // In the linked branch, each statement is written to the history before it is
                    // executed.
                    MemberServerWriteHistory(memberInitSB.ToString());



                    int result = DataAccess.Execute(memberInitSB.ToString(), this.Name, "최종헌금일반영");

                    /// 2. 교인원장 LastCollectionDay 업데이트
                    StringBuilder mSb = new StringBuilder();
                    // Sets each matched member's LASTCOLLECTIONDAY to the latest IODATE1 found for
                    // that member's IOPERSID.
                    mSb.AppendLine(" UPDATE AA  SET LASTCOLLECTIONDAY = VTMP.VDAY  ");
                    mSb.AppendLine(" FROM LKSVR." + dbName + ".dbo." + IxveNix.Win.Constants.TableNames.P + " AA INNER JOIN  ");
                    mSb.AppendLine(" (");

                    // The latest YYYYMMDD value is cut into "YYYY-MM-DD" by taking characters 1-4,
                    // 5-6 and 7-8.
                    mSb.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                    mSb.AppendLine(" + '-' + ");
                    mSb.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                    mSb.AppendLine(" + '-' + ");
                    mSb.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");

                    mSb.AppendLine(" IOPERSID ");
                    mSb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    // Only 8-character IODATE1 values and positive person ids count. No IO filter
                    // is applied, so rows of every IO value take part.
                    mSb.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                    mSb.AppendLine("  AND IOPERSID > 0  ");
                    mSb.AppendLine("  GROUP BY IOPERSID");
                    mSb.AppendLine(" ) VTMP ");
                    mSb.AppendLine(" ON AA.ID = VTMP.IOPERSID ");

                    MemberServerWriteHistory(mSb.ToString());

                    result = DataAccess.Execute(mSb.ToString(), this.Name, "최종헌금일반영");


                    #endregion

                    // The completion message is shown before the end-of-run history record is
                    // written, using a freshly read server date and time.
                    this.InformationMessage("자료 처리가 완료되었습니다.");

                    /// 이력을 남긴다.
                    serverReceiveDate = DimodeDate.GetServerYearMonthDay10();
                    serverReceiveTime = DimodeDate.GetCurrentDateTimeType5();

                    message = "최종헌금일반영 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(message, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arr, serverReceiveDate, serverReceiveTime);
                }
                else
                {

                    // Same two steps as the linked branch, against the local member table and
                    // without logging each statement.
                    string message = "최종헌금일반영 시작";
                    IxveNix.Win.DataAccess.WriteHistoryCash(message, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arr, serverReceiveDate, serverReceiveTime);

                    /// 1. 교인원장 LastCollectionDay 초기화
                    StringBuilder sb = new StringBuilder();
                    // This blanking must run before the update below, for the same reason as in
                    // the linked branch.
                    sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TableNames.P + "  SET " + IxveNix.Win.Constants.TableNames.P + ".LASTCOLLECTIONDAY = ''  ");

                    int result = DataAccess.Execute(sb.ToString(), this.Name, "최종헌금일반영");


                    /// 2. 교인원장 LastCollectionDay 업데이트
                    sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TableNames.P + "  SET " + IxveNix.Win.Constants.TableNames.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P + " INNER JOIN  ");
                    sb.AppendLine(" (");

                    sb.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                    sb.AppendLine(" + '-' + ");
                    sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                    sb.AppendLine(" + '-' + ");
                    sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");


                    sb.AppendLine(" IOPERSID ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                    sb.AppendLine("  AND IOPERSID > 0  ");
                    sb.AppendLine("  GROUP BY IOPERSID");
                    sb.AppendLine(" ) VTMP ");
                    // The join key is the member table's ID against IOPERSID, as in the linked
                    // branch.
                    sb.AppendLine(" ON " + IxveNix.Win.Constants.TableNames.P + ".ID = VTMP.IOPERSID ");

                    result = DataAccess.Execute(sb.ToString(), this.Name, "최종헌금일반영");


                    this.InformationMessage("자료 처리가 완료되었습니다.");

                    /// 이력을 남긴다.
                    serverReceiveDate = DimodeDate.GetServerYearMonthDay10();
                    serverReceiveTime = DimodeDate.GetCurrentDateTimeType5();

                    message = "최종헌금일반영 종료";
                    IxveNix.Win.DataAccess.WriteHistoryCash(message, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arr, serverReceiveDate, serverReceiveTime);

                }
                
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Each time the start date loses focus, _whereCondition is rebuilt for receipts on exactly
        /// that date. If the date cannot be converted, the previous condition is kept.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList arr = new ArrayList();
                arr.Add(new DictionaryEntry("IODATE1", System.Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                arr.Add(new DictionaryEntry("IO", Constants.Item.RECEIPT));
                _whereCondition = SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.AND);
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void txtPartner_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. An empty amount keeps the user in txtMoney instead of
                // creating the record.
                if (e.KeyValue == 13)
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        this.InformationMessage("금액을 입력해 주세요.");
                        txtMoney.Focus();
                        return;
                    }

                    // The key event arguments are passed on as plain EventArgs to the new-record
                    // handler.
                    btnNew_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The period's total (HEAPMONEY) of one code in the set the print reads.
        /// </summary>
        private decimal GetHeapMoney(DataSet ds, string code)
        {
            // If the code has no rows, the total stays 0. For example, rows of 1000 and 2500 under
            // one code give 3500.
            decimal heapMoney = 0;
            // Single quotes are doubled so that a code containing a quote stays inside the
            // DataTable filter literal.
            foreach (DataRow dr in ds.Tables[0].Select("code = '" + code.Replace("'", "''") + "'"))
                heapMoney += Convert.ToDecimal(Code.GetZero(dr["HEAPMONEY"]));
            return heapMoney;
        }

        /// <summary>
        /// Keeps a statement sent to the member server in the cash history (최종헌금일반영).
        /// </summary>
        private void MemberServerWriteHistory(string msg)
        {
            // Each record is stamped with a freshly read server date and time and an empty list,
            // unlike the start and end records, which share the one-entry list.
            DataAccess.WriteHistoryCash(msg, this.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                new ArrayList(), DimodeDate.GetServerYearMonthDay10(), DimodeDate.GetCurrentDateTimeType5());
        }
    }

}
