/*
 * Shows online offering transactions from the CMS_TRANS table for a chosen date range, then
 * imports them as income rows into per-ledger detail tables under one target date. The search
 * handler, which Load also runs once, queries CMS_TRANS by date range and church code, binds the
 * result to the grid, styles the columns and writes a history entry. The save handler walks the
 * grid twice. The first pass collects the distinct detail tables named by each row's ledger code
 * and queues one delete per table. The second pass builds one insert per row, calling GetCashYear
 * and then GetSecCodeFullName, which fill shared fields that the insert reads right away. Every
 * queued statement is handed to ExecuteMultiple in a single call at the end.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// UBPAY 온라인 헌금내역 가져오기
    /// </summary>
    public class Ubpay온라인헌금내역가져오기 : Form
    {

        /// <summary>
        /// Screen position of the cursor at the last MouseDown on the form. MouseMove measures the
        /// drag offset from this point.
        /// </summary>
        private Point dragCursorPoint;
        /// <summary>
        /// Form location at that same MouseDown. The new location is this point plus the cursor's
        /// offset.
        /// </summary>
        private Point dragFormPoint;
        /// <summary>
        /// Root panel that holds every control. It sits at (12, 12) and measures 1240 by 744 inside
        /// a 1264 by 768 client area, and the mouse handlers are attached to the form, not to the
        /// panel. Dragging therefore starts only in the 12-pixel margin around the panel.
        /// </summary>
        private DimodePanel dimodePanel1;
        private DimodeFlatButton btnClose;
        private DimodeLabel label1;
        private DimodeLabel dimodeLabel17;
        /// <summary>
        /// End of the search range. Its Value is a yyyy-MM-dd string, and the dashes are removed
        /// before it is used in the query.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        /// <summary>
        /// Start of the search range, in the same yyyy-MM-dd string form as the end picker.
        /// </summary>
        private DimodeDateTimePicker timeIODateStart;
        internal DimodeButton btnSearch;
        /// <summary>
        /// Read-only grid bound to the CMS_TRANS result. The save reads its cells by column name,
        /// so the column names selected in btnSearch_Click must stay as they are.
        /// </summary>
        private DimodeDataGridView familyDataGridView;
        private DimodePanel dimodePanel2;
        private DimodeLabel cashInputDay;
        private DimodeLabel dimodeLabel5;
        /// <summary>
        /// Its text is written to the PART column of every imported row. No check is made that an
        /// item is chosen, so empty text is stored as empty.
        /// </summary>
        private DimodeComboBox comboPart;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Its text is written to the WEEKS column of every imported row.
        /// </summary>
        private DimodeComboBox comboWeeks;
        /// <summary>
        /// The date every imported row is booked under. It is independent of the search range, so
        /// rows from several transaction days can be booked to one date.
        /// </summary>
        private DimodeDateTimePicker timeIODateTarget;
        internal DimodeButton btnSave;
        private DimodeLabel dimodeLabel2;
        /// <summary>
        /// Its trimmed text goes into the COUNTMAN column of every inserted row.
        /// </summary>
        private DimodeComboBox comboCountMan;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel4;
        /// <summary>
        /// True only from MouseDown until MouseUp on the form surface.
        /// </summary>
        private bool dragging = false;
        /// <summary>
        /// Distinct INOUTn ledger names gathered from the grid rows in the first pass of a save.
        /// </summary>
        private ArrayList _jangBuList = new ArrayList();
        /// <summary>
        /// Distinct IODETAILnD table names gathered in the same pass. Each name receives exactly
        /// one delete statement per save.
        /// </summary>
        private ArrayList _collectList = new ArrayList();
        /// <summary>
        /// SEC1 to SEC4 and the full name are per-row results set by GetSecCodeFullName and read
        /// right after it, while the current row is being inserted.
        /// </summary>
        private decimal _sec1 = 0;
        private decimal _sec2 = 0;
        private decimal _sec3 = 0;
        private decimal _sec4 = 0;
        private string _tFullName = "";
        /// <summary>
        /// This is set by GetCashYear for the current row and read by GetSecCodeFullName and the
        /// YEAR column.
        /// </summary>
        private string _cashYear = "";
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 하나은행온라인헌금내역가져오기
        /// </summary>
        public Ubpay온라인헌금내역가져오기()
        {
            // Builds the controls and wires the Load, mouse, click and DataBindingComplete
            // handlers. No data is read until Load runs.
            InitializeComponent();
        }

        /// <summary>
        /// 화면 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form with no confirmation. Nothing is pending here, because the save
            // commits within its own click.
            this.Close();
        }

        #region 드래그 처리
        /// <summary>
        /// 화면 올리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 하나은행온라인헌금내역가져오기_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clearing the flag stops MouseMove from moving the form until the next MouseDown.
            // MouseUp does not check which button was released.
            this.dragging = false;
        }

        /// <summary>
        /// 화면 다운
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 하나은행온라인헌금내역가져오기_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The cursor and form positions are captured when the drag starts. Moves are measured
            // from them, not from the previous event.
            this.dragging = true;
            this.dragCursorPoint = Cursor.Position;
            this.dragFormPoint = this.Location;
        }

        /// <summary>
        /// 화면 무브
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 하나은행온라인헌금내역가져오기_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // MouseMove also fires while the cursor merely hovers, so the flag limits
            // repositioning to the time a button is held.
            if (this.dragging)
            {
                // The form moves by the cursor's offset from the drag start, so a cursor move of
                // (+10, -5) moves the form by (+10, -5).
                Point dif = Point.Subtract(Cursor.Position, new Size(this.dragCursorPoint));
                this.Location = Point.Add(this.dragFormPoint, new Size(dif));
            }
        }
        #endregion

        #region 초기 데이타 가져오기
        /// <summary>
        /// 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Any exception from the query, the binding or the history write is reported through
            // DisplayError. The grid keeps whatever was bound before the failure.
            try
            {
                // Without a church code there is nothing to filter CMS_TRANS by, so the search
                // stops. Load calls this handler too.
                if (LanroTec.C_ENV.Equals(""))
                {
                    MessageBox.Show("교회의 고유 코드 정보를 확인해 주세요.");
                    return;
                }

                // Pairs of column name and value passed to GetWhere and joined with AND. The
                // TRNS_DT value is itself a pair holding the start and end dates, not a single
                // value.
                ArrayList bankList = new ArrayList();
                // Dashes are stripped so both ends of the range are passed as yyyyMMdd.
                bankList.Add(new DictionaryEntry("TRNS_DT", new DictionaryEntry(timeIODateStart.Value.Replace("-", ""), timeIODateEnd.Value.Replace("-", ""))));
                // Limits the rows to the current church's transactions.
                bankList.Add(new DictionaryEntry("CHURCH_ID", LanroTec.C_ENV));

                StringBuilder newSqlBuilder = new StringBuilder();
                // These column names are the ones ApplyStle and btnSave_Click look up by name.
                // Removing or renaming one makes those lookups throw.
                newSqlBuilder.AppendLine(" SELECT ROW_NUMBER() OVER(ORDER BY TRNS_DT, TRNS_APP_NO) AS ROWNUM , TRNS_DT, CTGR_NM, CTGR_CD, TRNS_ACCT, PERSON_ID, PERSON_NM,  TRNS_AMT, PERSON_TEL , CTGR_JANGBU ");
                newSqlBuilder.AppendLine(" FROM CMS_TRANS ");
                newSqlBuilder.AppendLine(SQLStringBuilder.GetWhere(bankList, SQLStringBuilder.AndOr.AND));
                newSqlBuilder.AppendLine(" ORDER BY TRNS_DT, SEQ ");

                DataSet dsData = new DataSet();
                // Runs the text query on the UbpayCMS connection string and fills dsData by
                // reference. Only Tables[0] is used afterwards.
                하나은행CMS.HanaGetDataSet(UbpayCMS.GetConnectionString(), ref dsData, newSqlBuilder.ToString(), null, CommandType.Text);

                // Binding raises DataBindingComplete, which clears the selection, before the
                // styling below runs.
                familyDataGridView.DataSource = dsData.Tables[0];
                // The row count is needed only for the history message below.
                int totalCount = dsData.Tables[0].Rows.Count;
                // Styling must follow the data binding, because the columns it configures are
                // created from the bound table.
                ApplyStle();


                // Each search is written to the cash history together with the range and the
                // number of rows found.
                ArrayList takelist = new ArrayList();
                // WriteHistoryCash receives one placeholder entry, "-1" paired with "없음", as its
                // list argument.
                takelist.Add(new DictionaryEntry("-1", "없음"));
                // The history entry uses the server date and the current time, taken separately.
                string takeDate = DimodeDate.GetServerYearMonthDay10();
                string takeTime = DimodeDate.GetCurrentDateTimeType5();
                string takeContents = "[" + timeIODateStart.Value.Replace("-", "") + "]~[" + timeIODateEnd.Value.Replace("-", "") + "]검색한 기간 총[" + totalCount + "]건수가 검색되었습니다.";
                // Records the message under this form's Name with the action "검색" and the
                // logged-in user's id, personal id and name.
                DataAccess.WriteHistoryCash(takeContents, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, takelist, takeDate, takeTime);

            }
            catch (Exception ex)
            {
                // Errors are shown through a new DimodeBaseSDI instance, with the form name as
                // context.
                DimodeBaseSDI baseSdi = new DimodeBaseSDI();
                baseSdi.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region 화면 로드
        /// <summary>
        /// 로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 하나은행온라인헌금내역가져오기_Load(object sender, EventArgs e)
        {
            try
            {
                string tempToday = DimodeDate.GetTodayType1();

                // All three pickers start at the server's date rather than the local clock. The
                // first search therefore covers only the server's today, and that day is also the
                // default booking date.
                this.timeIODateStart.Value = DimodeDate.GetServerYearMonthDay10();
                this.timeIODateEnd.Value = DimodeDate.GetServerYearMonthDay10();
                this.timeIODateTarget.Value = DimodeDate.GetServerYearMonthDay10();

                // The combos are filled before the automatic search. The save reads only their
                // Text, so a value typed by hand is stored as typed.
                CashCode.FillCountMan(ref this.comboCountMan);
                DefineLists.FillWorship(ref this.comboPart);
                DefineLists.FillWeeks(ref this.comboWeeks);

                // Load runs the search once with today's server date as the range, so the grid
                // opens filled.
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                // A failure while filling the combos skips the automatic search. The grid then
                // stays empty until the user searches.
                DimodeBaseSDI baseSdi = new DimodeBaseSDI();
                baseSdi.DisplayError(this.Name, ex.Message, ex);
            }


        }
        #endregion

        #region 그리드 테이블 꾸미기
        /// <summary>
        /// 꾸미기
        /// </summary>
        private void ApplyStle()
        {
            // A column name missing from the bound table throws here. The catch ends styling
            // partway, so the columns already done keep their settings and the rest stay hidden.
            try
            {
                // Counts display positions in order. Traced through: ROWNUM 0, TRNS_DT 1, CTGR_CD
                // 2, CTGR_NM 3, TRNS_ACCT 4, PERSON_ID 5, PERSON_NM 6, TRNS_AMT 7, PERSON_TEL 8,
                // and CTGR_JANGBU 9 for superuser.
                int visibleColumnIndex = 0;

                // 폰트 설정
                this.familyDataGridView.ColumnHeadersHeight = 30;
                // Light cyan at full opacity for the header background.
                this.familyDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // With visual styles on, the system theme draws the headers and the BackColor
                // above is not shown.
                this.familyDataGridView.EnableHeadersVisualStyles = false;

                // 모든 컬럼 표시 없음
                familyDataGridView.ColumnsInvisibleAll();

                // 모든 컬럼 정렬 기능 비활성화
                familyDataGridView.SortDisable();

                // Each block below sets a header text, makes the column visible, gives it the next
                // display position and a width, and for most columns a bold 10-point font.
                this.familyDataGridView.Columns["ROWNUM"].HeaderText = "NO";
                this.familyDataGridView.Columns["ROWNUM"].Visible = true;
                this.familyDataGridView.Columns["ROWNUM"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["ROWNUM"].Width = 70;
                this.familyDataGridView.Columns["ROWNUM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // A new Font object is created for each column on every search.
                this.familyDataGridView.Columns["ROWNUM"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                this.familyDataGridView.Columns["TRNS_DT"].HeaderText = "거래일자";
                this.familyDataGridView.Columns["TRNS_DT"].Visible = true;
                this.familyDataGridView.Columns["TRNS_DT"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["TRNS_DT"].Width = 120;
                this.familyDataGridView.Columns["TRNS_DT"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                this.familyDataGridView.Columns["CTGR_CD"].HeaderText = "헌금코드";
                this.familyDataGridView.Columns["CTGR_CD"].Visible = true;
                this.familyDataGridView.Columns["CTGR_CD"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["CTGR_CD"].Width = 100;
                this.familyDataGridView.Columns["CTGR_CD"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                this.familyDataGridView.Columns["CTGR_NM"].HeaderText = "헌금종류";
                this.familyDataGridView.Columns["CTGR_NM"].Visible = true;
                this.familyDataGridView.Columns["CTGR_NM"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["CTGR_NM"].Width = 160;
                this.familyDataGridView.Columns["CTGR_NM"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                this.familyDataGridView.Columns["TRNS_ACCT"].HeaderText = "계좌";
                // This column is given a header, position and width but stays hidden. It still
                // takes display position 4, so PERSON_ID starts at 5.
                this.familyDataGridView.Columns["TRNS_ACCT"].Visible = false;
                this.familyDataGridView.Columns["TRNS_ACCT"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["TRNS_ACCT"].Width = 200;
                visibleColumnIndex++;

                this.familyDataGridView.Columns["PERSON_ID"].HeaderText = "교번";
                this.familyDataGridView.Columns["PERSON_ID"].Visible = true;
                this.familyDataGridView.Columns["PERSON_ID"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["PERSON_ID"].Width = 100;
                this.familyDataGridView.Columns["PERSON_ID"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                this.familyDataGridView.Columns["PERSON_NM"].HeaderText = "이름";
                this.familyDataGridView.Columns["PERSON_NM"].Visible = true;
                this.familyDataGridView.Columns["PERSON_NM"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["PERSON_NM"].Width = 120;
                this.familyDataGridView.Columns["PERSON_NM"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                this.familyDataGridView.Columns["TRNS_AMT"].HeaderText = "금액";
                this.familyDataGridView.Columns["TRNS_AMT"].Visible = true;
                this.familyDataGridView.Columns["TRNS_AMT"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["TRNS_AMT"].Width = 130;
                // Amounts show with thousands separators and up to two decimals, so 1234567.5
                // shows as 1,234,567.5.
                this.familyDataGridView.Columns["TRNS_AMT"].DefaultCellStyle.Format = "###,###,###.##";
                this.familyDataGridView.Columns["TRNS_AMT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.familyDataGridView.Columns["TRNS_AMT"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                this.familyDataGridView.Columns["PERSON_TEL"].HeaderText = "연락처";
                this.familyDataGridView.Columns["PERSON_TEL"].Visible = true;
                this.familyDataGridView.Columns["PERSON_TEL"].DisplayIndex = visibleColumnIndex;
                this.familyDataGridView.Columns["PERSON_TEL"].Width = 120;
                this.familyDataGridView.Columns["PERSON_TEL"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                visibleColumnIndex++;

                // Only superuser sees the ledger code column. Other users still import through it.
                if (Constants.Login.USERID == "superuser")
                {

                    // For superuser the ledger code column takes the last position, 9. For other
                    // users it stays hidden by ColumnsInvisibleAll.
                    this.familyDataGridView.Columns["CTGR_JANGBU"].HeaderText = "장부코드";
                    this.familyDataGridView.Columns["CTGR_JANGBU"].Visible = true;
                    this.familyDataGridView.Columns["CTGR_JANGBU"].DisplayIndex = visibleColumnIndex;
                    this.familyDataGridView.Columns["CTGR_JANGBU"].Width = 160;
                    this.familyDataGridView.Columns["CTGR_JANGBU"].DefaultCellStyle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
                    visibleColumnIndex++;



                }



            }
            catch (Exception ex)
            {
                // A styling error is reported without rethrowing, so the search that called this
                // still writes its history entry.
                DimodeBaseSDI baseSdi = new DimodeBaseSDI();
                baseSdi.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// 셀 데이타바이딩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void familyDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clearing the selection after binding means no row appears chosen when the grid is
            // filled.
            this.familyDataGridView.ClearSelection();
            // ClearSelection alone leaves a current cell with its focus outline. Setting
            // CurrentCell to null removes that as well.
            this.familyDataGridView.CurrentCell = null;

        }


        #region 재정하기
        /// <summary>
        /// 재정처리하기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The target date comes from the picker as yyyy-MM-dd. It drives the delete,
                // IODATE1, MONTH and the fiscal year lookup.
                string tDate = this.timeIODateTarget.Value;
                // The weeks and part texts are read once, before any row is processed, so every
                // row of this save gets the same values.
                string tWeeks = this.comboWeeks.Text;
                string tPart = this.comboPart.Text;
                string tCountMan = this.comboCountMan.Text.Trim().ToString();

                // AllowUserToAddRows is false, so this count holds only fetched rows.
                if (this.familyDataGridView.Rows.Count == 0)
                {
                    // An empty grid stops the save before the lock check and the confirmation.
                    MessageBox.Show("조회된 내용이 없습니다.");
                    return;
                }

                // The closing lock is checked before the confirmation, so a locked date never
                // reaches the delete step.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // 해당 날짜가 이미 마감했는지 여부 확인
                    if (CashCode.isEndData(tDate))
                    {
                        // isEndData receives the dashed target date exactly as the picker gives
                        // it.
                        MessageBox.Show("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // The prompt shows the target date, the weeks text and the part text, and warns
                // that earlier imports for that date are removed.
                string tempMsg = "날짜[" + tDate + "], 예배[" + tWeeks + "], 주[" + tPart + "]로 등록 하시겠습니까? 기존에 가져온 내역은 삭제됩니다. ";
                // A YesNoCancel dialog with the information icon. Closing it with the window's
                // close box returns Cancel.
                DialogResult result = MessageBox.Show(tempMsg, "등록확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

                // Only Yes continues. No and Cancel both return before anything is changed.
                if (result == DialogResult.Yes)
                {
                    // 진행하려면
                }
                else if (result == DialogResult.No)
                {
                    return;
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }

                // The form is disabled so a second click cannot start another delete-and-insert
                // run. The finally block re-enables it on every exit, early returns included.
                this.Enabled = false;

                string tIODate1 = DimodeDate.GetServerYearMonthDay10();

                string tIOWriteDate = DimodeDate.GetCurrentDateTimeType5();

                StringBuilder query = new StringBuilder();

                int result1 = 0;
                // Reused for each row in the second pass. It is overwritten before every use.
                decimal tPersonDecimal = 0;

                string tSql = "";
                string tGubun = "";
                string tGubun2 = "";
                string tInOutGubun = "";

                string tJangBu = "";
                string tCollectTable = "";

                // Both lists are rebuilt on every save, so tables gathered by a previous run are
                // not deleted again.
                this._jangBuList = new ArrayList();
                this._collectList = new ArrayList();

                #region 지우기
                foreach (DataGridViewRow addRows in familyDataGridView.Rows)
                {
                    tGubun = Code.GetFd(addRows.Cells["CTGR_CD"].Value.ToString());

                    // The ledger code text, such as INOUT3, is what selects the ledger and the
                    // detail table for the row.
                    tInOutGubun = Code.GetFd(addRows.Cells["CTGR_JANGBU"].Value.ToString());

                    if (!tInOutGubun.Contains("inout") || !tInOutGubun.Contains("INOUT"))
                    {
                        // The case-sensitive INOUT/inout prefix is stripped and the rest parsed,
                        // so INOUT3 gives 3. If the remainder is not a number, this throws, and
                        // the catch below ends the save. In this first pass that happens before
                        // any delete has run.
                        int tempInOutNumber = Convert.ToInt32(tInOutGubun.Replace("inout", "").Replace("INOUT", ""));
                        // The number is padded to two digits (3 gives "03", 12 gives "12") to
                        // match the keys in GetJangBu and GetCollectTable. Numbers outside 1 to 20
                        // map to "" in both.
                        tGubun2 = string.Format("{0:D2}", tempInOutNumber);

                        // For "03" this gives INOUT3.
                        tJangBu = GetJangBu(tGubun2);

                        if (!tJangBu.Equals(""))
                        {
                            // Names are kept distinct so each detail table gets a single delete
                            // per save, however many rows point at it.
                            if (!this._jangBuList.Contains(tJangBu))
                            {
                                // Contains on an ArrayList compares with Equals, so the same name
                                // from many rows is added once.
                                this._jangBuList.Add(tJangBu);
                            }
                        }

                        // For "03" this gives IODETAIL3D.
                        tCollectTable = GetCollectTable(tGubun2);

                        if (!tCollectTable.Equals(""))
                        {
                            if (!this._collectList.Contains(tCollectTable))
                            {
                                this._collectList.Add(tCollectTable);
                            }
                        }

                    }

                }

                // 해당 테이블만 지우기
                // The deletes and inserts are gathered and run in one transaction at the end, so
                // a failing row leaves the earlier import in place.
                ArrayList sqlList = new ArrayList();
                // When no row produced a table name, no delete is queued.
                if (this._collectList.Count > 0)
                {
                    for (int i = 0; i < this._collectList.Count; i++)
                    {
                        // Only rows with the cmstype '3' marker written below and the target date
                        // are removed, so running the import again for the same date replaces the
                        // earlier import. Only detail tables named by rows now in the grid are
                        // cleared. Imports for that date in other tables remain.
                        tSql = "DELETE FROM " + this._collectList[i].ToString() + " WHERE IODATE1 = '" + tDate.Replace("-", "") + "' AND cmstype = '3'";
                        // For code "03" this gives a delete on IODETAIL3D restricted to IODATE1
                        // equal to the target date as yyyyMMdd and to cmstype '3'. The date digits
                        // are built from the picker's value, not from user text.
                        sqlList.Add(tSql);
                    }
                }

                #endregion

                #region 재저장
                ArrayList takelist;

                // Second pass over the same rows, in grid order. Each row adds at most one insert,
                // queued after all the deletes.
                foreach (DataGridViewRow addRows in familyDataGridView.Rows)
                {
                    // A fresh list per row means that no column, such as an optional IOPERSHID,
                    // carries over from the previous row.
                    takelist = new ArrayList();
                    // Every imported row has IO set to 1, which matches the IO = 1 filter
                    // GetSecCodeFullName uses when it looks up the category.
                    takelist.Add(new DictionaryEntry("IO", "1"));
                    // The write time is stored as an OLE Automation date number, not as text.
                    takelist.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                    // The target date is stored as an integer in yyyyMMdd form. The delete above
                    // compares it with the same digits as a quoted string.
                    takelist.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(tDate.Replace("-", ""))));
                    // IOSECTIONS holds the offering category name with dashes removed.
                    takelist.Add(new DictionaryEntry("IOSECTIONS", Code.GetFd(addRows.Cells["CTGR_NM"].Value.ToString().Replace("-", ""))));

                    // A person id that converts to 0 skips the member lookup, and the row is
                    // written without IOPERSHID.
                    tPersonDecimal = Convert.ToDecimal(Code.GetZero(addRows.Cells["PERSON_ID"].Value.ToString()));

                    // IOPERSID is written even when it is 0. Only IOPERSHID depends on the member
                    // lookup.
                    takelist.Add(new DictionaryEntry("IOPERSID", tPersonDecimal));
                    // The payer name is copied from the bank record, not from the member table.
                    takelist.Add(new DictionaryEntry("IOPERS", Code.GetFd(addRows.Cells["PERSON_NM"].Value.ToString())));

                    if (tPersonDecimal != 0)
                    {
                        DataTable pDataTable = new DataTable();
                        // The flag decides which of the two tables the member is looked up in.
                        if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                        {
                            // The encryption option and key are passed to GetPinfoByid together
                            // with the id as a string. Only the table argument differs between the
                            // two branches.
                            pDataTable = PTable.GetPinfoByid(
                                LanroTec.USEENCYPTOPT,
                                Constants.EVNKEY,
                                tPersonDecimal.ToString(),
                                IxveNix.Win.Constants.TableNames.VW_P);
                        }
                        else
                        {
                            pDataTable = PTable.GetPinfoByid(
                                LanroTec.USEENCYPTOPT,
                                Constants.EVNKEY,
                                tPersonDecimal.ToString(),
                                IxveNix.Win.Constants.TableNames.PTABLE);
                        }

                        // IOPERSHID is added only on an exact single match. No match or several
                        // matches leave the column out of the insert.
                        if (pDataTable.Rows.Count == 1)
                        {
                            // HID is copied from the single matching member row.
                            takelist.Add(new DictionaryEntry("IOPERSHID", pDataTable.Rows[0]["HID"].ToString()));
                        }
                    }

                    // The amount text goes through GetZero and then Convert.ToDecimal. A result
                    // that is not numeric throws, and the save ends before anything is executed.
                    takelist.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(Code.GetZero(addRows.Cells["TRNS_AMT"].Value.ToString()))));
                    takelist.Add(new DictionaryEntry("COUNTMAN", tCountMan));
                    takelist.Add(new DictionaryEntry("WEEKS", tWeeks));
                    takelist.Add(new DictionaryEntry("PART", tPart));
                    // USRNAME is the logged-in user's name, the same for every row.
                    takelist.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                    takelist.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                    // This marker is what the delete step matches on. Changing it here without
                    // changing the delete would leave old imports in place.
                    takelist.Add(new DictionaryEntry("cmstype", "3"));

                    // The offering code from CTGR_CD becomes both CODE and ID and is the key for
                    // the category lookup.
                    tGubun = Code.GetFd(addRows.Cells["CTGR_CD"].Value.ToString());

                    tInOutGubun = Code.GetFd(addRows.Cells["CTGR_JANGBU"].Value.ToString());

                    if (!tInOutGubun.Contains("inout") || !tInOutGubun.Contains("INOUT"))
                    {
                        // The same conversion as in the first pass, so each row maps to the same
                        // table whose delete was queued.
                        int tempInOutNumber = Convert.ToInt32(tInOutGubun.Replace("inout", "").Replace("INOUT", ""));
                        tGubun2 = string.Format("{0:D2}", tempInOutNumber);

                        // CODE and ID receive the identical code value.
                        takelist.Add(new DictionaryEntry("CODE", tGubun));
                        takelist.Add(new DictionaryEntry("ID", tGubun));

                        

                        // The detail table this row's insert targets.
                        tCollectTable = GetCollectTable(tGubun2);

                        // The INOUTn name serves as the GUBUN filter in CASHYEARSPAN and as the
                        // table GetSecCodeFullName reads from.
                        tJangBu = GetJangBu(tGubun2);

                        // GetCashYear must run before GetSecCodeFullName, because it sets
                        // _cashYear, which the category lookup then filters on.
                        GetCashYear(tJangBu, tGubun2, tDate.Replace("-", ""));
                        GetSecCodeFullName(tJangBu, _cashYear, tGubun);

                        // The first six digits of yyyyMMdd give the month as an integer in yyyyMM
                        // form.
                        takelist.Add(new DictionaryEntry("MONTH", Convert.ToInt32(Code.GetLeft(tDate.Replace("-", ""), 6))));
                        // This is the fiscal year from GetCashYear, which can differ from the
                        // calendar year of the target date.
                        takelist.Add(new DictionaryEntry("YEAR", this._cashYear));

                        // These hold zero and the name below is empty when GetSecCodeFullName
                        // found no row for this code and year.
                        takelist.Add(new DictionaryEntry("SEC1", this._sec1));
                        takelist.Add(new DictionaryEntry("SEC2", this._sec2));
                        takelist.Add(new DictionaryEntry("SEC3", this._sec3));
                        takelist.Add(new DictionaryEntry("SEC4", this._sec4));
                        takelist.Add(new DictionaryEntry("IOSECTION", this._tFullName));

                        // A code outside 01 to 20 leaves the table name empty here.
                        tSql = SQLStringBuilder.GetInsertClause(tCollectTable, takelist);

                        // Inserts follow all the deletes in sqlList, so in the executed batch old
                        // imports are removed before new rows are added.
                        sqlList.Add(tSql);
                    }
                }
                // Nothing reaches the database before this call, so an exception in either pass
                // ends the save with no table changed. The form name and button text are passed
                // along with the statements.
                result1 = DataAccess.ExecuteMultiple(sqlList, this.Name, this.btnSave.Text);
                #endregion

                // Shown whenever ExecuteMultiple returns without throwing.
                MessageBox.Show("완료하였습니다.");
            }
            catch (Exception ex)
            {
                // The same error path covers failures from the fiscal year lookup, the category
                // lookup, conversions and ExecuteMultiple.
                DimodeBaseSDI baseSdi = new DimodeBaseSDI();
                baseSdi.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// SQL 문자열 값 이스케이프
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes for use inside a quoted SQL literal, so a'b becomes a''b. Null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 항목 가져오기
        /// </summary>
        /// <param name="tJangBu"></param>
        /// <param name="tYear"></param>
        /// <param name="tCode"></param>
        private void GetSecCodeFullName(string tJangBu, string tYear, string tCode)
        {
            // The try has only an empty finally, so any exception goes up to btnSave_Click and
            // ends the save.
            try
            {
                // The fields are reset first so a code with no match yields zeros and an empty
                // name rather than the previous row's values.
                this._sec1 = 0;
                this._sec2 = 0;
                this._sec3 = 0;
                this._sec4 = 0;
                this._tFullName = "";

                StringBuilder SqlBuild = new StringBuilder();
                // The query also returns an indented section label, CODE, DEPTH and HASCHILD, but
                // only the SEC columns and 전체항목 are read below.
                SqlBuild.AppendLine(" SELECT ");
                // Each depth level indents the section by three more spaces. Only the SEC columns
                // and 전체항목 are read here.
                SqlBuild.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                SqlBuild.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                SqlBuild.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                SqlBuild.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                SqlBuild.AppendLine(" END AS [분류항목] ");
                SqlBuild.AppendLine(" ,[UNIQUE] AS CODE ");
                SqlBuild.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                SqlBuild.AppendLine(" ,[DEPTH] ");
                SqlBuild.AppendLine(" ,[HASCHILD] ");
                // Null sections become empty strings, so the joined name is never null. The parts
                // are separated by two spaces.
                SqlBuild.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                // An empty ledger name leaves FROM with no table, so the query fails and the save
                // stops.
                SqlBuild.AppendLine(" FROM " + tJangBu);
                // The year and code are quoted as string literals with single quotes doubled. The
                // table name comes from GetJangBu's fixed list.
                SqlBuild.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + EscapeSql(tYear) + "' AND [CODE] = '" + EscapeSql(tCode) + "' ");

                // This lookup uses DataAccess's own connection, not the UbpayCMS connection used
                // by the search.
                DataSet ds = DataAccess.GetDataSet(SqlBuild.ToString());

                // When several rows match, only the first is used.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each SEC value goes through ToString before Convert.ToDecimal. A database
                    // null gives an empty string, which Convert.ToDecimal rejects with a
                    // FormatException.
                    this._sec1 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC1"].ToString());
                    this._sec2 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC2"].ToString());
                    this._sec3 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC3"].ToString());
                    this._sec4 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC4"].ToString());
                    // The joined name is passed through GetFd before it is stored in IOSECTION.
                    this._tFullName = Code.GetFd(ds.Tables[0].Rows[0]["전체항목"].ToString());
                }


            }
            finally
            {

            }

        }


        /// <summary>
        /// 회계 년도
        /// </summary>
        /// <param name="tJangBu"></param>
        private void GetCashYear(string tJangBu, string tJangBuCode, string tiodate1)
        {
            // As in GetSecCodeFullName, exceptions are not caught here. They reach the save's
            // catch.
            try
            {
                // The reset keeps the previous row's year from being reused when neither branch
                // finds one.
                this._cashYear = "";

                // With year spans on, the fiscal year is taken from the CASHYEARSPAN row whose
                // from/to range contains the date. Dashes are stripped on both sides, so stored
                // dates with or without dashes compare as yyyyMMdd strings.
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    System.Text.StringBuilder SqlBuild = new System.Text.StringBuilder();
                    // GUBUN is the INOUTn name, and the row qualifies when YEARDAYFROM is at or
                    // before the date and YEARDAYTO at or after it. The same date is inclusive at
                    // both ends.
                    SqlBuild.Append("SELECT * FROM CASHYEARSPAN WHERE GUBUN = '" + EscapeSql(tJangBu) + "' AND replace(YEARDAYFROM, '-', '') <= '" + EscapeSql(tiodate1.Replace("-", "")) + "' AND replace(YEARDAYTO, '-', '') >= '" + EscapeSql(tiodate1.Replace("-", "")) + "'");
                    System.Data.DataSet ds = DataAccess.GetDataSet(SqlBuild.ToString());
                    // If no span is found, this throws. The message reaches the user through the
                    // catch in btnSave_Click, and the remaining rows are not inserted.
                    if (ds.Tables.Count == 0) throw new Exception("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다.");
                    if (ds.Tables[0].Rows.Count == 0) throw new Exception("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다.");
                    // When spans overlap, the first row returned wins.
                    this._cashYear = ds.Tables[0].Rows[0]["YEAR"].ToString();

                }
                else
                {
                    // Converting to int drops the leading zero, so "03" looks up CASHDAY3, not
                    // CASHDAY03.
                    string tR = "CASHDAY" + Convert.ToInt32(tJangBuCode).ToString();
                    // INPUTMETHOD uses the same unpadded number, so "12" looks up INPUTMETHOD12.
                    string tA = "INPUTMETHOD" + Convert.ToInt32(tJangBuCode).ToString();

                    // Both definition values, possibly empty, go to DimodeDate.GetCashYear along
                    // with the span flag, which is not "Y" in this branch.
                    string tempA = ExtUtil.GetDefnameValue(tR);
                    string tempB = ExtUtil.GetDefnameValue(tA);

                    this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, tJangBu, tiodate1, tempA, tempB);


                }

                // If no fiscal year was found, the first four digits of the date, its calendar
                // year, are used.
                if (this._cashYear.Equals(""))
                {
                    // tiodate1 is already dash-free yyyyMMdd, so the first four characters are the
                    // year digits.
                    this._cashYear = Code.GetLeft(tiodate1, 4);
                }


            }
            finally
            {

            }



        }

        /// <summary>
        /// 장부 가져오기
        /// </summary>
        /// <param name="tGubun"></param>
        /// <returns></returns>
        private string GetJangBu(string tGubun)
        {
            // Stays empty when no key matches.
            string result = "";

            try
            {
                // The key must be two digits: "01" to "20" map to INOUT1 to INOUT20, and anything
                // else, including "1", gives "".
                if (tGubun.Equals("01"))
                {
                    result = "INOUT1";
                }

                // Each check stands alone without else, but the keys are all different, so at most
                // one assignment takes effect.
                if (tGubun.Equals("02"))
                {
                    result = "INOUT2";
                }

                if (tGubun.Equals("03"))
                {
                    result = "INOUT3";
                }

                if (tGubun.Equals("04"))
                {
                    result = "INOUT4";
                }

                if (tGubun.Equals("05"))
                {
                    result = "INOUT5";
                }

                if (tGubun.Equals("06"))
                {
                    result = "INOUT6";
                }

                if (tGubun.Equals("07"))
                {
                    result = "INOUT7";
                }

                if (tGubun.Equals("08"))
                {
                    result = "INOUT8";
                }

                if (tGubun.Equals("09"))
                {
                    result = "INOUT9";
                }

                if (tGubun.Equals("10"))
                {
                    result = "INOUT10";
                }

                if (tGubun.Equals("11"))
                {
                    result = "INOUT11";
                }

                if (tGubun.Equals("12"))
                {
                    result = "INOUT12";
                }

                if (tGubun.Equals("13"))
                {
                    result = "INOUT13";
                }

                if (tGubun.Equals("14"))
                {
                    result = "INOUT14";
                }

                if (tGubun.Equals("15"))
                {
                    result = "INOUT15";
                }

                if (tGubun.Equals("16"))
                {
                    result = "INOUT16";
                }

                if (tGubun.Equals("17"))
                {
                    result = "INOUT17";
                }

                if (tGubun.Equals("18"))
                {
                    result = "INOUT18";
                }

                if (tGubun.Equals("19"))
                {
                    result = "INOUT19";
                }

                if (tGubun.Equals("20"))
                {
                    result = "INOUT20";
                }

            }
            finally
            {

            }

            // Callers pass a string.Format result, which is never null, so the Equals calls above
            // cannot throw.
            return result;
        }


        /// <summary>
        /// 컬렉트 테이블 이름
        /// </summary>
        /// <param name="tGubun"></param>
        /// <returns></returns>
        private string GetCollectTable(string tGubun)
        {
            // Stays empty when no key matches, which leaves the insert in btnSave_Click without a
            // table name.
            string result = "";

            try
            {

                // This uses the same two-digit keys as GetJangBu: "01" to "20" map to IODETAIL1D
                // to IODETAIL20D, and anything else gives "".
                if (tGubun.Equals("01"))
                {
                    result = "IODETAIL1D";
                }

                if (tGubun.Equals("02"))
                {
                    result = "IODETAIL2D";
                }

                if (tGubun.Equals("03"))
                {
                    result = "IODETAIL3D";
                }

                if (tGubun.Equals("04"))
                {
                    result = "IODETAIL4D";
                }

                if (tGubun.Equals("05"))
                {
                    result = "IODETAIL5D";
                }

                if (tGubun.Equals("06"))
                {
                    result = "IODETAIL6D";
                }

                if (tGubun.Equals("07"))
                {
                    result = "IODETAIL7D";
                }

                if (tGubun.Equals("08"))
                {
                    result = "IODETAIL8D";
                }

                if (tGubun.Equals("09"))
                {
                    result = "IODETAIL9D";
                }

                if (tGubun.Equals("10"))
                {
                    result = "IODETAIL10D";
                }

                if (tGubun.Equals("11"))
                {
                    result = "IODETAIL11D";
                }

                if (tGubun.Equals("12"))
                {
                    result = "IODETAIL12D";
                }

                if (tGubun.Equals("13"))
                {
                    result = "IODETAIL13D";
                }

                if (tGubun.Equals("14"))
                {
                    result = "IODETAIL14D";
                }

                if (tGubun.Equals("15"))
                {
                    result = "IODETAIL15D";
                }

                if (tGubun.Equals("16"))
                {
                    result = "IODETAIL16D";
                }

                if (tGubun.Equals("17"))
                {
                    result = "IODETAIL17D";
                }

                if (tGubun.Equals("18"))
                {
                    result = "IODETAIL18D";
                }

                if (tGubun.Equals("19"))
                {
                    result = "IODETAIL19D";
                }

                if (tGubun.Equals("20"))
                {
                    result = "IODETAIL20D";
                }


            }
            finally
            {

            }

            // Keys and numbers line up with GetJangBu, so INOUTn and IODETAILnD always share the
            // same n for a given key.
            return result;


        }
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The controls are released by the base
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposes the child controls, including the grid and its bound
            // DataTable reference.
            base.Dispose(disposing);
        }

        #region 화면 구성
        /// <summary>
        /// Layout is suspended and the grid's initialization is begun before any property is set,
        /// then ended and resumed at the end. The form has no border, so moving it relies on the
        /// mouse handlers wired at the bottom, and the close button stands in for the missing title
        /// bar.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.cashInputDay = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeIODateTarget = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.familyDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.label1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familyDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.dimodeLabel4);
            this.dimodePanel1.Controls.Add(this.comboCountMan);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.btnSave);
            this.dimodePanel1.Controls.Add(this.cashInputDay);
            this.dimodePanel1.Controls.Add(this.dimodeLabel5);
            this.dimodePanel1.Controls.Add(this.comboPart);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.comboWeeks);
            this.dimodePanel1.Controls.Add(this.timeIODateTarget);
            this.dimodePanel1.Controls.Add(this.dimodePanel2);
            this.dimodePanel1.Controls.Add(this.familyDataGridView);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Controls.Add(this.dimodeLabel17);
            this.dimodePanel1.Controls.Add(this.timeIODateEnd);
            this.dimodePanel1.Controls.Add(this.timeIODateStart);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.label1);
            this.dimodePanel1.Location = new System.Drawing.Point(12, 12);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1240, 744);
            this.dimodePanel1.TabIndex = 1;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(797, 691);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(339, 12);
            this.dimodeLabel4.TabIndex = 239;
            this.dimodeLabel4.Text = "※선택날짜로 적용한 내역을 삭제하고 다시 입력합니다. ";
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(451, 683);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(113, 24);
            this.comboCountMan.TabIndex = 238;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(570, 687);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(56, 16);
            this.dimodeLabel3.TabIndex = 237;
            this.dimodeLabel3.Text = "계전자";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel2.Location = new System.Drawing.Point(942, 697);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(98, 21);
            this.dimodeLabel2.TabIndex = 236;
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(120)))), ((int)(((byte)(208)))));
            this.btnSave.ButtonStyle = default(IxveNix.Win.Controls.DimodeButton.BtnStyle);
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Blue;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(650, 679);
            this.btnSave.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(136, 39);
            this.btnSave.TabIndex = 235;
            this.btnSave.Text = "헌금가져오기";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cashInputDay
            // 
            this.cashInputDay.AutoSize = true;
            this.cashInputDay.BackColor = System.Drawing.Color.Transparent;
            this.cashInputDay.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cashInputDay.Location = new System.Drawing.Point(20, 687);
            this.cashInputDay.Name = "cashInputDay";
            this.cashInputDay.Size = new System.Drawing.Size(45, 16);
            this.cashInputDay.TabIndex = 234;
            this.cashInputDay.Text = "날 짜";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(405, 687);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel5.TabIndex = 233;
            this.dimodeLabel5.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(295, 683);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(104, 24);
            this.comboPart.TabIndex = 232;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(262, 687);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(24, 16);
            this.dimodeLabel1.TabIndex = 231;
            this.dimodeLabel1.Text = "주";
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(202, 683);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(56, 24);
            this.comboWeeks.TabIndex = 230;
            // 
            // timeIODateTarget
            // 
            this.timeIODateTarget.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateTarget.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeIODateTarget.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateTarget.Location = new System.Drawing.Point(71, 682);
            this.timeIODateTarget.Name = "timeIODateTarget";
            this.timeIODateTarget.Size = new System.Drawing.Size(111, 26);
            this.timeIODateTarget.TabIndex = 229;
            this.timeIODateTarget.Value = "2009-11-02";
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.dimodePanel2.Location = new System.Drawing.Point(18, 670);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(1217, 4);
            this.dimodePanel2.TabIndex = 132;
            // 
            // familyDataGridView
            // 
            this.familyDataGridView.AllowUserToAddRows = false;
            this.familyDataGridView.AllowUserToDeleteRows = false;
            this.familyDataGridView.AllowUserToResizeRows = false;
            this.familyDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.familyDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.familyDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.familyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.familyDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.familyDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.familyDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.familyDataGridView.Location = new System.Drawing.Point(18, 85);
            this.familyDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.familyDataGridView.MultiSelect = false;
            this.familyDataGridView.Name = "familyDataGridView";
            this.familyDataGridView.ReadOnly = true;
            this.familyDataGridView.RowHeadersVisible = false;
            this.familyDataGridView.RowTemplate.Height = 30;
            this.familyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.familyDataGridView.Size = new System.Drawing.Size(1217, 580);
            this.familyDataGridView.StandardTab = true;
            this.familyDataGridView.TabIndex = 131;
            this.familyDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.familyDataGridView_DataBindingComplete);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(120)))), ((int)(((byte)(208)))));
            this.btnSearch.ButtonStyle = default(IxveNix.Win.Controls.DimodeButton.BtnStyle);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Blue;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(370, 25);
            this.btnSearch.MessageBoxType = default(IxveNix.Win.Controls.DimodeButton.MsgType);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(85, 39);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "조회";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel17.Location = new System.Drawing.Point(216, 35);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(20, 16);
            this.dimodeLabel17.TabIndex = 74;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(241, 31);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(111, 26);
            this.timeIODateEnd.TabIndex = 73;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(99, 31);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(111, 26);
            this.timeIODateStart.TabIndex = 72;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(1198, 4);
            this.btnClose.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(37, 40);
            this.btnClose.TabIndex = 71;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(15, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 21);
            this.label1.TabIndex = 61;
            this.label1.Text = "거래일자";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Ubpay온라인헌금내역가져오기
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.ClientSize = new System.Drawing.Size(1264, 768);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Ubpay온라인헌금내역가져오기";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "하나은행온라인헌금내역가져오기";
            this.Load += new System.EventHandler(this.하나은행온라인헌금내역가져오기_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.하나은행온라인헌금내역가져오기_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.하나은행온라인헌금내역가져오기_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.하나은행온라인헌금내역가져오기_MouseUp);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.familyDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
