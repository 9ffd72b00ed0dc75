/*
 * Drives the offering-entry screen's side actions: cleanup on close, printing, look-ups for the
 * offering code box and the partner box, and two batch operations. detail1DataGridView is the
 * shared source of rows for PrintDataFast, PrintType2 and btnAllSave_Click, which each copy the
 * grid's cells into a fresh DataTable. txtCode and txtIosection hold the chosen code and its full
 * section name; the combo handlers write them and GetLastEtc reads txtCode. _blSearching is set to
 * true on every key press in the code combo and back to false when its list drops down.
 * dimodeButton1_Click and btnAllSave_Click write a history entry through
 * DataAccess.WriteHistoryCash before they change data.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;		// Excel namespace
using IxveNix.Win;
using Constants = IxveNix.Win.Constants;
using BraneVex.Forms.공통;
using System.Linq;
using IxveNix.Win.DimodeUtils;
using BraneVex;
using FastReport;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 개인헌금 수입 기록(dalnelix 전용) 입니다.
    /// </summary>
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs SetResDay2 only when CASHRESYN is "Y" or empty, so an unset option behaves like
        /// "Y". It then always runs SetReistryInformation and closes each child form whose field is
        /// not null. Any exception goes to DisplayError, so the form still finishes closing.
        /// </summary>
        private void 광주하남개인헌금수입기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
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
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs in two stages. First it loads per-code money totals into _totalMonyDs, covering the
        /// span from the cash year's start date to the end date. Then it copies every grid row into
        /// workTable, with HEAP from GetHeapMoney, and shows the report only when
        /// Constants.USEFASTREPORT is true.
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                // The start date of the cash year is computed from _cashYear and the cash
                // settings. It comes back as a dash-separated date string.
                string stDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);//년도에 시작일자
                ArrayList list = new ArrayList();
                // Dashes are stripped so that each yyyy-MM-dd value becomes an eight-digit
                // integer. The start and end go in as one nested pair, and
                // SQLStringBuilder.GetWhere turns that pair into the IODATE1 condition.
                list.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(stDate.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                list.Add(new DictionaryEntry("IO", 1));

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select code, sum(money) HEAPMONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(list, SQLStringBuilder.AndOr.AND));
                // Grouping by both code and iosections can give more than one total row for the
                // same code. The ordering keeps those rows together.
                sb.AppendLine(" group by code , iosections ");
                sb.AppendLine(" order by code ");
                // The totals are reloaded before the row loop, so every GetHeapMoney call below
                // runs after this assignment.
                _totalMonyDs = DataAccess.GetDataSet(sb.ToString());

                // columns and types are parallel arrays matched by index, with fourteen entries
                // each. IOPERSID, MONEY, HEAP and AFTER are Double columns, and IO and ORD are
                // Int32.
                string[] columns = { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "HEAP", "AFTER" };
                string[] types = { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double", "System.Double" };
                DataTable workTable = ExtUtil.GetTable(columns, types);
                // ORD numbers the rows 1, 2, 3 in the grid's display order.
                int i = 1;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow dr = workTable.NewRow();
                    // CODE and ID receive the same value.
                    dr["CODE"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                    dr["ID"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                    dr["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                    dr["IOSECTIONS"] = row.Cells["IOSECTIONS"].Value.ToString();
                    dr["PARTNER"] = row.Cells["PARTNER"].Value.ToString();
                    dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // If a cell Value is null, its ToString call throws. A non-numeric IOPERSID
                    // makes Convert.ToDecimal throw. Either way the loop stops, the error goes to
                    // DisplayError and no report is shown.
                    dr["IOPERSID"] = Convert.ToDecimal(Code.GetZero(row.Cells["IOPERSID"].Value.ToString()));
                    dr["MONEY"] = Code.GetZero(row.Cells["MONEY"].Value.ToString());
                    dr["ORD"] = i;
                    dr["IO"] = 1;
                    dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    dr["ETC"] = row.Cells["ETC"].Value.ToString();
                    dr["HEAP"] = GetHeapMoney(row.Cells["CODE"].Value.ToString());
                    workTable.Rows.Add(dr);

                    i++;
                }
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 _frmReport = new 새레포트출력();
                    _frmReport._title = "헌금자리스트";
                    // When the start and end dates are the same, the span shows that single date.
                    // Otherwise it shows "start ~ end".
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        _frmReport._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        _frmReport._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    _frmReport._reportName = "spanindetaillist.frx";
                    _frmReport._printMode = false;
                    _frmReport._dataTable = workTable;
                    _frmReport.Show();
                }
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// InitDataType2 supplies an empty _printTable with the target schema. Each grid row is
        /// then appended with a running U number, starting at 1. If InitDataType2 failed and
        /// _printTable was never set, NewRow throws and the error is caught below.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                InitDataType2();
                int i = 1;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow dr = _printTable.NewRow();
                    dr["U"] = i;
                    dr["IO"] = 1;
                    dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // This is an Int32 conversion, so a non-integer or out-of-range IOPERSID
                    // throws and ends the loop.
                    dr["IOPERSID"] = Convert.ToInt32(Code.GetZero(row.Cells["IOPERSID"].Value));
                    // Both a name and a partner are needed for the combined form. For example,
                    // IOPERS "A" with PARTNER "B" gives "A(B)", while an empty partner gives just
                    // "A".
                    if (!row.Cells["IOPERS"].Value.ToString().Equals("") && !row.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        dr["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString() + "(" + row.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        dr["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString();
                    }
                    dr["COUNTMAN"] = row.Cells["COUNTMAN"].Value.ToString();
                    dr["MONEY1"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY"].Value));
                    dr["IOSECTION1"] = row.Cells["IOSECTION"].Value.ToString();
                    dr["CODE1"] = row.Cells["CODE"].Value.ToString();
                    _printTable.Rows.Add(dr);
                    i++;
                }
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 마지막 헌금 구분자를 불러옵니다.
        /// </summary>
        private void GetLastEtc()
        {
            try
            {
                // No person is selected, either as an empty ID or "0", so the label is cleared.
                if (txtId.Text.Equals("") || txtId.Text.Equals("0"))
                {
                    lblLastEtc.Text = string.Empty;
                    return;
                }

                // Both early returns here leave lblLastEtc showing whatever it held before. The
                // first happens when the code constant is empty, the second when txtCode holds a
                // different code.
                if (Constants.RdnameDef.THOUSANDBURNT.Equals(""))
                {
                    return;
                }
                //천일번제 코드가 아닐경우 return
                if (!Constants.RdnameDef.THOUSANDBURNT.Equals(txtCode.Text))
                {
                    return;
                }

                long persId;
                // The ID is parsed as a long before it goes into the SQL text, so only a numeric
                // value reaches the query. A non-numeric ID clears the label.
                if (!long.TryParse(txtId.Text.Trim(), out persId))
                {
                    lblLastEtc.Text = string.Empty;
                    return;
                }

                StringBuilder stb = new StringBuilder();
                stb.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUNEACH);
                stb.AppendLine(" WHERE IOPERSID = " + persId);
                // Sorting by IODATE1 in descending order puts the newest matching record in row 0,
                // and that is the only row read.
                stb.AppendLine(" AND IO = 1 AND CODE = " + Constants.RdnameDef.THOUSANDBURNT + " ORDER BY IODATE1 DESC ");
                DataSet ds = DataAccess.GetDataSet(stb.ToString());
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    lblLastEtc.Text = string.Empty;
                }
                else
                {
                    // A DBNull ETC in the newest record clears the label; the label does not fall
                    // back to an older record.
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
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the schema is needed. DataTable.Clone copies the columns without any rows, so
        /// _printTable starts empty, even though the query reads every row of the table.
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(" SELECT * ");
                stb.AppendLine(" FROM " + Constants.TableNames.SAMPLE_IODETAIL1DTOTAL);
                DataSet ds = DataAccess.GetDataSet(stb.ToString());

                DataTable table = ds.Tables[0];
                _printTable = table.Clone();
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Right always moves focus to dvCode. Down does so only when dvCode is visible, and it
        /// sets Handled so the combo keeps its selection. Delete and Backspace clear the code and
        /// section boxes. Return resolves the typed text to a code.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                _blSearching = true;
                if (e.KeyData == Keys.Right)
                {
                    dvCode.Focus();
                }
                else if (e.KeyData == Keys.Down)
                {
                    if (dvCode.Visible)
                    {
                        e.Handled = true;
                        dvCode.Focus();
                    }
                }
                else if (e.KeyData == Keys.Delete)
                {
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                else if (e.KeyData == Keys.Back)
                {
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                else if (e.KeyData == Keys.Return)
                {
                    // An empty combo text with Return clears both boxes and stops.
                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }
                    string code = txtCode.Text;
                    string section = txtIosection.Text;

                    // An exact match uses the code and section already in the boxes. The combo's
                    // bound DataTable is filtered on both FULLNAME and CODE, and only a single
                    // matching row is accepted before Tab moves focus on.
                    if (code.Trim() != string.Empty && section.Trim() != string.Empty)
                    {
                        DataTable tbl = comboInputCode.DataSource as DataTable;
                        DataRow[] r = tbl.Select(String.Format("FULLNAME = '{0}' AND CODE = '{1}'", section, code));
                        if (r.Length == 1)
                        {
                            comboInputCode.SelectedValue = r[0]["CODE"].ToString();
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }

                    // Prefix search: each SECTION is cut to the typed length and compared with the
                    // typed text, so "Ab" matches "Abc". The first matching row whose HASCHILD is
                    // "0" is chosen. Setting SelectedIndex on each pass leaves
                    // comboInputCodeSearch on the last item that was checked.
                    string selData = comboInputCode.Text;
                    int idx = -1;
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView v = (DataRowView)comboInputCodeSearch.SelectedItem;
                        if (ExtUtil.GetLeft(v.Row["SECTION"].ToString().Trim(), selData.Trim().Length).Equals(selData.Trim()))
                        {
                            if (v.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                idx = i;
                                comboInputCode.Text = v.Row["SECTION"].ToString();
                                comboInputCode.SelectedValue = v.Row["CODE"].ToString();
                                txtCode.Text = v.Row["CODE"].ToString();
                                txtIosection.Text = v.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // With no leaf match, both boxes are cleared and focus stays here. With a
                    // match, Tab moves to the next control.
                    if (idx < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opening the list resets the combo, hides dvCode and empties both boxes, so any earlier
        /// code must be chosen again.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                dvCode.Visible = false;
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Handles only string SelectedValues. The else branch writes the typed code and a notice
        /// into the boxes for each item passed before a match. For example, with items [X, Y] where
        /// Y is a leaf and Y is selected: X sets the notice, then Y overwrites it with its CODE and
        /// FULLNAME, and the loop breaks. A matching item that is not a leaf leaves the notice from
        /// earlier items in place.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string selData = string.Empty;
                int idx = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        selData = comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView v = (DataRowView)comboInputCodeSearch.Items[i];
                            if (selData.Equals(v.Row["CODE"].ToString().Trim()))
                            {
                                if (v.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    idx = i;
                                    txtCode.Text = v.Row["CODE"].ToString();
                                    txtIosection.Text = v.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                txtCode.Text = selData;
                                txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }
                }
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes every person's LASTCOLLECTIONDAY. When locking is on and CashCode.isEndData
        /// reports the start date as closed, nothing runs. Otherwise a start history entry is
        /// written, then the two updates run, the completion message is shown, and an end history
        /// entry is written.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        return;
                    }
                }
                string today = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                ArrayList array = new ArrayList();
                // This single placeholder entry is the detail list passed to both history writes.
                array.Add(new DictionaryEntry("-1", "없음"));
                string note = "최종헌금일반영 시작";
                DataAccess.WriteHistoryCash(note, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, array, today, time);

                StringBuilder stb = new StringBuilder();
                // The first update blanks the column for every row in TableNames.P. Rows that the
                // join below does not match keep the blank value. If the second update throws, the
                // blanking stays applied.
                stb.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = ''  ");
                int iReturn = DataAccess.Execute(stb.ToString(), Name, "최종헌금일반영");

                stb = new StringBuilder();
                stb.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                stb.AppendLine(" FROM " + TableNames.P + " INNER JOIN  ");
                stb.AppendLine(" (");
                // The latest IODATE1 per IOPERSID is split into characters 1-4, 5-6 and 7-8 and
                // joined with dashes. For example, the digits 20240315 would become 2024-03-15.
                // The LEN = 8 filter ensures only eight-character values are split this way, and
                // IOPERSID > 0 excludes records without a person.
                stb.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                stb.AppendLine(" + '-' + ");
                stb.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                stb.AppendLine(" + '-' + ");
                stb.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                stb.AppendLine(" IOPERSID ");
                stb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                stb.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                stb.AppendLine("  AND IOPERSID > 0  ");
                stb.AppendLine("  GROUP BY IOPERSID");
                stb.AppendLine(" ) VTMP ");
                stb.AppendLine(" ON " + TableNames.P + ".ID = VTMP.IOPERSID ");
                iReturn = DataAccess.Execute(stb.ToString(), Name, "최종헌금일반영");

                InformationMessage("자료 처리가 완료되었습니다.");

                today = DimodeDate.GetServerYearMonthDay10();
                time = DimodeDate.GetCurrentDateTimeType5();
                note = "최종헌금일반영 종료";
                DataAccess.WriteHistoryCash(note, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, array, today, time);
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds _whereCondition for IO = 1 and for IODATE1 equal to the start date alone, as an
        /// eight-digit integer. A start value that does not parse makes Convert.ToInt32 throw,
        /// which goes to DisplayError.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList list = new ArrayList();
                list.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                list.Add(new DictionaryEntry("IO", 1));
                _whereCondition = SQLStringBuilder.GetWhere(list, SQLStringBuilder.AndOr.AND);
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Pressing Enter (key value 13) in the partner box submits the entry through btnNew_Click
        /// with the same arguments. It does so only after checking that an amount has been typed;
        /// otherwise focus moves to txtMoney.
        /// </summary>
        private void txtPartner_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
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
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Collects the selected grid rows, except those marked "종합" or "종합헌금" in TOTALOFFERING,
        /// into workTable. When locking is on and any collected row is closed, it stops. Otherwise
        /// it writes a history entry, opens the 일괄수정 dialog modally with the table and _cashYear,
        /// and refreshes the three views after the dialog closes.
        /// </summary>
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool iLock = false;
                // _cashYear is recomputed from the start date, so it reflects the current date
                // picker and is the value passed to the dialog.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                InformationMessage("종합헌금 내역은 일괄 수정할 수 없습니다.");
                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }
                string[] columns = { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U" };
                string[] types = { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double" };
                DataTable workTable = ExtUtil.GetTable(columns, types);
                ArrayList nos = new ArrayList();
                foreach (DataGridViewRow row in detail1DataGridView.SelectedRows)
                {
                    // Excluded rows are neither copied nor lock-checked. If every selected row is
                    // excluded, the dialog still opens, with an empty table.
                    if (!row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        DataRow dr = workTable.NewRow();

                        dr["U"] = Convert.ToDecimal(Code.GetZero(row.Cells["U"].Value.ToString()));
                        dr["CODE"] = Convert.ToDecimal(Code.GetZero(row.Cells["CODE"].Value.ToString()));
                        dr["IOPERSID"] = Convert.ToDecimal(Code.GetZero(row.Cells["IOPERSID"].Value.ToString()));
                        dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                        dr["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        dr["MONEY"] = row.Cells["MONEY"].Value.ToString();
                        dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                        workTable.Rows.Add(dr);
                        nos.Add(row.Cells["U"].Value.ToString());

                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            // The lock state is looked up per row by its U key. A single "Y" marks
                            // the whole batch as locked.
                            string lockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, row.Cells["U"].Value.ToString());
                            if (lockyn.Equals("Y"))
                            {
                                iLock = true;
                            }
                        }
                    }
                }

                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (iLock)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }
                string today = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                ArrayList array = new ArrayList();
                array.Add(new DictionaryEntry("-1", "없음"));
                string note = "일괄수정 화면 진입";
                DataAccess.WriteHistoryCash(note, Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, array, today, time);
                일괄수정 rtn = new 일괄수정();
                rtn._printTable = workTable;
                rtn._year = _cashYear;
                rtn.ShowDialog();
                // The refreshes run only after ShowDialog returns, so they see whatever the dialog
                // saved.
                ReFillCashGubunEach();
                FillSumGroupCode();
                FillSumCountManGroupCode();
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the partner from person records. Unchecking clears the partner box, and an empty
        /// name does nothing. The person is looked up by ID when one is set, or otherwise by name
        /// through 교인선택. Only a result of exactly one row is used.
        /// </summary>
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkPARTNER.Checked)
                {
                    txtPartner.Text = string.Empty;
                    return;
                }

                if (txtName.Text.Trim().Equals(""))
                {
                    return;
                }

                DataTable ds = new DataTable();
                // Any failure in either lookup is turned into an empty table, so the check below
                // returns quietly instead of showing an error.
                try
                {
                    if (!txtId.Text.Equals("") && !txtId.Text.Equals("0"))
                    {
                        ds = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                    }
                    else
                    {
                        교인선택 _frmSelect = new 교인선택();
                        ds = _frmSelect.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                    }
                }
                catch
                {
                    ds = new DataTable();
                }

                if (ds.Rows.Count == 0) return;
                if (ds.Rows.Count == 1)
                {
                    // With PARTNERREGYN "Y", the partner and their phone are shown only when
                    // PTable.IsPartnerRegman accepts txtId. Otherwise both are cleared. When the
                    // person was found by name and txtId is empty, that check receives the empty
                    // ID.
                    if (LanroTec.PARTNERREGYN.Equals("Y"))
                    {
                        if (PTable.IsPartnerRegman(txtId.Text))
                        {
                            lblPartner.Text = ds.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, ds.Rows[0]["PARTNERID"].ToString());
                            txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                        }
                        else
                        {
                            lblPartner.Text = string.Empty;
                            txtPartner.Text = string.Empty;
                        }
                    }
                    else
                    {
                        // A PARTNERID of empty or "0" shows the stored partner name without a
                        // phone number.
                        string partnerid = ds.Rows[0]["PARTNERID"].ToString();
                        if (partnerid.Equals("") || partnerid.Equals("0"))
                        {
                            lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                            txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                        }
                        else
                        {
                            교인선택 _frmSelect = new 교인선택();
                            DataTable pds = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerid, TableNames.PTABLE);
                            // The partner's own record decides the outcome. If its STATE is one of
                            // the three listed values, both boxes are cleared. Any other state
                            // shows the name with the phone number. If the record is not exactly
                            // one row, only the name is shown.
                            if (pds.Rows.Count == 1)
                            {
                                if (pds.Rows[0]["STATE"].ToString().Equals("별세") || pds.Rows[0]["STATE"].ToString().Equals("소천") || pds.Rows[0]["STATE"].ToString().Equals("사망"))
                                {
                                    lblPartner.Text = string.Empty;
                                    txtPartner.Text = string.Empty;
                                }
                                else
                                {
                                    lblPartner.Text = ds.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, ds.Rows[0]["PARTNERID"].ToString());
                                    txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                }
                            }
                            else
                            {
                                lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the setup dialog modally. InitFocusOrder runs only after the dialog has closed.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                설치.환경설정 _frmSetup = new 설치.환경설정();
                _frmSetup.ShowDialog();
                InitFocusOrder();
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The height of frmFinaceCode is matched to this form's height only when its Location
        /// equals exactly (this.Width, 0). At any other position the form's size is left unchanged.
        /// </summary>
        private void 광주하남개인헌금수입기록_Resize(object sender, EventArgs e)
        {
            try
            {
                int gap = this.Width - _firstWidth;
                if (frmFinaceCode != null)
                {
                    if (frmFinaceCode.Location == new Point(this.Width, 0)) frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);
                }
            }
            catch (Exception ae)
            {
                DisplayError(Name, ae.Message, ae);
            }
            finally
            {
            }
        }
    }
}
