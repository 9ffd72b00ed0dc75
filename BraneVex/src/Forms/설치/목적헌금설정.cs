/*
 * Maintains records that pair an income code with an expenditure code for one fiscal year, stored
 * in the table named by _tableName. Load fills the year and income-code combo boxes, then
 * FillSubdef queries the table using the edit boxes as filter values and binds the result to
 * dvSubDef. Clicking a grid row copies it back into the edit boxes through FillSubDefInfo. The
 * register, modify, delete and set buttons write through SQLStringBuilder and DataAccess and then
 * call FillSubdef again. Each record is identified by the hidden U column, which the update and
 * delete handlers read from the grid's current row.
 */
using System;
using IxveNix.Win.Controls;
using IxveNix.Win;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using IxveNix.Win.DimodeUtils;
using BraneVex.Properties;

namespace BraneVex.Forms.설치
{
    public partial class 목적헌금설정 : DimodeBaseSDI
    {

        /// <summary>
        /// Holds the result of the latest FillSubdef query; its first table is the grid's data
        /// source, and each reload replaces it.
        /// </summary>
        DataSet dataSetSubdef = null;

        /// <summary>
        /// Table used by every select, insert, update and delete on this form.
        /// </summary>
        string _tableName = Constants.Cash.CODE1CODE2;

        public 목적헌금설정()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Runs the password check and both fills before testing _blExit, so the combos and grid
        /// are loaded even when the form then closes at once.
        /// </summary>
        private void 보조항목설정_Load(object sender, EventArgs e)
        {
            try
            {

                CheckInstallPassword();
                FillComboBox();
                FillSubdef();

                if (_blExit) { Close(); }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }


        }

        /// <summary>
        /// Fills comboInputCodeSearch for the current fiscal year; when the user later changes the
        /// year, comboYear_SelectedIndexChanged refills it for that year.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // 콤보박스 채우기
                DefineLists.FillYears(ref comboYear);	// 회계년도

                // 회계년도 초기값 세팅
                comboYear.Text = Constants.Cash.CASHTHISYEAR;

                // 수입항목 콤보박스 채우기
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "3", Constants.Cash.CASHTHISYEAR,Constants.RdnameDef.COMGUGU00);

            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds a SELECT from the column list and the filter pairs, binds the first result table
        /// to dvSubDef, then applies labels, widths and hidden columns by position.
        /// </summary>
        private void FillSubdef()
        {
            try
            {
                ArrayList alSelectList = new ArrayList();

                // Order matters: the label and width arrays below pair with these eight names by
                // position, so "COCODE1", in third place, gets the label 수입코드 and width 60.
                alSelectList.AddRange(new object[] { "USE", "YEAR", "COCODE1", "CONAME1", "COCODE2", "CONAME2", "ETC", "U" });

                ArrayList alData = new ArrayList();
                // The filter always includes YEAR, COCODE1, COCODE2 and GUBUN, taking the values
                // as the boxes hold them, even when a box is empty.
                alData.Add(new DictionaryEntry("YEAR", comboYear.Text));
                alData.Add(new DictionaryEntry("COCODE1", txtCoCode1.Text));
                alData.Add(new DictionaryEntry("COCODE2", txtCoCode2.Text));
                // ETC joins the filter only when it is non-blank after trimming, but the untrimmed
                // text is wrapped, so " abc" becomes "% abc%".
                if (!txtEtc.Text.Trim().Equals("")) {
                    alData.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text + "%"));
                }
                alData.Add(new DictionaryEntry("GUBUN", Constants.Cash.CASHGUBUNBASIC));

                ArrayList alSortKey = new ArrayList();
                alSortKey.Add(new DictionaryEntry("COCODE1", "ASC"));

                string selectCommand = SQLStringBuilder.GetSelectClause(alSelectList, _tableName, alData);

                dataSetSubdef = DataAccess.GetDataSet(selectCommand);
                // Assumes the query returned at least one table; if it did not, the exception goes
                // to the catch below.
                dvSubDef.DataSource = dataSetSubdef.Tables[0];
                dvSubDef.SortDisable();

                // 컬럼이름 설정
                dvSubDef.ColumnsLabelText(new string[] { "사용", "년도", "수입코드", "수입항목명칭", "지출코드", "지출항목명칭", "비고","U" });
                // 컬럼사이즈 설정
                dvSubDef.ColumnsSize(new int[] { 20, 40, 60, 130, 60, 130, 140 ,80 });
                // USE and U stay in the data but are hidden; the delete, modify and set handlers
                // read the record key from Cells["U"].
                dvSubDef.ColumnsInvisible(new string[] { "USE","U" });

