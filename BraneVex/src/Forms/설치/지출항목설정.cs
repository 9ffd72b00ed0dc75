/*
 * Edits the expenditure item tree for one year in a grid. FillGroupInfo loads the IO = 2 rows of
 * CASHGUBUNBASIC, or of its backup table, into the grid. It spreads up to four depth levels over
 * four name columns and carries every other stored value in hidden columns. btnSave_Click checks
 * the codes, copies the year to the backup table through Backup, and then runs one batch. The
 * batch deletes the year and inserts one row per grid line, plus the three summary rows built by
 * FillFinalQuery from the amounts kept in _dsInout. btnCopy_Click and btnInsert_Click only fill
 * the grid from the previous year or from a backup; nothing is written until the user saves.
 */
using System;
using Exception = System.Exception;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using IxveNix.Common;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;



namespace BraneVex.Forms.설치
{
    public partial class 지출항목설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Taken from Owner or MdiParent by SetMdiFrom during Load; btnSave_Click reads its table
        /// of modeless forms after saving, so it must have been found before a save.
        /// </summary>
        private MDIForm _mdiForm;
        /// <summary>
        /// When true, btnSave_Click writes each row's loaded PREID instead of its own CODE.
        /// btnCopy_Click sets it so rows copied from the previous year keep the ids they were
        /// loaded with.
        /// </summary>
        private bool _copy = false;
        /// <summary>
        /// Replaced on every FillGroupInfo load. Tables[1] holds the summary rows whose amounts
        /// FillFinalQuery copies, so FillFinalQuery needs a load to have happened first, since this
        /// initial data set has no tables.
        /// </summary>
        System.Data.DataSet _dsInout = new System.Data.DataSet();
        /// <summary>
        /// Help window that dimodeLabel6_Click and lblYou_MouseHover close and reopen; FormClosed
        /// closes it together with this form.
        /// </summary>
        유튜브항목설정 _frmYou = new 유튜브항목설정();

        public 지출항목설정()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both year lists are filled by DefineLists.FillYears and set to CASHTHISYEAR, and the
        /// backup user list is filled. The copy button's caption is then set to the year one less
        /// than comboYears followed by the Korean caption text. Convert.ToInt32 throws if the year
        /// text is not a whole number, and the exception reaches the Load handler's catch.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref comboYears);
                comboYears.Text = Constants.Cash.CASHTHISYEAR;

                DefineLists.FillYears(ref comboBackupYear);
                comboBackupYear.Text = Constants.Cash.CASHTHISYEAR;

