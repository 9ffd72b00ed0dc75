/*
 * Lists, searches and edits per-year sub-item rows of the single table named in tableName, all
 * through one grid and a row of input boxes. Load fills the year list and a hidden account combo,
 * then runs the grid query. Picking a grid row copies its fields into the boxes and walks the
 * hidden combo for a matching code, whose change handler writes the account name. New checks year,
 * code and subcode for an existing row before inserting, while modify, 설정 and delete target the
 * row by U. Each of these clears the boxes, re-runs the query and, except for new, reselects a row
 * by index. The year must be set before the account search, because changing the year refills the
 * combo.
 */
using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using static IxveNix.Win.Constants;
using IxveNix.Win;
using IxveNix.Win.CaldalixUtils;
using IxveNix.Win.Controls;
namespace BraneVex.Forms.설치
{
    /// <summary>
    /// Screen for per-year sub-items. Rows are keyed by the hidden U column for delete and update,
    /// and by YEAR, CODE and SUBCODE for the duplicate check on insert.
    /// </summary>
    public class 보조항목설정 : CaldalixBaseSDI
    {
        /// <summary>
        /// The one table every query here reads or writes. Delete also returns early when it is
        /// empty.
        /// </summary>
        string tableName = TableNames.SUBDEF;
        /// <summary>
        /// Holds the result of the latest search, whose first table is bound to dvSubDef.
        /// </summary>
        DataSet dataSetSubdef = null;
        public 보조항목설정()
        {
            // Builds the controls and wires every handler below, including Load.
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the password check runs first, then the year and account combos are
        /// filled, and only then is the grid queried, because FillSubdef reads comboYear.Text as
        /// its year filter.
        /// </summary>
        private void 보조항목설정_Load(object sender, EventArgs e)
        {
            try
            {
                this.CheckInstallPassword();
                this.FillComboBox();
                this.FillSubdef();
                // _blExit is checked only after the combo and grid fills, so their queries run
                // even when the form then closes.
                if (_blExit)
                {
                    this.Close();
                    return;
                }

            }
            catch (Exception ex)
            {
                // Every handler follows this pattern: a failure is reported through DisplayError
                // with the form name, message and exception rather than passed on to the caller.
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region FillComboBox

        /// <summary>
        /// Fills the year list, selects the current year and loads the hidden account combo used by
        /// FillSubDefInfo to look up account names.
        /// </summary>
        void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref comboYear);
                // When the year is in the list, setting Text selects it and raises
                // comboYear_SelectedIndexChanged, which already fills comboInputCodeSearch. The
                // next line fills it again for the same year.
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                // The hidden account combo starts on CASHTHISYEAR. comboYear_SelectedIndexChanged
                // refills it when the year changes.
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "3", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
            }
            finally
            {
            }
        }

        #endregion

        #region FillSubdef : 보조항목 설정 조회하기

