/*
 * Maintains each ledger's fiscal-year spans in the CASHYEARSPAN table and one special settlement
 * month in the DEFNAME table. Choosing a ledger in cboCashPart reloads the grid through FillData,
 * and clicking a grid row copies its values back into the editors. Choosing a settlement month
 * fills the start and end dates and a help line. Add, update and delete write to CASHYEARSPAN and
 * then reload the grid. Every write sets _dirty, which UC기본설정3_UnLoad checks to restart the
 * application.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.Win;

namespace BraneVex.Forms.설치
{
    public partial class UC기본설정3 : DimodeBaseUC
    {
        /// <summary>
        /// Set before each database write and never cleared; once true, UC기본설정3_UnLoad restarts the
        /// application so the changed settlement months take effect after a fresh login.
        /// </summary>
        bool _dirty = false;

        public UC기본설정3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every change of ledger reloads the grid. FillData throws when nothing is selected, and
        /// the exception is shown here rather than passed up to the caller.
        /// </summary>
        private void cboCashPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillData();
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called from outside rather than wired to the Load event. It returns at once when the
        /// install password check sets _blExit.
        /// </summary>
        public void UC기본설정3_Load()
        {
            try
            {
                CheckInstallPassword();
                if (_blExit)
                {
                    this.Close();
                    return;
                }
                IxveNix.Win.DimodeUtils.DefineLists.FillMonthsType1(ref cboYCashDay);
                IxveNix.Win.DimodeUtils.DefineLists.FillMonthsType1(ref cboSpecCashDay1);
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYears);
                // The ledger combo is filled only when the login holds a non-empty ledger rights
                // list. Setting Text on a drop-down list selects a matching item, which raises
                // SelectedIndexChanged and so loads the grid through FillData.
                if (IxveNix.Win.Constants.Login.CASHLIST_RIGHT_ALL.Length > 0)
                {
                    IxveNix.Win.DimodeUtils.CashCode.FillCashList(ref cboCashPart, IxveNix.Win.Constants.Login.CASHLIST_RIGHT_ALL);
                    cboCashPart.Text = Constants.Cash.CASHGUBUNNAME;
                }
                // Shows the stored special settlement month. The SelectedIndexChanged handler
                // SpecHelpMessage then rewrites the help label for it.
                cboSpecCashDay1.SelectedItem = IxveNix.Win.DimodeUtils.ExtUtil.GetDefnameValue("SPECCASHDAY1");
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (timeBirthYear1.Text.Equals(string.Empty))
                {
                    InformationMessage("시작일자를 입력해 주세요.");
                    return;
                }

                if (timeBirthYear2.Text.Equals(string.Empty))
                {
                    InformationMessage("종료일자를 입력해 주세요.");
                    return;
                }

                // Without a ledger selection the click does nothing and gives no message.
                if (cboCashPart.SelectedItem == null) return;

                if (cboYears.Text.Trim().Equals(""))
                {
                    InformationMessage("년도를 입력해 주세요.");
                    return;
                }

                if (cboYCashDay.Text.Trim().Equals(""))
                {
                    InformationMessage("결산월을 입력해 주세요.");
                    return;
                }
                string cashGubun = ((DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                // Rows are keyed by ledger as "INOUT" plus the ledger code. FillData, the update
                // check and this insert all build GUBUN the same way.
                string gu = "INOUT" + cashGubun;

                #region 자료존재여부
                StringBuilder sbCount = new StringBuilder();
                sbCount.AppendLine(" SELECT ");
                sbCount.AppendLine(" COUNT(*) ");
                sbCount.AppendLine(" FROM " + TableNames.CASHYEARSPAN);
                // The year and GUBUN are put into the SQL text with single quotes doubled, so a
                // quote in the typed year stays inside the string literal.
                sbCount.AppendLine(" WHERE [year] = '" + this.cboYears.Text.Trim().Replace("'", "''") + "'");
                sbCount.AppendLine(" AND [GUBUN] = '" + gu.Replace("'", "''") + "'");

                double count = Code.GetNumberFromDataBase(sbCount.ToString());
                string sql = string.Empty;
                int erg = 0;

                // Only one span may exist per year and ledger. A second add for the same year
                // stops here, before anything is written.
                if (count > 0)
                {
                    InformationMessage("[" + this.cboYears.Text.Trim() + "] 회계년도로 등록된 정보가 존재합니다.");
                    return;
                }
                #endregion

                _dirty = true;

                ArrayList al = new ArrayList();
                al.Add(new System.Collections.DictionaryEntry("YEARDAYFROM", this.timeBirthYear1.Text));
                al.Add(new System.Collections.DictionaryEntry("YEARDAYTO", this.timeBirthYear2.Text));
                al.Add(new System.Collections.DictionaryEntry("YEAR", this.cboYears.Text.Trim()));
                al.Add(new System.Collections.DictionaryEntry("GUBUN", "INOUT" + cashGubun));
                al.Add(new System.Collections.DictionaryEntry("YCASHDAY", this.cboYCashDay.Text));

                // The month combo's index runs from 0 for the first month to 11 for the twelfth.
                // Indices 7 to 10 are stored as PRE because their span starts in the previous
                // year, as the date branches below show. Every other index is stored as THIS.
                if (cboYCashDay.SelectedIndex > 6)
                    al.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "PRE"));
                else
                    al.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "THIS"));


                sql = SQLStringBuilder.GetInsertClause(TableNames.CASHYEARSPAN, al);
                erg = DataAccess.Execute(sql, (string)this.Name, ((Control)sender).Text);
                FillData();

                InformationMessage("등록하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dvZundoDef.CurrentRow == null)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }

                if (timeBirthYear1.Text.Equals(string.Empty))
                {
                    InformationMessage("기간을 입력해 주세요.");
                    return;
                }

                if (timeBirthYear2.Text.Equals(string.Empty))
                {
                    InformationMessage("기간을 입력해 주세요.");
                    return;
                }

                if (cboCashPart.SelectedItem == null) return;

                if (cboYears.Text.Trim().Equals(""))
                {
                    InformationMessage("년도를 입력해 주세요.");
                    return;
                }

                if (cboYCashDay.Text.Trim().Equals(""))
                {
                    InformationMessage("결산월을 입력해 주세요.");
                    return;
                }

                // As in add, a ledger may hold only one row per year; the edited row itself is left out.
                string gu = "INOUT" + ((DictionaryEntryPair)cboCashPart.SelectedItem).Key;
                // Uses the same year-and-ledger rule as the add, but leaves out the row being
                // edited by its U key. This lets a row be saved again with its own year unchanged.
                object count = DataAccess.ExecuteScalar(" SELECT COUNT(*) FROM " + TableNames.CASHYEARSPAN + " WHERE [year] = @YEAR AND [GUBUN] = @GUBUN AND [U] <> @U",
                    new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@YEAR", this.cboYears.Text.Trim()),
                        new System.Data.SqlClient.SqlParameter("@GUBUN", gu), new System.Data.SqlClient.SqlParameter("@U", this.dvZundoDef.CurrentRow.Cells["U"].Value) },
                    CommandType.Text, "");
                if (Convert.ToInt32(count) > 0)
                {
                    InformationMessage("[" + this.cboYears.Text.Trim() + "] 회계년도로 등록된 정보가 존재합니다.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != DialogResult.OK) return;

                ArrayList al = new ArrayList();
                al.Add(new System.Collections.DictionaryEntry("YEARDAYFROM", this.timeBirthYear1.Text));
                al.Add(new System.Collections.DictionaryEntry("YEARDAYTO", this.timeBirthYear2.Text));
                al.Add(new System.Collections.DictionaryEntry("YEAR", this.cboYears.Text.Trim()));
                // GUBUN is not in the update list, so an edited row stays with the ledger it was
                // created under, whatever ledger is now selected.
                al.Add(new System.Collections.DictionaryEntry("YCASHDAY", this.cboYCashDay.Text));
                if (cboYCashDay.SelectedIndex > 6)
                    al.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "PRE"));
                else
                    al.Add(new System.Collections.DictionaryEntry("YINPUTMETHOD", "THIS"));

                ArrayList alKeyEq = new ArrayList();
                alKeyEq.Add(new System.Collections.DictionaryEntry("U", this.dvZundoDef.CurrentRow.Cells["U"].Value.ToString()));

                if (alKeyEq.Count > 0)
                {
                    _dirty = true;
                    string sql = SQLStringBuilder.GetUpdateClause(TableNames.CASHYEARSPAN, al, alKeyEq);
                    int erg = DataAccess.Execute(sql, (string)this.Name, ((Control)sender).Text);
                    if (erg == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                    // The row index is read before FillData replaces the data source. Cells[1] is
                    // used because column 0 holds the hidden U key, and WinForms throws when an
                    // invisible cell is made current.
                    int currentNo = this.dvZundoDef.CurrentRow.Index;
                    FillData();
                    this.dvZundoDef.CurrentCell = this.dvZundoDef.Rows[currentNo].Cells[1];

                    InformationMessage("수정하였습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dvZundoDef.CurrentRow == null)
                {
                    InformationMessage("삭제할 내역을 선택해 주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;

                ArrayList al = new ArrayList();
                al.Add(new System.Collections.DictionaryEntry("U", this.dvZundoDef.CurrentRow.Cells["U"].Value.ToString()));

                _dirty = true;
                string sql = SQLStringBuilder.GetDeleteClause(TableNames.CASHYEARSPAN, al);
                int erg = DataAccess.Execute(sql, (string)this.Name, ((Control)sender).Text);
                if (erg == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Keeps the selection near the deleted row. Deleting row 3 selects row 2, and
                // deleting row 0 bumps the index to 1 so that row 0 is selected. On an empty grid
                // nothing is selected.
                int currentNo = this.dvZundoDef.CurrentRow.Index;
                FillData();
                if (currentNo == 0) currentNo++;
                if (dvZundoDef.Rows.Count != 0)
                    this.dvZundoDef.CurrentCell = this.dvZundoDef.Rows[currentNo - 1].Cells[1];

                InformationMessage("삭제하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSpeccSave_Click(object sender, EventArgs e)
        {
            try
            {
                // _dirty is set before the update runs, so the restart prompt appears even if the
                // write then fails.
                _dirty = true;

                ArrayList al = new ArrayList();
                al.Add(new System.Collections.DictionaryEntry("SPECCASHDAY1", this.cboSpecCashDay1.Text));
                if (cboSpecCashDay1.SelectedIndex > 6)
                    al.Add(new System.Collections.DictionaryEntry("SPECINPUTMETHOD1", "PRE"));
                else
                    al.Add(new System.Collections.DictionaryEntry("SPECINPUTMETHOD1", "THIS"));
                ArrayList alKeyEq = new ArrayList();


                // The update is built with an empty key list, so no key condition is passed for
                // DEFNAME. The SPECINPUTMETHOD1 value follows the same index rule as YINPUTMETHOD.
                string sql = SQLStringBuilder.GetUpdateClause(TableNames.DEFNAME, al, alKeyEq);
                int erg = DataAccess.Execute(sql, (string)this.Name, "확인");

                ArrayList alCond = new ArrayList();
                alCond.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // The history entry uses the server's date and a current time string, and passes
                // one condition pair of "-1" with "없음".
                string nowDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string nowTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                IxveNix.Win.DataAccess.WriteHistoryCash("결산월변경완료", (string)this.Name, "저장",
                    IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME,
                    alCond, nowDate, nowTime);

            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Has no catch block, so exceptions go to the calling handler. A missing ledger selection
        /// fails on reading Key.
        /// </summary>
        private void FillData()
        {
            try
            {
                string cashGubun = ((DictionaryEntryPair)this.cboCashPart.SelectedItem).Key;
                
                ArrayList alSelect = new ArrayList();
                alSelect.AddRange(new object[]
                {
                    "U",
                    "YEAR",
                    "YCASHDAY",
                    "YEARDAYFROM",
                    "YEARDAYTO"
                });

                ArrayList alOrder = new ArrayList();
                alOrder.Add(new System.Collections.DictionaryEntry("YEAR", "DESC"));

                ArrayList alKeyEq = new ArrayList();
                alKeyEq.Add(new System.Collections.DictionaryEntry("GUBUN", "INOUT" + cashGubun));

                string sql = SQLStringBuilder.GetSelectClause(alSelect, TableNames.CASHYEARSPAN, alKeyEq, alOrder);


                DataSet ds = DataAccess.GetDataSet(sql);
                // If the query returns no table, the grid keeps its earlier rows and settings.
                if (ds.Tables.Count == 0) return;
                this.dvZundoDef.DataSource = ds.Tables[0];
                // The labels, widths and hidden column are matched by position to the five columns
                // in alSelect. Changing that select list means changing these arrays too.
                this.dvZundoDef.ColumnsLabelText(new string[] { "번호", "회계년도", "결산월", "시작일", "종료일" });
                this.dvZundoDef.ColumnsSize(new int[] { 60, 80, 65, 100, 100 });
                this.dvZundoDef.SortDisable();
                this.dvZundoDef.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                this.dvZundoDef.EnableHeadersVisualStyles = false;
                this.dvZundoDef.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {
            }
        }

        private void cboYCashDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each branch builds yyyy-MM-dd strings from the year typed in cboYears. A blank
                // or non-numeric year makes Convert.ToInt32 throw, and the error is shown by the
                // catch below.
                IxveNix.Win.Controls.DimodeComboBox cbo = (IxveNix.Win.Controls.DimodeComboBox)cboYCashDay;
                int idx = cbo.SelectedIndex;
                if (idx > -1)
                {
                    if (idx == 0)
                    {
                        // Index 0 gives a span from February of the chosen year to January 31 of
                        // the next year. For example, year 2024 gives 2024-02-01 to 2025-01-31.
                        int nextYear = Convert.ToInt32(cboYears.Text) + 1;
                        timeBirthYear1.Text = cboYears.Text + "-02-01";
                        timeBirthYear2.Text = nextYear.ToString() + "-01-31";
                    }
                    else if (idx == 11) // 결산월이 12월이면
                    {
                        timeBirthYear1.Text = cboYears.Text + "-01-01";
                        timeBirthYear2.Text = cboYears.Text + "-12-31";
                    }
                    else if (idx > 6)
                    {
                        // The span starts in the month after the chosen one, in the previous year,
                        // and ends on that month's last day in the chosen year. For example, with
                        // year 2024, a selected item "9월" and next item "10월", it gives 2023-10-01
                        // to the last day of 2024-09.
                        int preYear = Convert.ToInt32(cboYears.Text) - 1;
                        int months = Convert.ToInt32(cbo.Items[idx + 1].ToString().Replace("월", ""));
                        int daysIdx = Convert.ToInt32(cbo.Text.Replace("월", ""));
                        string lastday = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(cboYears.Text + "-" + string.Format("{0:D2}", daysIdx) + "-01");
                        timeBirthYear1.Text = preYear.ToString() + "-" + string.Format("{0:D2}", months) + "-01";
                        timeBirthYear2.Text = DimodeDate.GetMonthLastDay(cboYears.Text + "-" + string.Format("{0:D2}", daysIdx) + "-01");
                    }
                    else
                    {
                        // The span starts in the next month of the chosen year and ends on the
                        // chosen month's last day in the next year. For example, with year 2024,
                        // "3월" and next item "4월", it gives 2024-04-01 to the last day of 2025-03.
                        // Items[idx + 1] exists here because idx is at most 6.
                        int nextYear = Convert.ToInt32(cboYears.Text) + 1;
                        int months = Convert.ToInt32(cbo.Items[idx + 1].ToString().Replace("월", ""));
                        int daysIdx = Convert.ToInt32(cbo.Text.Replace("월", ""));
                        string lastday = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(cboYears.Text + "-" + string.Format("{0:D2}", daysIdx) + "-01");

                        timeBirthYear1.Text = cboYears.Text + "-" + string.Format("{0:D2}", months) + "-01";
                        timeBirthYear2.Text = DimodeDate.GetMonthLastDay(nextYear.ToString() + "-" + string.Format("{0:D2}", daysIdx) + "-01");
                    }
                    this.lblHelp1.Text = "시작일은 " + timeBirthYear1.Text + ", 종료일은 " + timeBirthYear2.Text + " 입니다";
                }
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the same four index cases as cboYCashDay_SelectedIndexChanged, but only writes the
        /// help text and needs no year.
        /// </summary>
        private void SpecHelpMessage(object sender, EventArgs e)
        {
            try
            {
                IxveNix.Win.Controls.DimodeComboBox cbo = (IxveNix.Win.Controls.DimodeComboBox)sender;
                int idx = cbo.SelectedIndex;
                string msg = string.Empty;

                if (idx == 0)
                {
                    msg = "해당년도 2월에서 차기년도 1월까지";
                }
                else if (idx == 11)
                {
                    msg = "해당년도 1월에서 해당년도 12월까지";
                }
                else if (idx > 6)
                {
                    msg = "전년도 " + cboSpecCashDay1.Items[idx + 1].ToString() + "에서 해당년도 " + cboSpecCashDay1.Text + "까지";
                }
                else
                {
                    msg = "해당년도 " + cboSpecCashDay1.Items[idx + 1].ToString() + "에서 차기년도 " + cboSpecCashDay1.Text + "까지";
                }

                this.lblSpecHelp1.Text = msg;
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dvZundoDef_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The month handler is detached so that loading the row's month does not replace
                // the stored start and end dates with computed ones. The finally block reattaches
                // it on every path, including the early return, so it is attached exactly once
                // afterward.
                this.cboYCashDay.SelectedIndexChanged -= new EventHandler(cboYCashDay_SelectedIndexChanged);
                if (this.dvZundoDef.CurrentRow == null)
                {
                    return;
                }
                // The year is cleared first, then the dates are set, then the year is filled from
                // the row, so no earlier year text is left in the editor.
                this.cboYears.SelectedIndex = -1;
                this.cboYears.Text = string.Empty;
                this.timeBirthYear1.Text = Code.GetFd(this.dvZundoDef.CurrentRow.Cells["YEARDAYFROM"].Value.ToString());
                this.timeBirthYear2.Text = Code.GetFd(this.dvZundoDef.CurrentRow.Cells["YEARDAYTO"].Value.ToString());
                this.cboYears.Text = this.dvZundoDef.CurrentRow.Cells["YEAR"].Value.ToString();


                // SelectedItem is matched against the stored YCASHDAY text. A value that matches
                // no item leaves the selection unchanged.
                this.cboYCashDay.SelectedItem = this.dvZundoDef.CurrentRow.Cells["YCASHDAY"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError((string)this.Name, ex.Message, ex);
            }
            finally
            {
                this.cboYCashDay.SelectedIndexChanged += new EventHandler(cboYCashDay_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// Called from outside. When any write happened in this session, it shows the relogin
        /// notice and restarts the whole application.
        /// </summary>
        public void UC기본설정3_UnLoad()
        {
            if (_dirty)
            {
                InformationMessage("결산월을 변경하신 경우에는 다시 로그인하셔서 업무를 진행해 주셔야 합니다.");
                Application.Restart();
            }
        }
    }
}
