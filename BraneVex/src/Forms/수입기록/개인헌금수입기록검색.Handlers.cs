/*
 * Event handlers for a form that lists income records in a grid. The CSV button writes every grid
 * row to a semicolon-separated file, querying the database once per row to append four level
 * names. The amount box is filtered in two steps: KeyDown sets the shared NumberEntered flag, then
 * KeyPress for the same key reads it to keep or drop the character, and TextChanged reformats
 * whatever text results. Other handlers toggle grid multi-selection and open a popup window beside
 * this form.
 */
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Exports the grid after the user picks a file, writing a header line and then one line
        /// per grid row; nothing happens when the grid is empty or the dialog is cancelled before a
        /// file is chosen.
        /// </summary>
        private void btnCsv_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.Rows.Count == 0) return;
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.DefaultExt = "csv";
                sfd.Filter = "csv (*.csv) | *.csv";
                sfd.AddExtension = true;
                sfd.RestoreDirectory = true;
                sfd.Title = "어디에 저장하시겠습니까?";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string saveFileName;
                    saveFileName = sfd.FileName;
                    // Semicolon is the field separator, so most field values below have semicolons
                    // stripped to keep each value in one column.
                    string cm_var_cs = ";";
                    FileStream fsSave = new FileStream(saveFileName, FileMode.Create, FileAccess.Write);
                    // Text is written in the platform's default encoding, so the Korean header
                    // labels depend on the system code page.
                    StreamWriter swSave = new StreamWriter(fsSave, Encoding.Default);

                    // The header has 21 labels; each data line writes the same 21 fields, 17 from
                    // grid cells plus 4 from the lookup, so the columns line up.
                    swSave.Write("년도" + cm_var_cs);
                    swSave.Write("전표번호" + cm_var_cs);
                    swSave.Write("CODE" + cm_var_cs);
                    swSave.Write("날짜" + cm_var_cs);
                    swSave.Write("전체항목" + cm_var_cs);
                    swSave.Write("분류항목" + cm_var_cs);
                    swSave.Write("ID" + cm_var_cs);
                    swSave.Write("이름" + cm_var_cs);
                    swSave.Write("금액" + cm_var_cs);
                    swSave.Write("배우자" + cm_var_cs);
                    swSave.Write("비고" + cm_var_cs);
                    swSave.Write("주" + cm_var_cs);
                    swSave.Write("부" + cm_var_cs);
                    swSave.Write("계전자" + cm_var_cs);
                    swSave.Write("계전그룹" + cm_var_cs);
                    swSave.Write("수입구분" + cm_var_cs);
                    swSave.Write("은행" + cm_var_cs);
                    swSave.Write("1단계명칭" + cm_var_cs);
                    swSave.Write("2단계명칭" + cm_var_cs);
                    swSave.Write("3단계명칭" + cm_var_cs);
                    swSave.Write("4단계명칭" + cm_var_cs);
                    swSave.Write(Environment.NewLine);

                    StringBuilder sb = new StringBuilder();
                    foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                    {
                        swSave.Write(dr.Cells["YEAR"].Value.ToString() + cm_var_cs);
                        // Removing semicolons instead of quoting them means a value such as "A;B"
                        // is exported as "AB".
                        swSave.Write(dr.Cells["SLIP"].Value.ToString().Replace(";","") + cm_var_cs);
                        swSave.Write(dr.Cells["CODE"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["IODATE1"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["IOSECTION"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["IOSECTIONS"].Value.ToString().Replace(";", "")  + cm_var_cs);
                        swSave.Write(dr.Cells["IOPERSID"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["IOPERS"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["MONEY"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["PARTNER"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["ETC"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["WEEKS"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["PART"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["COUNTMAN"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["COUNTPART"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["INCASHCODE"].Value.ToString().Replace(";", "") + cm_var_cs);
                        swSave.Write(dr.Cells["OBANKNAME"].Value.ToString().Replace(";", "") + cm_var_cs);


                        // A new builder for each row, so the previous row's query text is not
                        // carried over.
                        sb = new StringBuilder();

                        sb.AppendLine(" SELECT * ");
                        // The table name is two constants joined by an underscore.
                        sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);


                        // The lookup matches the row's CODE, passed through Code.GetZero, and rows
                        // with IO equal to '1'.
                        sb.AppendLine(" WHERE IO = '1' AND CODE = " + Code.GetZero(dr.Cells["CODE"].Value.ToString()));
                        // Single quotes in the year are doubled so the value stays inside the SQL
                        // string literal.
                        sb.AppendLine(" AND YEAR = '" + dr.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");

                        DataSet ds = DataAccess.GetDataSet(sb.ToString());
                        // Only the first matching record is used, even if the query returns
                        // several.
                        if(ds.Tables[0].Rows.Count>0)
                        {
                            swSave.Write(ds.Tables[0].Rows[0]["SECTION1"].ToString().Replace(";","") + cm_var_cs);
                            swSave.Write(ds.Tables[0].Rows[0]["SECTION2"].ToString().Replace(";", "") + cm_var_cs);
                            swSave.Write(ds.Tables[0].Rows[0]["SECTION3"].ToString().Replace(";", "") + cm_var_cs);
                            swSave.Write(ds.Tables[0].Rows[0]["SECTION4"].ToString().Replace(";", "") + cm_var_cs);
                        }
                        else
                        {
                            // With no match, four empty fields are still written so the line keeps
                            // all 21 columns.
                            swSave.Write(cm_var_cs);
                            swSave.Write(cm_var_cs);
                            swSave.Write(cm_var_cs);
                            swSave.Write(cm_var_cs);
                        }
                        // Every line, including the header, ends with a trailing separator before
                        // the newline.
                        swSave.Write(Environment.NewLine);
                    }
                    swSave.Flush();
                    swSave.Close();
                    fsSave.Close();
                }
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                // Re-enables the form and reports the failure through the shared error display.
                this.Enabled = true;
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void detail1DataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

        }

        /// <summary>
        /// Replaces any popup already open with a new one, so at most one is referenced by _frmYou
        /// at a time.
        /// </summary>
        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            System.Drawing.Point bottom = this.Location;
            int width = this.Width;
            int height = this.Height;
            _frmYou = new BraneVex.Forms.공통.유튜브1();
            // The popup's MDI parent is the owner form, or this form's MDI parent when there is no
            // owner.
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            // Places the popup just right of this form and 80 pixels below its top; a form at
            // (100, 50) that is 800 wide puts it at (900, 130).
            _frmYou.Location = new System.Drawing.Point(bottom.X + width, bottom.Y + 80);
            _frmYou.Show();
            _frmYou.BringToFront();
        }


        private void chkMultiSelect_Click(object sender, EventArgs e)
        {
            // Keeps the grid's multi-selection in step with the checkbox.
            if (chkMultiSelect.Checked)
                detail1DataGridView.MultiSelect = true;
            else
                detail1DataGridView.MultiSelect = false;
        }

        /// <summary>
        /// Normalises the amount text as it changes, turning shorthand into zeros and adding
        /// thousands separators.
        /// </summary>
        private void txtMoney1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text without any digit, such as an empty box or a lone "-", is left as it is.
                Regex reg = new Regex(@"[0-9]");                //숫자
                bool result = reg.IsMatch(this.txtMoney1.Text);  //숫자 결과 
                if (result == false)
                {
                    return;
                }
                if (txtMoney1.Text.Trim() != "")
                {
                    string str = txtMoney1.Text.Replace(",", "");
                    // "." becomes two zeros and "+" three, so "12." becomes "1200" and "5+"
                    // becomes "5000", then formatted as "1,200" and "5,000".
                    str = str.Replace(".", "00");
                    str = str.Replace("+", "000");
                    this.txtMoney1.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    // Reassigning Text resets the caret, so it is moved back to the end to keep
                    // typing natural.
                    this.txtMoney1.SelectionStart = this.txtMoney1.TextLength;
                    this.txtMoney1.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Decides for each key whether the KeyPress that follows may keep its character, by
        /// setting NumberEntered.
        /// </summary>
        private void txtMoney1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter returns without touching the flag, so it keeps the value from the previous
                // key.
                if (e.KeyValue == 13 || e.KeyData == Keys.Return)
                {
                    return;
                }
                else
                {
                    NumberEntered = false;
                    // Key codes 48 to 57 are the top-row digit keys, 96 to 105 the numeric keypad
                    // digits.
                    if ((int)e.KeyCode >= 48 && (int)e.KeyCode <= 57)
                    {
                        NumberEntered = true;
                    }
                    // Check if it is a numeric key on keypad (NumPad 0-9)
                    if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105)
                    {
                        NumberEntered = true;
                    }
                    // Allow the backspace key
                    if (e.KeyCode == Keys.Back)
                    {
                        NumberEntered = true;
                    }
                    // Allow the delete key
                    if (e.KeyCode == Keys.Delete)
                    {
                        NumberEntered = true;
                    }
                    // Allow CtrlC
                    if (e.Control && e.KeyCode == Keys.C)
                    {
                        NumberEntered = true;
                    }
                    // Allow CtrlV
                    if (e.Control && e.KeyCode == Keys.V)
                    {
                        NumberEntered = true;
                    }
                    // Allow CtrlX
                    if (e.Control && e.KeyCode == Keys.X)
                    {
                        NumberEntered = true;
                    }
                    if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                    {
                        NumberEntered = true;
                    }
                    // Shift overrides everything above, so Shift with a digit key, which types a
                    // symbol, is rejected.
                    if (e.Shift)
                    {
                        NumberEntered = false;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void txtMoney1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // Cancels the character unless the preceding KeyDown marked the key as allowed.
                if (!NumberEntered)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Disposes the designer's components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
