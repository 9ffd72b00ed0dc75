/*
 * Copies one user group's menu rights onto another group. Choosing a source group in
 * comboGROUPNAME reloads that group's GROUPMENUCATEGORY and GROUPMENUPROGRAM rows for subsystem 2
 * into two cached DataTables. The copy button then builds one list of SQL statements. The list
 * first deletes the target group's rows in both tables, then re-inserts every cached row under the
 * target group's key, and passes the whole list to DataAccess.ExecuteMultiple. The cached tables
 * are the only state the selection handler and the copy handler share, so a copy uses the source
 * rows as they were loaded at the last source selection.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;


using static IxveNix.Win.Constants;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

#endregion



namespace BraneVex.Forms.관리자 {
    public partial class 권한복제 : DimodeBaseSDI {
        #region Member Variables

        /// <summary>
        /// Category rows of the selected source group, sorted by ORDERNUM. The table is replaced on
        /// each source selection change and read row by row by the copy handler. It starts as an
        /// empty table.
        /// </summary>
        private DataTable _dataTableGroupMenuCategoryAll = new DataTable();
        /// <summary>
        /// Program rows of the source group with their per-action flags (NEW, EXCEL, SEARCH,
        /// MODIFY, DELETE, PRINT, APPLY, SMS). It is filled and used the same way as the category
        /// table.
        /// </summary>
        private DataTable _dataTableGroupMenuProgramAll = new DataTable();
        private string _strPermCode = string.Empty;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboTargetGroup;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeComboBox comboGROUPNAME;
        private IxveNix.Win.Controls.DimodeButton btnCopyRight;
        protected IxveNix.Win.Controls.DimodeButton btnClose;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public 권한복제() {
            InitializeComponent();
        }

        #endregion

        #region Event Handler methods

        private void btnClose_Click(object sender, EventArgs e) {
            try {
                Close();
            }
            catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {
            }
        }

        private void btnCopyRight_Click(object sender, EventArgs e) {
            try {
                // Three guards run in order, and each one stops the copy with a message: no source
                // is chosen, no target is chosen, or the same position is chosen in both lists.
                if (comboGROUPNAME.SelectedIndex == -1) {
                    InformationMessage("원본 그룹을 선택해주세요.");
                    return;
                }
                if (comboTargetGroup.SelectedIndex == -1)
                {
                    InformationMessage("대상 그룹을 선택해주세요.");
                    return;
                }
                // This compares list positions, not keys. Equal positions mean the same group
                // because both lists are filled by the same FillMenuGroupList call in the Load
                // handler.
                if (comboGROUPNAME.SelectedIndex == comboTargetGroup.SelectedIndex)
                {
                    InformationMessage("동일 그룹으로 권한 복사를 할 수 없습니다.");
                    return;
                }
                // Delete conditions for the target's category rows are subsystem 2 and the target
                // key, plus CS = "*" when LanroTec.CSMNUUSE is "Y".
                ArrayList alParameters;
                alParameters = new ArrayList();
                alParameters.Add(
                    new DictionaryEntry("SUBSYSTEMNO", 2));
                alParameters.Add(
                    new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                if (LanroTec.CSMNUUSE.Equals("Y")) {
                    alParameters.Add(new DictionaryEntry("CS", "*"));
                }
                string str;
                str = SQLStringBuilder.GetDeleteClause
                      (TableNames.GROUPMENUCATEGORY, alParameters,
                       SQLStringBuilder.AndOr.And);
                // The statements are gathered and run in one transaction at the end, so a
                // failing step leaves the target's rights as they were.
                ArrayList alSql = new ArrayList();
                alSql.Add(str);

                // The list is rebuilt so the second delete carries the same conditions as the
                // first, now applied to GROUPMENUPROGRAM.
                alParameters = new ArrayList();
                alParameters.Add(
                    new DictionaryEntry("SUBSYSTEMNO", 2));
                alParameters.Add(
                    new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                if (LanroTec.CSMNUUSE.Equals("Y")) {
                    alParameters.Add(new DictionaryEntry("CS", "*"));
                }
                str = SQLStringBuilder.GetDeleteClause
                      (TableNames.GROUPMENUPROGRAM, alParameters,
                       SQLStringBuilder.AndOr.And);
                alSql.Add(str);

                // Each cached category row becomes one insert that copies its columns and puts the
                // target key in place of GROUPNO. Example: a source with 3 categories and 10
                // programs gives 2 deletes + 3 + 10 inserts = 15 statements. An empty source still
                // runs the two deletes, which leaves the target with no rows.
                foreach (DataRow row in _dataTableGroupMenuCategoryAll.Rows) {
                    #region GROUPMENUGROUP

                    alParameters = new ArrayList();
                    alParameters.Add(new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                    alParameters.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    alParameters.Add(new DictionaryEntry("CATEGORYNO", row["CATEGORYNO"].ToString()));
                    alParameters.Add(new DictionaryEntry("CATEGORYID", row["CATEGORYID"].ToString()));
                    // Convert.ToInt32 throws on an empty or non-numeric ORDERNUM. The exception
                    // reaches the catch below before ExecuteMultiple runs, so no statement is
                    // sent.
                    alParameters.Add(new DictionaryEntry("ORDERNUM",
                        Convert.ToInt32(row["ORDERNUM"].ToString())));
                    alParameters.Add(new DictionaryEntry("CATEGORYNAME", row["CATEGORYNAME"].ToString()));
                    alParameters.Add(new DictionaryEntry("CATEGORYNAMESPACE", row["CATEGORYNAME"].ToString()));
                    alParameters.Add(new DictionaryEntry("USE", row["USE"].ToString()));
                    str = SQLStringBuilder.GetInsertClause
                        (TableNames.GROUPMENUCATEGORY, alParameters);
                    alSql.Add(str);

                    #endregion
                }
                // Program inserts are added after all category inserts, so in the list every
                // category row comes before any program row.
                foreach (DataRow row in _dataTableGroupMenuProgramAll.Rows) {
                    #region GROUPMENUPROGRAM

                    alParameters = new ArrayList();
                    alParameters.Add(new DictionaryEntry("GROUPNO", comboTargetGroup.SelectedItemKey));
                    alParameters.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                    alParameters.Add(new DictionaryEntry("CATEGORYNO", row["CATEGORYNO"].ToString()));
                    alParameters.Add(new DictionaryEntry("ORDERNUM",
                        Convert.ToInt32(row["ORDERNUM"].ToString())));
                    alParameters.Add(new DictionaryEntry("PROGRAMNO", row["PROGRAMNO"].ToString()));
                    alParameters.Add(new DictionaryEntry("PROGRAMID", row["PROGRAMID"].ToString()));
                    alParameters.Add(new DictionaryEntry("PROGRAMNAME", row["PROGRAMNAME"].ToString()));
                    alParameters.Add(new DictionaryEntry("PROGRAMFORMNAME", row["PROGRAMFORMNAME"].ToString()));
                    alParameters.Add(new DictionaryEntry("OPENTYPE", row["OPENTYPE"].ToString()));
                    alParameters.Add(new DictionaryEntry("USE", row["USE"].ToString()));
                    alParameters.Add(new DictionaryEntry("NEW", row["NEW"].ToString()));
                    alParameters.Add(new DictionaryEntry("EXCEL", row["EXCEL"].ToString()));
                    alParameters.Add(new DictionaryEntry("SEARCH", row["SEARCH"].ToString()));
                    alParameters.Add(new DictionaryEntry("MODIFY", row["MODIFY"].ToString()));
                    alParameters.Add(new DictionaryEntry("DELETE", row["DELETE"].ToString()));
                    alParameters.Add(new DictionaryEntry("PRINT", row["PRINT"].ToString()));
                    alParameters.Add(new DictionaryEntry("APPLY", row["APPLY"].ToString()));
                    alParameters.Add(new DictionaryEntry("SMS", row["SMS"].ToString()));
                    str = SQLStringBuilder.GetInsertClause
                        (TableNames.GROUPMENUPROGRAM, alParameters);
                    alSql.Add(str);

                    #endregion
                }
                // The deletes come first in the list and are sent together with the inserts in a
                // single call. The success message appears only if this call returns without
                // throwing.
                var ii = DataAccess.ExecuteMultiple(alSql, Name, "적용");
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {
            }
        }

        /// <summary>
        /// Both combo boxes get the same group list and start with nothing selected, so the user
        /// has to choose the source and the target explicitly.
        /// </summary>
        private void 권한복제_Load(object sender, EventArgs e) {
            try {
                DefineLists.FillMenuGroupList(ref comboGROUPNAME);
                DefineLists.FillMenuGroupList(ref comboTargetGroup);
                comboGROUPNAME.SelectedIndex = -1;
                comboTargetGroup.SelectedIndex = -1;
            }
            catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {
            }
        }

        /// <summary>
        /// Queries the source group's category rows, with GROUPNO converted from comboGROUPNAME's
        /// key to an integer. On any failure the error is shown and the field keeps the table it
        /// held before.
        /// </summary>
        private void FilDataMenuCategoryAll() {
            try {
                var alColumnNames = new ArrayList();
                alColumnNames.AddRange(
                    new object[] { "USE", "CATEGORYNAME", "ORDERNUM", "CATEGORYNO", "CATEGORYID" });
                var alSortClause = new ArrayList();
                alSortClause.Add("ORDERNUM");
                var alParameters = new ArrayList();
                alParameters.Add(new DictionaryEntry("USE", "*"));
                alParameters.Add(
                    new DictionaryEntry("SUBSYSTEMNO",
                                        2));
                alParameters.Add(new DictionaryEntry("GROUPNO",
                    Convert.ToInt32(comboGROUPNAME.SelectedItemKey)));
                string strQry = SQLStringBuilder.GetSelectClause(alColumnNames, TableNames.GROUPMENUCATEGORY,
                    alParameters, SQLStringBuilder.AndOr.And, alSortClause);
                DataSet ds = DataAccess.GetDataSet(strQry);

                // Only the first table of the result is kept. Its columns are the ones listed
                // above, and these are the names the copy handler reads.
                _dataTableGroupMenuCategoryAll = ds.Tables[0];
            }
            catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {
            }
        }

        /// <summary>
        /// Uses the same query shape as the category loader, run against GROUPMENUPROGRAM and
        /// selecting the program columns and action flags. On failure the field also keeps its
        /// previous table.
        /// </summary>
        private void FilDataMenuProgramAll() {
            try {
                var alColumnNames = new ArrayList();
                alColumnNames.AddRange(
                    new object[]
                        {
                            "USE", "PROGRAMNAME", "ORDERNUM", "OPENTYPE", "SEARCH", "NEW", "MODIFY", "DELETE", "PRINT",
                            "EXCEL", "APPLY", "SMS", "PROGRAMFORMNAME", "CATEGORYNO", "PROGRAMNO", "PROGRAMID"
                        });
                var alSortClause = new ArrayList();
                alSortClause.Add("ORDERNUM");
                var alParameters = new ArrayList();
                alParameters.Add(new DictionaryEntry("USE", "*"));
                alParameters.Add(
                    new DictionaryEntry("SUBSYSTEMNO",
                                        2));
                alParameters.Add(new DictionaryEntry("GROUPNO",
                    Convert.ToInt32(comboGROUPNAME.SelectedItemKey)));
                string strQry = SQLStringBuilder.GetSelectClause(alColumnNames, TableNames.GROUPMENUPROGRAM,
                    alParameters, SQLStringBuilder.AndOr.And, alSortClause);
                DataSet ds = DataAccess.GetDataSet(strQry);

                _dataTableGroupMenuProgramAll = ds.Tables[0];
            }
            catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
            finally {
            }
        }

        #endregion

        /// <summary>
        /// This is the only place the source tables are refreshed. Both loads run on every change
        /// of the source selection, so the copy always uses the rows of the group last selected.
        /// </summary>
        private void comboGROUPNAME_SelectedIndexChanged(object sender, EventArgs e) {
            FilDataMenuCategoryAll();
            FilDataMenuProgramAll();
        }
    }
}
