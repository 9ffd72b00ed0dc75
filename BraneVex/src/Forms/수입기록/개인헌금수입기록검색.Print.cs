/*
 * Handles the closing, keyboard and printing side of the 개인헌금수입기록검색 form. On close it saves the
 * option controls under the OFFERINGINPUT registry section and closes any open child windows. When
 * the year box loses focus it recomputes the date range. Keyboard input on comboInputCode picks a
 * leaf item from comboInputCodeSearch and writes its code and full name into txtCode and
 * txtIosection, which the other handlers clear or refill together. Rows of detail1DataGridView
 * become DataTables, either for the 새레포트출력 viewer or for _printTable. Each handler catches its own
 * exceptions and passes them to DisplayError.
 */
#region using...
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Text;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
#endregion

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        #region SetReistryInformation()
        /// <summary>
        /// Writes each option control as a string value under the OFFERINGINPUT section of
        /// Constants.REGISTERNAME. Check boxes are written as "TRUE" or "FALSE". The FormClosed
        /// handler calls it, so settings are saved each time the form closes.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // The radio pair maps to "1" or "2". If neither is checked, RADIOSELECT is not
                // written and keeps its earlier stored value.
                if (radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "RADIOSELECT", "1");
                if (radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                      "OFFERINGINPUT", "RADIOSELECT", "2");

                if (chkPARTNER.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "CHKPARTNER", "TRUE");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "CHKPARTNER", "FALSE");

                if (chkNoNameOk.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "CHKNONAME", "TRUE");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "CHKNONAME", "FALSE");

                // Stores the raw SelectedIndex. A combo with nothing selected is saved as "-1".
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "ORDERINDEX2", comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "ORDERINDEX3", comboOrder3.SelectedIndex.ToString());

                // The title and the count-man text are stored exactly as typed, including an empty
                // string.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                    "OFFERINGINPUT", "TITLE", txtTitle.Text);

                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                  "OFFERINGINPUT", "COUNTMAN", comboCountMan.Text);

                if (chkNameDistinct.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                        "CHKNAMEDISTINCT", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                        "CHKNAMEDISTINCT", "FALSE");


                if (chkAutoWeek.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                       "CASHAUTOWEEK", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                       "CASHAUTOWEEK", "FALSE");
                }

                if (chkGbn.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                       "CASHTONG", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                       "CASHTONG", "FALSE");
                }

                if (chkPlan.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                       "CASHAUTOPLAN", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT",
                       "CASHAUTOPLAN", "FALSE");
                }
            }
            catch (Exception ex)
            {
                // An exception stops the writes at that point, so keys written before it keep
                // their new values and later keys keep their old ones.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        #endregion

        #region btnClose_Click
        /// <summary>
        /// Runs SetResDay2 only when CASHRESYN is empty or "Y", then closes the form. Close raises
        /// FormClosed, which makes the same check and calls SetResDay2 again under the same
        /// condition.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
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
        #endregion

        #region comboYear_Leave
        /// <summary>
        /// Rebuilds timeIODateStart and timeIODateEnd, passed by ref, from the year text and the
        /// month. SelectedIndex + 1 turns the zero-based month list into a month number, so index 0
        /// gives month 1.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                    ref timeIODateStart, ref timeIODateEnd);
                // A new period invalidates the chosen input code. The selection, its text, the
                // code and the full name are all cleared before SetWindow1 runs with an empty
                // code.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = "";
                txtCode.Text = "";
                txtIosection.Text = "";

                this.SetWindow1(comboInputCode.Text);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region txtEtc_KeyDown
        /// <summary>
        /// KeyValue 13 also catches Enter pressed with a modifier, such as Shift+Enter, because
        /// KeyData then includes the modifier bits and no longer equals Keys.Return.
        /// </summary>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyData == Keys.Return)
                {
                    // In radioEtc mode Enter submits at once through btnNew_Click. Otherwise it
                    // only moves focus to btnNew, so a second Enter is needed to submit.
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
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region EtcInput_FormClosed
        /// <summary>
        /// Runs after the form has closed. It repeats the SetResDay2 check, saves the option
        /// controls, then closes each child window that was opened, skipping any that are still
        /// null.
        /// </summary>
        private void 개인헌금수입기록검색_FormClosed(object sender, FormClosedEventArgs e)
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
        #endregion

        #region PrintDataFast()
        /// <summary>
        /// Builds a print table from the rows now in detail1DataGridView and opens it in 새레포트출력
        /// with the spanindetaillist.frx report. Each row gets a running ORD number and a HEAP
        /// total taken from a separate grouped query.
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                // The lower bound comes from the start day of _cashYear, not from timeIODateStart.
                // HEAP is therefore a total from the start of that year up to the end date of the
                // shown range.
                string startDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    _cashYear, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                System.Collections.ArrayList arColumn = new System.Collections.ArrayList();
                // The range is keyed by IODATE1, and its value is a nested pair of lower and upper
                // bounds. Both dates have their dashes removed and are parsed as integers, so
                // yyyy-MM-dd becomes the number yyyyMMdd.
                arColumn.Add(new System.Collections.DictionaryEntry("IODATE1",
                    new System.Collections.DictionaryEntry(Convert.ToInt32(startDay.Replace("-", "")),
                    Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                // The IO = 1 condition restricts both this sum and the GetLastEtc lookup to income
                // rows.
                arColumn.Add(new System.Collections.DictionaryEntry("IO", 1));

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select code, sum(money) HEAPMONEY");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(arColumn, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                // Rows are grouped by code and iosections, so one code can give several total rows
                // in ds. GetHeapMoney receives the whole DataSet together with the row's code.
                sb.AppendLine(" group by code , iosections ");
                sb.AppendLine(" order by code ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());


                string[] fieldNames, fieldTypes;

                // The two branches differ only in the AGE and RANGES columns, giving 19 columns
                // for dortaria and 17 for other environments. Each fieldTypes entry is the type of
                // the fieldNames entry at the same position, so both arrays must be changed
                // together.
                if (LanroTec.C_ENV.Equals("dortaria"))
                {
                    fieldNames = new string[]{
                     "CODE"
                    ,"IOSECTION"
                    ,"IODATE1"
                    ,"IOPERS"
                    ,"IOPERSID"
                    ,"PARTNER"
                    ,"MONEY"
                    ,"IO"
                    ,"ORD"
                    ,"ETC"
                    ,"IOSECTIONS"
                    ,"ID"
                    ,"HEAP"
                    ,"AFTER"
                    ,"PART"
                    ,"AGE"
                    ,"RANGES"
                    ,"CASHGROUPNO"
                    ,"CASHGROUPEACHNO"
                    };

                    fieldTypes = new string[]{
                     "System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.Int32"
                    ,"System.Int32"
                    ,"System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.Double"
                    ,"System.String"
                    ,"System.Int32"
                    ,"System.String"
                    ,"System.String"
                    ,"System.Int32"
                   };
                }
                else
                {
                    fieldNames = new string[]{
                     "CODE"
                    ,"IOSECTION"
                    ,"IODATE1"
                    ,"IOPERS"
                    ,"IOPERSID"
                    ,"PARTNER"
                    ,"MONEY"
                    ,"IO"
                    ,"ORD"
                    ,"ETC"
                    ,"IOSECTIONS"
                    ,"ID"
                    ,"HEAP"
                    ,"AFTER"
                    ,"PART"
                    ,"CASHGROUPNO"
                    ,"CASHGROUPEACHNO"
                    };

                    fieldTypes = new string[]{
                     "System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.Int32"
                    ,"System.Int32"
                    ,"System.String"
                    ,"System.String"
                    ,"System.String"
                    ,"System.Double"
                    ,"System.Double"
                    ,"System.String"
                    ,"System.String"
                    ,"System.Int32"
                   };
                }
                DataTable dtPrint = ExtUtil.GetTable(fieldNames, fieldTypes);

                // seq starts at 1 and follows the grid's display order. ORD is therefore the row's
                // position in the printed list.
                int seq = 1;
                foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                {
                    DataRow drt = dtPrint.NewRow();
                    // CODE and ID both take the same code value after Code.GetZero.
                    drt["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                    drt["ID"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                    drt["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                    drt["IOSECTIONS"] = dr.Cells["IOSECTIONS"].Value.ToString();
                    drt["PARTNER"] = dr.Cells["PARTNER"].Value.ToString();
                    drt["IOPERS"] = dr.Cells["IOPERS"].Value.ToString();
                    drt["IOPERSID"] = Convert.ToDecimal(Code.GetZero(dr.Cells["IOPERSID"].Value.ToString()));
                    drt["MONEY"] = Code.GetZero(dr.Cells["MONEY"].Value.ToString());
                    drt["ORD"] = seq;
                    drt["IO"] = 1;
                    drt["IODATE1"] = dr.Cells["IODATE1"].Value.ToString();
                    drt["ETC"] = dr.Cells["ETC"].Value.ToString();
                    drt["HEAP"] = GetHeapMoney(ds, dr.Cells["CODE"].Value.ToString());
                    drt["PART"] = dr.Cells["PART"].Value.ToString();
                    // AGE and RANGES exist only in the dortaria table. Writing them in any other
                    // environment would throw, because the columns are missing.
                    if (LanroTec.C_ENV.Equals("dortaria"))
                    {
                        drt["AGE"] = dr.Cells["AGE"].Value.ToString();
                        drt["RANGES"] = dr.Cells["RANGES"].Value.ToString();
                    }
                    // CASHGROUPNO is padded to four digits, so 7 becomes "0007". In environments
                    // other than prilabex both group columns stay DBNull.
                    if (LanroTec.C_ENV.Equals("prilabex"))
                    {
                        drt["CASHGROUPNO"] = string.Format("{0:0000}", Convert.ToInt32(Code.GetZero(dr.Cells["CASHGROUPNO"].Value.ToString())));
                        drt["CASHGROUPEACHNO"] = Code.GetZero(dr.Cells["CASHGROUPEACHNO"].Value.ToString());
                    }
                    dtPrint.Rows.Add(drt);
                    seq++;
                }

                새레포트출력 frm = new 새레포트출력();
                frm._title = "헌금자리스트";
                // The two date values are compared as strings. When they match, the span shows one
                // formatted date; otherwise it shows "start ~ end".
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    frm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " +
                        DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                }
                if (LanroTec.C_ENV.Equals("soltafen"))
                    frm._subTitle = Constants.Cash.CASHGUBUNEACH;
                frm._reportName = "spanindetaillist.frx";
                frm._printMode = false;
                frm._dataTable = dtPrint;
                // Show opens the viewer without blocking this form, and the viewer receives
                // dtPrint as its data.
                frm.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region PrintType2()
        /// <summary>
        /// Fills _printTable with one row per grid row and numbers each row in U, starting at 1.
        /// InitDataType2 runs first and replaces _printTable with an empty copy of the schema, so
        /// rows from an earlier call are not carried over.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                // InitDataType2 catches its own errors. If its query fails, this method goes on
                // with whatever _printTable held before.
                InitDataType2();

                int cnt = 1;
                foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                {
                    DataRow dtRow = _printTable.NewRow();
                    dtRow["U"] = cnt;
                    dtRow["IO"] = 1;
                    dtRow["IOPERS"] = dr.Cells["IOPERS"].Value.ToString();
                    dtRow["IOPERSID"] = Convert.ToInt32(Code.GetZero(dr.Cells["IOPERSID"].Value));
                    // The person and partner are combined only when both are non-empty. IOPERS "A"
                    // with PARTNER "B" gives "A(B)"; an empty partner gives just "A".
                    if (!dr.Cells["IOPERS"].Value.ToString().Equals("")
                      && !dr.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        dtRow["IOPERSPARTNER"] = dr.Cells["IOPERS"].Value.ToString() +
                          "(" + dr.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        dtRow["IOPERSPARTNER"] = dr.Cells["IOPERS"].Value.ToString();
                    }
                    dtRow["COUNTMAN"] = dr.Cells["COUNTMAN"].Value.ToString();
                    dtRow["MONEY1"] = Convert.ToDecimal(Code.GetZero(dr.Cells["MONEY"].Value));
                    dtRow["IOSECTION1"] = dr.Cells["IOSECTION"].Value.ToString();
                    dtRow["CODE1"] = dr.Cells["CODE"].Value.ToString();
                    _printTable.Rows.Add(dtRow);
                    cnt++;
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
        #endregion

        #region GetLastEtc 십갈보에서 마지막 적요 가져오기
        /// <summary>
        /// Shows in lblLastEtc the ETC text of the most recent income record for the person in
        /// txtId. This happens only when txtCode equals the THOUSANDBURNT code.
        /// </summary>
        private void GetLastEtc()
        {
            try
            {
                // An empty or "0" id clears the label. The two code checks that follow return
                // without touching it, so a label from an earlier lookup stays visible.
                if (txtId.Text.Equals("") || txtId.Text.Equals("0"))
                {
                    lblLastEtc.Text = string.Empty;
                    return;
                }

                if (Constants.RdnameDef.THOUSANDBURNT.Equals(""))
                {
                    return;
                }

                if (!Constants.RdnameDef.THOUSANDBURNT.Equals(txtCode.Text))
                {
                    return;
                }

                long persId;
                // Only an id that parses as a long reaches the query, so the WHERE clause holds a
                // plain number. Non-numeric text clears the label.
                if (!long.TryParse(txtId.Text.Trim(), out persId))
                {
                    lblLastEtc.Text = string.Empty;
                    return;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(" WHERE IOPERSID = " + persId);
                // Sorting by IODATE1 in descending order puts the latest record first. Only row 0
                // is read.
                sb.AppendLine(" AND IO = 1 AND CODE = " + Constants.RdnameDef.THOUSANDBURNT
                    +" ORDER BY IODATE1 DESC " );

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    lblLastEtc.Text = string.Empty;
                }
                else
                {
                    // A NULL ETC in the latest record shows an empty label. The method does not
                    // fall back to an older record.
                    if (ds.Tables[0].Rows[0]["ETC"] == DBNull.Value)
                    {
                        lblLastEtc.Text = string.Empty;
                    }
                    else
                    {
                        lblLastEtc.Text = ds.Tables[0].Rows[0]["ETC"].ToString();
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
        #endregion

        #region InitDataType2
        /// <summary>
        /// Reads SAMPLE_IODETAIL1DTOTAL only to get its column layout. Clone copies the schema but
        /// no rows, so _printTable starts empty.
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + TableNames.SAMPLE_IODETAIL1DTOTAL);
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataTable dt = ds.Tables[0];
                _printTable = dt.Clone();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region comboInputCode_KeyDown
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right arrow moves focus into the dvCode suggestion grid without changing the
                // current entry.
                if (e.KeyData == Keys.Right)
                {
                    dvCode.Focus();
                    return;
                }

                // Handled stops the combo from moving its own selection. When dvCode is on its
                // first row and has more rows, focus lands on row 1 so the arrow press moves one
                // row down.
                if (e.KeyData == Keys.Down && dvCode.Visible)
                {
                    e.Handled = true;
                    dvCode.Focus();
                    if (dvCode.CurrentCell.RowIndex == 0)
                    {
                        if (dvCode.Rows.Count > 1)
                            dvCode.CurrentCell = dvCode.Rows[1].Cells["FULLNAME"];
                    }
                    return;
                }

                // Delete and Backspace both clear the whole entry, including the code and full
                // name, rather than removing one character.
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
                    // An open suggestion grid takes priority. Enter hides it and selects its
                    // current row through SelectCode.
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

                    string str1 = txtCode.Text;
                    string str2 = txtIosection.Text;

                    // When a code and full name are already filled in, they are matched against
                    // the combo's DataSource. Only an exact single match is selected, and Tab then
                    // moves on.
                    if (str1.Trim() != string.Empty && str2.Trim() != string.Empty)
                    {
                        DataTable dt = comboInputCode.DataSource as DataTable;
                        DataRow[] drp = dt.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", str2, str1));
                        if (drp.Length == 1)
                        {
                            comboInputCode.SelectedItem = drp[0];
                            SendKeys.Send("{TAB}");

                            return;
                        }
                    }

                    //검색 결과 SendKeys로 처리
                    var sSearch = comboInputCode.Text;
                    // FindIndex stays -1 until a leaf item matches, and it decides at the end
                    // whether to clear the fields or move focus on.
                    int FindIndex = -1;
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        // Each candidate is read by moving comboInputCodeSearch's SelectedIndex,
                        // so that combo is left on the last item visited.
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView dr = (DataRowView)comboInputCodeSearch.SelectedItem;

                        // Prefix match on the trimmed SECTION: a search for "AB" matches "ABC".
                        // Only items whose HASCHILD is "0" are accepted, and the first such item
                        // wins.
                        if (ExtUtil.GetLeft(dr.Row["SECTION"].ToString().Trim(), sSearch.Trim().Length).Equals(sSearch.Trim()))
                        {
                            if (dr.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                FindIndex = i;
                                comboInputCode.Text = dr.Row["SECTION"].ToString();
                                // Setting SelectedValue raises
                                // comboInputCode_SelectedValueChanged, which also fills txtCode
                                // and txtIosection.
                                comboInputCode.SelectedValue = dr.Row["CODE"].ToString();
                                int nSelectIndex = comboInputCode.SelectedIndex;
                                // When SelectedValue finds no item, the code already in txtCode is
                                // used instead. That code is located in the DataSource, and the
                                // combo item bound to that exact DataRow is selected.
                                if (nSelectIndex == -1)
                                {
                                    if (txtCode.Text != string.Empty)
                                    {
                                        DataTable dt = comboInputCode.DataSource as DataTable;
                                        if (dt == null)
                                            throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다.");
                                        // The code is put into the filter without quotes, so it is
                                        // compared as a value and not as text. An unknown code
                                        // raises an exception, which the outer catch reports.
                                        DataRow[] dr1 = dt.Select("CODE = " + txtCode.Text);
                                        if (dr1.Length == 0)
                                            throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." +
                                                Environment.NewLine + "가람정보로 문의주시기바랍니다.");

                                        for (int k = 0; k < comboInputCode.Items.Count; k++)
                                        {
                                            DataRowView drv = comboInputCode.Items[k] as DataRowView;
                                            if (drv != null && drv.Row == dr1[0])
                                            {
                                                comboInputCode.SelectedIndex = k;
                                                break;
                                            }
                                        }
                                        nSelectIndex = comboInputCode.SelectedIndex;

                                    }
                                    // When no item can be selected, a message is shown and the
                                    // method returns. The code and full name fields are left as
                                    // they were.
                                    if (nSelectIndex == -1)
                                    {
                                        InformationMessage("[comboInputCode-KeyDown]계쩡항목이 제대로 선택이 되지않았습니다." +
                                    Environment.NewLine + "상황이 반복되시면 가람정보로 연락주시기 바랍니다.");
                                        return;
                                    }
                                }

                                // The values from the matched search row overwrite whatever
                                // SelectedValueChanged wrote.
                                txtCode.Text = dr.Row["CODE"].ToString();
                                txtIosection.Text = dr.Row["FULLNAME"].ToString();
                                
                                break;
                            }
                        }
                    }

                    // With no leaf match the code and full name are cleared. With a match, Tab
                    // moves focus to the next control.
                    if (FindIndex < 0)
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
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region comboInputCode_DropDown
        /// <summary>
        /// Opening the drop-down clears the search flag, hides dvCode and resets the whole entry,
        /// so the list is picked from a blank state.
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
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region comboInputCode_SelectedValueChanged
        /// <summary>
        /// Copies the code and full name of the newly selected value into txtCode and txtIosection.
        /// This happens only when the combo has a selection and its SelectedValue is a string.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strIndexValue = string.Empty;
                int nFindIndex = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        strIndexValue = comboInputCode.SelectedValue.ToString();
                        // The loop writes once per row. A leaf row with the same code sets the
                        // real values and stops the loop. Every row with a different code writes
                        // the code and the notice text. If no leaf row matches, the notice written
                        // by the last non-matching row remains. A row with the same code whose
                        // HASCHILD is not "0" writes nothing.
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView dr = (DataRowView)comboInputCodeSearch.Items[i];

                            if (strIndexValue.Equals(dr.Row["CODE"].ToString().Trim()))
                            {
                                if (dr.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    nFindIndex = i;
                                    txtCode.Text = dr.Row["CODE"].ToString();
                                    txtIosection.Text = dr.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                txtCode.Text = strIndexValue;
                                txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }
                }

                if (LanroTec.C_ENV.Equals("telvevel"))
                {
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
        #endregion
    }
}