                // The header colour only shows once EnableHeadersVisualStyles is off, because
                // visual styles otherwise paint the headers.
                dvSubDef.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                dvSubDef.EnableHeadersVisualStyles = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
             ClearInfo();

            
        }

        /// <summary>
        /// Empties the five text boxes but leaves comboYear, so a FillSubdef run right after still
        /// filters by the selected year.
        /// </summary>
        private void ClearInfo()
        {
            try
            {
                txtCoCode1.Text = "";
                txtCoName1.Text = "";
                txtCoCode2.Text = "";
                txtCoName2.Text = "";
                txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Does the same as dvSubDef_CellClick: copies the current row into the edit boxes.
        /// </summary>
        private void dvSubDef_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {

                if (dvSubDef.CurrentRow == null) return;

                FillSubDefInfo(dvSubDef.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the row's cells by column name into the boxes; DBNull cells become "" through
        /// ToString.
        /// </summary>
        private void FillSubDefInfo(int RowIndex)
        {
            try
            {
                if (RowIndex == -1) return;
                // Setting comboYear.Text to a listed year selects it and so can fire
                // comboYear_SelectedIndexChanged, which refills the income-code combo.
                comboYear.Text = dvSubDef.Rows[RowIndex].Cells["YEAR"].Value.ToString();
                txtCoCode1.Text = dvSubDef.Rows[RowIndex].Cells["COCODE1"].Value.ToString();
                txtCoName1.Text = dvSubDef.Rows[RowIndex].Cells["CONAME1"].Value.ToString();
                txtCoCode2.Text = dvSubDef.Rows[RowIndex].Cells["COCODE2"].Value.ToString();
                txtCoName2.Text = dvSubDef.Rows[RowIndex].Cells["CONAME2"].Value.ToString();
                txtEtc.Text = dvSubDef.Rows[RowIndex].Cells["ETC"].Value.ToString();





            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reruns the query with whatever is now in the year, code and note boxes as the filter.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            FillSubdef();
        }

        /// <summary>
        /// Deletes the selected record by its U key after confirmation, then reloads and selects a
        /// nearby row.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {


            try
            {
                DialogResult drReturn;

                if (dvSubDef.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                drReturn = ConfirmMessage("정말 삭제하시겠습니까?");
                if (drReturn != DialogResult.OK) return;



                // Single quotes in the key are doubled before it is placed in the quoted literal,
                // so O'K becomes 'O''K'; the form name and the button caption are passed along
                // with the statement.
                int result = DataAccess.Execute("DELETE " + _tableName +" WHERE [U] = '" + dvSubDef.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'", Name, ((DimodeButton)sender).Text);


                InformationMessage("자료 처리가 완료 되었습니다.");

                // The index is read before the reload, while CurrentRow still points at the
                // deleted record.
                int idx = dvSubDef.CurrentRow.Index;

                ClearInfo();

                FillSubdef();

                // Selects the row above the deleted one: deleting row 3 selects row 2, and
                // deleting row 0 bumps idx to 1 and selects row 0.
                if (idx == 0) idx++;
                if (dvSubDef.Rows.Count != 0) dvSubDef.CurrentCell = dvSubDef.Rows[idx - 1].Cells["YEAR"];

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }


        }

        /// <summary>
        /// Updates the selected record, matched by its U key, with the year, codes, names and note
        /// from the edit boxes, and stamps UPDATEDATE.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            DataSet dataSet = null;
            string selectCommand = string.Empty;

            try
            {

                if (dvSubDef.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }


                if (txtCoCode1.Text.Length == 0)
                {
                    InformationMessage("수입항목 코드는 반드시 입력하셔야 합니다.");
                    return;
                }

                if (txtCoCode2.Text.Length == 0)
                {
                    InformationMessage("지출항목 코드는 반드시 입력하셔야 합니다.");
                    return;
                }


                DialogResult drReturn;
                drReturn = ConfirmMessage("정말 수정하시겠습니까?");
                if (drReturn != DialogResult.OK) return;

                ArrayList alItems = new ArrayList();
                // Convert.ToInt32 throws FormatException on non-numeric text, which the catch
                // reports; typed codes hold at most nine digits, and 999,999,999 fits below
                // Int32's 2,147,483,647.
                alItems.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                alItems.Add(new DictionaryEntry("COCODE1", Convert.ToInt32(txtCoCode1.Text)));
                alItems.Add(new DictionaryEntry("CONAME1", txtCoName1.Text));
                alItems.Add(new DictionaryEntry("COCODE2", Convert.ToInt32(txtCoCode2.Text)));
                alItems.Add(new DictionaryEntry("CONAME2", txtCoName2.Text));
                alItems.Add(new DictionaryEntry("ETC", txtEtc.Text));
                alItems.Add(new DictionaryEntry("GUBUN", Constants.Cash.CASHGUBUNBASIC));
                alItems.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                ArrayList alWhere = new ArrayList();
                // The WHERE uses only U, so changing the year or either code in the boxes rewrites
                // that same record rather than creating a new one.
                alWhere.Add(new DictionaryEntry("U", dvSubDef.CurrentRow.Cells["U"].Value.ToString()));
                selectCommand = SQLStringBuilder.GetUpdateClause(_tableName, alItems, alWhere);
                int result = DataAccess.Execute(selectCommand, Name, "수정");

                InformationMessage("자료 처리가 완료 되었습니다.");

                int idx = dvSubDef.CurrentRow.Index;

                ClearInfo();
                FillSubdef();

                // Reselects the same row position when the reloaded grid is still long enough to
                // have it.
                if (idx < dvSubDef.Rows.Count) dvSubDef.CurrentCell = dvSubDef.Rows[idx].Cells["YEAR"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                if (dataSet != null) dataSet.Dispose();
            }
        }

        /// <summary>
        /// Inserts a new record after checking that no record has the same year and income code;
        /// there is no confirmation prompt.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            DataSet dataSet = null;
            string selectCommand = string.Empty;

            try
            {
                if (txtCoCode1.Text.Length == 0)
                {
                    InformationMessage("수입항목 코드는 반드시 입력하셔야 합니다.");
                    return;
                }

                if (txtCoCode2.Text.Length == 0)
                {
                    InformationMessage("지출항목 코드는 반드시 입력하셔야 합니다.");
                    return;
                }




                // The duplicate test covers only YEAR and COCODE1: with 2024/101→201 stored,
                // entering 2024/101→305 is refused, while 2025/101→201 is accepted.
                ArrayList alData = new ArrayList();
                alData.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                alData.Add(new DictionaryEntry("COCODE1", Convert.ToInt32(txtCoCode1.Text)));



 
                selectCommand = SQLStringBuilder.GetSelectClause((ArrayList)null,_tableName,alData);

                dataSet = DataAccess.GetDataSet(selectCommand);

                // Checks Tables.Count before reading Tables[0], so an empty DataSet counts as no
                // duplicate.
                if (dataSet.Tables.Count != 0)
                {
                    if (dataSet.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 내용이 있습니다.");
                        return;
                    }
                }

                ArrayList alItems = new ArrayList();
                alItems.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                // New records are inserted with USE already set to "*".
                alItems.Add(new DictionaryEntry("USE", "*"));
                alItems.Add(new DictionaryEntry("COCODE1", Convert.ToInt32(txtCoCode1.Text)));
                alItems.Add(new DictionaryEntry("CONAME1", txtCoName1.Text));
                alItems.Add(new DictionaryEntry("COCODE2", Convert.ToInt32(txtCoCode2.Text)));
                alItems.Add(new DictionaryEntry("CONAME2", txtCoName2.Text));
                alItems.Add(new DictionaryEntry("ETC", txtEtc.Text));
                alItems.Add(new DictionaryEntry("GUBUN", Constants.Cash.CASHGUBUNBASIC));
                
                selectCommand = SQLStringBuilder.GetInsertClause(_tableName, alItems);
                int result = DataAccess.Execute(selectCommand, Name, "등록");

                InformationMessage("자료 처리가 완료 되었습니다.");


                // ClearInfo is not called first, so the reload filters by the values just entered
                // and the grid shows the matching records.
                FillSubdef();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                if (dataSet != null) dataSet.Dispose();
               
            }
        }

        /// <summary>
        /// Sets USE to "*" on the selected record; the designer creates this button with Visible
        /// false.
        /// </summary>
        private void btnLv1Star_Click(object sender, EventArgs e)
        {
            string selectCommand = string.Empty;

            try
            {
                if (dvSubDef.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }
                
                ArrayList alItems = new ArrayList();
                alItems.Add(new DictionaryEntry("USE", "*"));

                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("U", dvSubDef.CurrentRow.Cells["U"].Value.ToString()));
                selectCommand = SQLStringBuilder.GetUpdateClause(_tableName, alItems, alWhere);
                int result = DataAccess.Execute(selectCommand, Name, "수정");

                InformationMessage("자료 처리가 완료 되었습니다.");

                int idx = dvSubDef.CurrentRow.Index;

                ClearInfo();
                FillSubdef();

                // Reuses the old row index without checking it against the reloaded row count; an
                // out-of-range index throws and goes to the catch.
                dvSubDef.CurrentCell = dvSubDef.Rows[idx].Cells["YEAR"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        

        /// <summary>
        /// Opens the code lookup dialog for income codes of the selected year; on OK, copies CODE
        /// and SECTION from the first returned row into the income boxes.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.공통.참조재정코드 p = new Forms.공통.참조재정코드();
                p.DrawInCode(comboYear.Text);
                p.ShowDialog();
                DialogResult dr = p.DialogResult;

                if (dr == DialogResult.OK)
                {
                    DataTable dtReturn = new DataTable();

                    dtReturn = p.GetReturnData();

                    // An OK with no rows selected leaves the boxes unchanged.
                    if (dtReturn.Rows.Count == 0) return;

                    txtCoCode1.Text = dtReturn.Rows[0]["CODE"].ToString();
                    txtCoName1.Text = dtReturn.Rows[0]["SECTION"].ToString();

                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The pattern matches one digit anywhere, so IsMatch is true for "a1" and false
                // only when the text contains no digit at all.
                Regex reg = new Regex("[0-9]");
                bool IsMatch = reg.IsMatch(txtCoCode1.Text);

                if (!IsMatch) // Return Value False => 정수형이 아님.
                {
                    return;
                }




            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lets only digits and backspace (char 8) through; setting Handled drops any other key, so
        /// letters never reach the income-code box by typing.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 백스페이스 :8

                if ((char.IsDigit(e.KeyChar) || (e.KeyChar == 8)) == false)
                {
                    e.Handled = true;
                }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same key filter as txtCode_KeyPress, applied to the expenditure-code box.
        /// </summary>
        private void txtSubCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((char.IsDigit(e.KeyChar) || (e.KeyChar == 8)) == false)
                {
                    e.Handled = true;
                }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtSubCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same single-digit-anywhere test as txtCode_TextChanged, applied to txtCoCode2.
                Regex reg = new Regex("[0-9]");
                bool IsMatch = reg.IsMatch(txtCoCode2.Text);

                if (!IsMatch) // Return Value False => 정수형이 아님.
                {
                    return;
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes the form; the button is also set up with DialogResult.Cancel.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {


                Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The items are DataRowView rows bound by CashCode.FillCashCode; when column 11 reads "0",
        /// the name is taken from column 1, otherwise the income name box is cleared.
        /// </summary>
        private void comboInputCodeSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataRowView drvBanks = (DataRowView)comboInputCodeSearch.SelectedItem;

                if (drvBanks == null) return;

                if (drvBanks.Row.ItemArray[11].ToString().Equals("0"))
                {
                    txtCoName1.Text = drvBanks.Row.ItemArray[1].ToString();
                }
                else {
                    txtCoName1.Text = "";
                }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills the income-code combo for the newly selected year, then clears its selection.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 수입항목 콤보박스 채우기
            CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "3", comboYear.Text, Constants.RdnameDef.COMGUGU00);

            // If this raises SelectedIndexChanged, SelectedItem is null and
            // comboInputCodeSearch_SelectedIndexChanged returns at its null check, so txtCoName1
            // keeps its text.
            comboInputCodeSearch.SelectedIndex = -1;
        }

        private void txtCodeName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads CurrentRow rather than e.RowIndex, so a click on a header cell reloads the boxes
        /// from whichever row is current.
        /// </summary>
        private void dvSubDef_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (dvSubDef.CurrentRow == null) return;

                FillSubDefInfo(dvSubDef.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as btnReference_Click but opens the dialog with DrawOutCode for expenditure codes
        /// and fills the expenditure code and name boxes.
        /// </summary>
        private void btnReference1_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.공통.참조재정코드 p = new Forms.공통.참조재정코드();
                p.DrawOutCode(comboYear.Text);
                p.ShowDialog();
                DialogResult dr = p.DialogResult;

                if (dr == DialogResult.OK)
                {
                    DataTable dtReturn = new DataTable();

                    dtReturn = p.GetReturnData();

                    if (dtReturn.Rows.Count == 0) return;


                    txtCoCode2.Text = dtReturn.Rows[0]["CODE"].ToString();
                    txtCoName2.Text = dtReturn.Rows[0]["SECTION"].ToString();

                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        
        }
    }
}
