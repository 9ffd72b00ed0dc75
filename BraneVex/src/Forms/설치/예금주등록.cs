/*
 * Lists, adds, edits, deletes and filters rows of the CASHOUTER table, where each row holds a
 * code, holder name, bank, account number, counterparty and note. Load calls CheckInstallPassword
 * and closes the form when _blExit is set; otherwise it fills the bank combo, shows the next code
 * and binds the grid. Clicking a grid row copies that row into the edit panel. Add, update, search
 * and clear all read or reset the panel. Add, delete and update reload the grid through
 * ReFillData, which moves the current cell to the last row. Search reloads through FillData, which
 * clears the current cell, and then hides rows that do not match. The read-only code box is shared
 * state: it holds either a fresh next code or the clicked row's code, and update writes to the row
 * that code names.
 */
using System;
using IxveNix.Win;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.CaldalixUtils;
using IxveNix.Win.Controls;
using System.Collections;
namespace BraneVex.Forms.설치
{
    /// <summary>
    /// 예금주 등록 폼
    /// </summary>
    public class 예금주등록 : CaldalixBaseSDI
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent creates the controls and attaches the handlers listed there; data
        /// loading waits for the Load event.
        /// </summary>
        public 예금주등록()
        {
            InitializeComponent();         
        }

        #endregion

        #region Control Event

        /// <summary>
        /// Only calls ClearAllInfo. As in every handler here, an exception is caught and passed to
        /// DisplayError with the form name, so the form stays open.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                this.ClearAllInfo();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// Hands the grid to CaldalixExcel.ShowExcel for export and returns early when no rows are
        /// bound.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtgvData.Rows.Count == 0)
                    return;

