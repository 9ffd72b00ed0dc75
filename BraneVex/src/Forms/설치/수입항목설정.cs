/*
 * Lets a user edit the income item tree of one fiscal year in a grid, then save, back up, restore,
 * copy from the previous year or renumber it. FillGroupInfo reads the year's IO = 1 rows, from the
 * live table or from the backup table, into the grid and into _dsInout. btnSave_Click checks the
 * codes, calls Backup, and then builds one batch: a delete of the year, one insert per grid row
 * with its parent path, and the three fixed total rows that FillFinalQuery adds from _dsInout.
 * _dsInout and _copy are the state shared between the handlers, so whatever was loaded last
 * decides what a save writes. A separate box saves five main offering codes to RDNAMEDEF and
 * reloads LanroTec.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.설치
{
    /// <summary>
    /// 수입항목 정의하는 폼클래스
    /// </summary>
    public class 수입항목설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Set by btnCopy_Click. While it is true, saves keep the PREID loaded with each row
        /// instead of using the row's own code.
        /// </summary>
        private bool _copy = false;
        /// <summary>
        /// Set by SetMdiFrom during Load and read only by btnSave_Click, which looks up an open
        /// budget form in its _htModalLessFormsNew table so it can reload it after a save.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Holds the last loaded Items and Summary tables. FillFinalQuery takes the fixed rows'
        /// amounts from it.
        /// </summary>
        private DataSet _dsInout = new DataSet();
        /// <summary>
        /// Replaced every time the help label is clicked or hovered.
        /// </summary>
        private 유튜브항목설정 _frmYou = new 유튜브항목설정();
        /// <summary>
        /// Container created in InitializeComponent that owns contextMenuStrip1. Dispose releases
        /// it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Fiscal year selector. FillFinalQuery and the delete in btnSave_Click take the year from
        /// its SelectedItem, the grid-row inserts take it from its Text, and Backup takes it from
        /// its SelectedItemValue.
        /// </summary>
        IxveNix.Win.Controls.DimodeComboBox comboYears;
        IxveNix.Win.Controls.DimodeButton btnCopy;
        IxveNix.Win.Controls.DimodeButton btnSave;
        IxveNix.Win.Controls.DimodeButton btnDeleteRow;
        IxveNix.Win.Controls.DimodeButton btnAddRow;
        IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        /// <summary>
        /// Status line. A save writes the processed count here, and a previous-year copy writes its
        /// prompt here.
        /// </summary>
        ToolStripStatusLabel lbStatus;
        IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// These three backup combos pick the snapshot that btnInsert_Click loads. The number list
        /// is rebuilt each time the backup year or user changes.
        /// </summary>
        IxveNix.Win.Controls.DimodeComboBox comboBackupYear;
        IxveNix.Win.Controls.DimodeComboBox comboBackupUser;
        IxveNix.Win.Controls.DimodeComboBox comboBackupNumber;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        IxveNix.Win.Controls.DimodeButton btnInsert;
        IxveNix.Win.Controls.DimodeButton btnAutoCode;
        IxveNix.Win.Controls.DimodeButton btnClose;
        /// <summary>
        /// The editable item grid. FillGroupInfo creates its columns from the query, and the save
        /// code reads cells by those column names, such as CODE, DEPTH and SECTION1 to SECTION4.
        /// </summary>
        IxveNix.Win.Controls.DimodeDataGridView receiptsDataGridView;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        /// <summary>
        /// txtCon, txtMission, txtThankyou, txtTenOne and txtTenOne1 hold the CON, MISSION,
        /// THANKYOU, TENONE and TENONE1 values. Load fills them from LanroTec and btnCodeSave_Click
        /// writes them back.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox txtCon;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        IxveNix.Win.Controls.DimodeTextBox txtMission;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        IxveNix.Win.Controls.DimodeTextBox txtThankyou;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        IxveNix.Win.Controls.DimodeTextBox txtTenOne;
        IxveNix.Win.Controls.DimodeButton btnCodeSave;
        IxveNix.Win.Controls.DimodeTextBox txtTenOne1;
        IxveNix.Win.Controls.DimodeButton btnExcel;
        ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Its check mark holds the ordering choice. FillGroupInfo reads it on every load, and its
        /// click handler only flips it.
        /// </summary>
        ToolStripMenuItem 기본ORDToolStripMenuItem;
        /// <summary>
        /// A picture label that opens the help video window next to this form, on either a click or
        /// a hover.
        /// </summary>
        IxveNix.Win.Controls.DimodeLabel lblYou;
        /// <summary>
        /// 수입항목설정 생성자입니다.
        /// </summary>
        public 수입항목설정()
        {
            // Builds the controls only. Combos, grid data and grid editing settings are set later
            // in the Load handler.
            InitializeComponent();
        }

        #region FillComboBox : 회계년도 ComboBox 채우기
        /// <summary>
        /// 회계년도, 년월일 Combobox들을 채우는 함수
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // FillYears fills the list. When the next statement selects the current year,
                // comboYears_SelectedIndexChanged can run and load the grid once, and Load's own
                // FillGroupInfo call then loads it again.
                DefineLists.FillYears(ref comboYears);
                // Both year combos start at the current fiscal year.
                comboYears.Text = Constants.Cash.CASHTHISYEAR;
                DefineLists.FillYears(ref comboBackupYear);
                // If setting this text selects an item and raises
                // comboBackupYear_SelectedIndexChanged, the user combo has no selection yet, so
                // that handler only clears the number list.
                comboBackupYear.Text = Constants.Cash.CASHTHISYEAR;
                // Fills only the user list. The backup number list is built later, once both a
                // user and a year are selected.
                DefineLists.FillCashUser(ref comboBackupUser);
                // The copy label uses one less than the fiscal year shown.
                btnCopy.Text = (Convert.ToInt32(comboYears.Text) - 1).ToString() + "년도 항목복사";
            }
            finally
            {
            }
        }
        #endregion

        #region SetMdiFrom : 부모폼을 MDIForm으로 설정
        /// <summary>
        /// 부모폼을 MDIForm으로 설정하는 함수
        /// </summary>
        private void SetMdiFrom()
        {
            // Owner is checked before MdiParent. The exact type is compared, so a form derived
            // from MDIForm is not taken and _mdiForm stays null.
            if (Owner != null && Owner.GetType().Equals(typeof(MDIForm)))
                _mdiForm = (MDIForm)Owner;
            else if (MdiParent != null && MdiParent.GetType().Equals(typeof(MDIForm)))
                _mdiForm = (MDIForm)MdiParent;
        }
        #endregion

        #region FillFinalQuery : Table의 변경사항 반영
        /// <summary>
        /// 각 Table의 변경사항을 파악하고 변경내역을 Database로 입력하는 함수
        /// </summary>
        /// <param name="listSqlString">SQLString을 모아놓은 ArrayList 객체</param>
        private void FillFinalQuery(ArrayList listSqlString)
        {
            // Adds insert statements for the three fixed rows INGUGU01, INGUGU02 and INGUGU03 to
            // listSqlString. Their amounts come from the Summary table of whatever was last loaded
            // into _dsInout: the selected year, the previous year after a copy, or a backup after
            // a restore.
            try
            {
                #region 변수선언
                // Takes a snapshot of the Summary rows, keeping only CODE and the amount columns.
                var InOutData = new List<DataModel_Inout>();
                // Reads by index, so a save depends on FillGroupInfo having set _dsInout. Until
                // then it is the empty DataSet from the field initializer, which has no Tables[1].
                foreach (DataRow row in _dsInout.Tables[1].Rows)
                {
                    // CODE is kept as the raw column value. The lookups below turn both it and the
                    // constant into text before comparing them.
                    InOutData.Add(new DataModel_Inout { CODE = row["CODE"], AFTER = row["AFTER"], DIFF = row["DIFF"], ETC = row["ETC"], BEFORE = row["BEFORE"], HEAP = row["HEAP"], YESTERYEAR = row["YESTERYEAR"] });
                }
                // One entry list serves all three inserts and is cleared between them, so each
                // insert carries only the columns added for its own row.
                ArrayList imArray = new ArrayList();
                // One match list per fixed row. All three are tested together at the end to decide
                // whether the completion message is shown.
                List<DataModel_Inout> result;
                List<DataModel_Inout> resultCarryOver;
                List<DataModel_Inout> resultTotal;
                #endregion

                #region 수입 데이터 입력
                // UNIQUE, ID, CODE, PREID and SEC1 all get the same constant, so the fixed row is
                // its own level 1 parent and its own predecessor.
                imArray.Add(new DictionaryEntry("UNIQUE", Constants.RdnameDef.INGUGU01));
                imArray.Add(new DictionaryEntry("ID", Constants.RdnameDef.INGUGU01));
                imArray.Add(new DictionaryEntry("CODE", Constants.RdnameDef.INGUGU01));
                imArray.Add(new DictionaryEntry("PREID", Constants.RdnameDef.INGUGU01));
                // Fixed rows are always saved at depth 1, whatever depth the loaded summary row
                // had.
                imArray.Add(new DictionaryEntry("DEPTH", 1));
                // The "jeongneung" environment uses different labels for the three fixed rows.
                // SECTION1 and SECTION must carry the same label.
                if (LanroTec.C_ENV.Equals("jeongneung"))
                {
                    imArray.Add(new DictionaryEntry("SECTION1", "수입합계"));
                }
                else
                {
                    imArray.Add(new DictionaryEntry("SECTION1", "수입부총액"));
                }
                // Names below level 1 stay empty and SEC2 to SEC4 are 0, because a fixed row has
                // no path below its own level.
                imArray.Add(new DictionaryEntry("SECTION2", ""));
                imArray.Add(new DictionaryEntry("SECTION3", ""));
                imArray.Add(new DictionaryEntry("SECTION4", ""));
                imArray.Add(new DictionaryEntry("SEC1", Constants.RdnameDef.INGUGU01));
                imArray.Add(new DictionaryEntry("SEC2", 0));
                imArray.Add(new DictionaryEntry("SEC3", 0));
                imArray.Add(new DictionaryEntry("SEC4", 0));
                // HASCHILD 0 and IO 1 put the row on the income side, which is the filter that
                // both FillGroupInfo and the delete in btnSave_Click use.
                imArray.Add(new DictionaryEntry("HASCHILD", 0));
                imArray.Add(new DictionaryEntry("IO", 1));

                if (LanroTec.C_ENV.Equals("jeongneung"))
                {
                    imArray.Add(new DictionaryEntry("SECTION", "수입합계"));
                }
                else
                {
                    imArray.Add(new DictionaryEntry("SECTION", "수입부총액"));
                }
                // YEAR comes from the selected item here, while the grid rows in btnSave_Click
                // take Text. Both name the same year only while the text matches the selection.
                imArray.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));
                // Rows are matched by the text form of CODE against the constant. When no summary
                // row has the code, the amount columns are left out of the insert entirely.
                result = InOutData.FindAll(x => x.CODE.ToString() == Constants.RdnameDef.INGUGU01.ToString());
                if (result.Count != 0)
                {
                    // If several summary rows share the code, only the first one is used.
                    imArray.Add(new DictionaryEntry("ETC", result[0].ETC));
                    imArray.Add(new DictionaryEntry("BEFORE", result[0].BEFORE));
                    imArray.Add(new DictionaryEntry("DIFF", result[0].DIFF));
                    imArray.Add(new DictionaryEntry("YESTERYEAR", result[0].YESTERYEAR));
                    imArray.Add(new DictionaryEntry("HEAP", result[0].HEAP));
                    imArray.Add(new DictionaryEntry("AFTER", result[0].AFTER));
                }
                // GetInsertClause builds the INSERT into CASHGUBUNBASIC from the name/value pairs
                // in imArray. The string is only queued here and runs later with the rest of the
                // batch.
                string sqlString = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, imArray);
                listSqlString.Add(sqlString);
                #endregion

                #region 전기이월 입력
                // Clearing reuses the list for the carry-over row. Without it this insert would
                // repeat every column of the first one.
                imArray.Clear();
                imArray.Add(new DictionaryEntry("UNIQUE", Constants.RdnameDef.INGUGU02));
                imArray.Add(new DictionaryEntry("ID", Constants.RdnameDef.INGUGU02));
                imArray.Add(new DictionaryEntry("CODE", Constants.RdnameDef.INGUGU02));
                imArray.Add(new DictionaryEntry("PREID", Constants.RdnameDef.INGUGU02));
                imArray.Add(new DictionaryEntry("DEPTH", 1));
                if (LanroTec.C_ENV.Equals("jeongneung"))
                {
                    // The same environment switch as for the first row, now choosing the
                    // carry-over label. SECTION below must again get the same text.
                    imArray.Add(new DictionaryEntry("SECTION1", "전기이월금"));
                }
                else
                {
                    imArray.Add(new DictionaryEntry("SECTION1", "전기이월"));
                }
                imArray.Add(new DictionaryEntry("SECTION2", ""));
                imArray.Add(new DictionaryEntry("SECTION3", ""));
                imArray.Add(new DictionaryEntry("SECTION4", ""));
                imArray.Add(new DictionaryEntry("SEC1", Constants.RdnameDef.INGUGU02));
                imArray.Add(new DictionaryEntry("SEC2", 0));
                imArray.Add(new DictionaryEntry("SEC3", 0));
                imArray.Add(new DictionaryEntry("SEC4", 0));
                imArray.Add(new DictionaryEntry("HASCHILD", 0));
                imArray.Add(new DictionaryEntry("IO", 1));
                if (LanroTec.C_ENV.Equals("jeongneung"))
                {
                    imArray.Add(new DictionaryEntry("SECTION", "전기이월금"));
                }
                else
                {
                    imArray.Add(new DictionaryEntry("SECTION", "전기이월"));
                }
                imArray.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));
                // The same text match as for INGUGU01, this time for the carry-over row's code.
                resultCarryOver = InOutData.FindAll(x => x.CODE.ToString() == Constants.RdnameDef.INGUGU02.ToString());
                if (resultCarryOver.Count != 0)
                {
                    // The amount columns are added in a different order than for INGUGU01. Each
                    // value travels with its column name, so the order does not change which
                    // column receives it.
                    imArray.Add(new DictionaryEntry("ETC", resultCarryOver[0].ETC));
                    imArray.Add(new DictionaryEntry("AFTER", resultCarryOver[0].AFTER));
                    imArray.Add(new DictionaryEntry("BEFORE", resultCarryOver[0].BEFORE));
                    imArray.Add(new DictionaryEntry("DIFF", resultCarryOver[0].DIFF));
                    imArray.Add(new DictionaryEntry("YESTERYEAR", resultCarryOver[0].YESTERYEAR));
                    imArray.Add(new DictionaryEntry("HEAP", resultCarryOver[0].HEAP));
                }

                // Queued right after the INGUGU01 insert, so the fixed rows go out in INGUGU01,
                // INGUGU02, INGUGU03 order after the grid rows.
                sqlString = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, imArray);
                listSqlString.Add(sqlString);
                #endregion

                #region 수입총액 입력
                // Cleared again for the total row INGUGU03, which follows the same layout as the
                // two rows above.
                imArray.Clear();
                imArray.Add(new DictionaryEntry("UNIQUE", Constants.RdnameDef.INGUGU03));
                imArray.Add(new DictionaryEntry("ID", Constants.RdnameDef.INGUGU03));
                imArray.Add(new DictionaryEntry("CODE", Constants.RdnameDef.INGUGU03));
                imArray.Add(new DictionaryEntry("PREID", Constants.RdnameDef.INGUGU03));
                imArray.Add(new DictionaryEntry("DEPTH", 1));
                if (LanroTec.C_ENV.Equals("jeongneung"))
                {
                    // The total row's label also differs by environment. SECTION1 and SECTION get
                    // the same text.
                    imArray.Add(new DictionaryEntry("SECTION1", "수입부총계"));
                }
                else
                {
                    imArray.Add(new DictionaryEntry("SECTION1", "총액"));
                }
                imArray.Add(new DictionaryEntry("SECTION2", ""));
                imArray.Add(new DictionaryEntry("SECTION3", ""));
                imArray.Add(new DictionaryEntry("SECTION4", ""));
                imArray.Add(new DictionaryEntry("SEC1", Constants.RdnameDef.INGUGU03));
                imArray.Add(new DictionaryEntry("SEC2", 0));
                imArray.Add(new DictionaryEntry("SEC3", 0));
                imArray.Add(new DictionaryEntry("SEC4", 0));
                imArray.Add(new DictionaryEntry("HASCHILD", 0));
                imArray.Add(new DictionaryEntry("IO", 1));
                if (LanroTec.C_ENV.Equals("jeongneung"))
                {
                    imArray.Add(new DictionaryEntry("SECTION", "수입부총계"));
                }
                else
                {
                    imArray.Add(new DictionaryEntry("SECTION", "총액"));
                }
                imArray.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));
                // The lookup for the total row. When it finds nothing, this insert has no amount
                // columns, like the other two fixed rows.
                resultTotal = InOutData.FindAll(x => x.CODE.ToString() == Constants.RdnameDef.INGUGU03.ToString());
                if (resultTotal.Count != 0)
                {
                    // Only the first match is read, as for the other two fixed rows.
                    imArray.Add(new DictionaryEntry("ETC", resultTotal[0].ETC));
                    imArray.Add(new DictionaryEntry("AFTER", resultTotal[0].AFTER));
                    imArray.Add(new DictionaryEntry("BEFORE", resultTotal[0].BEFORE));
                    imArray.Add(new DictionaryEntry("DIFF", resultTotal[0].DIFF));
                    imArray.Add(new DictionaryEntry("YESTERYEAR", resultTotal[0].YESTERYEAR));
                    imArray.Add(new DictionaryEntry("HEAP", resultTotal[0].HEAP));
                }

                sqlString = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, imArray);
                // The completion message below is shown at this point, while the batch is still
                // only queued. btnSave_Click runs it afterwards.
                listSqlString.Add(sqlString);
                #endregion

                // The completion message appears only when all three fixed rows were found in the
                // loaded summary. Otherwise the save shows no message here.
                if (result.Count > 0 && resultCarryOver.Count > 0 && resultTotal.Count > 0)
                    InformationMessage("수입항목 설정이 완료되었습니다!"+Environment.NewLine+"예결산-예산 메뉴에 가셔서"+Environment.NewLine+"예산 설정을 다시 확인해주시기 바랍니다.");
            }
            finally
            {
            }
        }
        #endregion

        #region FillGroupInfo : 수입항목 설정 데이터 가져오기
        /// <summary>
        /// Database로 부터 수입항목을 가져와서 표를 채우는 함수입니다.
        /// </summary>
        /// <param name="year">회계연도입니다.</param>
        private void FillGroupInfo(string year, Boolean isRollBack)
        {
            try
            {
                #region DataGridView Initialize
                // Columns are rebuilt from the query on every load, so the grid columns always
                // follow the SELECT column order.
                // Mono: clearing the columns while a cell is being edited throws, so the edit is left first.
                receiptsDataGridView.CurrentCell = null;
                // Removing the columns also removes every row, so the old grid contents, edited or
                // not, are gone before the query runs.
                receiptsDataGridView.Columns.Clear();
                receiptsDataGridView.Rows.Clear();
                #endregion

                #region 변수 선언
                // Left null only by the early return in the backup branch, which leaves before the
                // table names are set.
                DataSet ds = null;
                // One builder holds both SELECTs, so a single GetDataSet call brings back both
                // tables.
                var strSqlString = new StringBuilder();
                #endregion
                // isRollBack picks the source. False reads the live table; true reads the backup
                // table, filtered by backup user and backup number.
                if (!isRollBack)
                {
                    #region 쿼리문 입력
                    // Two SELECTs go in one batch. The first fills Tables[0] with the items, and
                    // the second fills Tables[1] with the fixed rows INGUGU01..INGUGU03 that
                    // FillFinalQuery reads.
                    strSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    strSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    strSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    // PERCENT is a reserved word in SQL Server syntax (as in TOP n PERCENT), which
                    // is why it is written in brackets.
                    strSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    strSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    // Items are the year's IO = 1 rows with CODE below EXPENDITURETO. The year and
                    // the constants are joined into the SQL text and are not passed as parameters.
                    strSqlString.AppendLine(" WHERE [IO] = 1 AND CODE < " + Constants.RdnameDef.EXPENDITURETO);
                    strSqlString.AppendLine(" AND YEAR = " + year);
                    // Ordering by ORD is offered only through the superuser context menu. The
                    // default order is by CODE.
                    if (!기본ORDToolStripMenuItem.Checked)
                        strSqlString.AppendLine(" ORDER BY CODE");
                    else
                        strSqlString.AppendLine(" ORDER BY ORD");

                    strSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    strSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    strSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    strSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    strSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    // BETWEEN is inclusive, so INGUGU01 and INGUGU03 are included along with any
                    // code that lies between them.
                    strSqlString.AppendLine(" WHERE [IO] = 1 AND CODE BETWEEN " + Constants.RdnameDef.INGUGU01 + " AND " + Constants.RdnameDef.INGUGU03);
                    strSqlString.AppendLine(" AND YEAR = " + year);
                    strSqlString.AppendLine(" ORDER BY CODE");
                    // Tables[0] and Tables[1] follow the order of the two SELECTs in the batch.
                    ds = DataAccess.GetDataSet(strSqlString.ToString());
                    #endregion
                }
                else
                {
                    #region 쿼리문 입력
                    // With no backup user chosen, the method returns after the grid has been
                    // cleared. The grid is left empty and _dsInout keeps the previous dataset.
                    if (comboBackupUser.Text.Trim().Equals(""))
                    {
                        return;
                    }
                    // Quotes are doubled because the user name goes into an SQL string literal.
                    string backupUser = comboBackupUser.Text.Trim().Replace("'", "''");
                    strSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    strSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    strSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    strSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    // The same column list as the live query, read from the backup table.
                    strSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASICBACKUP);
                    strSqlString.AppendLine(" WHERE [IO] = 1 AND CODE < " + Constants.RdnameDef.EXPENDITURETO);
                    strSqlString.AppendLine(" AND YEAR = " + year);
                    // BACKUPNO is the number combo's selected value. btnInsert_Click checks that a
                    // number is selected before it calls this method.
                    strSqlString.AppendLine(" AND USERNAME = '" + backupUser + "' AND BACKUPNO = " + comboBackupNumber.SelectedItemValue);
                    if (!기본ORDToolStripMenuItem.Checked)
                        strSqlString.AppendLine(" ORDER BY CODE");
                    else
                        strSqlString.AppendLine(" ORDER BY ORD");
                    // The backup copy of the fixed rows, filtered by the same user and backup
                    // number as the items.
                    strSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    strSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    strSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    strSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    strSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASICBACKUP);
                    strSqlString.AppendLine(" WHERE [IO] = 1 AND CODE BETWEEN " + Constants.RdnameDef.INGUGU01 + " AND " + Constants.RdnameDef.INGUGU03);
                    strSqlString.AppendLine(" AND YEAR = " + year);
                    strSqlString.AppendLine(" AND USERNAME = '" + backupUser + "' AND BACKUPNO = " + comboBackupNumber.SelectedItemValue);
                    strSqlString.AppendLine(" ORDER BY CODE");
                    ds = DataAccess.GetDataSet(strSqlString.ToString());
                    #endregion
                }
                // FillFinalQuery reads Summary by index 1, so the two SELECTs must stay in this
                // order.
                ds.Tables[0].TableName = "Items";
                ds.Tables[1].TableName = "Summary";
                // Replaces the dataset that a later save uses for the fixed rows' amounts.
                _dsInout = ds;
                // Layout is suspended while the columns and rows are added and resumed after the
                // row loop.
                receiptsDataGridView.SuspendLayout();
                // One grid column per Items column, named after it, so the save can read cells as
                // Cells["CODE"] and similar.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                    receiptsDataGridView.Columns.Add(dc.ColumnName, dc.ColumnName);

                // Only the first six headers are relabelled. The remaining columns keep their
                // query names and are hidden below.
                receiptsDataGridView.ColumnsLabelText(new[] { "1계정항목", "2계정항목", "3계정항목", "4계정항목", "CODE", "DEPTH" });

                receiptsDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // With header visual styles on, WinForms draws headers in the system theme and
                // ignores the header BackColor set just above.
                receiptsDataGridView.EnableHeadersVisualStyles = false;

                // CODE stays editable so codes can be typed by hand. DEPTH is set by the save from
                // whichever name column is filled.
                receiptsDataGridView.Columns["CODE"].ReadOnly = false;
                receiptsDataGridView.Columns["DEPTH"].ReadOnly = true;
                // The hidden columns still hold each row's amounts and links, and btnSave_Click
                // writes them back.
                receiptsDataGridView.ColumnsInvisible(new[] { "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD", "BEFORE", "AFTER", "HEAP", "FORETELL", "ETC", "DIFF", "YESTERYEAR", "PERCENT", "TEAMCODE", "PERCENT1", "PREID", "DEPTH", "DEPTH", "HHEAP", "YYESTERYEAR" });

                // Widths for the first five columns only: the four name columns and CODE.
                receiptsDataGridView.ColumnsSize(new[] { 160, 160, 160, 160, 80 });
                #region SectionCell과 CodeCell에 값 집어넣기

                // Builds each grid row from one Items row. Summary rows never appear in the grid.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each depth shows its name only in its own column, which is how the save
                    // later works out the depth. The values passed to Rows.Add are positional and
                    // must follow the SELECT column order. Rows whose DEPTH is not 1 to 4 are not
                    // shown, so the next save drops them.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        receiptsDataGridView.Rows.Add(
                                                    dr["SECTION1"].ToString(),
                                                     string.Empty,
                                                     string.Empty,
                                                     string.Empty,
                                                     dr["CODE"].ToString(),
                                                     dr["DEPTH"].ToString(),
                                                     dr["SEC1"].ToString(),
                                                     dr["SEC2"].ToString(),
                                                     dr["SEC3"].ToString(),
                                                     dr["SEC4"].ToString(),
                                                     dr["HASCHILD"].ToString(),
                                                     dr["BEFORE"].ToString(),
                                                     dr["AFTER"].ToString(),
                                                     dr["HEAP"].ToString(),
                                                     dr["FORETELL"].ToString(),
                                                     dr["ETC"].ToString(),
                                                     dr["DIFF"].ToString(),
                                                     dr["YESTERYEAR"].ToString(),
                                                     dr["PERCENT"].ToString(),
                                                     dr["TEAMCODE"].ToString(),
                                                     dr["PERCENT1"].ToString(),
                                                     dr["PREID"].ToString(),
                                                     dr["HHEAP"].ToString(),
                                                     dr["YYESTERYEAR"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        // A depth 2 row leaves the first column empty, so the save does not treat
                        // it as a new level 1 parent.
                        receiptsDataGridView.Rows.Add(
                                                    string.Empty,
                                                    dr["SECTION2"].ToString(),
                                                    string.Empty,
                                                    string.Empty,
                                                    dr["CODE"].ToString(),
                                                    dr["DEPTH"].ToString(),
                                                     dr["SEC1"].ToString(),
                                                     dr["SEC2"].ToString(),
                                                     dr["SEC3"].ToString(),
                                                     dr["SEC4"].ToString(),
                                                     dr["HASCHILD"].ToString(),
                                                     dr["BEFORE"].ToString(),
                                                     dr["AFTER"].ToString(),
                                                     dr["HEAP"].ToString(),
                                                     dr["FORETELL"].ToString(),
                                                     dr["ETC"].ToString(),
                                                     dr["DIFF"].ToString(),
                                                     dr["YESTERYEAR"].ToString(),
                                                     dr["PERCENT"].ToString(),
                                                     dr["TEAMCODE"].ToString(),
                                                     dr["PERCENT1"].ToString(),
                                                     dr["PREID"].ToString(),
                                                     dr["HHEAP"].ToString(),
                                                     dr["YYESTERYEAR"].ToString()
                                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        // A depth 3 row shows only its own name. When saving, its level 1 and
                        // level 2 parents come from the rows above it, not from the SEC1 and SEC2
                        // loaded here.
                        receiptsDataGridView.Rows.Add(
                                                    string.Empty,
                                                    string.Empty,
                                                    dr["SECTION3"].ToString(),
                                                    string.Empty,
                                                    dr["CODE"].ToString(),
                                                    dr["DEPTH"].ToString(),
                                                     dr["SEC1"].ToString(),
                                                     dr["SEC2"].ToString(),
                                                     dr["SEC3"].ToString(),
                                                     dr["SEC4"].ToString(),
                                                     dr["HASCHILD"].ToString(),
                                                     dr["BEFORE"].ToString(),
                                                     dr["AFTER"].ToString(),
                                                     dr["HEAP"].ToString(),
                                                     dr["FORETELL"].ToString(),
                                                     dr["ETC"].ToString(),
                                                     dr["DIFF"].ToString(),
                                                     dr["YESTERYEAR"].ToString(),
                                                     dr["PERCENT"].ToString(),
                                                     dr["TEAMCODE"].ToString(),
                                                     dr["PERCENT1"].ToString(),
                                                     dr["PREID"].ToString(),
                                                     dr["HHEAP"].ToString(),
                                                     dr["YYESTERYEAR"].ToString()
                                                    );
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        // Depth 4 is the deepest level the grid shows.
                        receiptsDataGridView.Rows.Add(
                                                    string.Empty,
                                                    string.Empty,
                                                    string.Empty,
                                                    dr["SECTION4"].ToString(),
                                                    dr["CODE"].ToString(),
                                                    dr["DEPTH"].ToString(),
                                                     dr["SEC1"].ToString(),
                                                     dr["SEC2"].ToString(),
                                                     dr["SEC3"].ToString(),
                                                     dr["SEC4"].ToString(),
                                                     dr["HASCHILD"].ToString(),
                                                     dr["BEFORE"].ToString(),
                                                     dr["AFTER"].ToString(),
                                                     dr["HEAP"].ToString(),
                                                     dr["FORETELL"].ToString(),
                                                     dr["ETC"].ToString(),
                                                     dr["DIFF"].ToString(),
                                                     dr["YESTERYEAR"].ToString(),
                                                     dr["PERCENT"].ToString(),
                                                     dr["TEAMCODE"].ToString(),
                                                     dr["PERCENT1"].ToString(),
                                                     dr["PREID"].ToString(),
                                                     dr["HHEAP"].ToString(),
                                                     dr["YYESTERYEAR"].ToString()
                                                    );
                    }
                }
                #endregion
                // Resumes the layout that was suspended before the columns were built.
                receiptsDataGridView.ResumeLayout();
                // Mono: the editor of the first cell opens before the row gets its values; it is refreshed so
                // leaving that cell does not write an empty name back.
                receiptsDataGridView.RefreshEdit();
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Holds one Summary row for FillFinalQuery. The fields are object so values pass into the
        /// insert as loaded, DBNull included.
        /// </summary>
        private class DataModel_Inout
        {
            /// <summary>
            /// Compared in text form against the INGUGU constants by FillFinalQuery's lookups.
            /// </summary>
            public object CODE;
            public object HEAP;
            public object AFTER;
            public object BEFORE;
            public object FORETELL;
            public object ETC;
            public object DIFF;
            public object YESTERYEAR;
        }
        #region 이벤트 핸들러

        #region 활동정의_Load : 활동정의 폼로딩시 이벤트
        /// <summary>
        /// 활동정의 폼로딩시 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void 활동정의_Load(object sender, System.EventArgs e)
        {
            try
            {
                // When the password check sets _blExit, the form closes before any data is loaded.
                CheckInstallPassword();
                if (_blExit)
                {
                    Close();
                    return;
                }
                // Combos are filled before the first grid load, so the year combo and the copy
                // button label are set first.
                FillComboBox();
                // Owner and MdiParent are read here at Load, after the form has been given its
                // owner or MDI parent.
                SetMdiFrom();
                // Loads the current fiscal year from the live table into the grid and _dsInout.
                FillGroupInfo(Constants.Cash.CASHTHISYEAR, false);
                // The five code boxes show the values LanroTec holds now. btnCodeSave_Click
                // refreshes LanroTec after it writes them.
                txtTenOne.Text = LanroTec.TENONE;
                txtTenOne1.Text = LanroTec.TENONE1;
                txtThankyou.Text = LanroTec.THANKYOU;
                txtMission.Text = LanroTec.MISSION;
                txtCon.Text = LanroTec.CON;
                // These settings override the designer, which makes the grid read-only with no
                // new-row line. The placeholder row that every save loop skips comes from
                // AllowUserToAddRows being turned on here.
                receiptsDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                receiptsDataGridView.ReadOnly = false;
                receiptsDataGridView.AllowUserToAddRows = true;
                receiptsDataGridView.AllowUserToDeleteRows = true;
                receiptsDataGridView.AllowUserToOrderColumns = false;
                // Only superuser gets the context menu with the CODE/ORD ordering switch.
                if (Constants.Login.USERID == "superuser")
                {
                    dimodeGroupBoxFill1.ContextMenuStrip = contextMenuStrip1;
                }
                // The form is not kept above other windows.
                TopMost = false;
                // A ToolTip created on each load gives lblYou its hover text.
                ToolTip oToolTip = new ToolTip();
                oToolTip.SetToolTip(lblYou, "유튜브 동영상 메뉴얼");
                // The "mplns" environment relabels dimodeLabel8.
                if (LanroTec.C_ENV.Equals("mplns"))
                {
                    dimodeLabel8.Text = "주일헌금";
                }
            }
            catch (Exception excep)
            {
                // Any failure during loading is shown through DisplayError, and the form stays
                // open.
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region comboYears_SelectedIndexChanged : 회계연도 콤보박스에서 변경시 이벤트
        /// <summary>
        /// 회계연도 콤보박스에서 변경시 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void comboYears_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Ignores the change when nothing is selected.
                if (comboYears.SelectedIndex == -1)
                    return;

                // Reloads the live rows of the newly selected year, replacing the grid and
                // _dsInout. Grid edits that were not saved are discarded.
                FillGroupInfo(comboYears.SelectedItem.ToString(), false);

                // For users other than superuser, the auto-numbering button is hidden once any IO
                // = 1 row exists in CASHGUBUNEACH for the year. This handler never changes the
                // button for superuser.
                if (Constants.Login.USERID != "superuser")
                {
                    // Counts the year's IO = 1 rows in CASHGUBUNEACH. The count decides whether
                    // the auto-numbering button is shown.
                    StringBuilder strSqlString = new StringBuilder();
                    strSqlString.AppendLine(" SELECT COUNT(*) ");
                    strSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    // The year is quoted with doubled quotes because it goes into an SQL string
                    // literal.
                    strSqlString.AppendLine(" WHERE IO = 1 AND [YEAR] ='" + comboYears.Text.Replace("'", "''") + "'");
                    // The count comes back as a number, and any value above 0 counts as existing
                    // rows.
                    double dResult = Code.GetNumberFromDataBase(strSqlString.ToString());
                    if (dResult > 0)
                    {
                        btnAutoCode.Visible = false;
                    }
                    else
                    {
                        btnAutoCode.Visible = true;
                    }
                }
                // Keeps the copy button label one year behind the selected year.
                btnCopy.Text = (Convert.ToInt32(comboYears.Text) - 1).ToString() + "년도 항목복사";

            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 삽입버튼 클릭 이벤트
        /// <summary>
        /// 삽입버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnAddRow_Click(object sender, System.EventArgs e)
        {
            // Without a current row there is no position to insert at.
            if (receiptsDataGridView.CurrentRow == null)
                return;

            // Inserts one blank row above the current row, so the new item takes that place in
            // code order.
            receiptsDataGridView.Rows.Insert(receiptsDataGridView.CurrentRow.Index, 1);
        }
        #endregion

        #region 삭제버튼 클릭 이벤트
        /// <summary>
        /// 삭제버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnDeleteRow_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (receiptsDataGridView.CurrentRow == null)
                    return;

                // Only an OK answer deletes the row.
                DialogResult dlResult = ConfirmMessage("선택하신 내역을 정말로 지우시겠습니까?");

                if (dlResult != DialogResult.OK)
                    return;

                // Removes the row from the grid only. The database row goes away when Save deletes
                // the year and inserts it again.
                receiptsDataGridView.Rows.RemoveAt(receiptsDataGridView.CurrentRow.Index);


            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 저장버튼 클릭 이벤트
        /// <summary>
        /// 저장버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                #region codeCheck
                // The first pass only checks codes. Nothing is queued until the range, duplicate
                // and order checks all pass.
                foreach (DataGridViewRow row in receiptsDataGridView.Rows)
                {
                    //추가용 마지막 행 제외
                    if (row.Index == receiptsDataGridView.Rows.Count - 1) continue;

                    // A code cell that Convert.ToDecimal cannot parse throws, and the catch at the
                    // end of this method reports it.
                    decimal code = Convert.ToDecimal(Code.GetZero(row.Cells["CODE"].Value));
                    // Every code must lie in the RECEIPTSFROM..RECEIPTSTO range. The first row
                    // outside it stops the save before anything is backed up or written.
                    if (code < Convert.ToDecimal(Constants.RdnameDef.RECEIPTSFROM) ||
                        code > Convert.ToDecimal(Constants.RdnameDef.RECEIPTSTO))
                    {
                        InformationMessage("코드오류(" + code + ") : 코드는 " + Constants.RdnameDef.RECEIPTSFROM + " ~ " + Constants.RdnameDef.RECEIPTSTO + " 범위로 넣어주세요.");
                        return;
                    }
                    // A code that is in range still fails here if it is below 1.
                    if (code < 1)
                    {
                        InformationMessage("코드 부여가 필요한 항목이 존재합니다. ");
                        return;
                    }
                }
                #endregion

                #region 코드 중복 체크
                // Codes are collected as text, so duplicates are found by exact string match.
                ArrayList codelist = new ArrayList();
                foreach (DataGridViewRow row in receiptsDataGridView.Rows)
                {
                    //추가용 마지막 행 제외
                    if (row.Index == receiptsDataGridView.Rows.Count - 1) continue;

                    //Check Overlap
                    if (codelist.Contains(row.Cells["CODE"].Value.ToString()))
                    {
                        InformationMessage("코드 " + row.Cells["CODE"].Value.ToString() + "가 중복되었습니다.");
                        return;
                    }

                    // Codes are added after they are checked, so the first of two equal codes
                    // passes and the second is reported.
                    codelist.Add(row.Cells["CODE"].Value.ToString());
                }
                #endregion

                // Codes must rise from top to bottom. Duplicates were already rejected, so equal
                // neighbours never reach this check. The upper bound Count - 2 stops before the
                // placeholder row. Example: 100050, 100100, 100075 stops at the third row.
                for (int inti = 1; inti <= receiptsDataGridView.Rows.Count - 2; inti++)
                {
                    // Both neighbours are parsed as Int32, so for this check each code must be a
                    // whole number that fits in an int.
                    if (Convert.ToInt32(receiptsDataGridView.Rows[inti].Cells["CODE"].Value.ToString()) < Convert.ToInt32(receiptsDataGridView.Rows[inti - 1].Cells["CODE"].Value.ToString()))
                    {
                        InformationMessage("코드" + receiptsDataGridView.Rows[inti].Cells["CODE"].Value.ToString() + " 코드" + receiptsDataGridView.Rows[inti - 1].Cells["CODE"].Value.ToString() + "의 순서를 확인해주세요.");
                        return;
                    }
                }

                // The backup must run before the delete below. It copies the year's current IO = 1
                // rows from the live table, so running it afterwards would snapshot nothing.
                Backup(sender);

                #region 변수 선언
                // Backup has already run by now. If the depth check below stops the save, the new
                // backup stays in place while the live rows are unchanged.
                ArrayList listSqlString = new ArrayList();

                string sqlString = string.Empty;

                string sectionId = string.Empty;    //정의된 항목들의 code 번호 (DEPTH = 1)
                string sectionId1 = string.Empty;   //정의된 항목들의 code 번호 (DEPTH = 2)
                string sectionId2 = string.Empty;   //정의된 항목들의 code 번호 (DEPTH = 3)
                string sectionId3 = string.Empty;   //정의된 항목들의 code 번호 (DEPTH = 4)
                // Holds the HASCHILD value of the row being saved. Each branch that sets a depth
                // also sets it.
                string units = string.Empty;        //하위 항목 존재 여부

                string section1 = string.Empty;     //항목들의 1계정의 코드값
                string section2 = string.Empty;     //항목들의 2계정의 코드값
                string section3 = string.Empty;     //항목들의 3계정의 코드값
                string section4 = string.Empty;     //항목들의 4계정의 코드값
                #endregion

                #region 데이터 입력

                // The delete's conditions are YEAR from the selected item and IO = 1, joined with
                // AND.
                ArrayList dAdd = new ArrayList();
                dAdd.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));
                dAdd.Add(new DictionaryEntry("IO", "1"));
                // Saving replaces the whole year. Every IO = 1 row of the selected year is
                // deleted, then every grid row plus the three fixed total rows is inserted again.
                string strSqlDelete = SQLStringBuilder.GetDeleteClause(Constants.Cash.CASHGUBUNBASIC, dAdd, SQLStringBuilder.AndOr.And);

                // This delete heads the insert batch built below, so ExecuteMultiple runs both in
                // one transaction and a row that stops the save leaves the year's items in place.
                listSqlString.Add(strSqlDelete);

                // Walks the grid from top to bottom. The names and codes of the current level 1 to
                // 3 parents are carried in section1..section3 and sectionId..sectionId2, so each
                // saved row holds its full path. Example: a level 1 row "A" with code 100050,
                // followed by a level 2 row "B" with code 100100, saves B with SECTION1 "A",
                // SECTION2 "B", SEC1 100050, SEC2 100100 and DEPTH 2.
                foreach (DataGridViewRow row in receiptsDataGridView.Rows)
                {
                    // Raised once by each non-empty name cell in the four blocks below.
                    var nLevel = 0;
                    // The last grid row is the new-row placeholder, which exists because Load
                    // turns AllowUserToAddRows on. This loop and every other loop over the rows
                    // skip it.
                    if (row.Index == receiptsDataGridView.Rows.Count - 1) continue;
                    // A null cell and an empty string both count as not filled.
                    if (row.Cells["SECTION1"].Value != null)
                    {
                        if (!row.Cells["SECTION1"].Value.ToString().Equals(string.Empty))
                        {
                            // A new level 1 name clears every lower name and code. This stops a
                            // level 1 item from inheriting the level 2 to 4 path of the item above
                            // it.
                            section1 = row.Cells["SECTION1"].Value.ToString();
                            section2 = string.Empty;
                            section3 = string.Empty;
                            section4 = string.Empty;
                            sectionId = row.Cells["CODE"].Value.ToString();
                            sectionId1 = string.Empty;
                            sectionId2 = string.Empty;
                            sectionId3 = string.Empty;
                            nLevel++;
                            // The hidden DEPTH cell is overwritten, so the insert uses the depth
                            // found from the name columns and not the depth that was loaded.
                            row.Cells["DEPTH"].Value = "1";

                            // Rows[row.Index + 1] always exists here, because the placeholder row
                            // follows every real row. HASCHILD becomes 1 only when the very next
                            // row fills the next level's name column, so a child must sit directly
                            // below its parent.
                            if (receiptsDataGridView.Rows[row.Index + 1].Cells["SECTION2"].Value != null)
                            {
                                if (receiptsDataGridView.Rows[row.Index + 1].Cells["SECTION2"].Value.ToString().Length != 0)
                                    units = "1";
                                else
                                    units = "0";
                            }
                            else
                                units = "0";
                        }
                    }

                    // A level 2 row clears the names and codes below it but keeps the level 1
                    // parent carried from an earlier row.
                    if (row.Cells["SECTION2"].Value != null)
                    {
                        if (!row.Cells["SECTION2"].Value.ToString().Equals(string.Empty))
                        {
                            section2 = row.Cells["SECTION2"].Value.ToString();
                            section3 = string.Empty;
                            section4 = string.Empty;
                            // This row's code becomes SEC2 for itself and for every row below it
                            // until the next level 1 or level 2 row.
                            sectionId1 = row.Cells["CODE"].Value.ToString();
                            sectionId2 = string.Empty;
                            sectionId3 = string.Empty;
                            nLevel++;
                            row.Cells["DEPTH"].Value = "2";

                            // The same next-row test as for level 1, one column deeper. The next
                            // row must fill SECTION3 for HASCHILD to be 1.
                            if (receiptsDataGridView.Rows[row.Index + 1].Cells["SECTION3"].Value != null)
                            {
                                if (receiptsDataGridView.Rows[row.Index + 1].Cells["SECTION3"].Value.ToString().Length != 0)
                                    units = "1";
                                else
                                    units = "0";
                            }
                            else
                                units = "0";

                        }
                    }

                    // Level 3 keeps the carried level 1 and level 2 parents and clears only level
                    // 4.
                    if (row.Cells["SECTION3"].Value != null)
                    {
                        if (!row.Cells["SECTION3"].Value.ToString().Equals(string.Empty))
                        {
                            section3 = row.Cells["SECTION3"].Value.ToString();
                            section4 = string.Empty;
                            // This row's code becomes SEC3 for itself and for the level 4 rows
                            // that follow it.
                            sectionId2 = row.Cells["CODE"].Value.ToString();
                            sectionId3 = string.Empty;
                            nLevel++;
                            row.Cells["DEPTH"].Value = "3";

                            // HASCHILD is 1 only when the very next row is a level 4 row.
                            if (receiptsDataGridView.Rows[row.Index + 1].Cells["SECTION4"].Value != null)
                            {
                                if (receiptsDataGridView.Rows[row.Index + 1].Cells["SECTION4"].Value.ToString().Length != 0)
                                    units = "1";
                                else
                                    units = "0";
                            }
                            else
                                units = "0";

                        }
                    }

                    // Level 4 only records its own name and code. All of its parents come from the
                    // rows above it.
                    if (row.Cells["SECTION4"].Value != null)
                    {
                        if (!row.Cells["SECTION4"].Value.ToString().Equals(string.Empty))
                        {
                            section4 = row.Cells["SECTION4"].Value.ToString();
                            // SEC4 is this row's own code, because no deeper level exists.
                            sectionId3 = row.Cells["CODE"].Value.ToString();
                            nLevel++;
                            row.Cells["DEPTH"].Value = "4";
                            // Level 4 is the deepest level, so a level 4 row never has children.
                            units = "0";
                        }
                    }

                    // Each row must fill exactly one of the four name columns, and that column
                    // decides the row's depth. Row.Index is zero-based, so the message counts the
                    // first row as 0.
                    if (nLevel != 1)
                    {
                        InformationMessage(row.Index.ToString() + " 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }

                    // A new list for each row, so each insert carries only this row's values.
                    ArrayList dArray = new ArrayList();
                    #region 데이터 입력
                    // CODE, UNIQUE and ID all take the row's code.
                    dArray.Add(new DictionaryEntry("CODE", Convert.ToDecimal(Code.GetZero(row.Cells["CODE"].Value))));
                    dArray.Add(new DictionaryEntry("UNIQUE", Convert.ToDecimal(Code.GetZero(row.Cells["CODE"].Value))));
                    dArray.Add(new DictionaryEntry("ID", Convert.ToDecimal(Code.GetZero(row.Cells["CODE"].Value))));
                    // Reads the DEPTH just written into the cell by the matching name block.
                    dArray.Add(new DictionaryEntry("DEPTH", Convert.ToInt32(Code.GetZero(row.Cells["DEPTH"].Value))));
                    dArray.Add(new DictionaryEntry("SECTION1", section1));
                    dArray.Add(new DictionaryEntry("SECTION2", section2));
                    dArray.Add(new DictionaryEntry("SECTION3", section3));
                    dArray.Add(new DictionaryEntry("SECTION4", section4));
                    // SEC1 to SEC4 come from the carried parent codes. For a depth 1 row only SEC1
                    // is set, and SEC2 to SEC4 are built from empty strings.
                    dArray.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(Code.GetZero(sectionId))));
                    dArray.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(Code.GetZero(sectionId1))));
                    dArray.Add(new DictionaryEntry("SEC3", Convert.ToDecimal(Code.GetZero(sectionId2))));
                    dArray.Add(new DictionaryEntry("SEC4", Convert.ToDecimal(Code.GetZero(sectionId3))));
                    // The HASCHILD value worked out from the next row during this pass.
                    dArray.Add(new DictionaryEntry("HASCHILD", Convert.ToInt32(Code.GetZero(units))));
                    dArray.Add(new DictionaryEntry("IO", 1));
                    // SECTION stores the name at the row's own depth. It is picked by the DEPTH
                    // value set above, so DEPTH "3" reads SECTION3.
                    dArray.Add(new DictionaryEntry("SECTION", row.Cells["SECTION" + row.Cells["DEPTH"].Value.ToString()].Value.ToString()));
                    // FORETELL, TEAMCODE and PERCENT1 travel in hidden cells, like the amounts.
                    dArray.Add(new DictionaryEntry("FORETELL", Convert.ToDecimal(Code.GetZero(row.Cells["FORETELL"].Value))));
                    // ETC is passed as the raw cell value, while the other amounts go through
                    // Convert.ToDecimal.
                    dArray.Add(new DictionaryEntry("ETC", row.Cells["ETC"].Value));
                    dArray.Add(new DictionaryEntry("TEAMCODE", Convert.ToDecimal(Code.GetZero(row.Cells["TEAMCODE"].Value))));
                    dArray.Add(new DictionaryEntry("PERCENT1", Convert.ToDecimal(Code.GetZero(row.Cells["PERCENT1"].Value))));

                    // The amount columns are hidden in the grid but loaded with every row. Writing
                    // them back here is what keeps the year's amounts through the
                    // delete-and-insert.
                    dArray.Add(new DictionaryEntry("AFTER", Convert.ToDecimal(Code.GetZero(row.Cells["AFTER"].Value))));
                    dArray.Add(new DictionaryEntry("BEFORE", Convert.ToDecimal(Code.GetZero(row.Cells["BEFORE"].Value))));
                    dArray.Add(new DictionaryEntry("YESTERYEAR", Convert.ToDecimal(Code.GetZero(row.Cells["YESTERYEAR"].Value))));
                    dArray.Add(new DictionaryEntry("DIFF", Convert.ToDecimal(Code.GetZero(row.Cells["DIFF"].Value))));
                    dArray.Add(new DictionaryEntry("HEAP", Convert.ToDecimal(Code.GetZero(row.Cells["HEAP"].Value))));
                    dArray.Add(new DictionaryEntry("PERCENT", Convert.ToDecimal(Code.GetZero(row.Cells["PERCENT"].Value))));

                    // After a previous-year copy, PREID keeps the value loaded from that year.
                    // Otherwise each row's PREID is set to its own code.
                    if (_copy)
                        dArray.Add(new DictionaryEntry("PREID", Convert.ToDecimal(Code.GetZero(row.Cells["PREID"].Value))));
                    else
                        dArray.Add(new DictionaryEntry("PREID", Convert.ToDecimal(Code.GetZero(row.Cells["CODE"].Value))));
                    // YEAR comes from the combo text, which btnCopy_Click puts back to the target
                    // year after loading the previous one.
                    dArray.Add(new DictionaryEntry("YEAR", Convert.ToInt32(comboYears.Text.ToString())));

                    dArray.Add(new DictionaryEntry("HHEAP", Convert.ToDecimal(Code.GetZero(row.Cells["HHEAP"].Value))));
                    dArray.Add(new DictionaryEntry("YYESTERYEAR", Convert.ToDecimal(Code.GetZero(row.Cells["YYESTERYEAR"].Value))));
                    #endregion
                    // Builds the INSERT for this row into CASHGUBUNBASIC.
                    sqlString = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, dArray);
                    // Each generated insert is also written to the console output.
                    Console.WriteLine(sqlString);
                    listSqlString.Add(sqlString);

                }
                #endregion

                #region 쿼리 입력
                // Appends the three fixed total rows after the grid rows, so they go out in the
                // same batch.
                FillFinalQuery(listSqlString);

                // The form name and the button text are passed with the batch. Apart from the
                // backup, nothing reaches the live table before this call.
                int count = DataAccess.ExecuteMultiple(listSqlString, Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text);
                #endregion
                #region 로그입력
                // The server date and the current time stamp the history entry.
                string strToday = DimodeDate.GetServerYearMonthDay10();
                string strCurTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList alList = new ArrayList();
                // The history entry gets one placeholder pair, keyed -1.
                alList.Add(new DictionaryEntry("-1", "없음"));
                // Runs only after ExecuteMultiple returns. If the batch throws, the catch below
                // skips the log.
                DataAccess.WriteHistoryCash("코드 수정", Name, "저장"
                    , Constants.Login.USERID, Constants.Login.USERPID
                    , Constants.Login.USERNAME
                    , alList, strToday, strCurTime);
                #endregion
                #region 예산리로드
                // If the budget form is open, it is reloaded so that it shows the items just saved
                // for this year.
                if (_mdiForm._htModalLessFormsNew.ContainsKey("예산"))
                {
                    // A budget form that has been disposed but is still listed in the table is
                    // skipped.
                    예결산.예산 예산폼 = _mdiForm._htModalLessFormsNew["예산"] as 예결산.예산;
                    if (!예산폼.IsDisposed)
                        예산폼.PPInoutFromRefresh(comboYears.Text);
                }
                #endregion
                // count is the value returned by ExecuteMultiple for the insert batch.
                lbStatus.Text = count.ToString() + " 건의 데이터가 처리되었습니다.";
            }
            catch (Exception excep)
            {
                // Failures in the conversions, the backup, the batch or the budget reload all end
                // up here, and lbStatus keeps its earlier text.
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 전년도 항목복사 버튼 클릭 이벤트
        /// <summary>
        /// 전년도 항목복사 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only an OK answer starts the copy.
                DialogResult dlResult = ConfirmMessage("전년도 항목과 예산을 복사하시겠습니까?");

                if (dlResult != DialogResult.OK)
                    return;

                // Makes the following saves keep the PREID loaded with each row.
                _copy = true;
                comboYears.TextChanged -= new System.EventHandler(comboYears_SelectedIndexChanged);
                // Loads the previous year into the grid and _dsInout, then puts the combo back to
                // the target year so the save writes the copied items under it. Nothing is stored
                // until Save is pressed.
                string year = (Convert.ToInt32(comboYears.Text) - 1).ToString();
                // The prompt is set before the load runs.
                lbStatus.Text = year + " 년도의 데이터를 가져왔습니다. 데이터를 확인하시고 저장버튼을 눌러주세요.";
                // Fills the grid and _dsInout from the live rows of the previous year. The PREID
                // in those rows is what _copy makes later saves keep.
                FillGroupInfo(year, false);
                // Adds the year back. With year N shown, N-1 is loaded and the combo text is set
                // back to N.
                year = (Convert.ToInt32(year) + 1).ToString();
                comboYears.Text = year;
                comboYears.TextChanged += new System.EventHandler(comboYears_SelectedIndexChanged);

            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 복원버튼 클릭 이벤트
        /// <summary>
        /// 복원버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 백업시점, 사용자, 최대백업순번
                if (comboBackupNumber.SelectedIndex == -1)
                {
                    InformationMessage("백업 번호를 선택해주세요.");
                    return;
                }
                // A blank user is refused here. FillGroupInfo also returns early on blank user
                // text.
                if (comboBackupUser.Text.Trim().Equals(""))
                {
                    InformationMessage("백업 복원을 할 유저를 선택해주세요.");
                    return;
                }
                // This is the backup's own year. The rows it loads are saved under the year in
                // comboYears when Save is pressed.
                if (comboBackupYear.SelectedIndex == -1)
                {
                    InformationMessage("백업 년도를 선택해주세요.");
                    return;
                }

                // Restoring only loads the backup into the grid. The live table changes only when
                // Save is pressed, and Save first takes a new backup of the current rows.
                FillGroupInfo(comboBackupYear.SelectedItemValue, true);




            }
            catch (Exception excep)
            {
                // Load failures from the backup query are reported here. The grid was already
                // cleared when FillGroupInfo started.
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region Backup : 테이블 백업하기
        /// <summary>
        /// 테이블 백업하기
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        private void Backup(object sender)
        {
            try
            {
                // Get max backup number increment
                string maxNO = DefineLists.Get_BackupMaxNo(Constants.Cash.CASHGUBUNBASICBACKUP, "1", comboYears.SelectedItemValue);

                // Backup numbers grow per year. If the highest existing number is 3, this snapshot
                // gets 4.
                int NO = Convert.ToInt32(maxNO) + 1;

                // column name 은 명시함
                string strSqlString = "INSERT INTO " + Constants.Cash.CASHGUBUNBASICBACKUP;
                // The column list is explicit so the extra USERNAME and BACKUPNO values line up
                // with the backup table's columns.
                strSqlString += "(U,CODE,IO,YEAR,SEC1,SEC2,SEC3,SEC4,DEPTH,HASCHILD,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,BEFORE,AFTER,HEAP,FORETELL,ETC,YESTERYEAR,DIFF,[PERCENT],TEAMCODE,PERCENT1,PREID, YYESTERYEAR, HHEAP, USERNAME,BACKUPNO)";
                // A null user name is stored as an empty string. Quotes are doubled for the SQL
                // literal.
                strSqlString += " SELECT U,CODE,IO,YEAR,SEC1,SEC2,SEC3,SEC4,DEPTH,HASCHILD,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,BEFORE,AFTER,HEAP,FORETELL,ETC,YESTERYEAR,DIFF,[PERCENT],TEAMCODE,PERCENT1,PREID, YYESTERYEAR, HHEAP,'" + (Constants.Login.USERNAME ?? string.Empty).Replace("'", "''") + "'," + NO.ToString() + " FROM " + Constants.Cash.CASHGUBUNBASIC;
                // Copies the live rows of the year in comboYears. When that year has none, the
                // INSERT adds no rows.
                strSqlString += " WHERE [YEAR] = " + comboYears.SelectedItemValue + " AND IO = 1 ";

                // Backup has no catch, so an exception from Execute goes up to btnSave_Click,
                // whose catch stops the save before the delete batch is built.
                int rtnResult = DataAccess.Execute(strSqlString, Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text);

            }
            finally
            {
            }
        }
        #endregion

        #region 코드자동부여버튼 클릭 이벤트
        /// <summary>
        ///  코드자동부여버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnAutoCode_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Three confirmations are needed because renumbering overwrites every code in the
                // grid.
                DialogResult dlResult = ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");
                // Any answer other than OK, at any of the three prompts, leaves the codes
                // unchanged.
                if (dlResult != System.Windows.Forms.DialogResult.OK)
                    return;

                dlResult = ConfirmMessage("코드를 자동 부여하시면 제대로 검색이 되지 않을 수도 있습니다. 정말 자동으로 코드 부여하시겠습니까?");
                if (dlResult != System.Windows.Forms.DialogResult.OK)
                    return;

                dlResult = ConfirmMessage("마지막으로 한번 더 묻습니다. 정말 자동으로 코드 부여하시겠습니까?");
                if (dlResult != System.Windows.Forms.DialogResult.OK)
                    return;

                // The attempt is logged after all three confirmations and before any code changes.
                string strToday = DimodeDate.GetServerYearMonthDay10();
                string strCurTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList alList = new ArrayList();
                alList.Add(new DictionaryEntry("-1", "없음"));
                // The history entry records that auto-numbering was entered, under this menu name.
                string strMenuName = "코드자동부여 진입";
                DataAccess.WriteHistoryCash(strMenuName, Name, "코드자동부여"
                    , Constants.Login.USERID, Constants.Login.USERPID
                    , Constants.Login.USERNAME
                    , alList, strToday, strCurTime);


                // Codes are given in grid order, starting at 100050 and stepping by 50: 100050,
                // 100100, 100150 and so on. The 1999th row gets 199950.
                int code = 100000;
                // Rows are numbered in grid order, whatever their depth.
                foreach (DataGridViewRow row in receiptsDataGridView.Rows)
                {
                    if (row.Index == receiptsDataGridView.Rows.Count - 1) continue;
                    var internalInt = 0;
                    if (row.Cells["SECTION1"].Value != null)
                    {
                        if (!row.Cells["SECTION1"].Value.ToString().Equals(string.Empty))
                        {
                            internalInt++;
                            // Each filled name cell adds 50, so a row with two names uses up two
                            // codes before the check below stops.
                            code = code + 50;
                            // The cell gets an int. Save later reads it through Convert.ToDecimal
                            // and ToString.
                            row.Cells["CODE"].Value = code;
                        }
                    }

                    if (row.Cells["SECTION2"].Value != null)
                    {
                        if (!row.Cells["SECTION2"].Value.ToString().Equals(string.Empty))
                        {
                            internalInt++;
                            code = code + 50;
                            row.Cells["CODE"].Value = code;
                        }
                    }

                    if (row.Cells["SECTION3"].Value != null)
                    {
                        if (!row.Cells["SECTION3"].Value.ToString().Equals(string.Empty))
                        {
                            internalInt++;
                            code = code + 50;
                            row.Cells["CODE"].Value = code;
                        }
                    }

                    if (row.Cells["SECTION4"].Value != null)
                    {
                        if (!row.Cells["SECTION4"].Value.ToString().Equals(string.Empty))
                        {
                            internalInt++;
                            code = code + 50;
                            row.Cells["CODE"].Value = code;
                        }
                    }

                    // Stops at the first row with no names or several names. Rows above it keep
                    // their new codes in the grid. The codes reach the database only through Save.
                    if (internalInt != 1)
                    {
                        // The same row check and message as in btnSave_Click, with zero-based row
                        // numbers.
                        InformationMessage(row.Index.ToString() + " 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }

                }
            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 닫기버튼 클릭 이벤트
        /// <summary>
        /// 닫기버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which also closes the help window.
                Close();
            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 백업시점 콤보박스 Index변경시 이벤트

        /// <summary>
        /// 백업시점 콤보박스 Index변경시 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void comboBackupYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                comboBackupNumber.Items.Clear();
                // The number list needs both a user and a year. It is cleared first so a list for
                // another user or year never stays.
                if (comboBackupUser.SelectedIndex == -1 || comboBackupYear.SelectedIndex == -1)
                    return;

                // Fills the number combo from the backup table for the selected user and year.
                DefineLists.FillCash_DefinBackupNoList(ref comboBackupNumber, Constants.Cash.CASHGUBUNBASICBACKUP, comboBackupUser.SelectedItemValue, comboBackupYear.SelectedItemValue, "1");

            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 백업순번 콤보박스 Index변경시 이벤트

        /// <summary>
        /// 백업순번 콤보박스 Index변경시 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void comboBackupNumber_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {


            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }

        #endregion

        #region 백업사용자 콤보박스 Index변경시 이벤트

        /// <summary>
        /// 백업사용자 콤보박스 Index변경시 이벤트
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void comboBackupUser_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                comboBackupNumber.Items.Clear();
                // The number list needs both a user and a year. It is cleared first so a list for
                // another user or year never stays.
                if (comboBackupUser.SelectedIndex == -1 || comboBackupYear.SelectedIndex == -1)
                    return;

                DefineLists.FillCash_DefinBackupNoList(ref comboBackupNumber, Constants.Cash.CASHGUBUNBASICBACKUP, comboBackupUser.SelectedItemValue, comboBackupYear.SelectedItemValue, "1");

            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 수입항목설정_KeyDown : 키보드 입력
        /// <summary>
        /// 키보드 입력
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void 수입항목설정_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form, and F10 does the same as the insert button.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                // F10 passes its KeyEventArgs on as the EventArgs that btnAddRow_Click does not
                // read.
                if (e.KeyCode == Keys.F10)
                    btnAddRow_Click(sender, e);
            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region 코드 저장 : 코드 저장 버튼 클릭 이벤트

        /// <summary>
        /// Writes the five main offering codes into RDNAMEDEF, 0 for each empty box, then reloads
        /// LanroTec so later reads see the new values.
        /// </summary>
        private void btnCodeSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects column/value pairs for one UPDATE.
                ArrayList ualCols = new ArrayList();
                // An empty box stores 0 for that code.
                if (txtTenOne.Text.Trim().Equals(string.Empty))
                {
                    ualCols.Add(new DictionaryEntry("TENONE", 0));
                }
                else
                {
                    // Trimmed text is stored as typed. The KeyPress filter lets '+', '-' and '.'
                    // through, so the value is not checked to be a number here.
                    ualCols.Add(new DictionaryEntry("TENONE", txtTenOne.Text.Trim()));
                }
                if (txtTenOne1.Text.Trim().Equals(string.Empty))
                {
                    ualCols.Add(new DictionaryEntry("TENONE1", 0));
                }
                else
                {
                    ualCols.Add(new DictionaryEntry("TENONE1", txtTenOne1.Text.Trim()));
                }
                if (txtThankyou.Text.Trim().Equals(string.Empty))
                {
                    ualCols.Add(new DictionaryEntry("THANKYOU", 0));
                }
                else
                {
                    ualCols.Add(new DictionaryEntry("THANKYOU", txtThankyou.Text.Trim()));
                }
                if (txtMission.Text.Trim().Equals(string.Empty))
                {
                    ualCols.Add(new DictionaryEntry("MISSION", 0));
                }
                else
                {
                    ualCols.Add(new DictionaryEntry("MISSION", txtMission.Text.Trim()));
                }
                if (txtCon.Text.Trim().Equals(string.Empty))
                {
                    ualCols.Add(new DictionaryEntry("CON", 0));
                }
                else
                {
                    ualCols.Add(new DictionaryEntry("CON", txtCon.Text.Trim()));
                }
                // The condition list is empty, so the update is built with no AND conditions.
                ArrayList whereAndStinrg = new ArrayList();
                string sqlString = SQLStringBuilder.GetUpdateClause(TableNames.RDNAMEDEF, ualCols, whereAndStinrg, SQLStringBuilder.AndOr.And);
                // Runs on its own, outside the item save batch. The grid is not touched.
                int rtnResult = DataAccess.Execute(sqlString, Name, "주요항목저장");

                // Reloads LanroTec after the update. Load fills these boxes from it.
                LanroTec.FillLanroTec();
                // Shown once Execute and the reload return without throwing.
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion

        #region txt KeyPress : 키보드 입력 (숫자, 문자)
        /// <summary>
        /// Wired to txtTenOne only. InitializeComponent gives txtTenOne1 no KeyPress handler, only
        /// its IntegerOnly box type.
        /// </summary>
        private void txtTenOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets digits, backspace (char 8), '-', '.' and '+' through. Any other key is
                // swallowed.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+') { e.Handled = true; }

            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        /// <summary>
        /// The thank-offering box's copy of the key filter.
        /// </summary>
        private void txtThankyou_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same key filter as txtTenOne_KeyPress.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+') { e.Handled = true; }
            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        /// <summary>
        /// The same key filter as txtTenOne_KeyPress, for the mission box.
        /// </summary>
        private void txtMission_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+') { e.Handled = true; }
            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        /// <summary>
        /// The same key filter again, for the building box.
        /// </summary>
        private void txtCon_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+') { e.Handled = true; }
            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion
        #region 엑셀보기 버튼 클릭 핸들러 : 엑셀로보내기
        /// <summary>
        /// 엑셀보기 버튼 클릭 핸들러
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 오브젝트</param>
        /// <param name="e">이벤트 핸들러</param>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty grid has nothing to export.
                if (receiptsDataGridView.Rows.Count == 0)
                    return;

                // Passes the grid itself, so the export shows the rows as they are now, including
                // edits that were not saved.
                DimodeExcel oDimodeExcel = new DimodeExcel();
                // The export covers the grid as shown on screen, not the database rows.
                oDimodeExcel.ShowExcel(receiptsDataGridView);

            }
            catch (Exception excep)
            {
                DisplayError(Name, excep.Message, excep);
            }
            finally
            {
            }
        }
        #endregion
        #region 구분란ORD선택
        /// <summary>
        /// Handler for the only item in contextMenuStrip1, which Load attaches for superuser only.
        /// </summary>
        private void 기본ORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only flips the check mark. The new order takes effect the next time the grid is
            // loaded.
            bool switchOnOff = 기본ORDToolStripMenuItem.Checked;
            기본ORDToolStripMenuItem.Checked = !switchOnOff;
        }
        #endregion
        #region 수입항목 새로고침 호출용
        /// <summary>
        /// Reloads the given year. Any unsaved grid edits are replaced.
        /// </summary>
        public void InoutRefresh(string year)
        {
            // Public so other forms can ask for a reload. The handler is called directly so the
            // grid reloads even when setting the text does not change the selected index.
            this.comboYears.Text = year;
            // Passes null EventArgs, which the handler does not read.
            comboYears_SelectedIndexChanged(comboYears, null);
        }
        #endregion

        #region 유튜브 바인딩
        /// <summary>
        /// Opens a fresh help window each time. The field always points at the newest one.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {

            // Closes the open help window before making a new one, so at most one is shown.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            Point p = this.Location;
            int width = this.Width;
            int height = this.Height;

            // A new window replaces the reference, so only the newest one is closed later.
            _frmYou = new 유튜브항목설정();

            // The help window takes this form's Owner when set, otherwise its MdiParent.
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            // Placed against the right edge of this form, 75 pixels above its top.
            _frmYou.Location = new Point(p.X + width, p.Y - 75);
            // Shown modeless, so this form stays usable while the help window is open.
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Runs whenever this form closes, including through Escape or the close button.
        /// </summary>
        private void 수입항목설정_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The help window is closed together with this form.
            if (_frmYou != null)
            {
                // Only the newest help window is tracked, and it is the one closed here.
                _frmYou.Close();
            }
        }

        /// <summary>
        /// Does the same as lblYou_Click, so each hover replaces the help window with a new one in
        /// the same place.
        /// </summary>
        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            Point p = this.Location;
            int width = this.Width;
            int height = this.Height;

            // The same placement as on click: against this form's right edge, 75 pixels above its
            // top.
            _frmYou = new 유튜브항목설정();

            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(p.X + width, p.Y - 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }
        #endregion

        #endregion

        /// <summary>
        /// 리소스를 사용하는 모든 항목을 정리합니다. [System Code]
        /// </summary>
        /// <param name="disposing">관리되는 리소스가 삭제되어야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(수입항목설정));
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYears = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnInsert = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboBackupUser = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupNumber = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboBackupYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnAutoCode = new IxveNix.Win.Controls.DimodeButton();
            this.receiptsDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtTenOne1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCodeSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCon = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMission = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtThankyou = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTenOne = new IxveNix.Win.Controls.DimodeTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.기본ORDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAddRow = new IxveNix.Win.Controls.DimodeButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnCopy = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsDataGridView)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAddRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.receiptsDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAutoCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYears);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(975, 756);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "회계년도";
            // 
            // comboYears
            // 
            this.comboYears.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYears.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYears.FormattingEnabled = true;
            this.comboYears.Location = new System.Drawing.Point(71, 12);
            this.comboYears.Name = "comboYears";
            this.comboYears.Size = new System.Drawing.Size(121, 20);
            this.comboYears.TabIndex = 3;
            this.comboYears.TabStop = false;
            this.comboYears.SelectedIndexChanged += new System.EventHandler(this.comboYears_SelectedIndexChanged);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 734);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(975, 22);
            this.dimodeStatusStrip1.TabIndex = 6;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnInsert);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupUser);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupNumber);
            this.dimodeGroupBox1.Controls.Add(this.comboBackupYear);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "백업가져오기";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(825, 348);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(144, 252);
            this.dimodeGroupBox1.TabIndex = 7;
            // 
            // btnInsert
            // 
            this.btnInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInsert.BackgroundImage")));
            this.btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInsert.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnInsert.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Undefine0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(7, 168);
            this.btnInsert.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(123, 72);
            this.btnInsert.TabIndex = 8;
            this.btnInsert.Text = "복    원";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(10, 77);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 1;
            this.dimodeLabel4.Text = "백업사용자";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(10, 121);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 1;
            this.dimodeLabel3.Text = "백업순번";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(10, 34);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "회계년도";
            // 
            // comboBackupUser
            // 
            this.comboBackupUser.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupUser.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupUser.FormattingEnabled = true;
            this.comboBackupUser.Location = new System.Drawing.Point(9, 92);
            this.comboBackupUser.Name = "comboBackupUser";
            this.comboBackupUser.Size = new System.Drawing.Size(85, 20);
            this.comboBackupUser.TabIndex = 0;
            this.comboBackupUser.SelectedIndexChanged += new System.EventHandler(this.comboBackupUser_SelectedIndexChanged);
            // 
            // comboBackupNumber
            // 
            this.comboBackupNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupNumber.FormattingEnabled = true;
            this.comboBackupNumber.Location = new System.Drawing.Point(9, 136);
            this.comboBackupNumber.Name = "comboBackupNumber";
            this.comboBackupNumber.Size = new System.Drawing.Size(85, 20);
            this.comboBackupNumber.TabIndex = 0;
            this.comboBackupNumber.SelectedIndexChanged += new System.EventHandler(this.comboBackupNumber_SelectedIndexChanged);
            // 
            // comboBackupYear
            // 
            this.comboBackupYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBackupYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBackupYear.FormattingEnabled = true;
            this.comboBackupYear.Location = new System.Drawing.Point(9, 49);
            this.comboBackupYear.Name = "comboBackupYear";
            this.comboBackupYear.Size = new System.Drawing.Size(85, 20);
            this.comboBackupYear.TabIndex = 0;
            this.comboBackupYear.SelectedIndexChanged += new System.EventHandler(this.comboBackupYear_SelectedIndexChanged);
            // 
            // btnAutoCode
            // 
            this.btnAutoCode.BackColor = System.Drawing.Color.Crimson;
            this.btnAutoCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnAutoCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Undefine0;
            this.btnAutoCode.FlatAppearance.BorderSize = 0;
            this.btnAutoCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAutoCode.ForeColor = System.Drawing.Color.White;
            this.btnAutoCode.Location = new System.Drawing.Point(825, 606);
            this.btnAutoCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnAutoCode.Name = "btnAutoCode";
            this.btnAutoCode.Size = new System.Drawing.Size(132, 39);
            this.btnAutoCode.TabIndex = 8;
            this.btnAutoCode.Text = "코드자동부여";
            this.btnAutoCode.UseVisualStyleBackColor = false;
            this.btnAutoCode.Click += new System.EventHandler(this.btnAutoCode_Click);
            // 
            // receiptsDataGridView
            // 
            this.receiptsDataGridView.AllowUserToAddRows = false;
            this.receiptsDataGridView.AllowUserToDeleteRows = false;
            this.receiptsDataGridView.AllowUserToResizeRows = false;
            this.receiptsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.receiptsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.receiptsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.receiptsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.receiptsDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.receiptsDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.receiptsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.receiptsDataGridView.Location = new System.Drawing.Point(11, 48);
            this.receiptsDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.receiptsDataGridView.MultiSelect = false;
            this.receiptsDataGridView.Name = "receiptsDataGridView";
            this.receiptsDataGridView.ReadOnly = true;
            this.receiptsDataGridView.RowHeadersVisible = false;
            this.receiptsDataGridView.RowTemplate.Height = 23;
            this.receiptsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.receiptsDataGridView.Size = new System.Drawing.Size(811, 597);
            this.receiptsDataGridView.StandardTab = true;
            this.receiptsDataGridView.TabIndex = 131;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel5.Location = new System.Drawing.Point(198, 15);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(619, 14);
            this.dimodeLabel5.TabIndex = 132;
            this.dimodeLabel5.Text = "회기 중에 항목을 추가하는 경우 반드시 코드를 수동으로 입력해 주시고 저장을 누르세요.";
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.txtTenOne1);
            this.dimodeGroupBox2.Controls.Add(this.btnCodeSave);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox2.Controls.Add(this.txtCon);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtMission);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtThankyou);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txtTenOne);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "주요 재정 항목 코드";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(14, 650);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(813, 87);
            this.dimodeGroupBox2.TabIndex = 133;
            // 
            // txtTenOne1
            // 
            this.txtTenOne1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTenOne1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenOne1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTenOne1.Location = new System.Drawing.Point(78, 54);
            this.txtTenOne1.MaxLength = 15;
            this.txtTenOne1.Name = "txtTenOne1";
            this.txtTenOne1.Size = new System.Drawing.Size(85, 21);
            this.txtTenOne1.TabIndex = 133;
            this.txtTenOne1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.IntegerOnly;
            // 
            // btnCodeSave
            // 
            this.btnCodeSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCodeSave.BackgroundImage")));
            this.btnCodeSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCodeSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnCodeSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Undefine0;
            this.btnCodeSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCodeSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCodeSave.ForeColor = System.Drawing.Color.White;
            this.btnCodeSave.Location = new System.Drawing.Point(629, 29);
            this.btnCodeSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnCodeSave.Name = "btnCodeSave";
            this.btnCodeSave.Size = new System.Drawing.Size(77, 22);
            this.btnCodeSave.TabIndex = 4;
            this.btnCodeSave.Text = "저장";
            this.btnCodeSave.Click += new System.EventHandler(this.btnCodeSave_Click);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(478, 34);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel9.TabIndex = 132;
            this.dimodeLabel9.Text = "건축헌금";
            // 
            // txtCon
            // 
            this.txtCon.BackColor = System.Drawing.SystemColors.Window;
            this.txtCon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCon.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCon.Location = new System.Drawing.Point(537, 31);
            this.txtCon.MaxLength = 15;
            this.txtCon.Name = "txtCon";
            this.txtCon.Size = new System.Drawing.Size(85, 21);
            this.txtCon.TabIndex = 3;
            this.txtCon.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.IntegerOnly;
            this.txtCon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCon_KeyPress);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(324, 34);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 130;
            this.dimodeLabel8.Text = "선교헌금";
            // 
            // txtMission
            // 
            this.txtMission.BackColor = System.Drawing.SystemColors.Window;
            this.txtMission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMission.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMission.Location = new System.Drawing.Point(383, 31);
            this.txtMission.MaxLength = 15;
            this.txtMission.Name = "txtMission";
            this.txtMission.Size = new System.Drawing.Size(85, 21);
            this.txtMission.TabIndex = 2;
            this.txtMission.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.IntegerOnly;
            this.txtMission.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMission_KeyPress);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(173, 34);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel6.TabIndex = 128;
            this.dimodeLabel6.Text = "감사헌금";
            // 
            // txtThankyou
            // 
            this.txtThankyou.BackColor = System.Drawing.SystemColors.Window;
            this.txtThankyou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThankyou.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtThankyou.Location = new System.Drawing.Point(232, 31);
            this.txtThankyou.MaxLength = 15;
            this.txtThankyou.Name = "txtThankyou";
            this.txtThankyou.Size = new System.Drawing.Size(85, 21);
            this.txtThankyou.TabIndex = 1;
            this.txtThankyou.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.IntegerOnly;
            this.txtThankyou.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThankyou_KeyPress);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(25, 34);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 126;
            this.dimodeLabel7.Text = "십일조";
            // 
            // txtTenOne
            // 
            this.txtTenOne.BackColor = System.Drawing.SystemColors.Window;
            this.txtTenOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTenOne.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTenOne.Location = new System.Drawing.Point(78, 31);
            this.txtTenOne.MaxLength = 15;
            this.txtTenOne.Name = "txtTenOne";
            this.txtTenOne.Size = new System.Drawing.Size(85, 21);
            this.txtTenOne.TabIndex = 0;
            this.txtTenOne.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.IntegerOnly;
            this.txtTenOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenOne_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.기본ORDToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(156, 26);
            // 
            // 기본ORDToolStripMenuItem
            // 
            this.기본ORDToolStripMenuItem.Name = "기본ORDToolStripMenuItem";
            this.기본ORDToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.기본ORDToolStripMenuItem.Text = "기본 <=> ORD";
            this.기본ORDToolStripMenuItem.Click += new System.EventHandler(this.기본ORDToolStripMenuItem_Click);
            // 
            // btnAddRow
            // 
            this.btnAddRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRow.BackgroundImage")));
            this.btnAddRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Undefine0;
            this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAddRow.ForeColor = System.Drawing.Color.White;
            this.btnAddRow.Location = new System.Drawing.Point(827, 47);
            this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(75, 22);
            this.btnAddRow.TabIndex = 4;
            this.btnAddRow.Text = "삽입(F10)";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = global::BraneVex.Properties.Resources.유튜브버튼;
            this.lblYou.Location = new System.Drawing.Point(831, 0);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(140, 39);
            this.lblYou.TabIndex = 141;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            this.lblYou.MouseHover += new System.EventHandler(this.lblYou_MouseHover);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel6;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(827, 133);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 134;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ExitBlue;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(827, 162);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 130;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCopy.BackgroundImage")));
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCopy.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.ExitBlue;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(827, 221);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(130, 22);
            this.btnCopy.TabIndex = 5;
            this.btnCopy.Text = "btnCopy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Undefine0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(827, 105);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 22);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.BackgroundImage")));
            this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImgStyle2;
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Undefine0;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRow.Location = new System.Drawing.Point(827, 76);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoUse;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(75, 22);
            this.btnDeleteRow.TabIndex = 5;
            this.btnDeleteRow.Text = "삭제";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // 수입항목설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(975, 756);
            this.Location = new System.Drawing.Point(300, 150);
            this.Name = "수입항목설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "수입항목 코드는 100000 부터 199999 까지만 사용할 수 있습니다.";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.수입항목설정_FormClosed);
            this.Load += new System.EventHandler(this.활동정의_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.수입항목설정_KeyDown);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsDataGridView)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