        /// <summary>
        /// 보조항목 설정 조회하기 
        /// </summary>
        void FillSubdef()
        {
            // Builds the SELECT from the fixed column list and the current filter boxes, replaces
            // the grid's data source with the result and reapplies labels, widths and hidden
            // columns, which must be set again after each rebind.
            try
            {
                // Column order here fixes the grid order. The five labels and widths below apply
                // to USE, CODE, SUBCODE, SUBSECTION and ETC in that order.
                ArrayList select = new ArrayList();
                select.AddRange(new object[]{"USE",
											 "CODE",
                                             "SUBCODE",
											 "SUBSECTION",
											 "ETC",
											 "YEAR",
											 "U"});

                // Each filter pairs a column with the current text of its box, so the year, code,
                // subcode and remarks are taken exactly as typed. Handlers that call ClearInfo
                // first therefore refresh with those three boxes empty.
                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("YEAR", comboYear.Text));
                where.Add(new DictionaryEntry("CODE", txtCode.Text));
                where.Add(new DictionaryEntry("SUBCODE", txtSubCode.Text));
                where.Add(new DictionaryEntry("ETC", txtEtc.Text));

                ArrayList orderBy = new ArrayList();
                orderBy.Add(new DictionaryEntry("CODE", "DESC"));

                string query = SQLStringBuilder.GetSelectClause(select, tableName, where);
                // Replaced on every search. The previous DataSet is not reused.
                dataSetSubdef = DataAccess.GetDataSet(query);
                // Only the first result table is shown. Rebinding moves the current cell, so
                // dvSubDef_CurrentCellChanged may fire and refill the boxes.
                dvSubDef.DataSource = dataSetSubdef.Tables[0];

                // With sorting off, row indexes follow the query's row order, which the reselect
                // steps in delete, modify and 설정 rely on.
                dvSubDef.SortDisable();
                // Five labels for the first five selected columns. The hidden YEAR and U columns
                // need none.
                dvSubDef.ColumnsLabelText(new string[] { "사용", 
                                                         "CODE", 
                                                         "SUBCODE",  
                                                         "보조항목명칭",   
                                                         "비고" });

                dvSubDef.ColumnsSize(new int[] { 20, 70, 70, 140, 200 });
                // YEAR and U are hidden but stay in the table. FillSubDefInfo reads YEAR back, and
                // delete, modify and 설정 use U as the row key.
                dvSubDef.ColumnsInvisible(new string[] { "YEAR", "U" });

                // 0xE0, 0xFA, 0xFF is 224, 250, 255, the same light cyan the designer gives
                // txtCode and txtSubCode.
                dvSubDef.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0xff, 0xE0, 0xFA, 0xff);
                // Without this, the themed header drawing would ignore the back color set just
                // above.
                dvSubDef.EnableHeadersVisualStyles = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 화면 지움 (btnClear_Click)

        /// <summary>
        /// Only the five text boxes are cleared. The year, the grid and its selection stay as they
        /// are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearInfo();
        }

        #endregion

        #region ClearInfo : 화면을 지운다.