                DefineLists.FillCashUser(ref comboBackupUser);
                // comboYears_SelectedIndexChanged sets the same caption again, so the caption
                // always names the year that btnCopy_Click will read from.
                btnCopy.Text = (Convert.ToInt32(comboYears.Text) - 1).ToString() + "년도 항목복사";
            }
            finally { }
        }

        /// <summary>
        /// Owner is checked before MdiParent. The match is by exact type, so a form derived from
        /// MDIForm is not accepted. If neither one matches, _mdiForm keeps its earlier value, which
        /// is null on first use.
        /// </summary>
        private void SetMdiFrom()
        {
            if (this.Owner != null && this.Owner.GetType().Equals(typeof(MDIForm)))
                _mdiForm = (MDIForm)this.Owner;
            else if (this.MdiParent != null && this.MdiParent.GetType().Equals(typeof(MDIForm)))
                _mdiForm = (MDIForm)this.MdiParent;
        }

        //6. 전체 SQL 실행구문 
        private void FillFinalQuery(ArrayList listSqlString)
        {
            // Appends three insert statements to listSqlString, one each for OUTGUGU01, OUTGUGU02
            // and OUTGUGU03. Each row has DEPTH 1, IO 2 and HASCHILD 0, and its UNIQUE, ID, CODE,
            // PREID and SEC1 all equal its own code. Its amounts are copied from the stored
            // summary row with the matching INGUGU code. Because btnSave_Click calls this after
            // the delete and the item inserts, the three rows are rebuilt on each save.
            try
            {
                // Each summary row from the last load is copied into a DataModel_Inout, so the
                // three lookups below can search by CODE.
                List<DataModel_Inout> _testList = new List<DataModel_Inout>();

                foreach (System.Data.DataRow dr in _dsInout.Tables[1].Rows)
                {
                    _testList.Add(new DataModel_Inout()
                    {

                        CODE = dr["CODE"],
                        AFTER = dr["AFTER"],
                        DIFF = dr["DIFF"],
                        ETC = dr["ETC"],
                        BEFORE = dr["BEFORE"],
                        HEAP = dr["HEAP"],
                        YESTERYEAR = dr["YESTERYEAR"]

                    });
                }


                // Ordered pairs of column name and value, passed to
                // SQLStringBuilder.GetInsertClause. The same list is cleared and refilled for each
                // of the three rows.
                ArrayList htSource = new ArrayList();
                htSource.Add(new DictionaryEntry("UNIQUE", Constants.RdnameDef.OUTGUGU01));
                htSource.Add(new DictionaryEntry("ID", Constants.RdnameDef.OUTGUGU01));
                htSource.Add(new DictionaryEntry("CODE", Constants.RdnameDef.OUTGUGU01));
                htSource.Add(new DictionaryEntry("PREID", Constants.RdnameDef.OUTGUGU01));
                htSource.Add(new DictionaryEntry("DEPTH", 1));
                // The SECTION1 label, and the matching SECTION label below, depend on whether
                // LanroTec.C_ENV equals "drabenex"; the two branches differ only in the Korean
                // text.
                if (LanroTec.C_ENV.Equals("drabenex"))
                {
                    htSource.Add(new DictionaryEntry("SECTION1", "지출합계"));
                }
                else
                {
                    htSource.Add(new DictionaryEntry("SECTION1", "지출부총액"));
                }
   
                // Empty SECTION2 to SECTION4 and zero SEC2 to SEC4 mark a top-level row that has
                // no parent codes.
                htSource.Add(new DictionaryEntry("SECTION2", ""));
                htSource.Add(new DictionaryEntry("SECTION3", ""));
                htSource.Add(new DictionaryEntry("SECTION4", ""));
                htSource.Add(new DictionaryEntry("SEC1", Constants.RdnameDef.OUTGUGU01));
                htSource.Add(new DictionaryEntry("SEC2", 0));
                htSource.Add(new DictionaryEntry("SEC3", 0));
                htSource.Add(new DictionaryEntry("SEC4", 0));
                htSource.Add(new DictionaryEntry("HASCHILD", 0));
                htSource.Add(new DictionaryEntry("IO", 2));
                if (LanroTec.C_ENV.Equals("drabenex"))
                {
                    htSource.Add(new DictionaryEntry("SECTION", "지출합계"));
                }
                else
                {
                    htSource.Add(new DictionaryEntry("SECTION", "지출부총액"));
                }

                // SelectedItem is read directly, so a comboYears with no selection throws here.
                // The exception then leaves through btnSave_Click's catch before anything is
                // executed.
                htSource.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));


                // Only the first stored row whose CODE text equals INGUGU01 is used. With no
                // match, the insert below leaves out ETC, AFTER, BEFORE, DIFF, YESTERYEAR and
                // HEAP.
                List<DataModel_Inout> Test1 = _testList.FindAll(x => x.CODE.ToString() == Constants.RdnameDef.INGUGU01.ToString());
                if (Test1.Count != 0)
                {
                    htSource.Add(new DictionaryEntry("ETC", Test1[0].ETC));
                    htSource.Add(new DictionaryEntry("AFTER", Test1[0].AFTER));
                    htSource.Add(new DictionaryEntry("BEFORE", Test1[0].BEFORE));
                    htSource.Add(new DictionaryEntry("DIFF", Test1[0].DIFF));
                    htSource.Add(new DictionaryEntry("YESTERYEAR", Test1[0].YESTERYEAR));
                    htSource.Add(new DictionaryEntry("HEAP", Test1[0].HEAP));
                }
                // The statement is built from the pairs added so far, so every column has to be
                // added before this call.
                string strQuery = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, htSource);
                listSqlString.Add(strQuery);
                // Cleared so the next row does not carry this row's columns over into its own
                // insert.
                htSource.Clear();

                // Same shape as the first summary row, keyed by OUTGUGU02 and filled from the
                // stored INGUGU02 row.
                htSource.Add(new DictionaryEntry("UNIQUE", Constants.RdnameDef.OUTGUGU02));
                htSource.Add(new DictionaryEntry("ID", Constants.RdnameDef.OUTGUGU02));
                htSource.Add(new DictionaryEntry("CODE", Constants.RdnameDef.OUTGUGU02));
                htSource.Add(new DictionaryEntry("PREID", Constants.RdnameDef.OUTGUGU02));
                htSource.Add(new DictionaryEntry("DEPTH", 1));

                if (LanroTec.C_ENV.Equals("drabenex"))
                {
                    htSource.Add(new DictionaryEntry("SECTION1", "차기이월금"));
                }
                else
                {
                    htSource.Add(new DictionaryEntry("SECTION1", "차기이월"));
                }
                htSource.Add(new DictionaryEntry("SECTION2", ""));
                htSource.Add(new DictionaryEntry("SECTION3", ""));
                htSource.Add(new DictionaryEntry("SECTION4", ""));
                htSource.Add(new DictionaryEntry("SEC1", Constants.RdnameDef.OUTGUGU02));
                htSource.Add(new DictionaryEntry("SEC2", 0));
                htSource.Add(new DictionaryEntry("SEC3", 0));
                htSource.Add(new DictionaryEntry("SEC4", 0));
                htSource.Add(new DictionaryEntry("HASCHILD", 0));
                htSource.Add(new DictionaryEntry("IO", 2));
                if (LanroTec.C_ENV.Equals("drabenex"))
                {
                    htSource.Add(new DictionaryEntry("SECTION", "차기이월금"));
                }
                else
                {
                    htSource.Add(new DictionaryEntry("SECTION", "차기이월"));
                }
                htSource.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));

                List<DataModel_Inout> Test2 = _testList.FindAll(x => x.CODE.ToString() == Constants.RdnameDef.INGUGU02.ToString());
                if (Test2.Count != 0)
                {
                    htSource.Add(new DictionaryEntry("ETC", Test2[0].ETC));
                    htSource.Add(new DictionaryEntry("AFTER", Test2[0].AFTER));
                    htSource.Add(new DictionaryEntry("BEFORE", Test2[0].BEFORE));
                    htSource.Add(new DictionaryEntry("DIFF", Test2[0].DIFF));
                    htSource.Add(new DictionaryEntry("YESTERYEAR", Test2[0].YESTERYEAR));
                    htSource.Add(new DictionaryEntry("HEAP", Test2[0].HEAP));
                }
                strQuery = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, htSource);
                listSqlString.Add(strQuery);
                htSource.Clear();

                // Third summary row, keyed by OUTGUGU03 and filled from the stored INGUGU03 row;
                // the list is not cleared afterwards because nothing else is built from it.
                htSource.Add(new DictionaryEntry("UNIQUE", Constants.RdnameDef.OUTGUGU03));
                htSource.Add(new DictionaryEntry("ID", Constants.RdnameDef.OUTGUGU03));
                htSource.Add(new DictionaryEntry("CODE", Constants.RdnameDef.OUTGUGU03));
                htSource.Add(new DictionaryEntry("PREID", Constants.RdnameDef.OUTGUGU03));
                htSource.Add(new DictionaryEntry("DEPTH", 1));
                if (LanroTec.C_ENV.Equals("drabenex"))
                {
                    htSource.Add(new DictionaryEntry("SECTION1", "지출부총계"));
                }
                else
                {
                    htSource.Add(new DictionaryEntry("SECTION1", "총액"));
                }
                htSource.Add(new DictionaryEntry("SECTION2", ""));
                htSource.Add(new DictionaryEntry("SECTION3", ""));
                htSource.Add(new DictionaryEntry("SECTION4", ""));
                htSource.Add(new DictionaryEntry("SEC1", Constants.RdnameDef.OUTGUGU03));
                htSource.Add(new DictionaryEntry("SEC2", 0));
                htSource.Add(new DictionaryEntry("SEC3", 0));
                htSource.Add(new DictionaryEntry("SEC4", 0));
                htSource.Add(new DictionaryEntry("HASCHILD", 0));
                htSource.Add(new DictionaryEntry("IO", 2));
                if (LanroTec.C_ENV.Equals("drabenex"))
                {
                    htSource.Add(new DictionaryEntry("SECTION", "지출부총계"));
                }
                else
                {
                    htSource.Add(new DictionaryEntry("SECTION", "총액"));
                }
                htSource.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));

                List<DataModel_Inout> Test3 = _testList.FindAll(x => x.CODE.ToString() == Constants.RdnameDef.INGUGU03.ToString());
                if (Test3.Count != 0)
                {
                    htSource.Add(new DictionaryEntry("ETC", Test3[0].ETC));
                    htSource.Add(new DictionaryEntry("AFTER", Test3[0].AFTER));
                    htSource.Add(new DictionaryEntry("BEFORE", Test3[0].BEFORE));
                    htSource.Add(new DictionaryEntry("DIFF", Test3[0].DIFF));
                    htSource.Add(new DictionaryEntry("YESTERYEAR", Test3[0].YESTERYEAR));
                    htSource.Add(new DictionaryEntry("HEAP", Test3[0].HEAP));
                }
                strQuery = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, htSource);
                listSqlString.Add(strQuery);

                // The completion message appears only when all three summary rows were found. The
                // three statements are still added when some are missing, just without the amount
                // columns.
                if (Test1.Count > 0 && Test2.Count > 0 && Test3.Count > 0)
                    base.InformationMessage("지출항목 설정이 완료되었습니다!" + Environment.NewLine + "예결산-예산 메뉴에 가셔서" + Environment.NewLine + "예산 설정을 다시 확인해주시기 바랍니다.");
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears the grid and fills it from one batch of two SELECT statements. The first
        /// statement gives the item rows as Tables[0] and the second gives the summary rows as
        /// Tables[1]. With isRollBack the same columns are read from CASHGUBUNBASICBACKUP, filtered
        /// by the backup user and backup number. Otherwise they come from CASHGUBUNBASIC for the
        /// given year.
        /// </summary>
        private void FillGroupInfo(string year, bool isRollBack)
        {
            try
            {
                // Mono: clearing the columns while a cell is being edited throws, so the edit is left first.
                expenditureDataGridView.CurrentCell = null;
                // Columns are cleared before rows and rebuilt from the result set. The grid's
                // column layout therefore always follows the SELECT list of the last load.
                expenditureDataGridView.Columns.Clear();
                expenditureDataGridView.Rows.Clear();

                System.Data.DataSet dsSource = null;
                System.Text.StringBuilder sbSqlString = new System.Text.StringBuilder();

                if (!isRollBack)
                {
                    sbSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    sbSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    sbSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    sbSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    sbSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    // Item rows are those with CODE between EXPENDITUREFROM and EXPENDITURETO. The
                    // year is joined into the SQL without quotes, so it must be numeric text.
                    sbSqlString.AppendLine(" WHERE [IO] = 2 AND CODE BETWEEN " + Convert.ToDecimal(Constants.RdnameDef.EXPENDITUREFROM) + "  AND  " + Convert.ToDecimal(Constants.RdnameDef.EXPENDITURETO));
                    sbSqlString.AppendLine(" AND YEAR = " + year);
                    // The menu toggle changes only the item ordering, and only for the next load;
                    // the summary SELECT below is always ordered by CODE.
                    if (!기본ORDToolStripMenuItem.Checked)
                        sbSqlString.AppendLine(" ORDER BY CODE");
                    else
                        sbSqlString.AppendLine(" ORDER BY ORD");
                    // Second statement of the same batch; GetDataSet returns its rows as the
                    // second table, which FillFinalQuery later reads.
                    sbSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    sbSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    sbSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    sbSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    sbSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    // Summary rows are those with CODE between INGUGU01 and INGUGU03.
                    sbSqlString.AppendLine(" WHERE [IO] = 2 AND CODE BETWEEN " + Constants.RdnameDef.INGUGU01 + " AND " + Constants.RdnameDef.INGUGU03);
                    sbSqlString.AppendLine(" AND YEAR = " + year);
                    sbSqlString.AppendLine(" ORDER BY CODE");
                    dsSource = IxveNix.Win.DataAccess.GetDataSet(sbSqlString.ToString());
                }
                else
                {
                    // The grid was already cleared above, so returning here leaves it empty and
                    // keeps the previous _dsInout.
                    if (comboBackupUser.Text.Trim().Equals(""))
                    {
                        return;
                    }

                    sbSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    sbSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    sbSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    sbSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    sbSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASICBACKUP);
                    sbSqlString.AppendLine(" WHERE [IO] = 2 AND CODE BETWEEN " + Convert.ToDecimal(Constants.RdnameDef.EXPENDITUREFROM) + "  AND  " + Convert.ToDecimal(Constants.RdnameDef.EXPENDITURETO));
                    sbSqlString.AppendLine(" AND YEAR = " + year);
                    // Quotes in the user name are doubled before it is joined into the SQL; the
                    // backup number comes from comboBackupNumber's selected value.
                    sbSqlString.AppendLine(" AND USERNAME = '" + comboBackupUser.Text.Trim().Replace("'", "''") + "' AND BACKUPNO = " + comboBackupNumber.SelectedItemValue);
                    if (!기본ORDToolStripMenuItem.Checked)
                        sbSqlString.AppendLine(" ORDER BY CODE");
                    else
                        sbSqlString.AppendLine(" ORDER BY ORD");
                    // Same summary query as above, read from the backup table for the same user
                    // and backup number.
                    sbSqlString.AppendLine(" SELECT SECTION1, SECTION2, SECTION3,SECTION4, CODE,");
                    sbSqlString.AppendLine(" DEPTH , SEC1, SEC2, SEC3, SEC4, HASCHILD, ");
                    sbSqlString.AppendLine(" BEFORE, AFTER, HEAP, FORETELL,");
                    sbSqlString.AppendLine(" ETC, DIFF, YESTERYEAR , [PERCENT] AS [PERCENT],TEAMCODE,PERCENT1,PREID, HHEAP, YYESTERYEAR ");
                    sbSqlString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASICBACKUP);
                    sbSqlString.AppendLine(" WHERE [IO] = 2 AND CODE BETWEEN " + Constants.RdnameDef.INGUGU01 + " AND " + Constants.RdnameDef.INGUGU03);
                    sbSqlString.AppendLine(" AND YEAR = " + year);
                    sbSqlString.AppendLine(" AND USERNAME = '" + comboBackupUser.Text.Trim().Replace("'", "''") + "' AND BACKUPNO = " + comboBackupNumber.SelectedItemValue);
                    sbSqlString.AppendLine(" ORDER BY CODE");
                    dsSource = IxveNix.Win.DataAccess.GetDataSet(sbSqlString.ToString());
                }

              
                // Layout is suspended while columns and many rows are added, and resumed after the
                // loop.
                expenditureDataGridView.SuspendLayout();    

                // Naming the tables is for reading only; later code reaches them by index.
                dsSource.Tables[0].TableName = "Items";
                dsSource.Tables[1].TableName = "Summary";
                // A backup load also replaces _dsInout, so a save after a restore takes its
                // summary amounts from the backup.
                _dsInout = dsSource;
                // One grid column per result column, in SELECT order: SECTION1 to SECTION4, CODE,
                // DEPTH, then the hidden values. Rows.Add below passes 24 values by position in
                // this same order, so the SELECT list and those calls have to change together.
                foreach (System.Data.DataColumn dc in dsSource.Tables[0].Columns)
                    expenditureDataGridView.Columns.Add(dc.ColumnName, dc.ColumnName);

                // Captions are set for the first six columns only; the rest keep their column
                // names as headers.
                expenditureDataGridView.ColumnsLabelText(new string[]{ "1계정항목", "2계정항목", "3계정항목", "4계정항목", "CODE", "DEPTH"});

                expenditureDataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0xFF, 224, 250, 255);
                expenditureDataGridView.EnableHeadersVisualStyles = false;
                // CODE stays editable so codes can be typed or set by btnAutoCode_Click. DEPTH is
                // not typed in; btnSave_Click works it out from whichever name column is filled.
                expenditureDataGridView.Columns["CODE"].ReadOnly = false;
                expenditureDataGridView.Columns["DEPTH"].ReadOnly = true;
    
                // Hidden columns stay in the grid, and btnSave_Click reads their values back when
                // it writes each row.
                expenditureDataGridView.ColumnsInvisible(new string[] { "SEC1", "SEC2", "SEC3", "SEC4", "HASCHILD",
                    "BEFORE", "AFTER", "HEAP", "FORETELL", "ETC", "DIFF", "YESTERYEAR", "PERCENT","TEAMCODE","PERCENT1","PREID","DEPTH" ,"HHEAP", "YYESTERYEAR"});

                // Widths are given for the four name columns and CODE.
                expenditureDataGridView.ColumnsSize(new int[] { 160, 160, 160, 160, 80 });

          
                // Each stored row goes into the grid with its own name placed in the name column
                // for its DEPTH and the other name columns blank. For example, a DEPTH 3 row shows
                // SECTION3 in the third column. A row whose DEPTH is not 1 to 4 is not added, so a
                // later save does not write it back.
                foreach (System.Data.DataRow dr in dsSource.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        // 24 values in the column order set above: four name cells, CODE, DEPTH,
                        // then the hidden values.
                        expenditureDataGridView.Rows.Add(

                                dr["SECTION1"].ToString(), string.Empty, string.Empty, string.Empty, dr["CODE"].ToString(), dr["DEPTH"].ToString(),
                                dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["HASCHILD"].ToString(),
                                dr["BEFORE"].ToString(), dr["AFTER"].ToString(), dr["HEAP"].ToString(), dr["FORETELL"].ToString(), dr["ETC"].ToString(), dr["DIFF"].ToString(), dr["YESTERYEAR"].ToString(), dr["PERCENT"].ToString(),
                                dr["TEAMCODE"].ToString(), dr["PERCENT1"].ToString(), dr["PREID"].ToString(), dr["HHEAP"].ToString(), dr["YYESTERYEAR"].ToString()

                            );
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        expenditureDataGridView.Rows.Add(

                                string.Empty, dr["SECTION2"].ToString(), string.Empty, string.Empty, dr["CODE"].ToString(), dr["DEPTH"].ToString(),
                                dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["HASCHILD"].ToString(),
                                dr["BEFORE"].ToString(), dr["AFTER"].ToString(), dr["HEAP"].ToString(), dr["FORETELL"].ToString(), dr["ETC"].ToString(), dr["DIFF"].ToString(), dr["YESTERYEAR"].ToString(), dr["PERCENT"].ToString(),
                                dr["TEAMCODE"].ToString(), dr["PERCENT1"].ToString(), dr["PREID"].ToString(), dr["HHEAP"].ToString(), dr["YYESTERYEAR"].ToString()

                            );
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        expenditureDataGridView.Rows.Add(

                                string.Empty, string.Empty, dr["SECTION3"].ToString(), string.Empty, dr["CODE"].ToString(), dr["DEPTH"].ToString(),
                                dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["HASCHILD"].ToString(),
                                dr["BEFORE"].ToString(), dr["AFTER"].ToString(), dr["HEAP"].ToString(), dr["FORETELL"].ToString(), dr["ETC"].ToString(), dr["DIFF"].ToString(), dr["YESTERYEAR"].ToString(), dr["PERCENT"].ToString(),
                                dr["TEAMCODE"].ToString(), dr["PERCENT1"].ToString(), dr["PREID"].ToString(), dr["HHEAP"].ToString(), dr["YYESTERYEAR"].ToString()

                            );
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        expenditureDataGridView.Rows.Add(

                                string.Empty, string.Empty, string.Empty, dr["SECTION4"].ToString(), dr["CODE"].ToString(), dr["DEPTH"].ToString(),
                                dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["HASCHILD"].ToString(),
                                dr["BEFORE"].ToString(), dr["AFTER"].ToString(), dr["HEAP"].ToString(), dr["FORETELL"].ToString(), dr["ETC"].ToString(), dr["DIFF"].ToString(), dr["YESTERYEAR"].ToString(), dr["PERCENT"].ToString(),
                                dr["TEAMCODE"].ToString(), dr["PERCENT1"].ToString(), dr["PREID"].ToString(), dr["HHEAP"].ToString(), dr["YYESTERYEAR"].ToString()

                            );
                    }
                }


                // RefreshEdit follows the row loading, as the Mono comment beneath explains.
                expenditureDataGridView.ResumeLayout();
                // Mono: the editor of the first cell opens before the row gets its values; it is refreshed so
                // leaving that cell does not write an empty name back.
                expenditureDataGridView.RefreshEdit();
            }
            finally { }
        }

        /// <summary>
        /// The install password is checked first, and the form closes before any data loads when
        /// _blExit is true. Next come the combo lists, the current year's rows, the MDI owner
        /// lookup and the grid editing settings. Any exception is shown through DisplayError.
        /// </summary>
        private void 활동정의_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();
                if (_blExit == true)
                {
                    this.Close();
                    return;
                }

                // FillComboBox runs first so the combos hold their lists and the current year
                // before the grid loads and before the handlers that read them can run.
                FillComboBox();
                FillGroupInfo(Constants.Cash.CASHTHISYEAR, false);

                SetMdiFrom();

                // With EditOnEnter a cell starts editing as soon as it gets focus.
                expenditureDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                expenditureDataGridView.ReadOnly = false;
                // AllowUserToAddRows keeps a new-row placeholder as the grid's last row. That is
                // why the save and auto-code loops skip the row at index Count - 1.
                expenditureDataGridView.AllowUserToAddRows = true;
                expenditureDataGridView.AllowUserToDeleteRows = true;
                expenditureDataGridView.AllowUserToOrderColumns = false;
                // The context menu holding the ordering toggle is attached only when the logged-in
                // USERID is "superuser".
                if (Constants.Login.USERID == "superuser")
                {
                    this.dimodeGroupBoxFill1.ContextMenuStrip = contextMenuStrip1;
                }
                // Hover text for the help label.
                ToolTip fileListToolTip = new ToolTip();
                fileListToolTip.SetToolTip(this.lblYou, "유트브 동영상 메뉴얼");
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Reloads the grid for the selected year. For users other than "superuser" it also counts
        /// that year's IO = 2 rows in CASHGUBUN to decide btnAutoCode's visibility. It then renames
        /// the copy button for the new year. btnCopy_Click detaches this handler from
        /// comboYears.TextChanged, and InoutRefresh calls it directly with a null EventArgs.
        /// </summary>
        private void comboYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No selection means there is no year to load.
                if (comboYears.SelectedIndex == -1)
                    return;

                FillGroupInfo(comboYears.SelectedItem.ToString(), false);
                if (Constants.Login.USERID != "superuser")
                {
                    StringBuilder sbSql = new StringBuilder();

                    sbSql.AppendLine(" SELECT COUNT(*) ");
                    sbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    sbSql.AppendLine(" WHERE IO = 2 AND [YEAR] ='" + comboYears.Text.Replace("'", "''") + "'");
                    // The quotes in the year text are doubled before the count query runs; the
                    // result is cast to double.
                    double Count = (double)DimodeUtils.Code.GetNumberFromDataBase(sbSql.ToString());

                    if (Count > 0)
                    {
                        btnAutoCode.Visible = false;
                    }
                    else
                    {
                        btnAutoCode.Visible = true;
                    }
                    btnAutoCode.Visible = true;

                }
                // Caption is one less than the newly selected year, matching the year
                // btnCopy_Click will load.
                btnCopy.Text = (Convert.ToInt32(comboYears.Text) - 1).ToString() + "년도 항목복사";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Inserts one empty row at the current row's index, which pushes the current row down. It
        /// does nothing when no row is current. The F10 key in 지출항목설정_KeyDown calls this too.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (expenditureDataGridView.CurrentRow == null)
                    return;

                expenditureDataGridView.Rows.Insert(expenditureDataGridView.CurrentRow.Index, 1);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// After a confirmation, removes the current row from the grid only. The database keeps it
        /// until the next save, which deletes and rewrites the whole year.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (expenditureDataGridView.CurrentRow == null)
                    return;
                DialogResult dr = base.ConfirmMessage("선택하신 내역을 정말로 지우시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                expenditureDataGridView.Rows.RemoveAt(expenditureDataGridView.CurrentRow.Index);

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs three checks on the grid rows: code range, no duplicate codes, and ascending order.
        /// Any failure returns before anything is written. After that it backs up the year and
        /// builds one batch: a delete of the year's IO = 2 rows, one insert per grid row, and the
        /// three summary inserts. The batch runs through ExecuteMultiple, then the save is written
        /// to history and an open 예산 form is refreshed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgRow in expenditureDataGridView.Rows)
                {
                    // Index Count - 1 is the new-row placeholder; it is skipped here and in the
                    // two loops below.
                    if (dgRow.Index == expenditureDataGridView.Rows.Count - 1)
                        continue;
                    decimal i = Convert.ToDecimal(Code.GetZero(dgRow.Cells["CODE"].Value));

                    // A code outside EXPENDITUREFROM to EXPENDITURETO stops the save, and the
                    // message shows the offending code together with the allowed range.
                    if (i < Convert.ToDecimal(Constants.RdnameDef.EXPENDITUREFROM) || i > Convert.ToDecimal(Constants.RdnameDef.EXPENDITURETO))
                    {
                        base.InformationMessage("코드오류(" + i + ") : 코드는 " + Constants.RdnameDef.EXPENDITUREFROM
                            + " ~ " + Constants.RdnameDef.EXPENDITURETO + " 범위로 넣어주세요.");
                        return;
                    }
                    if (i < 1)
                    {
                        base.InformationMessage("코드 부여가 필요한 항목이 존재합니다. ");
                        return;
                    }

                }

                // Codes are compared as cell text, so two cells holding the same number written in
                // different text forms are not caught by this check.
                ArrayList list = new ArrayList();
                foreach (DataGridViewRow dgRow in expenditureDataGridView.Rows)
                {
                    if (dgRow.Index == expenditureDataGridView.Rows.Count - 1)
                        continue;
                    if (list.Contains(dgRow.Cells["CODE"].Value.ToString()))
                    {
                        base.InformationMessage("코드 " + dgRow.Cells["CODE"].Value.ToString() + "가 중복되었습니다.");
                        return;
                    }
                    list.Add(dgRow.Cells["CODE"].Value.ToString());
                } 

                // Checks rows 1 to Count - 2 against the row before, which leaves out the
                // placeholder. For example, codes 100, 150, 120 stop at the third row with a
                // message naming 120 and 150. Non-integer code text throws in Convert.ToInt32, and
                // the catch below shows the error.
                for (int i = 1; i <= expenditureDataGridView.Rows.Count - 2; i++)
                {
                    if (Convert.ToInt32(expenditureDataGridView.Rows[i].Cells["CODE"].Value.ToString()) < Convert.ToInt32(expenditureDataGridView.Rows[i - 1].Cells["CODE"].Value.ToString()))
                    {
                        base.InformationMessage("코드" + expenditureDataGridView.Rows[i].Cells["CODE"].Value.ToString() + " 코드" + expenditureDataGridView.Rows[i - 1].Cells["CODE"].Value.ToString() + "의 순서를 확인해주세요.");

                        return;
                    }

                }
                // Backup runs as its own statement before the batch below, so the backup copy is
                // written even if the batch then fails.
                Backup(sender);

                ArrayList list2 = new ArrayList();
                ArrayList whereList = new ArrayList();
                // The delete covers every IO = 2 row of the year, summary rows included; each of
                // them is written again by the inserts that follow.
                whereList.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));
                whereList.Add(new DictionaryEntry("IO", "2"));
                string strQuery = SQLStringBuilder.GetDeleteClause(Constants.Cash.CASHGUBUNBASIC, whereList);

                // The year's items are deleted in the same transaction as the inserts, so a row
                // that stops the save leaves them in place.
                list2.Add(strQuery);

                // Running state for the walk over the grid. Each sectionN and codeN holds the most
                // recent row seen at level N, and a row at a shallower level clears all deeper
                // ones. For example, take rows A (level 1, code 100), B (level 2, 110), C (level
                // 3, 111), D (level 2, 120). D is then written with SEC1 100, SEC2 120, SEC3 0 and
                // SEC4 0.
                String section1 = String.Empty;
                String section2 = String.Empty;
                String section3 = String.Empty;
                String section4 = String.Empty;
                String code1 = String.Empty;
                String code2 = String.Empty;
                String code3 = String.Empty;
                String code4 = String.Empty;
                String haschild = String.Empty;


                foreach (DataGridViewRow dgRow in expenditureDataGridView.Rows)
                {
                    if (dgRow.Index == expenditureDataGridView.Rows.Count - 1)
                        continue;

                    // cnt counts the filled name columns in this row; the check below requires
                    // exactly one.
                    int cnt = 0;
                    // Reset for each row; set to 1 below only when the next row sits one level
                    // deeper.
                    haschild = "0";
                    if (dgRow.Cells["SECTION1"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION1"].Value.ToString().Equals(string.Empty))
                        {
                            section1 = dgRow.Cells["SECTION1"].Value.ToString();
                            section2 = string.Empty;
                            section3 = string.Empty;
                            section4 = string.Empty;
                            code1 = dgRow.Cells["CODE"].Value.ToString();
                            code2 = string.Empty;
                            code3 = string.Empty;
                            code4 = string.Empty;
                            cnt++;
                            // DEPTH is written back into the grid, and the SECTION lookup below
                            // reads it.
                            dgRow.Cells["DEPTH"].Value = "1";
                            // HASCHILD looks only at the very next row. The last data row's next
                            // row is the placeholder, which exists whenever AllowUserToAddRows is
                            // on.
                            if (expenditureDataGridView.Rows[dgRow.Index + 1].Cells["SECTION2"].Value != null)
                            {
                                if (expenditureDataGridView.Rows[dgRow.Index + 1].Cells["SECTION2"].Value.ToString().Length != 0)
                                    haschild = "1";
                            }
                        }
                    }


                    if (dgRow.Cells["SECTION2"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION2"].Value.ToString().Equals(string.Empty))
                        {

                            section2 = dgRow.Cells["SECTION2"].Value.ToString();
                            section3 = string.Empty;
                            section4 = string.Empty;
                            code2 = dgRow.Cells["CODE"].Value.ToString();
                            code3 = string.Empty;
                            code4 = string.Empty;
                            cnt++;
                            dgRow.Cells["DEPTH"].Value = "2";
                            if (expenditureDataGridView.Rows[dgRow.Index + 1].Cells["SECTION3"].Value != null)
                            {
                                if (expenditureDataGridView.Rows[dgRow.Index + 1].Cells["SECTION3"].Value.ToString().Length != 0)
                                    haschild = "1";
                            }
                        }
                    }

                    if (dgRow.Cells["SECTION3"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION3"].Value.ToString().Equals(string.Empty))
                        {
                            section3 = dgRow.Cells["SECTION3"].Value.ToString();
                            section4 = string.Empty;
                            code3 = dgRow.Cells["CODE"].Value.ToString();
                            code4 = string.Empty;
                            cnt++;
                            dgRow.Cells["DEPTH"].Value = "3";
                            if (expenditureDataGridView.Rows[dgRow.Index + 1].Cells["SECTION4"].Value != null)
                            {
                                if (expenditureDataGridView.Rows[dgRow.Index + 1].Cells["SECTION4"].Value.ToString().Length != 0)
                                    haschild = "1";
                            }
                        }
                    }

                    if (dgRow.Cells["SECTION4"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION4"].Value.ToString().Equals(string.Empty))
                        {
                            section4 = dgRow.Cells["SECTION4"].Value.ToString();
                            code4 = dgRow.Cells["CODE"].Value.ToString();
                            cnt++;
                            dgRow.Cells["DEPTH"].Value = "4";
                            // Level 4 is the deepest level, so a level-4 row never has children.
                            haschild = "0";

                        }
                    }

                    // The row number in the message is the zero-based grid index.
                    if (cnt != 1)
                    {
                        base.InformationMessage(dgRow.Index.ToString() + " 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }




                    ArrayList htSource = new ArrayList();
                    // CODE, UNIQUE and ID all get the row's code.
                    htSource.Add(new DictionaryEntry("CODE", Convert.ToDecimal(Code.GetZero(dgRow.Cells["CODE"].Value))));
                    htSource.Add(new DictionaryEntry("UNIQUE", Convert.ToDecimal(Code.GetZero(dgRow.Cells["CODE"].Value))));
                    htSource.Add(new DictionaryEntry("ID", Convert.ToDecimal(Code.GetZero(dgRow.Cells["CODE"].Value))));
                    htSource.Add(new DictionaryEntry("DEPTH", Convert.ToInt32(Code.GetZero(dgRow.Cells["DEPTH"].Value))));
                    htSource.Add(new DictionaryEntry("SECTION1", section1));
                    htSource.Add(new DictionaryEntry("SECTION2", section2));
                    htSource.Add(new DictionaryEntry("SECTION3", section3));
                    htSource.Add(new DictionaryEntry("SECTION4", section4));
                    htSource.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(Code.GetZero(code1))));
                    htSource.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(Code.GetZero(code2))));
                    htSource.Add(new DictionaryEntry("SEC3", Convert.ToDecimal(Code.GetZero(code3))));
                    htSource.Add(new DictionaryEntry("SEC4", Convert.ToDecimal(Code.GetZero(code4))));
                    htSource.Add(new DictionaryEntry("HASCHILD", Convert.ToInt32(Code.GetZero(haschild))));
                    htSource.Add(new DictionaryEntry("IO", 2));

                    // The SECTION column gets the name from the column matching DEPTH; for
                    // example, DEPTH "2" reads SECTION2.
                    htSource.Add(new DictionaryEntry("SECTION", dgRow.Cells["SECTION" + dgRow.Cells["DEPTH"].Value.ToString()].Value.ToString()));


                    htSource.Add(new DictionaryEntry("FORETELL", Convert.ToDecimal(Code.GetZero(dgRow.Cells["FORETELL"].Value))));

                    // ETC is passed as the raw cell value, while the other amounts are converted
                    // to decimal.
                    htSource.Add(new DictionaryEntry("ETC", dgRow.Cells["ETC"].Value));
                    htSource.Add(new DictionaryEntry("TEAMCODE", Convert.ToDecimal(Code.GetZero(dgRow.Cells["TEAMCODE"].Value))));
                    htSource.Add(new DictionaryEntry("PERCENT1", Convert.ToDecimal(Code.GetZero(dgRow.Cells["PERCENT1"].Value))));
                    htSource.Add(new DictionaryEntry("AFTER", Convert.ToDecimal(Code.GetZero(dgRow.Cells["AFTER"].Value))));
                    htSource.Add(new DictionaryEntry("BEFORE", Convert.ToDecimal(Code.GetZero(dgRow.Cells["BEFORE"].Value))));
                    htSource.Add(new DictionaryEntry("YESTERYEAR", Convert.ToDecimal(Code.GetZero(dgRow.Cells["YESTERYEAR"].Value))));
                    htSource.Add(new DictionaryEntry("DIFF", Convert.ToDecimal(Code.GetZero(dgRow.Cells["DIFF"].Value))));
                    htSource.Add(new DictionaryEntry("HEAP", Convert.ToDecimal(Code.GetZero(dgRow.Cells["HEAP"].Value))));
                    htSource.Add(new DictionaryEntry("PERCENT", Convert.ToDecimal(Code.GetZero(dgRow.Cells["PERCENT"].Value))));


                    // After a copy, PREID keeps the value loaded from the previous year; otherwise
                    // it is the row's own code.
                    if (_copy)
                    {
                        htSource.Add(new DictionaryEntry("PREID", Convert.ToDecimal(Code.GetZero(dgRow.Cells["PREID"].Value))));
                    }
                    else
                    {
                        htSource.Add(new DictionaryEntry("PREID", Convert.ToDecimal(Code.GetZero(dgRow.Cells["CODE"].Value))));
                    }
                    htSource.Add(new DictionaryEntry("YEAR", comboYears.SelectedItem.ToString()));
                    htSource.Add(new DictionaryEntry("HHEAP", Convert.ToDecimal(Code.GetZero(dgRow.Cells["HHEAP"].Value))));
                    htSource.Add(new DictionaryEntry("YYESTERYEAR", Convert.ToDecimal(Code.GetZero(dgRow.Cells["YYESTERYEAR"].Value))));


                    // Each row's insert is added after the delete, so within the batch the year is
                    // emptied before it is rewritten.
                    string insertQueryOfPerson = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNBASIC, htSource);
                    list2.Add(insertQueryOfPerson);
                }

                // The three summary inserts go at the end of the same list.
                FillFinalQuery(list2);

                // sender is cast to DimodeButton for the label passed to ExecuteMultiple, so this
                // handler has to be raised by such a button. i2 is the count shown in the status
                // line.
                int i2 = DataAccess.ExecuteMultiple(list2, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text);




                // Write History
                string sServerDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string sServerTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                // The history call takes a list of pairs; a single pair of "-1" and a fixed label
                // is passed here.
                ArrayList htUsedInfoList = new ArrayList();
                htUsedInfoList.Add(new DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistoryCash("코드 수정", this.Name, "저장", Constants.Login.USERID,
                    Constants.Login.USERPID, Constants.Login.USERNAME, htUsedInfoList, sServerDate, sServerTime);

                // Needs the _mdiForm found by SetMdiFrom. If a 예산 form is registered and not
                // disposed, it reloads for the saved year.
                if (_mdiForm._htModalLessFormsNew.ContainsKey("예산"))
                {
                    예결산.예산 frmTarget = _mdiForm._htModalLessFormsNew["예산"] as 예결산.예산;
                    if (!frmTarget.IsDisposed)
                        frmTarget.PPInoutFromRefresh(comboYears.Text);
                }

                // Reports the count that ExecuteMultiple returned.
                lbStatus.Text = i2.ToString() + " 건의 데이터가 처리되었습니다.";
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the previous year's rows into the grid without touching the database; a later save
        /// writes them under the year shown in comboYears. For a selected year N, rows for N - 1
        /// are loaded, and then comboYears is set back to N.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = base.ConfirmMessage("전년도 항목과 예산을 복사하시겠습니까?");
                if (dialogResult != DialogResult.OK)
                    return;

                // Makes the following save keep each row's loaded PREID.
                _copy = true;
                // Detached so that putting the year text back below does not reload the selected
                // year and throw away the copied rows.
                comboYears.TextChanged -= new EventHandler(comboYears_SelectedIndexChanged);
                string iYear = (Convert.ToInt32(comboYears.Text) - 1).ToString();
                this.lbStatus.Text = iYear + " 년도의 데이터를 가져왔습니다. 데이터를 확인하시고 저장버튼을 눌러주세요.";
                FillGroupInfo(iYear, false);               
                // Back to the originally selected year, which the save uses as YEAR.
                iYear = (Convert.ToInt32(iYear) + 1).ToString();
                comboYears.Text = iYear;
                // Reattached once the text is restored, so later changes of year reload as usual.
                comboYears.TextChanged += new EventHandler(comboYears_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks that a backup number, a backup user and a backup year are chosen, then loads that
        /// backup into the grid. The backup year only chooses which rows are read; a save writes
        /// them under comboYears' year.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBackupNumber.SelectedIndex == -1)
                {
                    base.InformationMessage("백업 번호를 선택해주세요.");
                    return;
                }
                if (comboBackupUser.Text.Trim().Equals(""))
                {
                    base.InformationMessage("백업 복원을 할 유저를 선택해주세요.");
                    return;
                }
                if (comboBackupYear.SelectedIndex == -1)
                {
                    base.InformationMessage("백업 년도를 선택해주세요.");
                    return;
                }
                FillGroupInfo(comboBackupYear.SelectedItemValue, true);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the selected year's IO = 2 rows of CASHGUBUNBASIC into the backup table, tagged
        /// with the login user name and the next backup number. For example, if Get_BackupMaxNo
        /// returns "3", the copied rows get BACKUPNO 4. The statement runs at once through
        /// DataAccess.Execute, apart from the save batch.
        /// </summary>
        private void Backup(object sender)
        {
            try
            {
                // A result that is not integer text makes Convert.ToInt32 throw, and the exception
                // leaves through btnSave_Click's catch before the save batch runs.
                string strBackupCount = DefineLists.Get_BackupMaxNo(Constants.Cash.CASHGUBUNBASICBACKUP, "2", comboYears.SelectedItemValue);
                int iBackUpCount = Convert.ToInt32(strBackupCount) + 1;

                string strQuery = "INSERT INTO " + Constants.Cash.CASHGUBUNBASICBACKUP;
                strQuery += "(U,CODE,IO,YEAR,SEC1,SEC2,SEC3,SEC4,DEPTH,HASCHILD,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,BEFORE,AFTER,HEAP,FORETELL,ETC,YESTERYEAR,DIFF,[PERCENT],TEAMCODE,PERCENT1,PREID,YYESTERYEAR, HHEAP,USERNAME,BACKUPNO)";
                strQuery += " SELECT U,CODE,IO,YEAR,SEC1,SEC2,SEC3,SEC4,DEPTH,HASCHILD,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,BEFORE,AFTER,HEAP,FORETELL,ETC,YESTERYEAR,DIFF,[PERCENT],TEAMCODE,PERCENT1,PREID,YYESTERYEAR, HHEAP, ";
                // A null USERNAME becomes an empty string, and quotes are doubled before it is
                // joined into the SQL.
                strQuery += "'" + (Constants.Login.USERNAME ?? string.Empty).Replace("'", "''") + "'," + iBackUpCount.ToString() + " FROM " + Constants.Cash.CASHGUBUNBASIC;
                strQuery += " WHERE [YEAR] = " + comboYears.SelectedItemValue + " AND IO = 2 ";
                int i = IxveNix.Win.DataAccess.Execute(strQuery, this.Name, ((IxveNix.Win.Controls.DimodeButton)sender).Text);
            }
            finally { }
        }

        /// <summary>
        /// Asks for confirmation three times, writes a history entry, then gives each data row a
        /// new code in grid order, in steps of 50. For example, the first three rows get 200050,
        /// 200100 and 200150. Only the grid changes; the codes are stored when the user saves, and
        /// the save's range check still applies to them.
        /// </summary>
        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = base.ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                dr = base.ConfirmMessage("코드를 자동 부여하시면 제대로 검색이 되지 않을 수도 있습니다. 정말 자동으로 코드 부여하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                dr = base.ConfirmMessage("마지막으로 한번 더 묻습니다. 정말 자동으로 코드 부여하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                ArrayList htUsedInfoList = new ArrayList();
                htUsedInfoList.Add(new DictionaryEntry("-1", "없음"));
                string sServerDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string sServerTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                string sJob = "코드자동부여 진입";
                IxveNix.Win.DataAccess.WriteHistoryCash(sJob, this.Name, "코드자동부여", Constants.Login.USERID,
                    Constants.Login.USERPID, Constants.Login.USERNAME, htUsedInfoList, sServerDate, sServerTime);

                // j is increased before each assignment, so the first code given out is 200050,
                // not 200000.
                int j = 200000;

                foreach (DataGridViewRow dgRow in expenditureDataGridView.Rows)
                {
                    if (dgRow.Index == expenditureDataGridView.Rows.Count - 1)
                        continue; ;

                    int cnt = 0;

                    if (dgRow.Cells["SECTION1"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION1"].Value.ToString().Equals(string.Empty))
                        {
                            cnt++;
                            // j advances once for each filled name column. A row with two names
                            // uses two steps before the check below rejects it.
                            j = j + 50;
                            dgRow.Cells["CODE"].Value = j;
                        }


                    }

                    if (dgRow.Cells["SECTION2"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION2"].Value.ToString().Equals(string.Empty))
                        {
                            cnt++;
                            j = j + 50;
                            dgRow.Cells["CODE"].Value = j;

                        }
                    }

                    if (dgRow.Cells["SECTION3"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION3"].Value.ToString().Equals(string.Empty))
                        {
                            cnt++;
                            j = j + 50;
                            dgRow.Cells["CODE"].Value = j;

                        }
                    }

                    if (dgRow.Cells["SECTION4"].Value != null)
                    {
                        if (!dgRow.Cells["SECTION4"].Value.ToString().Equals(string.Empty))
                        {
                            cnt++;
                            j = j + 50;
                            dgRow.Cells["CODE"].Value = j;


                        }
                    }

                    // The first row with no name or several names stops the numbering. Rows before
                    // it keep their new codes in the grid.
                    if (cnt != 1)
                    {
                        base.InformationMessage(dgRow.Index.ToString() + " 번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Closing fires 지출항목설정_FormClosed, which also closes the help window.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The backup number list is cleared first, so numbers from an earlier user or year do not
        /// remain. It is refilled only when both a user and a year are selected, using the IO value
        /// "2".
        /// </summary>
        private void comboBackupYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                comboBackupNumber.Items.Clear();
                if (comboBackupUser.SelectedIndex == -1 || comboBackupYear.SelectedIndex == -1)
                    return;


                DefineLists.FillCash_DefinBackupNoList(ref comboBackupNumber, Constants.Cash.CASHGUBUNBASICBACKUP, comboBackupUser.SelectedItemValue, comboBackupYear.SelectedItemValue,
                    "2");
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void comboBackupNumber_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            { }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same refill as comboBackupYear_SelectedIndexChanged, so changing either combo rebuilds
        /// the backup number list.
        /// </summary>
        private void comboBackupUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                comboBackupNumber.Items.Clear();
                if (comboBackupUser.SelectedIndex == -1 || comboBackupYear.SelectedIndex == -1)
                    return;

                DefineLists.FillCash_DefinBackupNoList(ref comboBackupNumber, Constants.Cash.CASHGUBUNBASICBACKUP, comboBackupUser.SelectedItemValue, comboBackupYear.SelectedItemValue,
                    "2");
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Escape closes the form and F10 adds a row through btnAddRow_Click. The F10 test still
        /// runs after an Escape close.
        /// </summary>
        private void 지출항목설정_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
                if (e.KeyCode == Keys.F10)
                    btnAddRow_Click(sender, e);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing for a grid with no rows; otherwise the grid is passed to
        /// DimodeExcel.ShowExcel.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (expenditureDataGridView.Rows.Count == 0)
                    return;
                DimodeExcel dimodeExcel = new DimodeExcel();
                dimodeExcel.ShowExcel(this.expenditureDataGridView);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The toggle only changes how the next FillGroupInfo call orders the item rows; the rows
        /// already shown stay as they are.
        /// </summary>
        private void 기본ORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            기본ORDToolStripMenuItem.Checked = !기본ORDToolStripMenuItem.Checked;
        }

        /// <summary>
        /// Called from other forms. Calling the handler directly means the reload does not depend
        /// on whether setting Text raises a selection event.
        /// </summary>
        public void InoutRefresh(String year)
        {
            comboYears.Text = year;
            comboYears_SelectedIndexChanged(comboYears, null);
        }

        /// <summary>
        /// Closes any open help window, then opens a new one at the right edge of this form, 75
        /// pixels above its top. Its MDI parent is this form's Owner when set, otherwise this
        /// form's MdiParent.
        /// </summary>
        private void dimodeLabel6_Click(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            Point pp = this.Location;
            int width = this.Width;
            int height = this.Height;
            _frmYou = new 유튜브항목설정();
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            _frmYou.Location = new Point(pp.X + width, pp.Y - 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Closes the help window along with this form.
        /// </summary>
        private void 지출항목설정_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
        }

        /// <summary>
        /// Same as dimodeLabel6_Click, so each hover replaces the help window with a new one.
        /// </summary>
        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            Point pp = this.Location;
            int width = this.Width;
            int height = this.Height;
            _frmYou = new 유튜브항목설정();
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            _frmYou.Location = new Point(pp.X + width, pp.Y - 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }
    }
}
