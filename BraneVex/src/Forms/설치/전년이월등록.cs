/*
 * Lists, adds, changes and deletes per-year amounts by bank in the table named by tableName. On
 * load it runs CheckInstallPassword and closes if _blExit is set; otherwise it fills the year and
 * bank combos and binds the grid to the rows for the selected year. Clicking a grid row copies its
 * values into the edit fields, and the register, modify and delete buttons each send one query and
 * then call FillLv1List again. Any change of cboYear's selection also reloads the grid. The hidden
 * date picker and the help label are side paths that set cboYear or open a separate video window.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using BraneVex.Properties;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using Constants = BraneVex.Constants;
using Form = System.Windows.Forms.Form;

using Excel = Microsoft.Office.Interop.Excel;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.설치
{
    public partial class 전년이월등록 : DimodeBaseSDI
    {
        private DimodeDataGridView DvDefLv1;
        private DimodeGroupBox gbLv1;
        private DimodeButton btnLv1Clear;
        private DimodeButton btnLv1Delete;
        private DimodeButton btnLv1Modify;
        private DimodeButton btnLv1New;
        private DimodeTextBox txtMoney;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel4;
        private DimodeComboBox cboYear;
        private DimodeButton btnClose;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboOBankName;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private DimodeLabel dimodeLabel10;
        private DimodeDateTimePicker timeIODateStart;
        /// <summary>
        /// Every query on this form targets this table; delete returns early when it is empty.
        /// </summary>
        private String tableName = Constants.Cash.CASHGUBUNOVERYEAR;
        /// <summary>
        /// Replaced on each FillLv1List call and bound as the grid's data source.
        /// </summary>
        private DataSet DsDefLv1 = null;
        /// <summary>
        /// Created with the form; replaced on each help-label click and closed in FormClosed.
        /// </summary>
        private 유트브동영상안내 _frmYou = new 유트브동영상안내();

        public 전년이월등록()
        {
            this.InitializeComponent();
        }

        private void FillComboBox()
        {
            try
            {
                // Years are filled first, so assigning CASHTHISYEAR can select a listed item in
                // this DropDownList combo; selecting an item raises SelectedIndexChanged, which
                // itself reloads the grid.
                DefineLists.FillYears(ref cboYear);
                cboYear.Text = Constants.Cash.CASHTHISYEAR;
                DefineLists.FillBankDef(ref cboOBankName);
            }
            catch (Exception ex) 
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
              
            }
        }

        private void 전년이월등록_Load(object sender, EventArgs e)
        {
            try
            {
               
                // When _blExit is set after the password check, the form closes before any data is
                // loaded.
                CheckInstallPassword();
                if (_blExit) { this.Close(); return; } 
                FillComboBox();
                FillLv1List();
                // If this changes the picker value, its ValueChanged handler overwrites cboYear
                // with the year computed for today.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
               
            }
        }

        private void FillLv1List()
        {
            try
            {
                // Single quotes in the year are doubled so they stay inside the SQL literal; U is
                // fetched only as the row key for update and delete.
                String strQuery = @"SELECT [YEAR], [CASHPART], [MONEY], [U] FROM " + tableName + " WHERE [YEAR] = '" + cboYear.Text.Replace("'", "''") + "'";

                DsDefLv1 = DataAccess.GetDataSet(strQuery);

                DvDefLv1.DataSource = DsDefLv1.Tables[0];
                DvDefLv1.SortDisable();
                // Labels map in order to YEAR, CASHPART and MONEY; U gets no label because it is
                // hidden next.
                DvDefLv1.ColumnsLabelText(new string[] { "년도", "은행구분", "금액" });
                DvDefLv1.ColumnsSize(new int[] { 60, 200, 100 });
                DvDefLv1.ColumnsInvisible(new string[] { "U" });
                // Adds grouping, e.g. 1234567.5 shows as 1,234,567.5; with only # placeholders a
                // zero amount shows as an empty cell.
                DvDefLv1.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                DvDefLv1.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // The custom header color is drawn only because visual styles are turned off on
                // the next line.
                DvDefLv1.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255,224,250,255);
                DvDefLv1.EnableHeadersVisualStyles = false;

            }
            finally
            {
            
            }
        }

        private void DvDefLv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows.
                if (DvDefLv1.CurrentRow == null) return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
       
            }
        }
   
        private void FillPanelInfo()
        {
            try
            {
                cboOBankName.Text = DvDefLv1.CurrentRow.Cells["CASHPART"].Value.ToString();
                cboYear.Text = DvDefLv1.CurrentRow.Cells["YEAR"].Value.ToString();
                txtMoney.Text = Convert.ToDouble(DvDefLv1.CurrentRow.Cells["MONEY"].Value).ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
              
            }
        }

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text with no digit at all, such as "" or "-", is left as typed.
                Regex chk = new Regex("[0-9]");
                Boolean isOK = chk.IsMatch(txtMoney.Text);

                if (isOK == false)
                {
                    return;
                }
                else
                {
                    if (txtMoney.Text != "")
                    {
                        String str = txtMoney.Text.Replace(",", "");
                        txtMoney.Text = String.Format("{0:#,##0}", Convert.ToDouble(str));
                        // Replacing Text resets the caret, so it is moved back to the end for
                        // continued typing.
                        txtMoney.SelectionStart = txtMoney.TextLength;
                        txtMoney.SelectionLength = 0;
                    }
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

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits, backspace (8) and minus get through; commas appear only through the
                // formatting in TextChanged.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && !(e.KeyChar == '-'))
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

        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                // The year combo is not reset, so the grid stays on the same year.
                txtMoney.Text = "";
                cboOBankName.SelectedIndex = -1;
                cboOBankName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
       
            }
        }

        private void btnLv1New_Click(object sender, EventArgs e)
        {
            string strInsertQuery = String.Empty;
            try
            {
                // Only the amount is checked; year and bank are sent as they currently read.
                if (txtMoney.Text.Length == 0) { InformationMessage("금액은 반드시 입력하셔야 합니다."); return; }
                ArrayList argColsInsert = new ArrayList();
                argColsInsert.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                // Commas are removed before storing, e.g. "1,500,000" is sent as 1500000.
                argColsInsert.Add(new System.Collections.DictionaryEntry("MONEY", txtMoney.Text.Replace(",", "")));
                argColsInsert.Add(new System.Collections.DictionaryEntry("CASHPART", cboOBankName.Text));
                strInsertQuery = SQLStringBuilder.GetInsertClause(tableName, argColsInsert);
                int RtnVal = DataAccess.Execute(strInsertQuery, this.Name, "등록");
                lbStatus.Text = "등록을 완료하였습니다.";
                FillLv1List();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            
            }
        }

        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null) { InformationMessage("삭제할 내용을 선택해주세요"); return; }
                if ("".Equals(tableName)) return;

                // Deletes the one record whose hidden U value matches the selected row, with
                // quotes doubled; if no row is affected, the exception below goes to DisplayError.
                int i = DataAccess.Execute(@"DELETE " + tableName + " WHERE [U] = '" + DvDefLv1.CurrentRow.Cells["U"].Value.ToString().Replace("'", "''") + "'", this.Name, "삭제");

                if (i == 0) throw new Exception("삭제하기가 실패하였습니다.");

                // Taken before FillLv1List, because the reload rebinds the grid and resets the
                // current row.
                int index = DvDefLv1.CurrentRow.Index;

                lbStatus.Text = "삭제를 완료하였습니다.";
                FillLv1List();

                // Moves the selection to the row above the deleted one, e.g. deleting index 3
                // selects index 2; deleting index 0 selects the new first row.
                if (index == 0) index++;
                if (DvDefLv1.Rows.Count != 0) DvDefLv1.CurrentCell = DvDefLv1.Rows[index - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            
            }

        }

        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            string strUpdateQuery = string.Empty;

            try
            {
                if (DvDefLv1.CurrentRow == null) { InformationMessage("수정할 내용을 선택해주세요."); return; }

                ArrayList argColsUpdate = new ArrayList();
                // YEAR is not part of the update; only MONEY and CASHPART change, matched by U.
                argColsUpdate.Add(new System.Collections.DictionaryEntry("MONEY", txtMoney.Text.Replace(",", "")));
                argColsUpdate.Add(new System.Collections.DictionaryEntry("CASHPART", cboOBankName.Text));
      
                ArrayList argResName = new ArrayList();
                argResName.Add(new System.Collections.DictionaryEntry("U", DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));
                strUpdateQuery = SQLStringBuilder.GetUpdateClause(tableName, argColsUpdate, argResName, SQLStringBuilder.AndOr.And);
                int RtnVal = DataAccess.Execute(strUpdateQuery, this.Name, "수정");
                lbStatus.Text = "수정을 완료하였습니다.";

                int index = DvDefLv1.CurrentRow.Index;
                // The key is kept so the same record can be found again after the reload.
                String coll1Data = DvDefLv1.CurrentRow.Cells["U"].Value.ToString();

                FillLv1List();

                if (DvDefLv1.Rows.Count > 0)
                {
                    // ColumnContainsIndex locates the row whose U equals the saved key, so the
                    // edited record stays selected.
                    DvDefLv1.CurrentCell = DvDefLv1.Rows[DvDefLv1.ColumnContainsIndex("U", coll1Data)].Cells[0];
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                if (ds != null) 
                    ds.Dispose();
            }

        }
   
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the amount box registers a new record, the same as the register button.
                if (e.KeyCode == Keys.Return)
                {
                    btnLv1New_Click(sender, e);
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

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including ones caused by assigning cboYear.Text in
            // code.
            FillLv1List();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                  
            }
        }

        private void dimodeLabel10_Click(object sender, EventArgs e)
        {

            // Any earlier help window is closed before a new one replaces it.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new 유트브동영상안내();
            // Uses Owner when set, otherwise this form's MdiParent.
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
            _frmYou.SetData("1");

            // Passes the same text as this form's Name.
            _frmYou.Play("전년이월등록");
        }

        private void 전년이월등록_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the help window together with this form.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Computes the year for the picker's date from the LanroTec and Constants.Cash
                // settings; writing it to cboYear reloads the grid when it selects a different
                // item.
                String nowYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                cboYear.Text = nowYear;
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