        /// <summary>
        /// 화면을 지운다.
        /// </summary>
        void ClearInfo()
        {
            // Clearing txtCode raises txtCode_TextChanged. The year and the hidden combo are left
            // untouched.
            try
            {
                txtCode.Text = "";
                txtCodeName.Text = "";
                txtSubCode.Text = "";
                txtSubSection.Text = "";
                txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region dvSubDef_CurrentCellChanged : 보조항목 설정 선택이 바뀔 경우

        /// <summary>
        /// 보조항목설정 이 바뀐경우
        /// </summary>
        void dvSubDef_CurrentCellChanged(object sender, EventArgs e)
        {
            // Raised by user clicks and also when delete, modify and 설정 set CurrentCell after a
            // refresh, so the reselected row's fields are copied back into the boxes.
            try
            {
                // CurrentRow is null when the grid is empty and while it is being rebound.
                if (dvSubDef.CurrentRow == null) return;

                this.FillSubDefInfo(dvSubDef.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region FillSubDefInfo : 보조항목설정의 정보 채우기

        /// <summary>
        /// 보조항목설정의 정보 채우기
        /// </summary>
        void FillSubDefInfo(int RowIndex)
        {
            // Copies one grid row into the input boxes and then finds its account in the hidden
            // combo so the name box is filled.
            try
            {
                // -1 means no row is selected, so the fields are left as they are.
                if (RowIndex == -1) return;

                // Setting the year can raise comboYear_SelectedIndexChanged, which refills
                // comboInputCodeSearch and clears its selection before the search loop below runs
                // over it.
                comboYear.Text = dvSubDef.Rows[RowIndex].Cells["YEAR"].Value.ToString();
                // For a database null, Value is DBNull and ToString gives an empty string, so the
                // box is cleared.
                txtCode.Text = dvSubDef.Rows[RowIndex].Cells["CODE"].Value.ToString();
                txtSubCode.Text = dvSubDef.Rows[RowIndex].Cells["SUBCODE"].Value.ToString();
                txtSubSection.Text = dvSubDef.Rows[RowIndex].Cells["SUBSECTION"].Value.ToString();
                txtEtc.Text = dvSubDef.Rows[RowIndex].Cells["ETC"].Value.ToString();

                int nRow = 0;
                bool blFind = false;

                // The code is read from the grid row, not from txtCode, although both hold the
                // same text at this point.
                string sCode = dvSubDef.Rows[RowIndex].Cells["CODE"].Value.ToString();

                // Each SelectedIndex assignment raises comboInputCodeSearch_SelectedIndexChanged,
                // so txtCodeName is filled from the matched row as a side effect. Matching is
                // plain string equality on column 0, so "0101" does not match "101".
                for (int nPos = 0; nPos < comboInputCodeSearch.Items.Count; nPos++)
                {
                    // Selecting item by item means a match at position k raises k + 1 change
                    // events before the loop stops.
                    comboInputCodeSearch.SelectedIndex = nPos;

                    DataRowView toDataRowView = (DataRowView)comboInputCodeSearch.SelectedItem;

                    // Example: with sCode "101" and combo rows whose column 0 is "100", "101",
                    // "102", the loop stops at position 1 and that row's name is the one left in
                    // txtCodeName.
                    if (toDataRowView.Row.ItemArray[0].ToString().Equals(sCode))
                    {
                        nRow = nPos;
                        blFind = true;
                        break;
                    }

                }

                // If no combo row matches the code, the selection is cleared. The
                // SelectedIndexChanged handler returns early on a null item.
                if (!blFind)
                {
                    // 없는 계정
                    comboInputCodeSearch.SelectedIndex = -1;
                }


            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 검색 버튼 (btnSearch_Click)

        /// <summary>
        /// Re-runs the query with the current year and filter boxes. The boxes are not cleared
        /// first.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.FillSubdef();
        }

        #endregion

        #region 보조항목 설정 삭제하기 (btnLv1Delete_Click)

        /// <summary>
        /// 보조항목 설정 삭제하기
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {

            // Deletes the selected grid row by its U value, reports the count, then refreshes the
            // grid and moves the selection up one row.
            try
            {
                if (dvSubDef.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
                // With no table name, nothing is deleted.
                if ("".Equals(tableName)) return;
                string Constring = "";
                // Single quotes in U are doubled, so the value stays inside the SQL string
                // literal.
                Constring += "DELETE " + tableName + " WHERE [U] = '" + dvSubDef.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'";
                // The clicked button's text is passed as the action label, so this handler must be
                // raised by a CaldalixButton.
                int count = DataAccess.Execute(Constring, base.Name, ((CaldalixButton)sender).Text);
                // Shows the affected-row count that Execute returns, so 0 means no row had that U.
                this.InformationMessage(count.ToString() + "건을 처리하였습니다.");
                // The index is read before ClearInfo and FillSubdef, because rebinding the grid
                // replaces CurrentRow.
                int RowIndex = dvSubDef.CurrentRow.Index;
                this.ClearInfo();
                this.FillSubdef();
                // Selects the row above the deleted one. For example, deleting row 3 selects row
                // 2, and deleting row 0 bumps the index to 1 so that row 0 is selected.
                if (RowIndex == 0) RowIndex++;
                // Example: with five rows, deleting the last one (index 4) leaves four rows and
                // selects index 3, which still exists.
                if (dvSubDef.Rows.Count != 0)
                    dvSubDef.CurrentCell = dvSubDef.Rows[RowIndex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 보조항목 설정 수정하기 (btnLv1Modify_Click)

        /// <summary>
        /// 보조항목 설정 수정하기
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            // Writes the five box values back to the row whose U matches the selected grid row,
            // then refreshes the grid and reselects the same index.
            DataSet dataSet = null;
            string query = string.Empty;

            try
            {
                if (dvSubDef.CurrentRow == null)
                {
                    this.InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                ArrayList set = new ArrayList();
                // The KeyPress filter and MaxLength 9 keep a typed code at most 999,999,999, which
                // is below Int32.MaxValue 2,147,483,647. Empty text throws FormatException, and
                // the catch reports it before any update is sent.
                set.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                set.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                set.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));
                set.Add(new DictionaryEntry("SUBSECTION", txtSubSection.Text));
                set.Add(new DictionaryEntry("ETC", txtEtc.Text));

                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("U", dvSubDef.CurrentRow.Cells["U"].Value.ToString()));

                // The single U condition makes the AND joiner irrelevant here. The update can only
                // touch rows with that U.
                query = SQLStringBuilder.GetUpdateClause(tableName, set, where, SQLStringBuilder.AndOr.AND);
                // A fixed label "수정" is logged here, unlike delete, which logs the button's text.
                int count = DataAccess.Execute(query, base.Name, "수정");

                this.InformationMessage(count.ToString() + "건을 처리하였습니다.");
                // The index is captured before the grid is rebound. The line after FillSubdef
                // assumes the refreshed grid still has a row at that index.
                int RowIndex = dvSubDef.CurrentRow.Index;
                this.ClearInfo();
                this.FillSubdef();
                dvSubDef.CurrentCell = dvSubDef.Rows[RowIndex].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                if (dataSet != null)
                    dataSet.Dispose();
            }
        }

        #endregion

        #region 보조항목 설정 신규 등록하기 (btnLv1New_Click)

        /// <summary>
        /// 보조항목 설정 신규 등록하기
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            // Inserts a new row from the boxes after checking that the year, code and subcode pair
            // is not already stored.
            DataSet dataSet = null;
            string query = string.Empty;

            try
            {
                // Only empty input is rejected here. Non-numeric text is left to Convert.ToInt32
                // below, whose exception goes to the catch.
                if (txtCode.Text.Length == 0)
                {
                    this.InformationMessage("코드는 반드시 입력하셔야 합니다.");
                    return;
                }

                if (txtSubCode.Text.Length == 0)
                {
                    this.InformationMessage("보조항목 코드는 반드시 입력하셔야 합니다.");
                    return;
                }

                // The duplicate check uses the same year, code and subcode that the insert writes.
                // Convert.ToInt32 lets only integer text into the query, and it throws on empty or
                // non-numeric input.
                query = "SELECT [CODE] FROM " + tableName;
                // The year comes from comboYear's text, so the check and the insert both use the
                // year that is shown, not the year of the selected grid row.
                query += " WHERE [YEAR] = " + Convert.ToInt32(comboYear.Text);
                query += " AND CODE = " + Convert.ToInt32(txtCode.Text);
                query += " AND SUBCODE = " + Convert.ToInt32(txtSubCode.Text);
                dataSet = DataAccess.GetDataSet(query);
                // Checks for a result table before reading its rows. A row found here stops the
                // insert.
                if (dataSet.Tables.Count != 0)
                {
                    if (dataSet.Tables[0].Rows.Count != 0)
                    {
                        this.InformationMessage("중복된 내용이 있습니다.");
                        return;
                    }
                }

                ArrayList set = new ArrayList();
                set.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                set.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                set.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(txtSubCode.Text)));
                set.Add(new DictionaryEntry("SUBSECTION", txtSubSection.Text));
                set.Add(new DictionaryEntry("ETC", txtEtc.Text));
                // New rows start with USE set to "*", the same value the 설정 button writes.
                set.Add(new DictionaryEntry("USE", "*"));
                // GUBUN uses the same value that is passed to FillCashCode when filling the
                // account combo.
                set.Add(new DictionaryEntry("GUBUN", Constants.Cash.CASHGUBUNBASIC));

                // USE and GUBUN are written only on insert. Modify does not send them, and 설정
                // sends only USE.
                query = SQLStringBuilder.GetInsertClause(tableName, set);
                int count = DataAccess.Execute(query, base.Name, "등록");
                this.InformationMessage(count.ToString() + "건을 처리하였습니다.");
                // Clearing first means the refresh below is filtered only by year. No row is
                // reselected after an insert.
                this.ClearInfo();
                this.FillSubdef();
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                // Disposes the result set from the duplicate check, on both the insert path and
                // the early returns.
                if (dataSet != null)
                    dataSet.Dispose();

            }
        }

        #endregion

        #region 보조항목 설정 [설정] 셋팅용 버튼 (btnLv1Star_Click)

        /// <summary>
        /// 보조항목 설정 '설정' 셋팅용 버튼
        /// </summary>
        private void btnLv1Star_Click(object sender, EventArgs e)
        {
            // Sets USE to "*" on the selected row by U, then refreshes and reselects the same
            // index.
            string query = string.Empty;

            try
            {
                int count = 0;

                if (dvSubDef.CurrentRow == null)
                {
                    this.InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                ArrayList set = new ArrayList();
                set.Add(new DictionaryEntry("USE", "*"));

                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("U", dvSubDef.CurrentRow.Cells["U"].Value.ToString()));

                // Only USE is written. Code, name and remarks in the text boxes are ignored by
                // this button.
                query = SQLStringBuilder.GetUpdateClause(tableName, set, where, SQLStringBuilder.AndOr.AND);
                count = DataAccess.Execute(query, base.Name, "수정");

                this.InformationMessage(count.ToString() + "건을 처리하였습니다.");
                // The index is read before ClearInfo and FillSubdef, because rebinding replaces
                // CurrentRow.
                int RowIndex = dvSubDef.CurrentRow.Index;
                this.ClearInfo();
                this.FillSubdef();
                dvSubDef.CurrentCell = dvSubDef.Rows[RowIndex].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        #endregion

        #region 보조항목 코드 검색 버튼 : btnReference_Click

        /// <summary>
        /// Opens the code lookup dialog and, on OK, copies the first returned row's CODE and
        /// SECTION into the code and name boxes.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.공통.참조재정코드 testtemp = new BraneVex.Forms.공통.참조재정코드();
                // The lookup dialog is always drawn for CASHTHISYEAR, whatever year is picked in
                // comboYear.
                testtemp.DrawInOutCode(Constants.Cash.CASHTHISYEAR);
                // ShowDialog blocks until the dialog closes, so DialogResult is read only after
                // the user has finished.
                testtemp.ShowDialog();

                System.Windows.Forms.DialogResult dlgRes = testtemp.DialogResult;

                /* 중앙에서 처리하더라도 값을 전해줄때는 명시적으로 값을 넘겨주어야 한다. */
                if (dlgRes == System.Windows.Forms.DialogResult.OK)
                {
                    // Only the first returned row is read. Any other rows are ignored.
                    DataTable toDataTable = new DataTable();
                    toDataTable = testtemp.GetReturnData();
                    // If no row comes back, the code fields keep their current values.
                    if (toDataTable.Rows.Count == 0) return;

                    // The name comes from the dialog's SECTION column here, not from the hidden
                    // combo, so the combo selection is not changed.
                    txtCode.Text = toDataTable.Rows[0]["CODE"].ToString();
                    txtCodeName.Text = toDataTable.Rows[0]["SECTION"].ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region txtCode_TextChanged : 보조항목 코드 TextChanged

        /// <summary>
        /// 보조항목코드 TextChanged 이벤트 - 숫자 포함 여부 확인
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex rgxName = new Regex(@"[0-9]");
                bool isMatched = rgxName.IsMatch(txtCode.Text);
                if (isMatched == false)
                {
                    return;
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

        #region txtCode_KeyPress : 보조항목 코드 KeyPress 이벤트 시켜준 코드

        /// <summary>
        /// 보조항목코드 KeyPress 이벤트 시켜준 코드
        /// </summary>
        private void txtCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPress runs before the character reaches the box. Setting Handled drops it, and
            // together with MaxLength 9 this keeps typed text to at most nine digits.
            try
            {
                // Character 8 is backspace. It is let through so digits can still be erased while
                // every other non-digit key is swallowed.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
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

        #region txtSubCode_KeyPress : 보조항목 서브코드 KeyPress 이벤트 시켜준 코드; 

        /// <summary>
        /// 보조항목 서브코드 KeyPress 이벤트 시켜준 코드;
        /// </summary>
        private void txtSubCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keeps the subcode box to typed digits so that the Convert.ToInt32 calls in modify
            // and new receive numeric text.
            try
            {
                // Same digit-and-backspace filter as txtCode.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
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

        #region txtSubCode_TextChanged  : 보조항목 서브코드 TextChanged

        /// <summary>
        /// 보조항목 서브코드 TextChanged 이벤트 - 숫자 포함 여부 확인
        /// </summary>
        private void txtSubCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex rgxName = new Regex(@"[0-9]");
                bool isMatched = rgxName.IsMatch(txtSubCode.Text);
                if (isMatched == false)
                {
                    return;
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

        #region 닫기 버튼 : 닫기_Click

        /// <summary>
        /// The designer also sets DialogResult Cancel on this button, so a caller that shows this
        /// form modally sees Cancel.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {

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

        #region comboInputCodeSearch_SelectedIndexChanged : 계정  - 좌변된 계정

        /// <summary>
        /// Writes the selected account's name into txtCodeName. Column 11 of the combo row decides
        /// this: when its text is "0", the name in column 1 is shown, and any other value blanks
        /// the box.
        /// </summary>
        private void comboInputCodeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Items are DataRowViews because FillCashCode binds the combo to table rows. A
                // cleared selection gives null, which is why the next line returns.
                DataRowView toDataRowView = (DataRowView)comboInputCodeSearch.SelectedItem;
                if (toDataRowView == null) return;
                // 1. toDataRowView.Row.ItemArray[0] = 코드 
                // 2. toDataRowView.Row.ItemArray[1] = 명칭

                if (toDataRowView.Row.ItemArray[11].ToString().Equals("0"))
                {
                    txtCodeName.Text = toDataRowView.Row.ItemArray[1].ToString();
                }
                else
                {
                    txtCodeName.Text = "";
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

        #region comboYear_SelectedIndexChanged  : 올려진 년도에 대한 정보 채우기

        /// <summary>
        /// 올려진 년도에 대한 정보 채우기
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the hidden account list for the chosen year, with the same group, "3" and
            // name arguments that FillComboBox uses.
            CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "3", comboYear.Text, Constants.RdnameDef.COMGUGU00);
            // Clears the selection so an account from the previous year does not stay selected.
            // txtCodeName is not touched, because the change handler returns on a null item.
            comboInputCodeSearch.SelectedIndex = -1;
        }

        #endregion

        #region Windows Form 디자이너에서 생성한 코드

        private IxveNix.Win.Controls.CaldalixGroupBox gbLv1;
        private IxveNix.Win.Controls.CaldalixComboBox comboYear;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        private IxveNix.Win.Controls.CaldalixTextBox txtCode;
        private IxveNix.Win.Controls.CaldalixTextBox txtSubCode;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        private IxveNix.Win.Controls.CaldalixTextBox txtEtc;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        private IxveNix.Win.Controls.CaldalixTextBox txtSubSection;
        private IxveNix.Win.Controls.CaldalixTextBox txtCodeName;
        private IxveNix.Win.Controls.CaldalixButton btnLv1Delete;
        private IxveNix.Win.Controls.CaldalixButton btnLv1Modify;
        private IxveNix.Win.Controls.CaldalixButton btnLv1New;
        private IxveNix.Win.Controls.CaldalixButton btnLv1Star;
        private IxveNix.Win.Controls.CaldalixButton btnClear;
        private IxveNix.Win.Controls.CaldalixButton btnSearch;
        private IxveNix.Win.Controls.CaldalixDataGridView dvSubDef;
        private IxveNix.Win.Controls.CaldalixButton 닫기;
        /// <summary>
        /// Hidden by the designer. It serves only as an in-memory lookup list for FillSubDefInfo
        /// and is never shown to the user.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.CaldalixButton btnReference;

        /// <summary>
        /// Container for designer components. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from a finalizer,
        /// and then lets the base form release its own resources.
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
        /// Creates and lays out the controls and subscribes every handler above. Layout is
        /// suspended while properties are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(보조항목설정));
            this.gbLv1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnClear = new IxveNix.Win.Controls.CaldalixButton();
            this.btnSearch = new IxveNix.Win.Controls.CaldalixButton();
            this.txtEtc = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtSubSection = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCodeName = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtSubCode = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboYear = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtCode = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnLv1Delete = new IxveNix.Win.Controls.CaldalixButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.CaldalixButton();
            this.btnLv1New = new IxveNix.Win.Controls.CaldalixButton();
            this.btnLv1Star = new IxveNix.Win.Controls.CaldalixButton();
            this.dvSubDef = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.닫기 = new IxveNix.Win.Controls.CaldalixButton();
            this.btnReference = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSubDef)).BeginInit();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.닫기);
            this.caldalixGroupBoxFill1.Controls.Add(this.dvSubDef);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1Star);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1Delete);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnLv1New);
            this.caldalixGroupBoxFill1.Controls.Add(this.gbLv1);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(535, 543);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.btnReference);
            this.gbLv1.Controls.Add(this.comboInputCodeSearch);
            this.gbLv1.Controls.Add(this.btnClear);
            this.gbLv1.Controls.Add(this.btnSearch);
            this.gbLv1.Controls.Add(this.txtEtc);
            this.gbLv1.Controls.Add(this.caldalixLabel3);
            this.gbLv1.Controls.Add(this.txtSubSection);
            this.gbLv1.Controls.Add(this.txtCodeName);
            this.gbLv1.Controls.Add(this.txtSubCode);
            this.gbLv1.Controls.Add(this.caldalixLabel1);
            this.gbLv1.Controls.Add(this.comboYear);
            this.gbLv1.Controls.Add(this.caldalixLabel2);
            this.gbLv1.Controls.Add(this.caldalixLabel4);
            this.gbLv1.Controls.Add(this.txtCode);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "보조항목설정 정보";
            this.gbLv1.Location = new System.Drawing.Point(5, 7);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(454, 169);
            this.gbLv1.TabIndex = 53;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(7, 140);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(209, 27);
            this.comboInputCodeSearch.TabIndex = 147;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            this.comboInputCodeSearch.SelectedIndexChanged += new System.EventHandler(this.comboInputCodeSearch_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Custom;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(277, 34);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(61, 22);
            this.btnClear.TabIndex = 17;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Custom;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(214, 34);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(61, 22);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Location = new System.Drawing.Point(90, 113);
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(265, 21);
            this.txtEtc.TabIndex = 5;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Location = new System.Drawing.Point(57, 116);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel3.TabIndex = 15;
            this.caldalixLabel3.Text = "비고";
            // 
            // txtSubSection
            // 
            this.txtSubSection.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubSection.Location = new System.Drawing.Point(152, 86);
            this.txtSubSection.Name = "txtSubSection";
            this.txtSubSection.Size = new System.Drawing.Size(203, 21);
            this.txtSubSection.TabIndex = 4;
            this.txtSubSection.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // txtCodeName
            // 
            this.txtCodeName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeName.Location = new System.Drawing.Point(152, 60);
            this.txtCodeName.Name = "txtCodeName";
            this.txtCodeName.Size = new System.Drawing.Size(203, 21);
            this.txtCodeName.TabIndex = 2;
            this.txtCodeName.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // txtSubCode
            // 
            this.txtSubCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txtSubCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubCode.Location = new System.Drawing.Point(90, 86);
            this.txtSubCode.MaxLength = 9;
            this.txtSubCode.Name = "txtSubCode";
            this.txtSubCode.Size = new System.Drawing.Size(61, 21);
            this.txtSubCode.TabIndex = 3;
            this.txtSubCode.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            this.txtSubCode.TextChanged += new System.EventHandler(this.txtSubCode_TextChanged);
            this.txtSubCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubCode_KeyPress);
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Location = new System.Drawing.Point(10, 90);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(77, 12);
            this.caldalixLabel1.TabIndex = 11;
            this.caldalixLabel1.Text = "보조항목명칭";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(89, 34);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(121, 20);
            this.comboYear.TabIndex = 10;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Location = new System.Drawing.Point(57, 64);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel2.TabIndex = 9;
            this.caldalixLabel2.Text = "항목";
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Location = new System.Drawing.Point(33, 37);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel4.TabIndex = 7;
            this.caldalixLabel4.Text = "회계년도";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(90, 60);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(61, 21);
            this.txtCode.TabIndex = 1;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Delete.BackgroundImage")));
            this.btnLv1Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Custom;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(465, 72);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Delete.TabIndex = 22;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Custom;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(465, 44);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Modify.TabIndex = 21;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1New.BackgroundImage")));
            this.btnLv1New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Custom;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(465, 16);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(61, 22);
            this.btnLv1New.TabIndex = 20;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // btnLv1Star
            // 
            this.btnLv1Star.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Star.BackgroundImage")));
            this.btnLv1Star.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Star.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Custom;
            this.btnLv1Star.FlatAppearance.BorderSize = 0;
            this.btnLv1Star.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Star.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Star.ForeColor = System.Drawing.Color.White;
            this.btnLv1Star.Location = new System.Drawing.Point(465, 101);
            this.btnLv1Star.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnLv1Star.Name = "btnLv1Star";
            this.btnLv1Star.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Star.TabIndex = 23;
            this.btnLv1Star.Text = "설정";
            this.btnLv1Star.Click += new System.EventHandler(this.btnLv1Star_Click);
            // 
            // dvSubDef
            // 
            this.dvSubDef.AllowUserToAddRows = false;
            this.dvSubDef.AllowUserToDeleteRows = false;
            this.dvSubDef.AllowUserToResizeRows = false;
            this.dvSubDef.BackgroundColor = System.Drawing.Color.White;
            this.dvSubDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSubDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvSubDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSubDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSubDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvSubDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dvSubDef.Location = new System.Drawing.Point(5, 181);
            this.dvSubDef.Margin = new System.Windows.Forms.Padding(2);
            this.dvSubDef.MultiSelect = false;
            this.dvSubDef.Name = "dvSubDef";
            this.dvSubDef.ReadOnly = true;
            this.dvSubDef.RowHeadersVisible = false;
            this.dvSubDef.RowTemplate.Height = 23;
            this.dvSubDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSubDef.Size = new System.Drawing.Size(519, 351);
            this.dvSubDef.StandardTab = true;
            this.dvSubDef.TabIndex = 63;
            this.dvSubDef.CurrentCellChanged += new System.EventHandler(this.dvSubDef_CurrentCellChanged);
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Custom;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(465, 129);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(61, 22);
            this.닫기.TabIndex = 64;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Reference;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(358, 60);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 229;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // 보조항목설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 543);
            this.Name = "보조항목설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "보조항목설정";
            this.Load += new System.EventHandler(this.보조항목설정_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSubDef)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
