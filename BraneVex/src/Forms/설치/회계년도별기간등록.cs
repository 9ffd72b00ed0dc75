/*
 * Keeps one fiscal-year period row per ledger and year in the CASHYEARSPAN table, and shows the
 * rows of the ledger picked in cboCashPart. Rows are filed under GUBUN, which is "INOUT" plus the
 * ledger key. The add, update and delete handlers each check their input, write through DataAccess
 * and then call FillData, which rebinds the grid. DataBindingComplete then clears the current
 * cell, so nothing is selected after a reload until the code or the user picks a row. Clicking a
 * row copies its values into the editors. Choosing a closing month in cboYCashDay fills in the
 * start and end dates for the year shown in cboYears.
 */
using System;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;

namespace BraneVex.Forms.설치
{
    public partial class 회계년도별기간등록 : DimodeBaseSDI
    {
        
        #region 생성자
        public 회계년도별기간등록()
        {
            InitializeComponent();
        }
                
        #endregion
        #region 이벤트 및 메서드
        //등록
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Each check below returns before any database work, so a failed check leaves the
            // table and the grid unchanged.
            try
            {
                if (timeBirthYear1.Text.Equals(string.Empty))
                {
                    
                    base.InformationMessage("시작일자를 입력해 주세요.");
                    return;
                }
                if (timeBirthYear2.Text.Equals(string.Empty))
                {
                    base.InformationMessage("종료일자를 입력해 주세요.");
                    return;
                }
                // No ledger selected means no GUBUN can be built, so this returns without a
                // message.
                if (cboCashPart.SelectedItem == null)
				    return;
                if (cboYears.Text.Trim().Equals(""))
                {
                    base.InformationMessage("년도를 입력해 주세요.");
                    return;
                }
                if (cboYCashDay.Text.Trim().Equals(""))
                {
                    base.InformationMessage("결산월을 입력해 주세요.");
                    return;
                }

                // The ledger key comes from the selected DictionaryEntryPair, not from the visible
                // text, so rows stay tied to the key even if a display name changes.
                string CashPart = ((IxveNix.Win.Structs.DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                string Gubun = "INOUT" + CashPart;

                //년차그룹에서 같은 년차 - 존재여부를 확인하기 위해
                System.Text.StringBuilder Sb = new System.Text.StringBuilder();
                Sb.AppendLine(" SELECT ");
                Sb.AppendLine(" COUNT(*) ");
                Sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.CASHYEARSPAN);
                // Single quotes are doubled because the year and GUBUN are pasted into the SQL
                // text; the update path binds the same values as parameters instead.
                Sb.AppendLine(" WHERE [year] = '" + cboYears.Text.Trim().Replace("'", "''") + "'");
                Sb.AppendLine(" AND [GUBUN] = '" + Gubun.Replace("'", "''") + "'");

                //년차그룹에 존재여부
                double ddd = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(Sb.ToString());
                string strQuery = string.Empty;
                int InNumber = 0;

                // Only one period may exist per year within a ledger, so any count above zero
                // stops the insert.
                if (ddd > 0)
                {
                    base.InformationMessage("[" + cboYears.Text.Trim() + "] 회계년도로 등록된 정보가 존재합니다.");
                    return;
                }

                ArrayList Cols = new ArrayList();
                // The dates are stored as the picker text, in whatever format the picker shows.
                Cols.Add(new System.Collections.DictionaryEntry("YEARDAYFROM", this.timeBirthYear1.Text));
                Cols.Add(new System.Collections.DictionaryEntry("YEARDAYTO", this.timeBirthYear2.Text));
                Cols.Add(new System.Collections.DictionaryEntry("YEAR", cboYears.Text.Trim()));
                Cols.Add(new System.Collections.DictionaryEntry("GUBUN", "INOUT" + CashPart));
                Cols.Add(new System.Collections.DictionaryEntry("YCASHDAY", this.cboYCashDay.Text));
                // Indexes 7 through 11 store "PRE" and indexes 0 through 6 store "THIS". The same
                // split decides in cboYCashDay_SelectedIndexChanged whether a period starts in the
                // year before.
                if (cboYCashDay.SelectedIndex > 6)
                    Cols.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "PRE"));
                else
                    Cols.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "THIS"));
                strQuery = DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TableNames.CASHYEARSPAN, Cols);
                InNumber = DataAccess.Execute(strQuery, base.Name, ((Button)sender).Text);
     
                // Rebinding clears the selection (see dvZundoDef_DataBindingComplete), so no row
                // is current after an insert.
                FillData();

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        //수정
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Update and delete find their row by the hidden U key in the current grid row, so
                // one must be selected.
                if (this.dvZundoDef.CurrentRow == null)
                {
                    base.InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }
                if (timeBirthYear1.Text.Equals(string.Empty))
                {
                    base.InformationMessage("기간을 입력해 주세요.");
                    return;
                }
                if (timeBirthYear2.Text.Equals(string.Empty))
                {
                    base.InformationMessage("기간을 입력해 주세요.");
                    return;
                }
                if (cboCashPart.SelectedItem == null)
                    return;
                if (cboYears.Text.Trim().Equals(""))
                {
                    base.InformationMessage("년도를 입력해 주세요.");
                    return;
                }
                if (cboYCashDay.Text.Trim().Equals(""))
                {
                    base.InformationMessage("결산월을 입력해 주세요.");
                    return;
                }

                // The ledger is used only for the duplicate check, and GUBUN is left out of the
                // update columns, so an update never moves a row to another ledger.
                string CashPart = ((IxveNix.Win.Structs.DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                string Gubun = "INOUT" + CashPart;

                //같은 원장에 같은 년차가 다른 행으로 존재하는지 확인
                object ddd = DataAccess.ExecuteScalar(" SELECT COUNT(*) FROM " + IxveNix.Win.Constants.TableNames.CASHYEARSPAN + " WHERE [year] = @YEAR AND [GUBUN] = @GUBUN AND [U] <> @U",
                    new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@YEAR", cboYears.Text.Trim()),
                        new System.Data.SqlClient.SqlParameter("@GUBUN", Gubun), new System.Data.SqlClient.SqlParameter("@U", this.dvZundoDef.CurrentRow.Cells["U"].Value) },
                    CommandType.Text, "");
                if (Convert.ToInt32(ddd) > 0)
                {
                    base.InformationMessage("[" + cboYears.Text.Trim() + "] 회계년도로 등록된 정보가 존재합니다.");
                    return;
                }

                // The confirmation comes only after every check has passed, so the user is asked
                // only about a change that can actually be written.
                DialogResult dr = base.ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;
                 
                ArrayList Cols = new ArrayList();
                Cols.Add(new System.Collections.DictionaryEntry("YEARDAYFROM", this.timeBirthYear1.Text));
                Cols.Add(new System.Collections.DictionaryEntry("YEARDAYTO", this.timeBirthYear2.Text));
                Cols.Add(new System.Collections.DictionaryEntry("YEAR", this.cboYears.Text.Trim()));
                Cols.Add(new System.Collections.DictionaryEntry("YCASHDAY", this.cboYCashDay.Text));
                if (cboYCashDay.SelectedIndex > 6)
                    Cols.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "PRE"));
                else
                    Cols.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "THIS"));

                ArrayList Where = new ArrayList();
                Where.Add(new System.Collections.DictionaryEntry("U", this.dvZundoDef.CurrentRow.Cells["U"].Value.ToString()));
   

                if (Where.Count > 0)
                { 
                    string strQuery = DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TableNames.CASHYEARSPAN, Cols, Where);
                    int InNumber = DataAccess.Execute(strQuery, base.Name, ((Button)sender).Text);
                    // Zero affected rows means no row matched U, and the throw sends this to the
                    // catch block's error display.
                    if (InNumber == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");
                      
                    // The index is read before FillData, because the rebind clears the current
                    // row.
                    int curIndex = this.dvZundoDef.CurrentRow.Index;
                    FillData();

                    // Cell 1 is used because column 0 is the hidden U column, and a hidden cell
                    // cannot become the current cell. The reselect uses the old index in the
                    // rebuilt list, which is sorted by YEAR descending, so changing the year can
                    // put a different row at that index.
                    this.dvZundoDef.CurrentCell = dvZundoDef.Rows[curIndex].Cells[1];
                    lbStatus.Text = "자료 처리가 완료되었습니다.";
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        //삭제
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dvZundoDef.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 내역을 선택해 주세요.");
                    return;
                }

                DialogResult dr = base.ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                ArrayList Where = new ArrayList();
                // Rows are deleted by their U key only, so the confirmation is the only guard
                // against a wrong delete.
                Where.Add(new System.Collections.DictionaryEntry("U", this.dvZundoDef.CurrentRow.Cells["U"].Value.ToString())); 

                string strQuery = DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TableNames.CASHYEARSPAN, Where);
                int InNumber = DataAccess.Execute(strQuery, base.Name, ((Button)sender).Text);
                if (InNumber == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Read after the delete but before FillData, so it still gives the removed row's
                // old position.
                int curIndex = this.dvZundoDef.CurrentRow.Index;
                FillData();
                // The row above the deleted one is selected: removing row 3 selects row 2.
                // Removing row 0 bumps the index to 1, so row 0, the old row 1, is selected.
                if (curIndex == 0)
                    curIndex++;

                // If the last row was deleted the grid is empty and no row is selected.
                if (this.dvZundoDef.Rows.Count != 0)
                    this.dvZundoDef.CurrentCell = dvZundoDef.Rows[curIndex - 1].Cells[1];

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        } 
        //초기화
        private void 회계년도별기간등록_Load(object sender, EventArgs e)
        {
            try
            {
                // CheckInstallPassword sets _blExit when the form must not open, and the form then
                // closes before any list is filled.
                CheckInstallPassword();
                if (_blExit)
                {
                    Close();
                    return;
                }

                // The closing-month list has to be filled here, because the date logic in
                // cboYCashDay_SelectedIndexChanged depends on item positions 0 through 11 and on
                // the text of each item.
                DimodeUtils.DefineLists.FillMonthsType1(ref cboYCashDay);
                DimodeUtils.DefineLists.FillYears(ref cboYears);

                //재정계정 리스트에 값 채우기
                if (Constants.Login.CASHLIST_RIGHT_ALL.Length > 0)
                {
                    DimodeUtils.CashCode.FillCashList(ref cboCashPart, Constants.Login.CASHLIST_RIGHT_ALL);
                    cboCashPart.Text = Constants.Cash.CASHGUBUNNAME;
                }
                FillData();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// FillData has no catch of its own, so its errors reach the calling handler, which shows
        /// them through DisplayError.
        /// </summary>
        private void FillData()
        {
            try
            {
                
                string CashPart = ((IxveNix.Win.Structs.DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                ArrayList colList = new ArrayList();
                // U is selected first, so it is column 0. It is hidden at the end of this method
                // but still read by the update, delete and click handlers.
                colList.AddRange(new object[] { "U", "YEAR", "YCASHDAY", "YEARDAYFROM", "YEARDAYTO" });

                ArrayList orderBy = new ArrayList();
                orderBy.Add(new System.Collections.DictionaryEntry("YEAR", "DESC"));

                ArrayList where = new ArrayList();
                where.Add(new System.Collections.DictionaryEntry("GUBUN", "INOUT" + CashPart));

                string strQuery = DimodeUtils.SQLStringBuilder.GetSelectClause(colList, IxveNix.Win.Constants.TableNames.CASHYEARSPAN, where, orderBy);

                DataSet ds = DataAccess.GetDataSet(strQuery);
                // With no result table the grid keeps its previous rows.
                if (ds.Tables.Count == 0)
                    return;

                this.dvZundoDef.DataSource = ds.Tables[0];
            
                // The five labels and the five widths follow colList by position, so a column
                // added there needs an entry in both arrays.
                this.dvZundoDef.ColumnsLabelText(new string[] { "번호", "회계년도", "결산월", "시작일" , "종료일"});

                this.dvZundoDef.ColumnsSize(new int[] { 60, 80, 65, 100, 100 });

                this.dvZundoDef.SortDisable();

                this.dvZundoDef.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0xff, 0xE0, 0xFA, 0xFF);
                this.dvZundoDef.EnableHeadersVisualStyles = false;

                this.dvZundoDef.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {

            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void timeBirthYear1_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            
        }

        private void timeBirthYear2_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Nothing happens on a year change, so the dates stay as they were until a closing month
        /// is chosen again.
        /// </summary>
        private void cboYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dvZundoDef_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The closing-month handler is detached while the row is copied in, so that
                // setting SelectedItem does not replace the stored dates with computed ones. The
                // finally block attaches it again on every path, including the early return.
                this.cboYCashDay.SelectedIndexChanged -= new System.EventHandler(this.cboYCashDay_SelectedIndexChanged);
                if (this.dvZundoDef.CurrentRow == null)
                {
                    return;
                }
                // The year is cleared before the dates are set, so any handler on the year combo
                // sees an empty year while the row is loaded.
                cboYears.SelectedIndex = -1;
                cboYears.Text = string.Empty;  
                timeBirthYear1.Text = DimodeUtils.Code.GetFd(dvZundoDef.CurrentRow.Cells["YEARDAYFROM"].Value.ToString());
                timeBirthYear2.Text = DimodeUtils.Code.GetFd(dvZundoDef.CurrentRow.Cells["YEARDAYTO"].Value.ToString());

                cboYears.Text = dvZundoDef.CurrentRow.Cells["YEAR"].Value.ToString();
                // The item is matched by the stored YCASHDAY text, so a value that is not in the
                // list leaves the selection unchanged.
                cboYCashDay.SelectedItem = dvZundoDef.CurrentRow.Cells["YCASHDAY"].Value.ToString();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                cboYCashDay.SelectedIndexChanged += new System.EventHandler(cboYCashDay_SelectedIndexChanged);
            }
        }
         
        /// <summary>
        /// Builds the period that ends in the chosen closing month. Index 0 is taken as January and
        /// index 11 as December.
        /// </summary>
        private void cboYCashDay_SelectedIndexChanged(object sender, EventArgs e)
        { 
            try
            {
                IxveNix.Win.Controls.DimodeComboBox ComboBox =  cboYCashDay;
                int selIndex = ComboBox.SelectedIndex;

                if (selIndex > -1)
                {
                    
                    // For a January close with year 2020, the period runs from 2020-02-01 to
                    // 2021-01-31.
                    if (selIndex == 0)   //1월
                    {
                        int Year = (Convert.ToInt32(cboYears.Text) + 1);
                       
                    
                        timeBirthYear1.Text = cboYears.Text + "-02-01";
                        timeBirthYear2.Text = Year.ToString() + "-01-31";
                    }
                    else if (selIndex == 11)  //12월
                    {
                        timeBirthYear1.Text = cboYears.Text + "-01-01";
                        timeBirthYear2.Text = cboYears.Text + "-12-31";
                    }
                    else if (selIndex > 6)
                    {
                        int Year = (Convert.ToInt32(cboYears.Text) - 1);
                        // Items[selIndex + 1] stays within range, because index 11 was already
                        // handled above. "월" is removed so that the item text parses as a month
                        // number.
                        int NextYear = Convert.ToInt32(ComboBox.Items[selIndex+1].ToString().Replace("월", ""));
                        // A year that is empty or not a number makes Convert.ToInt32 throw. The
                        // catch reports the error and leaves both dates unchanged.
                        int cur = Convert.ToInt32(ComboBox.Text.Replace("월", ""));

                        string Date = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(cboYears.Text + "-" + string.Format("{0:D2}", cur) + "-01");
                        timeBirthYear1.Text = Year.ToString() + "-" + string.Format("{0:D2}", NextYear) + "-01";
                        timeBirthYear2.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(cboYears.Text + "-" + string.Format("{0:D2}", cur) + "-01");
                    }
                    else
                    {
                        // For indexes 1 through 6 the period starts in the chosen year and ends in
                        // the next one. With year 2020 and "3월" chosen, the start is 2020-04-01
                        // and the end is GetMonthLastDay of 2021-03-01.
                        int Year = (Convert.ToInt32(cboYears.Text) + 1);
                        int NextYear = Convert.ToInt32(ComboBox.Items[selIndex + 1].ToString().Replace("월", ""));
                        int cur = Convert.ToInt32(ComboBox.Text.Replace("월", ""));

                        string Date = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(cboYears.Text + "-" + string.Format("{0:D2}", cur) + "-01");
                        timeBirthYear1.Text = cboYears.Text + "-" + string.Format("{0:D2}", NextYear) + "-01";
                        timeBirthYear2.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(Year.ToString() + "-" + string.Format("{0:D2}", cur) + "-01");
                    }  
                }  
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Changing the ledger reloads the grid with that ledger's rows only.
        /// </summary>
        private void cboCashPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillData();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dvZundoDef_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Clearing the current cell after every bind means no row counts as chosen until
                // the user clicks one or the update or delete handler sets one.
                dvZundoDef.CurrentCell = null;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion   
    }
}
