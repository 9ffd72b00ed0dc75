/*
 * Maintains a list of names in the table held by _tableName, letting the user add, rename and
 * delete entries through a grid and one text box. On load the install password is checked first,
 * and only if the form stays open does FillLv1List query NAME, ORD and U ordered by ORD and bind
 * the result to the grid. Selecting a grid row copies its NAME into the text box through
 * CurrentCellChanged. The add, modify and delete handlers each write to the database, then call
 * FillLv1List again and reposition the current cell. Exceptions in the handlers are reported
 * through DisplayError rather than propagated.
 */
using System;
using IxveNix.Win;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.CaldalixUtils;

namespace BraneVex.Forms.설치
{
    public partial class 특별재정명칭등록 : CaldalixBaseSDI
    {
        /// <summary>
        /// Table that every query and statement on this form reads or writes; the delete handler
        /// returns early if it is empty.
        /// </summary>
        private string _tableName = TableNames.CASHPART;

        public 특별재정명칭등록()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The _blExit flag is read right after CheckInstallPassword, so the password check decides
        /// whether the form closes before any query runs.
        /// </summary>
        private void 명칭정의_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();

                if (_blExit)
                {
                    // Return after Close so FillLv1List does not run on a form that is closing.
                    Close();
                    return;
                }

                FillLv1List();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebinds the grid from the database with rows ordered by ORD; btnLv1New_Click treats the
        /// last grid row's ORD as the current maximum when numbering a new entry.
        /// </summary>
        private void FillLv1List()
        {
            try
            {
                ArrayList alColumns = new ArrayList();
                
                    alColumns.AddRange(new object[]
                {
                    "NAME", "ORD", "U"
                });
                ArrayList alOrder = new ArrayList();
                alOrder.Add("ORD");
                string selectQuery = SQLStringBuilder.GetSelectClause(alColumns, _tableName, null, alOrder);

                DataSet dataSet = DataAccess.GetDataSet(selectQuery);
                                
                // Cleared before the empty checks so a query with no tables or no rows leaves the
                // grid empty instead of showing stale rows.
                DvDefLv1.DataSource = null;

                if (dataSet.Tables.Count == 0) return;

                if (dataSet.Tables[0].Rows.Count == 0) return;

                DvDefLv1.DataSource = dataSet.Tables[0];
                DvDefLv1.Refresh();
                // Labels and widths are given in the selected column order NAME, ORD, U; ORD and U
                // are then hidden but stay in the bound data for numbering, updates and deletes.
                DvDefLv1.ColumnsLabelText("이름", "순서", "일련번호");
                DvDefLv1.ColumnsSize(300, 35, 110);
                DvDefLv1.ColumnsInvisible("U", "ORD");
                DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, "ORD");
                DvDefLv1.SortDisable();

                // The header colour only takes effect because EnableHeadersVisualStyles is turned
                // off; with visual styles on, the header style is overridden.
                DvDefLv1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                DvDefLv1.EnableHeadersVisualStyles = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empties the name box; used by the clear button and after Enter in the name box.
        /// </summary>
        private void ClearLv1Info()
        {
            try
            {
                txtLv1Name.Text = string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the text box is reset; the grid selection is left as it was.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearLv1Info();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a name: an empty box is rejected, a name already in the table is rejected, then the
        /// name is inserted with ORD one past the last grid row's ORD.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            DataSet dataset = null;

            try
            {
                if(txtLv1Name.Text.Length ==0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }
                // Quotes are doubled so that a name like O'Neil becomes O''Neil inside the SQL
                // literal.
                dataset = DataAccess.GetDataSet("SELECT [NAME] FROM " + _tableName + " WHERE NAME = '" + txtLv1Name.Text.Replace("'", "''") + "'");
                
                if (dataset.Tables.Count != 0)
                {
                    if (dataset.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 이름이 있습니다.");                       
                        return;
                    }
                }

                // Example: if the grid's ORD values are 1, 2, 5, the last row gives 5 and the new
                // entry gets 6; an empty grid gives 1. ORD must come back as an int, or the cast
                // throws and DisplayError reports it.
                int nOrder = 1;
                if (DvDefLv1.Rows.Count != 0)
                {
                    nOrder = (int)DvDefLv1.Rows[DvDefLv1.Rows.Count - 1].Cells["ORD"].Value;
                    nOrder++;
                }

                ArrayList array = new ArrayList();
                array.Add(new DictionaryEntry("NAME", txtLv1Name.Text));
                array.Add(new DictionaryEntry("ORD", nOrder.ToString()));
                string strSQL = SQLStringBuilder.GetInsertClause(_tableName, array);

                int result = DataAccess.Execute(strSQL, Name, "등록");

                // Zero affected rows is turned into an exception so the catch block reports it
                // through DisplayError.
                if (result == 0) throw new Exception("추가하기가 실패하였습니다.");

                FillLv1List();
                // Selects the last row, which holds the highest ORD and so the new entry. This
                // fires CurrentCellChanged, which fills the text box, so the clear on the next
                // line must come after it.
                DvDefLv1.CurrentCell = DvDefLv1.Rows[DvDefLv1.Rows.Count - 1].Cells[0];

                txtLv1Name.Text = "";
                                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Disposed in finally so the duplicate-check data set is released on every exit,
                // early returns included.
                if (dataset != null) dataset.Dispose();
            }
        }

        /// <summary>
        /// Deletes the selected row by its U value, then reloads the grid and moves the selection
        /// to the row just above the deleted one.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
                if ("".Equals(_tableName)) return;

                // Matches on the row's U value, with quotes doubled as in the insert check.
                string deleteQuery = "DELETE " + _tableName + " WHERE [U] = '" + DvDefLv1.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'";

                // The clicked button's caption is passed as the action label, so this handler must
                // be raised by a CaldalixButton.
                int result = DataAccess.Execute(deleteQuery, Name, ((CaldalixButton)sender).Text);

                if (result == 0) throw new Exception("삭제하기가 실패하였습니다.");                

                // The index is read before FillLv1List, because the reload clears and rebinds the
                // grid.
                int nRowNumber = DvDefLv1.CurrentRow.Index;
                FillLv1List();
                // Example: deleting row 3 selects row 2; deleting row 0 is bumped to 1 so that the
                // new first row, index 0, is selected; if the grid is now empty, no cell is set.
                if (nRowNumber == 0) nRowNumber++;
                if (DvDefLv1.Rows.Count != 0) DvDefLv1.CurrentCell = DvDefLv1.Rows[nRowNumber - 1].Cells[0];
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the text box in step with the grid selection; this also fires when the handlers
        /// set CurrentCell after a reload.
        /// </summary>
        private void DvDefLv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null) return;

                FillLv1Info(DvDefLv1.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillLv1Info(Int32 RowIndex)
        {
            try
            {
                // An index of -1 is ignored; otherwise the row's NAME is copied into the box.
                if (RowIndex == -1) return;
                txtLv1Name.Text = DvDefLv1.Rows[RowIndex].Cells["NAME"].Value.ToString();
            }
            finally
            {
                
            }
        }
        
        /// <summary>
        /// Renames the selected row to the text in the box. The duplicate check covers every row,
        /// the selected one included, so an unchanged name is reported as a duplicate.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            DataSet dataset = null;

            try
            {
                if (DvDefLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                dataset = DataAccess.GetDataSet("SELECT [NAME] FROM " + _tableName + " WHERE [NAME] = '" + txtLv1Name.Text.Replace("'", "''") + "' ");

               
                if (dataset.Tables.Count != 0)
                {
                    if (dataset.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 이름이 있습니다.");                        
                        return;
                    }
                }             

                ArrayList alSetParams = new ArrayList();
                alSetParams.Add(new DictionaryEntry("NAME", txtLv1Name.Text));
               
                ArrayList alWhereParams = new ArrayList();
                // The row is identified by U while NAME is the only column set; the where pairs
                // are joined with AND.
                alWhereParams.Add(new DictionaryEntry("U", DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));

                string updataQuery = SQLStringBuilder.GetUpdateClause(_tableName, alSetParams, alWhereParams, SQLStringBuilder.AndOr.And);

                int result = DataAccess.Execute(updataQuery, Name, ((CaldalixButton)sender).Text);

                if (result == 0) throw new Exception("수정하기가 실패하였습니다.");

                // The index is saved before the reload; the renamed row keeps its position because
                // its ORD is unchanged.
                int nRowNumber = DvDefLv1.CurrentRow.Index;
                FillLv1List();                
                DvDefLv1.CurrentCell = DvDefLv1.Rows[nRowNumber].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                if (dataset != null) dataset.Dispose();
            }
        }

        private void txtLv1Name_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the add path and then clears the box whatever the outcome, since
                // btnLv1New_Click catches its own errors.
                if (e.KeyCode == Keys.Return)
                {
                    btnLv1New_Click(sender, e);
                    ClearLv1Info();
                    
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // btnClose also has DialogResult.Cancel, which closes the form when it is shown as
                // a dialog; this Close call covers the non-dialog case.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