                CaldalixExcel Excel = new CaldalixExcel();
                Excel.ShowExcel(dtgvData);
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        private void 예금주등록_Load(object sender, EventArgs e)
        {
            try
            {
                // CheckInstallPassword sets _blExit when the form must not open. The form closes
                // before any data is loaded.
                this.CheckInstallPassword();

                if (_blExit)
                {
                    this.Close();
                    return;
                }

                // The bank list is filled before the grid and next code, so the combo has items
                // for FillPanel and the add checks.
                this.FillCode();
                this.FillNextid();
                this.FillData();

                // The code is always assigned by FillNextid or copied from a grid row, never
                // typed.
                txtCashOuterCode.ReadOnly = true;

                // The match is exact and case-sensitive. In every other environment the year combo
                // and purge button keep the hidden state set in InitializeComponent.
                if (LanroTec.C_ENV.Equals("gallelio"))
                {
                    cboBeforeYear.Visible = true;
                    btnBeforeYearDelete.Visible = true;
                    // Setting the index raises SelectedIndexChanged, which fills beforeYear. Until
                    // then beforeYear is empty, and only this site shows the purge controls.
                    cboBeforeYear.SelectedIndex = 0;
                }

            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        #endregion
        
        #region Private Methed
        
        /// <summary>
        /// FillCode
        /// </summary>
        private void FillCode()
        {
            try
            {
                // The combo is passed by ref so DefineLists can fill its items. Each Fill method
                // catches its own exception, so a failure here is reported and Load still runs
                // FillNextid and FillData.
                DefineLists.FillBankDefOrg(ref this.cboBankName);
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// FillNextid
        /// </summary>
        private void FillNextid()
        {
            try
            {
                // Returns the next CASHOUTERCODE value for the CASHOUTER table. The box shows it
                // as the code for the next new record.
                decimal nextID = CashCode.GetNextidValue( TableNames.CASHOUTER, "CASHOUTERCODE");
                // btnAdd_Click and btnUpdate_Click later parse this text back with
                // Convert.ToDecimal, so the box must keep holding a plain number.
                txtCashOuterCode.Text = nextID.ToString();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// FillData
        /// </summary>
        private void FillData()
        {
            try
            {
                // Lists the register columns in display order. The header texts and widths below
                // follow the same order, six each.
                ArrayList arrFieldNames = new ArrayList();
                // 화면의 <데이타 테이블 명>으로 조회를 실행.
                arrFieldNames.AddRange(new Object[] { "CASHOUTERCODE", "BANKPERSNAME", "BANKNAME", "BANKPERSID" , "OFFNAME", "ETC"});

                ArrayList arrOrderBy = new ArrayList();
                arrOrderBy.Add("CASHOUTERCODE");

                // No criteria are given, so every row is loaded.
                ArrayList arrCriterias = new ArrayList();
                // GetSelectClause builds the query from the field list, the table name, the empty
                // criteria and the ordering. Only the first table of the result is bound.
                String strSelect = SQLStringBuilder.GetSelectClause(arrFieldNames, TableNames.CASHOUTER, arrCriterias, arrOrderBy);

                DataSet dsData = DataAccess.GetDataSet(strSelect);
                // Binding a new DataTable regenerates the grid rows, so rows that an earlier
                // search hid come back visible.
                dtgvData.DataSource = dsData.Tables[0];

                // The labels and widths are applied after binding, because the columns only exist
                // once DataSource is set.
                dtgvData.ColumnsLabelText(new string[] { "예금주코드", "예금주", "은행", "계좌번호", "거래처명", "비고" });
                dtgvData.ColumnsSize(new int[] { 100, 140, 80, 140, 120, 120 });

                // The grid stays in code order. ReFillData picks the last row, and btnUpdate_Click
                // restores the selection by row index; both rely on that order.
                dtgvData.SortDisable();
                dtgvData.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // With visual styles on, the header BackColor set above is ignored.
                dtgvData.EnableHeadersVisualStyles = false;
                dtgvData.ClearSelection();
                // Clearing the current cell matters to the search. DataGridView refuses to hide
                // the row that holds the current cell, so btnSearch_Click reloads through here
                // before it hides any row.
                dtgvData.CurrentCell = null;
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// ReFillData
        /// </summary>
        private void ReFillData()
        {
            try
            {
                // ReFillData runs after add, delete and update. Unlike FillData, it does not clear
                // the current cell; it moves it to the last row.
                StringBuilder SBSQL = new StringBuilder();

                // These columns and this ORDER BY must match FillData. Delete, update, panel fill
                // and search read cells by these column names.
                SBSQL.AppendLine(" SELECT CASHOUTERCODE, BANKPERSNAME, BANKNAME, BANKPERSID, OFFNAME, ETC ");
                SBSQL.AppendLine(" FROM " + TableNames.CASHOUTER);
                SBSQL.AppendLine(" ORDER BY CASHOUTERCODE");

                DataSet ds = DataAccess.GetDataSet(SBSQL.ToString());
                dtgvData.DataSource = ds.Tables[0];

                // With ascending order the last row holds the highest code. An empty result leaves
                // no current cell.
                if (dtgvData.Rows.Count > 0)
                {
                    // Setting CurrentCell also sets CurrentRow. A delete or update that follows
                    // without a click therefore acts on this last row, while the panel is not
                    // refilled from it.
                    dtgvData.CurrentCell = dtgvData.Rows[dtgvData.Rows.Count - 1].Cells[0];
                }
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Holder name, bank and account number are required. Counterparty and note may be
                // empty.
                if (txtBankPersName.Text.Equals(""))
                { 
                    // The three checks run in panel order, and the first empty field stops the
                    // add. Focus goes to that field so it can be filled in.
                    this.InformationMessage("거래처명을 입력해주세요.");
                    txtBankPersName.Focus();
                    return;
                }

                if (cboBankName.Text.Equals(""))
                {
                    this.InformationMessage("은행명을 선택해 주세요.");
                    cboBankName.Focus();
                    return;
                 }

                if(txtBankPersid.Text.Equals(""))
                {
                    this.InformationMessage("은행계좌번호를 입력해주세요.");
                    txtBankPersid.Focus();
                    return;
                }

                // The code is fetched again just before the insert. After a row click the box
                // holds that row's existing code, and inserting it unchanged would reuse that
                // code.
                FillNextid();

                // Each DictionaryEntry pairs a column name with its value, and GetInsertClause
                // builds the INSERT from the list. The code goes in as a decimal; the other fields
                // go in as raw text.
                ArrayList arrFieldNames = new ArrayList();
                // Convert.ToDecimal throws on an empty or non-numeric code. The catch below
                // reports the error and nothing is inserted.
                arrFieldNames.Add(new DictionaryEntry("CASHOUTERCODE", Convert.ToDecimal(txtCashOuterCode.Text)));
                arrFieldNames.Add(new DictionaryEntry("BANKPERSNAME", txtBankPersName.Text));
                arrFieldNames.Add(new DictionaryEntry("BANKNAME", cboBankName.Text));
                arrFieldNames.Add(new DictionaryEntry("BANKPERSID", txtBankPersid.Text));
                arrFieldNames.Add(new DictionaryEntry("OFFNAME", txtOffName.Text ));
                arrFieldNames.Add(new DictionaryEntry("ETC", txtEtc.Text));

                string strInsert = SQLStringBuilder.GetInsertClause(TableNames.CASHOUTER, arrFieldNames);

                // Execute receives the form name and an action label along with the SQL.
                int i = DataAccess.Execute(strInsert, this.Name, "등록");

                // The reload runs before the panel fields are reset, so the grid already shows the
                // new row when focus returns to the name box.
                this.ReFillData();

                // Only holder name, bank and account are cleared. Counterparty and note stay for
                // the next entry.
                txtBankPersName.Text    = String.Empty;
                cboBankName.SelectedIndex = -1;
                cboBankName.Text        = String.Empty;
                txtBankPersid.Text      = String.Empty;
                // Fetched after the insert, so the box shows the code that follows the row just
                // added.
                this.FillNextid();
                txtBankPersName.Focus();

            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null right after Load or a search, because FillData clears the
                // current cell. In that case a row must be clicked first.
                if (dtgvData.CurrentRow == null )
                {
                    this.InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                // Only OK continues; any other result leaves the table unchanged.
                DialogResult ErrPopcheck = this.ConfirmMessage("정말 삭제하시겠습니까?");

                if (ErrPopcheck != DialogResult.OK)
                    return;

                StringBuilder SBSQL = new StringBuilder();

                // These lines build DELETE followed directly by the table name, a form T-SQL
                // accepts without FROM.
                SBSQL.AppendLine(" DELETE");
                SBSQL.AppendLine(" " + TableNames.CASHOUTER);
                // The code is embedded as a quoted literal, so any single quote in it is doubled.
                SBSQL.AppendLine(" WHERE [CASHOUTERCODE] ='" + dtgvData.CurrentRow.Cells["CASHOUTERCODE"].Value.ToString().Replace("'", "''") + "' ");

                int i = DataAccess.Execute(SBSQL.ToString(), this.Name, "삭제");

                // The reload selects the last row, but the panel still shows the deleted row's
                // values until a click or a clear replaces them.
                ReFillData();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // This check only confirms that a grid row exists. The row that changes is the one
                // named by the code box, which may differ from the grid selection.
                if (dtgvData.CurrentRow == null)
                {
                    this.InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                DialogResult ErrPopcheck = this.ConfirmMessage("정말 수정하시겠습니까?");

                if (ErrPopcheck != DialogResult.OK)
                    return;

                // These checks run after the confirmation, so a failed check shows its message
                // only after the user has said yes.
                if (txtBankPersName.Text.Equals(""))
                {
                    this.InformationMessage("거래처명을 입력해주세요.");
                    txtBankPersName.Focus();
                    return;
                }

                if (cboBankName.Text.Equals(""))
                {
                    this.InformationMessage("은행명을 선택해 주세요.");
                    cboBankName.Focus();
                    return;
                }

                if (txtBankPersid.Text.Equals(""))
                {
                    this.InformationMessage("은행계좌번호를 입력해주세요.");
                    txtBankPersid.Focus();
                    return;
                }

                ArrayList arrFieldNames = new ArrayList();
                // The code is written back with the same value the WHERE matches, so the row's
                // code does not change.
                arrFieldNames.Add(new DictionaryEntry("CASHOUTERCODE", Convert.ToDecimal(txtCashOuterCode.Text)));
                arrFieldNames.Add(new DictionaryEntry("BANKPERSNAME", txtBankPersName.Text));
                arrFieldNames.Add(new DictionaryEntry("BANKNAME", cboBankName.Text));
                arrFieldNames.Add(new DictionaryEntry("BANKPERSID", txtBankPersid.Text));
                arrFieldNames.Add(new DictionaryEntry("OFFNAME", txtOffName.Text));
                arrFieldNames.Add(new DictionaryEntry("ETC", txtEtc.Text));

                ArrayList arrCriterias = new ArrayList();
                // The WHERE takes the code in the text box, so the panel values go back to the row
                // the panel was filled from.
                arrCriterias.Add(new DictionaryEntry("CASHOUTERCODE", txtCashOuterCode.Text)); // 코드

                // AndOr.And would join several criteria with AND; only one criterion is given
                // here.
                String strUpdate = SQLStringBuilder.GetUpdateClause(TableNames.CASHOUTER, arrFieldNames, arrCriterias, SQLStringBuilder.AndOr.And);
                int i = DataAccess.Execute(strUpdate, this.Name, "수정");

                // The index is read before the reload, because ReFillData rebinds the grid and
                // moves the current cell to the last row.
                int findex = dtgvData.CurrentRow.Index;
                ReFillData();

                // Restoring by index picks the same record only while the order by code is
                // unchanged.
                if (findex > -1)
                {
                    // Moves CurrentRow back to the edited row's position, replacing the last-row
                    // choice made by ReFillData.
                    dtgvData.CurrentCell = dtgvData.Rows[findex].Cells[0];
                }

                // Unlike add, update clears counterparty and note as well. The code box is left
                // showing the updated row's code, and no new code is fetched.
                txtBankPersName.Text                = String.Empty;
                txtBankPersid.Text                  = String.Empty;
                txtEtc.Text                         = String.Empty;
                txtOffName.Text                     = String.Empty;
                // The bank combo accepts typed text, so its Text is cleared as well as its
                // selection.
                cboBankName.SelectedIndex           = -1;                
                cboBankName.Text                    = String.Empty;
                txtBankPersName.Focus();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// This handler is the one attached to btnExcel's Click in InitializeComponent.
        /// </summary>
        private void btnExcel_Click_1(object sender, EventArgs e)
        {
            try
            {
                // An empty grid has nothing to export, so no spreadsheet is opened.
                if (dtgvData.Rows.Count == 0)
                    return;
                CaldalixExcel Excel = new CaldalixExcel();
                Excel.ShowExcel(dtgvData);
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears every editable field, counterparty and note included, unlike the reset
                // that follows an add.
                txtBankPersName.Text            = String.Empty;
                txtBankPersid.Text              = String.Empty;
                txtEtc.Text                     = String.Empty;
                txtOffName.Text                 = String.Empty;
                cboBankName.SelectedIndex       = -1;
                cboBankName.Text                = String.Empty;
                // A fresh code replaces any code copied from a clicked row, so the panel is ready
                // for a new entry.
                FillNextid();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // btnClose also carries DialogResult.Cancel from the designer, which matters only
                // when the form is shown as a dialog.
                this.Close();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// CellClick also fires for header clicks, with RowIndex -1. Because the check reads
        /// CurrentRow and not e.RowIndex, a header click refills the panel from whichever row is
        /// current.
        /// </summary>
        private void dtgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click with no current row leaves the panel unchanged.
                if (dtgvData.CurrentRow == null)
                {
                    return;
                }

                this.FillPanel();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        } 

        #endregion

        #region FillPanel

        /// <summary>
        /// 리스트, 수정, 삭제 공용폼 이벤트 
        /// </summary>
        private void FillPanel()
        {
            try
            {
                // Cells are read by their database column names. A NULL value becomes an empty
                // string in the box.
                txtCashOuterCode.Text       = dtgvData.CurrentRow.Cells["CASHOUTERCODE"].Value.ToString();
                txtBankPersName.Text        = dtgvData.CurrentRow.Cells["BANKPERSNAME"].Value.ToString();
                // The combo accepts typed text, so a stored bank name shows even when it is not
                // among the listed items.
                cboBankName.Text            = dtgvData.CurrentRow.Cells["BANKNAME"].Value.ToString();
                txtBankPersid.Text          = dtgvData.CurrentRow.Cells["BANKPERSID"].Value.ToString();
                txtEtc.Text                 = dtgvData.CurrentRow.Cells["ETC"].Value.ToString();
                txtOffName.Text             = dtgvData.CurrentRow.Cells["OFFNAME"].Value.ToString();
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }

        #endregion
        
        #region Event
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The reload comes first: it brings back rows hidden by an earlier search and
                // leaves no current row, which lets any row be hidden below.
                this.FillData();

                // The criteria are the edit-panel boxes, so after a row click the search uses that
                // row's values.
                String SearchBankPersName = txtBankPersName.Text.Trim();    // 예금주
                // Trim drops only leading and trailing spaces, so inner spaces stay part of the
                // match text.
                String SearchBank = cboBankName.Text.Trim();                // 은행명
                String SearchBankPersid = txtBankPersid.Text.Trim();        // 계좌번호
                String SearchEtc = txtEtc.Text.Trim();                      // 비고
                String SerachOffname = txtOffName.Text.Trim();              // 거래처명


                // When every box is empty, no filter applies. The rebind has already made all rows
                // visible, and the loop sets that explicitly.
                if (SearchBankPersName == String.Empty && SearchBank == String.Empty && SearchBankPersid == String.Empty 
                   && SearchEtc == string.Empty && SerachOffname == String.Empty)
                {
                    // Every row, including the current one, is set visible.
                    foreach (DataGridViewRow row in dtgvData.Rows)
                        row.Visible = true;
                }
                else
                {
                    // Rows are matched by OR, not AND: a row shows if any non-empty field is
                    // contained in the matching column. The match is case-sensitive. A NULL cell
                    // converts to an empty string and never matches a non-empty field.
                    // Mono refuses to hide the currency manager's row, so the position moves on first.
                    CurrencyManager cm = (CurrencyManager)BindingContext[dtgvData.DataSource];
                    // An empty grid never enters this loop, so the modulo by cm.Count below never
                    // divides by zero.
                    foreach (DataGridViewRow row in dtgvData.Rows)
                    {
                        // Example: with 3 rows and the position on row 2, hiding row 2 first moves
                        // the position to (2+1)%3 = 0.
                        if (row.Index == cm.Position) cm.Position = (row.Index + 1) % cm.Count;
                        // Each row starts hidden and is shown on its first matching field.
                        // continue skips the remaining checks for that row.
                        row.Visible = false;

                        if (SearchBankPersName != String.Empty)
                        {
                            // Example: with the name box holding "ab" and the bank box holding
                            // "x", a row whose holder name contains "ab" shows at this step
                            // whatever its bank is.
                            if (row.Cells["BANKPERSNAME"].Value.ToString().Contains(SearchBankPersName))
                            {
                                row.Visible = true;
                                continue;
                            }
                        }

                        if (SearchBank != String.Empty )
                        {
                            if (row.Cells["BANKNAME"].Value.ToString().Contains(SearchBank))
                            {
                                row.Visible = true;
                                continue;
                            }
                        }

                        if (SearchBankPersid != String.Empty)
                        {
                            if (row.Cells["BANKPERSID"].Value.ToString().Contains(SearchBankPersid))
                            {
                                row.Visible = true;
                                continue;
                            }
                        }
                        if (SearchEtc != String.Empty)
                        {
                            if (row.Cells["ETC"].Value.ToString().Contains(SearchEtc))
                            {
                                row.Visible = true;
                                continue;
                            }
                        }
                        if (SerachOffname != String.Empty)
                        {
                            if (row.Cells["OFFNAME"].Value.ToString().Contains(SerachOffname))
                            {
                                row.Visible = true;
                                continue;
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }
        /// <summary>
        /// Filled only by cboBeforeYear_SelectedIndexChanged and read by the purge query as the
        /// year cut-off.
        /// </summary>
        String beforeYear = string.Empty;
        /// <summary>
        /// Index 0, 1 and 2 go back one, two and three years from the current year. Any other index
        /// falls back to one year.
        /// </summary>
        private void cboBeforeYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is a drop-down list with three items, so only indexes 0 to 2 come from the
            // user. The default branch also covers -1.
            switch ( cboBeforeYear.SelectedIndex )
            {
                case 0:
                    // Example: in year Y, index 0 stores Y-1 as text, such as "Y-1" written out as
                    // four digits.
                    beforeYear = (DateTime.Now.Year - 1).ToString();
                    break;
                case 1:
                    beforeYear = (DateTime.Now.Year - 2).ToString();
                    break;
                case 2:
                    beforeYear = (DateTime.Now.Year - 3).ToString();
                    break;
                default:
                    beforeYear = (DateTime.Now.Year -1 ).ToString();
                    break;
            }
        }

        private void btnBeforeYearDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes every register row whose code is not an OFFCODE in IODETAIL1 rows with
                // YEAR greater than beforeYear. If the current year is Y, index 0 gives Y-1, so
                // only use in year Y keeps a code. Index 2 gives Y-3, so use in Y-2, Y-1 or Y
                // keeps it.
                StringBuilder builder = new StringBuilder();
                // The purge targets the CASHOUTER table by literal name, while the other queries
                // use TableNames.CASHOUTER.
                builder.AppendLine(" DELETE FROM CASHOUTER WHERE CASHOUTERCODE NOT IN (");
                // In SQL, NOT IN against a list that holds a NULL matches no row. The OFFCODE <>
                // '' filter and ISNULL keep NULL out of the list.
                builder.AppendLine(" SELECT ISNULL(OFFCODE,'') FROM IODETAIL1 WHERE YEAR > " + beforeYear + " AND OFFCODE <> '' GROUP BY OFFCODE)");

                // Unlike row delete, the purge runs without a confirmation. It also does not
                // reload the grid, so removed codes stay listed until the next reload.
                int i = DataAccess.Execute(builder.ToString(), this.Name, "사용 안하는 코드 삭제");

                // The message shows whenever Execute returns without throwing, whatever number of
                // rows was removed.
                this.InformationMessage("삭제가 완료되었습니다.");
            }
            catch ( Exception ee )
            {
                this.DisplayError(this.Name, ee.Message, ee);
            }
        }
        #endregion

        #region Designer

        private IxveNix.Win.Controls.CaldalixButton btnAdd;
        private IxveNix.Win.Controls.CaldalixButton btnUpdate;
        private IxveNix.Win.Controls.CaldalixButton btnDelete;
        private IxveNix.Win.Controls.CaldalixButton btnClose;
        private IxveNix.Win.Controls.CaldalixButton btnExcel;
        private IxveNix.Win.Controls.CaldalixButton btnClear;
        private IxveNix.Win.Controls.CaldalixTextBox txtEtc;
        private IxveNix.Win.Controls.CaldalixTextBox txtBankPersid;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        /// <summary>
        /// Editable combo with SuggestAppend autocomplete from its list items, so a bank name
        /// outside the list can still be typed and saved.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixComboBox cboBankName;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        /// <summary>
        /// Bound grid whose column names come from the SELECT in FillData and ReFillData. The
        /// designer makes it read-only and single-select with full-row selection, and users cannot
        /// add or delete rows.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixDataGridView dtgvData;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel5;
        /// <summary>
        /// Read-only, with MaxLength 4 and the Number type set in the designer. MaxLength limits
        /// typing only, so a longer code assigned through Text still shows.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixTextBox txtCashOuterCode;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        private IxveNix.Win.Controls.CaldalixTextBox txtBankPersName;
        private IxveNix.Win.Controls.CaldalixTextBox txtOffName;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel6;
        private IxveNix.Win.Controls.CaldalixButton btnSearch;
        /// <summary>
        /// Hidden by default; Load shows it only in the matching environment.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixButton btnBeforeYearDelete;
        /// <summary>
        /// Drop-down list of three year spans, hidden by default, whose selection sets beforeYear.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixComboBox cboBeforeYear;

        /// <summary>
        /// Stays null because InitializeComponent adds nothing to a container, so Dispose only
        /// passes on to the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container when one exists, then lets the base form dispose the
        /// controls.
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
        /// Creates the controls, places them inside caldalixGroupBoxFill1, which the base form
        /// provides, and attaches the Click, CellClick, SelectedIndexChanged and Load handlers.
        /// Layout is suspended around these steps and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(예금주등록));
            this.btnAdd = new IxveNix.Win.Controls.CaldalixButton();
            this.btnUpdate = new IxveNix.Win.Controls.CaldalixButton();
            this.btnDelete = new IxveNix.Win.Controls.CaldalixButton();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.btnExcel = new IxveNix.Win.Controls.CaldalixButton();
            this.btnClear = new IxveNix.Win.Controls.CaldalixButton();
            this.txtEtc = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtBankPersid = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.cboBankName = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.dtgvData = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.caldalixLabel5 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtCashOuterCode = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtBankPersName = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtOffName = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel6 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnSearch = new IxveNix.Win.Controls.CaldalixButton();
            this.cboBeforeYear = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnBeforeYearDelete = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.btnBeforeYearDelete);
            this.caldalixGroupBoxFill1.Controls.Add(this.cboBeforeYear);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnSearch);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtOffName);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel6);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnAdd);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnUpdate);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnDelete);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnExcel);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClear);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtEtc);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtBankPersid);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBoxFill1.Controls.Add(this.cboBankName);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel3);
            this.caldalixGroupBoxFill1.Controls.Add(this.dtgvData);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel5);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtCashOuterCode);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel4);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel2);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtBankPersName);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(636, 581);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnAdd.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Normal;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(545, 9);
            this.btnAdd.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "등록(&N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpdate.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Update;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(545, 37);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(82, 27);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "수정(&M)";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(545, 65);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 27);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(545, 149);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 27);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(545, 93);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(82, 27);
            this.btnExcel.TabIndex = 9;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click_1);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnClear.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Normal;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(545, 121);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(82, 27);
            this.btnClear.TabIndex = 10;
            this.btnClear.Text = "화면지움(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(103, 149);
            this.txtEtc.MaxLength = 50;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(241, 21);
            this.txtEtc.TabIndex = 5;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // txtBankPersid
            // 
            this.txtBankPersid.BackColor = System.Drawing.SystemColors.Window;
            this.txtBankPersid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankPersid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBankPersid.Location = new System.Drawing.Point(103, 93);
            this.txtBankPersid.MaxLength = 20;
            this.txtBankPersid.Name = "txtBankPersid";
            this.txtBankPersid.Size = new System.Drawing.Size(241, 21);
            this.txtBankPersid.TabIndex = 3;
            this.txtBankPersid.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel1.Location = new System.Drawing.Point(13, 150);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(78, 18);
            this.caldalixLabel1.TabIndex = 201;
            this.caldalixLabel1.Text = "비           고";
            this.caldalixLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBankName
            // 
            this.cboBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBankName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboBankName.FormattingEnabled = true;
            this.cboBankName.Location = new System.Drawing.Point(103, 66);
            this.cboBankName.Name = "cboBankName";
            this.cboBankName.Size = new System.Drawing.Size(138, 20);
            this.cboBankName.TabIndex = 2;
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel3.Location = new System.Drawing.Point(14, 96);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(80, 18);
            this.caldalixLabel3.TabIndex = 200;
            this.caldalixLabel3.Text = "은행계좌번호";
            this.caldalixLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtgvData
            // 
            this.dtgvData.AllowUserToAddRows = false;
            this.dtgvData.AllowUserToDeleteRows = false;
            this.dtgvData.AllowUserToResizeRows = false;
            this.dtgvData.BackgroundColor = System.Drawing.Color.White;
            this.dtgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dtgvData.Location = new System.Drawing.Point(9, 182);
            this.dtgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dtgvData.MultiSelect = false;
            this.dtgvData.Name = "dtgvData";
            this.dtgvData.ReadOnly = true;
            this.dtgvData.RowHeadersVisible = false;
            this.dtgvData.RowTemplate.Height = 23;
            this.dtgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgvData.Size = new System.Drawing.Size(618, 391);
            this.dtgvData.StandardTab = true;
            this.dtgvData.TabIndex = 12;
            this.dtgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgvData_CellClick);
            // 
            // caldalixLabel5
            // 
            this.caldalixLabel5.AutoSize = true;
            this.caldalixLabel5.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel5.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel5.Location = new System.Drawing.Point(14, 68);
            this.caldalixLabel5.Name = "caldalixLabel5";
            this.caldalixLabel5.Size = new System.Drawing.Size(75, 17);
            this.caldalixLabel5.TabIndex = 197;
            this.caldalixLabel5.Text = "은 행 명 칭";
            this.caldalixLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCashOuterCode
            // 
            this.txtCashOuterCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCashOuterCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashOuterCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCashOuterCode.Location = new System.Drawing.Point(103, 10);
            this.txtCashOuterCode.MaxLength = 4;
            this.txtCashOuterCode.Name = "txtCashOuterCode";
            this.txtCashOuterCode.ReadOnly = true;
            this.txtCashOuterCode.Size = new System.Drawing.Size(138, 21);
            this.txtCashOuterCode.TabIndex = 0;
            this.txtCashOuterCode.TabStop = false;
            this.txtCashOuterCode.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Number;
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel4.Location = new System.Drawing.Point(14, 39);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(77, 17);
            this.caldalixLabel4.TabIndex = 199;
            this.caldalixLabel4.Text = "예   금   주";
            this.caldalixLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel2.Location = new System.Drawing.Point(14, 12);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(83, 17);
            this.caldalixLabel2.TabIndex = 198;
            this.caldalixLabel2.Text = "예금주  코드";
            this.caldalixLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBankPersName
            // 
            this.txtBankPersName.BackColor = System.Drawing.SystemColors.Window;
            this.txtBankPersName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankPersName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBankPersName.Location = new System.Drawing.Point(103, 37);
            this.txtBankPersName.MaxLength = 20;
            this.txtBankPersName.Name = "txtBankPersName";
            this.txtBankPersName.Size = new System.Drawing.Size(138, 21);
            this.txtBankPersName.TabIndex = 1;
            this.txtBankPersName.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // txtOffName
            // 
            this.txtOffName.BackColor = System.Drawing.SystemColors.Window;
            this.txtOffName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOffName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOffName.Location = new System.Drawing.Point(103, 121);
            this.txtOffName.MaxLength = 50;
            this.txtOffName.Name = "txtOffName";
            this.txtOffName.Size = new System.Drawing.Size(241, 21);
            this.txtOffName.TabIndex = 4;
            this.txtOffName.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            // 
            // caldalixLabel6
            // 
            this.caldalixLabel6.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel6.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel6.Location = new System.Drawing.Point(14, 124);
            this.caldalixLabel6.Name = "caldalixLabel6";
            this.caldalixLabel6.Size = new System.Drawing.Size(77, 18);
            this.caldalixLabel6.TabIndex = 203;
            this.caldalixLabel6.Text = "거    래    처";
            this.caldalixLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Normal;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(457, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 27);
            this.btnSearch.TabIndex = 204;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboBeforeYear
            // 
            this.cboBeforeYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeforeYear.FormattingEnabled = true;
            this.cboBeforeYear.Items.AddRange(new object[] {
            "1년",
            "2년",
            "3년"});
            this.cboBeforeYear.Location = new System.Drawing.Point(365, 151);
            this.cboBeforeYear.Name = "cboBeforeYear";
            this.cboBeforeYear.Size = new System.Drawing.Size(40, 20);
            this.cboBeforeYear.TabIndex = 205;
            this.cboBeforeYear.Visible = false;
            this.cboBeforeYear.SelectedIndexChanged += new System.EventHandler(this.cboBeforeYear_SelectedIndexChanged);
            // 
            // btnBeforeYearDelete
            // 
            this.btnBeforeYearDelete.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnBeforeYearDelete.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Normal;
            this.btnBeforeYearDelete.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBeforeYearDelete.Location = new System.Drawing.Point(411, 150);
            this.btnBeforeYearDelete.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnBeforeYearDelete.Name = "btnBeforeYearDelete";
            this.btnBeforeYearDelete.Size = new System.Drawing.Size(128, 23);
            this.btnBeforeYearDelete.TabIndex = 207;
            this.btnBeforeYearDelete.Text = "미사용 코드 삭제";
            this.btnBeforeYearDelete.UseVisualStyleBackColor = true;
            this.btnBeforeYearDelete.Visible = false;
            this.btnBeforeYearDelete.Click += new System.EventHandler(this.btnBeforeYearDelete_Click);
            // 
            // 예금주등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 581);
            this.Name = "예금주등록";
            this.Text = "예금주등록";
            this.Load += new System.EventHandler(this.예금주등록_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
