/*
 * Handles the individual offering entry screen's printing, code lookup, bulk edit, partner lookup,
 * backup logging and a few small UI events. PrintType2 first has InitDataType2 rebuild _printTable
 * as an empty copy of a print table's columns, then copies every grid row into it. The entry-code
 * box is driven by a shared _blSearching flag: key presses set it, a drop-down or a pick from
 * dvCode clears it, and comboInputCode_TextChanged shows the dvCode match list only while it is
 * set. Most handlers catch their own exceptions and report them through DisplayError, so a failure
 * stops only that handler.
 */
namespace BraneVex.Forms.수입기록
{
    using IxveNix.Win;
    using Constants = BraneVex.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using DimodeUtils = IxveNix.Win.DimodeUtils;

    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {
        private void PrintType2()
        {
            try
            {
                // _printTable must be rebuilt before any row is added. If InitDataType2 fails, it
                // reports the error itself and returns, so the loop below appends to whatever
                // _printTable held before.
                this.InitDataType2();
                // Running row number written to U: the first grid row gets 1, the second 2, and so
                // on in grid order.
                int num = 1;
                foreach (DataGridViewRow row in (IEnumerable) this.detail1DataGridView.Rows)
                {
                    DataRow row2 = this._printTable.NewRow();
                    row2["U"] = num;
                    row2["IO"] = 1;
                    row2["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // GetZero's result goes through Convert.ToInt32, so an empty or null id cell
                    // is stored as a number rather than failing the conversion.
                    row2["IOPERSID"] = Convert.ToInt32(DimodeUtils.Code.GetZero(row.Cells["IOPERSID"].Value));
                    // The partner is appended in parentheses only when both name and partner are
                    // non-empty. For example, IOPERS "A" with PARTNER "B" gives "A(B)", and with
                    // an empty PARTNER it gives just "A".
                    if (!row.Cells["IOPERS"].Value.ToString().Equals("") && !row.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        row2["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString() + "(" + row.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        row2["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString();
                    }
                    row2["COUNTMAN"] = row.Cells["COUNTMAN"].Value.ToString();
                    // The grid's MONEY column lands in the print table's MONEY1, and IOSECTION and
                    // CODE below likewise go to the "1" columns.
                    row2["MONEY1"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(row.Cells["MONEY"].Value));
                    row2["IOSECTION1"] = row.Cells["IOSECTION"].Value.ToString();
                    row2["CODE1"] = row.Cells["CODE"].Value.ToString();
                    this._printTable.Rows.Add(row2);
                    num++;
                }
            }
            catch (Exception exception)
            {
                // An exception part-way through leaves the rows already added in _printTable.
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void GetLastEtc()
        {
            try
            {
                // No person is chosen (empty id or id 0), so any earlier note is cleared.
                if (this.txtId.Text.Equals("") || this.txtId.Text.Equals("0"))
                {
                    this.lblLastEtc.Text = string.Empty;
                }
                else
                {
                    // With no code configured for this kind of offering there is nothing to
                    // compare against, and the label is left as it was.
                    if (Constants.RdnameDef.THOUSANDBURNT.Equals(""))
                    {
                        return;
                    }
                    // Only this one offering code gets the last-note lookup. For any other code
                    // the label keeps its current text.
                    if (Constants.RdnameDef.THOUSANDBURNT.Equals(this.txtCode.Text))
                    {
                        long personId;
                        // The id is parsed to a long before it is put into the query text, so only
                        // a number goes into the WHERE clause. A non-numeric id clears the label
                        // instead.
                        if (!long.TryParse(this.txtId.Text, out personId))
                        {
                            this.lblLastEtc.Text = string.Empty;
                            return;
                        }
                        StringBuilder builder = new StringBuilder();
                        builder.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUNEACH);
                        builder.AppendLine(" WHERE IOPERSID = " + personId);
                        // ORDER BY IODATE1 DESC puts the person's most recent income row of this
                        // code first, and Rows[0] below reads its note.
                        builder.AppendLine(" AND IO = 1 AND CODE = " + Constants.RdnameDef.THOUSANDBURNT + " ORDER BY IODATE1 DESC ");
                        DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                        // An empty result and a NULL ETC both show an empty label.
                        if ((dataSet.Tables.Count == 0) || (dataSet.Tables[0].Rows.Count == 0))
                        {
                            this.lblLastEtc.Text = string.Empty;
                        }
                        else if (dataSet.Tables[0].Rows[0]["ETC"] == DBNull.Value)
                        {
                            this.lblLastEtc.Text = string.Empty;
                        }
                        else
                        {
                            this.lblLastEtc.Text = dataSet.Tables[0].Rows[0]["ETC"].ToString();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        #region 출력을 위한  테이블 설정
        private void InitDataType2()
        {
            try
            {
                // Every row of the sample table is read here, but only its column layout is kept.
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(" SELECT * ");
                builder.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_IODETAIL1DTOTAL);
                DataTable table = DataAccess.GetDataSet(builder.ToString()).Tables[0];
                // DataTable.Clone copies the columns and constraints without any rows, so
                // _printTable starts empty with the print layout that PrintType2 fills.
                this._printTable = table.Clone();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion

        
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key here turns the typed search back on, so comboInputCode_TextChanged will
                // list matches again after a drop-down or a pick has turned it off.
                this._blSearching = true;
                // Key values are Windows key codes: 39 Right arrow, 40 Down arrow, 46 Delete, 8
                // Backspace, 13 Enter.
                if (e.KeyValue == 39)
                {
                    this.dvCode.Focus();
                }
                else if (e.KeyValue == 40 && this.dvCode.Visible == true)
                {
                    // Down is marked handled so the combo does not also step its own selection
                    // before focus moves to the visible match list.
                    e.Handled = true;
                    this.dvCode.Focus();
                }
                else if (e.KeyValue == 46)
                {
                    // Delete and Backspace both clear the whole entry code, not one character, so
                    // the code, name and typed text never disagree.
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
                else if (e.KeyValue == 8)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
                else if (e.KeyValue == 13)
                {
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";

                    }
                    else
                    {
                        // Enter resolves the typed text against comboInputCodeSearch, comparing
                        // GetLeft of each trimmed SECTION, at the typed length, with the trimmed
                        // typed text.
                        string collectionSection = this.comboInputCode.Text;
                        int index = -1;

                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            // The search moves comboInputCodeSearch's selection item by item.
                            // After the loop it rests on the match, or on the last item when
                            // nothing matched.
                            this.comboInputCodeSearch.SelectedIndex = i;
                            DataRowView item = (DataRowView) this.comboInputCodeSearch.SelectedItem;
                            if (DimodeUtils.ExtUtil.GetLeft(item.Row["SECTION"].ToString().Trim(), collectionSection.Trim().Length).Equals(collectionSection.Trim()))
                            {
                                // Only a code with HASCHILD "0" (one without sub-codes) can be
                                // taken. A matching parent is passed over and the search goes on
                                // to later items.
                                if (item.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    index = i;
                                    this.comboInputCode.Text = item.Row["SECTION"].ToString();
                                    this.txtCode.Text = item.Row["CODE"].ToString();
                                    this.txtIosection.Text = item.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }


                        // With no match the code and name are cleared but the typed text stays, so
                        // the user can correct it.
                        if (index < 0)
                        {
                            this.txtCode.Text = "";
                            this.txtIosection.Text = "";
                        }
                        else
                        {
                            // A matched code moves focus on to the next control in tab order, as a
                            // Tab press would.
                            SendKeys.Send("{TAB}");
                        }
                    }

                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Turning the search flag off before clearing the text keeps the TextChanged
                // raised by the clearing from reopening the match list.
                this._blSearching = false;
                this.dvCode.Visible = false;
                // Selection, text, code and name are all reset, so a choice from the list starts
                // from a blank entry.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string value = string.Empty;
                int index = -1;
                // Nothing happens unless an item is selected and SelectedValue is a string. The
                // code and name boxes are then left unchanged.
                if (this.comboInputCode.SelectedIndex > -1)
                {
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        value = this.comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            this.comboInputCodeSearch.SelectedIndex = i;
                            // Unlike the Enter search, this is an exact match of the selected CODE
                            // against the trimmed CODE of each search item, again limited to items
                            // with HASCHILD "0".
                            DataRowView item = (DataRowView) this.comboInputCodeSearch.Items[i];
                            if (value.Equals(item.Row["CODE"].ToString().Trim()))
                            {
                                if (item.Row["HASCHILD"].ToString().Equals("0"))
                                {

                                    index = i;
                                    this.txtCode.Text = item.Row["CODE"].ToString();
                                    this.txtIosection.Text = item.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }



        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // With the lock option set to Y, nothing is done when CashCode.isEndData reports
                // true for the date in timeIODateStart.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (DimodeUtils.CashCode.isEndData(this.timeIODateStart.Value) == true)
                    {
                        return;
                    }
                }

                string formattedNowDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string collectionData = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList al1 = new ArrayList();
                // The history call is given a single placeholder entry with key "-1".
                al1.Add(new DictionaryEntry("-1", "없음"));

                string processName = "최종헌금일반영 시작";

                // A start entry and an end entry are written to the cash history around the two
                // updates. When an update throws, the end entry is not written.
                DataAccess.WriteHistoryCash(processName, base.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al1, formattedNowDate, collectionData);

                StringBuilder strZeroPerson = new StringBuilder();
                // Every person's LASTCOLLECTIONDAY is blanked first, so a person with no
                // qualifying income row ends with '' rather than an old day.
                strZeroPerson.AppendLine(" UPDATE " + IxveNix.Win.Constants.TableNames.P + "  SET " + IxveNix.Win.Constants.TableNames.P + ".LASTCOLLECTIONDAY = ''  ");
                int execResult = DataAccess.Execute(strZeroPerson.ToString(), base.Name, "최종헌금일반영");

                StringBuilder str = new StringBuilder();
                // Each person's LASTCOLLECTIONDAY is then set from the latest IODATE1 of their
                // income rows. The eight-character YYYYMMDD value is cut at positions 1, 5 and 7
                // into YYYY-MM-DD.
                str.AppendLine(" UPDATE " + IxveNix.Win.Constants.TableNames.P + "  SET " + IxveNix.Win.Constants.TableNames.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                str.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P + " INNER JOIN  ");
                str.AppendLine(" (");
                str.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                str.AppendLine(" + '-' + ");
                str.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                str.AppendLine(" + '-' + ");
                str.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                str.AppendLine(" IOPERSID ");
                str.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // Only eight-character IODATE1 values with a positive IOPERSID take part. Other
                // rows have no effect on anyone's day.
                str.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                str.AppendLine("  AND IOPERSID > 0  ");
                str.AppendLine("  GROUP BY IOPERSID");
                str.AppendLine(" ) VTMP ");
                str.AppendLine(" ON " + IxveNix.Win.Constants.TableNames.P + ".ID = VTMP.IOPERSID ");


                // The two UPDATEs are sent as separate Execute calls, in this order. Running them
                // the other way round would blank every day just set.
                execResult = DataAccess.Execute(str.ToString(), base.Name, "최종헌금일반영");

                base.InformationMessage("자료 처리가 완료되었습니다.");

                formattedNowDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                collectionData = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                processName = "최종헌금일반영 종료";

                DataAccess.WriteHistoryCash(processName, base.Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al1, formattedNowDate, collectionData);

            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList columnValues = new ArrayList();
                // The picked date with its dashes removed becomes an int, so "YYYY-MM-DD" gives
                // YYYYMMDD. A value that is not a whole number throws, and _whereCondition keeps
                // its previous value.
                columnValues.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                columnValues.Add(new DictionaryEntry("IO", 1));
                // The stored condition ANDs that day with IO = 1.
                this._whereCondition = DimodeUtils.SQLStringBuilder.GetWhere(columnValues, DimodeUtils.SQLStringBuilder.AndOr.AND);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void txtPartner_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the partner box saves the entry through btnNew_Click, but only once an
                // amount has been typed. Otherwise focus goes back to the amount box.
                if (e.KeyValue == 13)
                {
                    if (this.txtMoney.Text.Equals(""))
                    {
                        base.InformationMessage("금액을 입력해 주세요.");
                        this.txtMoney.Focus();
                    }
                    else
                    {
                        this.btnNew_Click(sender, e);
                    }
                }
            }
            
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool lockColumn = false;
                // This notice is shown at every press, before any check.
                base.InformationMessage("종합헌금 내역은 일괄 수정할 수 없습니다.");
                
                if(this.detail1DataGridView.SelectedRows.Count < 1)
                {
                    base.InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }

                string[] columns = new string[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID","U" };
                // The type names pair by position with the columns above, so the two arrays must
                // keep the same length and order.
                string[] columnTypes = new string[] { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double" };

                DataTable tmptable = DimodeUtils.ExtUtil.GetTable(columns, columnTypes);

                ArrayList orders = new ArrayList();

                foreach (DataGridViewRow row in this.detail1DataGridView.SelectedRows)
                {
                    // Rows whose TOTALOFFERING is "종합" or "종합헌금" are left out, and so are not
                    // checked for a lock. If every selected row is one of these, the dialog still
                    // opens, with an empty table.
                    if (!row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        DataRow row2 = tmptable.NewRow();
                        // Only U, CODE, IOPERSID, IOPERS, IOSECTION, MONEY and IODATE1 are filled.
                        // The other columns of the new row stay null.
                        row2["U"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(row.Cells["U"].Value.ToString()));
                        row2["CODE"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(row.Cells["CODE"].Value.ToString()));
                        row2["IOPERSID"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(row.Cells["IOPERSID"].Value.ToString()));
                        row2["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                        row2["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        row2["MONEY"] = row.Cells["MONEY"].Value.ToString();
                        row2["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                        tmptable.Rows.Add(row2);

                        orders.Add(row.Cells["U"].Value.ToString());

                        // Each kept row is checked with CashCode.GetLockYn by its U. One "Y" is
                        // enough to block the whole edit.
                        if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            string collectionDate = DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, row.Cells["U"].Value.ToString());
                            if(collectionDate.Equals("Y"))
                            {
                                lockColumn = true;
                            }

                        }
                    }
                }

                // The block happens only after all rows have been looked at, so the message
                // appears once however many rows were flagged.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (lockColumn == true)
                    {
                        base.InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }

                string formattedNowDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string collectionData = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList al1 = new ArrayList();
                al1.Add(new DictionaryEntry("-1", "없음"));

                string processName = "일괄수정 화면 진입";

                DataAccess.WriteHistoryCash(processName, base.Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al1, formattedNowDate, collectionData);

                일괄수정 myform = new 일괄수정();
                // The edit dialog gets the collected rows through its _printTable and the cash
                // year through its _year before it is shown modally.
                myform._printTable = tmptable;
                myform._year = this._cashYear;
                myform.ShowDialog();
   
                // The three refreshes run after the dialog closes, however it was closed.
                this.ReFillCashGubunEach();
                this.FillSumGroupCode();
                this.FillSumCountManGroupCode();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkPARTNER.Checked == false)
                {
                    // Unchecking clears only txtPartner. lblPartner keeps its text.
                    this.txtPartner.Text = string.Empty;
                }
                else
                {
                    // With no name typed, checking does nothing and the box stays empty.
                    if (this.txtName.Text.Trim().Equals(""))
                    {
                        return;
                    }

                    BraneVex.Forms.공통.교인선택 myform = new BraneVex.Forms.공통.교인선택();
                    DataTable personList = new DataTable();
                    try
                    {
                        // A known id (not empty, not "0") is looked up directly. Otherwise the
                        // typed name is searched, with chkMember passed along.
                        if (!this.txtId.Text.Equals("") && !this.txtId.Text.Equals("0"))
                        {
                            personList = DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, IxveNix.Win.Constants.TableNames.PTABLE);
                        }
                        else
                        {
                            personList = myform.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, this.chkMember.Checked);
                        }
                    }
                    catch
                    {
                        // Any lookup failure is treated as no match, so the partner fields are
                        // left unchanged.
                        personList = new DataTable();
                    }
                    if (personList.Rows.Count == 0)
                    {
                        return;
                    }

                    // Only a single match fills the partner. Two or more matches, like none, leave
                    // the fields as they are.
                    if (personList.Rows.Count == 1)
                    {
                        // With PARTNERREGYN set to Y, the person's own PARTNER text is used only
                        // when PTable.IsPartnerRegman holds for their id. Otherwise both fields
                        // are blanked.
                        if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (DimodeUtils.PTable.IsPartnerRegman(personList.Rows[0]["ID"].ToString()))
                            {
                                this.lblPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                                this.txtPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                this.lblPartner.Text = string.Empty;
                                this.txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            string partnerId = personList.Rows[0]["PARTNERID"].ToString();

                            // No linked partner id (empty or "0"): the stored PARTNER text is used
                            // as it is.
                            if (partnerId.Equals("") || partnerId.Equals("0"))
                            {
                                this.lblPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                                this.txtPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                BraneVex.Forms.공통.교인선택 fpartner = new BraneVex.Forms.공통.교인선택();
                                DataTable partnerList = DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerId, IxveNix.Win.Constants.TableNames.PTABLE);
                                if (partnerList.Rows.Count == 1)
                                {
                                    // A linked partner whose STATE is 별세, 소천 or 사망 blanks both
                                    // fields. Any other state, or a partner lookup that does not
                                    // return exactly one row, uses the person's PARTNER text.
                                    if (partnerList.Rows[0]["STATE"].ToString().Equals("별세") || partnerList.Rows[0]["STATE"].ToString().Equals("소천") || partnerList.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        this.lblPartner.Text = "";
                                        this.txtPartner.Text = "";
                                    }
                                    else
                                    {
                                        this.lblPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                                        this.txtPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    this.lblPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                                    this.txtPartner.Text = personList.Rows[0]["PARTNER"].ToString();
                                }
                            }


                        }
                    }

                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                BraneVex.Forms.설치.환경설정 myform = new BraneVex.Forms.설치.환경설정();
                myform.ShowDialog();

                // The focus order is set again once the settings dialog has closed.
                this.InitFocusOrder();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void 개인헌금수입기록_Resize(object sender, EventArgs e)
        {
            try
            {
                int diffWidth = base.Width - this._firstWidth;
                int xPos = this.dimodeGroupBox1.Location.X;
                int yPos = this.dimodeGroupBox1.Location.Y;
                // Both heights follow the form's current height, less the fixed group boxes, the
                // caption height and a 30-pixel margin. The widths are not changed here.
                this.detail1DataGridView.Height = base.Height - this.dimodeGroupBox2.Height - this.dimodeGroupBoxFill2.Height - SystemInformation.CaptionHeight - 30;
                this.dimodeGroupBox1.Height = base.Height - this.btnSearchSum.Height - this.dimodeGroupBoxFill2.Height - SystemInformation.CaptionHeight - 30;
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            try
            {
                // Single quotes are doubled so each value stays inside its quoted SQL string
                // literal.
                string safeTarget = (tagetTable ?? string.Empty).Replace("'", "''");
                string safeUser = (Constants.Login.USERNAME ?? string.Empty).Replace("'", "''");
                string safeU = (u ?? string.Empty).Replace("'", "''");
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                builder.AppendLine(" ( ");
                // The insert and select column lists must stay in the same order. The select adds
                // two literals at its end, the target name into COLLECT_GUBUN and the current
                // user's name into WORKMAN.
                builder.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                builder.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                builder.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                builder.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                builder.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                builder.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                builder.AppendLine(" ) ");
                builder.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                builder.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                builder.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                builder.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                builder.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                builder.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + safeTarget + "' , '" + safeUser + "'");
                builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // The row is found by its U. When no row matches, nothing is inserted.
                builder.AppendLine(" WHERE [U] = '" + safeU + "'");
                // gubun, gubun1, id and name are passed only to DataAccess.Execute and do not
                // appear in the SQL.
                int num = DataAccess.Execute(builder.ToString(), gubun, gubun1, id, name);
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void chkPARTNER_Click(object sender, EventArgs e)
        {
            // Clicking the partner box sends focus back to the name when it is empty, and
            // otherwise on to the amount.
            if (this.txtName.Text.Trim().Equals(""))
            {
                this.txtName.Focus();
            }
            else this.txtMoney.Focus();
        }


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
            System.Data.DataTable codes = comboInputCode.DataSource as System.Data.DataTable;
            // Brackets, %, * and single quotes are removed because they mean something in a
            // DataView filter's LIKE pattern or string literal. What remains is matched as a plain
            // substring.
            string typed = System.Text.RegularExpressions.Regex.Replace(comboInputCode.Text.Trim(), @"[\[\]%*']", "");
            // The list is hidden when the search flag is off, the combo has no DataTable source,
            // or nothing is left to search for.
            if (!_blSearching || codes == null || typed.Equals(""))
            {
                dvCode.Visible = false;
                return;
            }
            // HASCHILD is converted to a string so the '0' test works whether the column holds
            // numbers or text. Matches are sorted by CODE.
            System.Data.DataView found = new System.Data.DataView(codes, "CONVERT(HASCHILD, 'System.String') = '0' AND FULLNAME LIKE '%" + typed + "%'", "CODE", System.Data.DataViewRowState.CurrentRows);
            dvCode.DataSource = found.ToTable(false, "CODE", "FULLNAME");
            // The list is placed 40 pixels below the code box and brought in front of the controls
            // it overlaps.
            dvCode.Location = new System.Drawing.Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
            dvCode.Visible = found.Count > 0;
            dvCode.BringToFront();
        }

        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The highlighted code of the typed-search list becomes the entry's code.
            if (dvCode.CurrentRow == null) return;
            // The current row is read rather than the event arguments, so dvCode_KeyDown can call
            // this with null.
            DataGridViewRow row = dvCode.CurrentRow;
            // The flag is turned off before comboInputCode.Text is set, so the TextChanged that
            // this raises hides the list instead of searching for the full name.
            _blSearching = false;
            txtCode.Text = row.Cells["CODE"].Value.ToString();
            txtIosection.Text = row.Cells["FULLNAME"].Value.ToString();
            comboInputCode.Text = txtIosection.Text;
            dvCode.Visible = false;
            txtName.Focus();
        }

        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the highlighted code as a double-click does.
            if (e.KeyCode == Keys.Return) dvCode_CellDoubleClick(sender, null);
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are handled in txtName_KeyDown; the box itself takes nothing from them.
            if (e.KeyChar == '\r' || e.KeyChar == '\t') e.Handled = true;
        }

        private void chkAutoWeek_CheckedChanged(object sender, EventArgs e)
        {
            // With the week taken from the date (_curJu), the week box is not used.
            comboWeeks.Enabled = !chkAutoWeek.Checked;
        }

        // "엑셀올리기(2010,2013)" and "엑셀올리기(2007)": offerings are uploaded from Excel in 엑셀헌금입력.
        private void btnExcelUpload_Click(object sender, EventArgs e)
        {
            // The upload dialog is modal. This screen's grid is not refreshed here after it
            // closes.
            new 엑셀헌금입력().ShowDialog();
        }

        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            new 엑셀헌금입력().ShowDialog();
        }

        /// <summary>
        /// "화면 로드 후 입력 건수": the records saved since this screen was loaded (they carry its
        /// collect_newid).
        /// </summary>
        private void FillLoadAfterCount()
        {
            // _newid is passed as a parameter. The count covers every saved row carrying that id,
            // whoever saved it.
            object count = IxveNix.Win.DataAccess.ExecuteScalar("SELECT COUNT(*) FROM " + BraneVex.Constants.Cash.CASHGUBUNEACH + " WHERE collect_newid = @NEWID",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@NEWID", _newid) }, System.Data.CommandType.Text, "");
            // Convert.ToString gives an empty string for a null result.
            lblLoadCount.Text = Convert.ToString(count);
        }

        /// <summary>
        /// The week of the month (WEEKS, 1-5) of a date: how many Sundays of its month fall on or
        /// before it; 0 before the month's first Sunday (the caller then takes the previous month's).
        /// </summary>
        private int GetMMJJ(string date)
        {
            // DateTime.Parse reads the text with the current culture. Text it cannot read throws
            // to the caller, since this method has no handler of its own.
            DateTime day = DateTime.Parse(date);
            // DayOfWeek counts Sunday as 0. For the 10th on a Tuesday (2): (10 - 2 + 6) / 7 = 2,
            // the Sundays on the 1st and the 8th. For the 3rd on a Friday (5): (3 - 5 + 6) / 7 =
            // 0.
            return (day.Day - (int)day.DayOfWeek + 6) / 7;
        }
    }
}
