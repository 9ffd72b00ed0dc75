/*
 * Shows every user whose CSH is '*' with their menu group for subsystem 2, and assigns a user to
 * one such group. On load the form checks the install password, then fills the group combo and the
 * grid. Clicking a row copies its user ID and group into the side panel. The register button
 * deletes that user's subsystem-2 group rows, inserts one new row, and then reloads the grid.
 */
#region << 전역 사용 Using 선언부 >>
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
#endregion

namespace BraneVex.Forms.관리자
{
    public partial class 사용자별그룹설정 : DimodeBaseSDI
    {
        private string TableName = TableNames.USERINFO;
        public 사용자별그룹설정()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds one SELECT that left-outer-joins the user table (alias WD_TEMP) to a subquery of
        /// subsystem-2 group rows, so users with no group still appear with empty group columns.
        /// </summary>
        private void FillGridViewInfo()
        {
            try
            {
                StringBuilder SQLCmd = new StringBuilder();
                ArrayList ArgColumns = new ArrayList();

                // USERID and the group columns exist on both sides of the join, so they are given
                // qualified by alias together with a result name.
                ArgColumns.Add(new DictionaryEntry("WD_TEMP.USERID", "USERID"));
                ArgColumns.Add("USERNAME");
                ArgColumns.Add(new DictionaryEntry("MENUGROUPUSER_TEMP.GROUPNAME", "GROUPNAME"));
                ArgColumns.Add(new DictionaryEntry("MENUGROUPUSER_TEMP.SUBSYSTEMNO", "SUBSYSTEMNO"));
                ArgColumns.Add(new DictionaryEntry("MENUGROUPUSER_TEMP.GROUPNO", "GROUPNO"));
                ArgColumns.Add("MEM");
                SQLCmd.AppendLine(SQLStringBuilder.GetSelect(ArgColumns) + " FROM ");
                SQLCmd.AppendLine(TableNames.USERINFO);
                SQLCmd.AppendLine(" AS WD_TEMP LEFT OUTER JOIN ");

                // The same list is cleared and reused for the columns of the subquery.
                ArgColumns.Clear();
                ArgColumns.Add("GROUPNO");
                ArgColumns.Add("GROUPNAME");
                ArgColumns.Add("SUBSYSTEMNO");
                ArgColumns.Add("USERID");
                SQLCmd.AppendLine(" ( " + SQLStringBuilder.GetSelect(ArgColumns) + " FROM " + TableNames.MENUGROUPUSER);
                SQLCmd.AppendLine(TableNames.MENUGROUPUSER);
                // Subsystem 2 is also the value btnNew_Click deletes and inserts, so the grid
                // shows only the assignments this form manages.
                SQLCmd.AppendLine(" WHERE SUBSYSTEMNO = 2 ");
                SQLCmd.AppendLine(" ) AS MENUGROUPUSER_TEMP ");
                SQLCmd.AppendLine(" ON WD_TEMP.USERID = MENUGROUPUSER_TEMP.USERID ");
                SQLCmd.AppendLine(" WHERE CSH = '*' ");
                SQLCmd.AppendLine(" ORDER BY USERNAME ");

                DataSet ds = DataAccess.GetDataSet(SQLCmd.ToString());
                // With no result table the method returns early and the grid keeps its previous
                // data.
                if (ds.Tables.Count == 0)
                    return;

                DvUserInfo.DataSource = ds.Tables[0];
                // The three labels and the three widths apply to the first three selected columns:
                // user ID, name and group name. The other three columns are hidden.
                DvUserInfo.ColumnsLabelText(
                    new string[] {"아이디","이름","그룹이름"});
                DvUserInfo.ColumnsSize(
                    new int[] {100, 100, 100});
                DvUserInfo.ColumnsInvisible(
                    new string[] { "SUBSYSTEMNO", "GROUPNO", "MEM" });
            }
            finally
            { }
        }
        private void 사용자관리_Load(object sender, EventArgs e)
        {
            try
            {
                // This check runs before any query, so a failed check closes the form without
                // touching the database.
                CheckInstallPassword();
                if (_blExit == true)
                {
                    Close();
                    return;
                }
                // The combo is filled before the grid, so a later row click can select a group
                // from it.
                DefineLists.FillMenuGroupList(ref comboGROUPNAME);
                FillGridViewInfo();
            }
            catch (Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            { }
        }
        /// <summary>
        /// Requires both a group and a user ID. It deletes every subsystem-2 row for the user and
        /// then inserts one, so through this form a user keeps at most one subsystem-2 group. For
        /// example, a user in group A who is registered to B ends up with only the B row.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }
                if (txtUserID.Text.Length == 0)
                {
                    InformationMessage("유저 아이디를 입력해주세요.");
                    return;
                }

                ArrayList ArgFormData = new ArrayList();
                ArgFormData.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                ArgFormData.Add(new DictionaryEntry("USERID", txtUserID.Text));
                string SQLCmd = SQLStringBuilder.GetDeleteClause(TableNames.MENUGROUPUSER, ArgFormData, SQLStringBuilder.AndOr.AND);
                int _rtValue = DataAccess.Execute(SQLCmd, this.Name, "적용", "-1", "없음");

                ArrayList ArrCond = new ArrayList();
                ArrCond.Add(new DictionaryEntry("UserID", txtUserID.Text));
                // The combo's key is stored as the group number and its value as the group name.
                ArrCond.Add(new DictionaryEntry("GroupNO", comboGROUPNAME.SelectedItemKey));
                ArrCond.Add(new DictionaryEntry("GroupName", comboGROUPNAME.SelectedItemValue));
                ArrCond.Add(new DictionaryEntry("SUBSYSTEMNO", 2));
                SQLCmd = SQLStringBuilder.GetInsertClause(TableNames.MENUGROUPUSER, ArrCond);
                _rtValue = DataAccess.Execute(SQLCmd, this.Name, ((DimodeButton)sender).Text);

                FillGridViewInfo();
                // After the reload, the current cell moves to the first cell of the grid's last
                // row.
                DvUserInfo.CurrentCell = DvUserInfo.Rows[DvUserInfo.Rows.Count - 1].Cells[0];
            }
            catch (Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // This acts only on gbGroupInfo; the grid and the database are not touched.
                gbGroupInfo.ClearAllInfo();
            }
            catch(Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {}
        }

        private void FillPanelInfo()
        {
            try
            {
                // The combo is reset first so that a group from an earlier row does not stay
                // selected when the clicked row's group is empty or not in the list.
                comboGROUPNAME.SelectedIndex = -1;
                comboGROUPNAME.Text = string.Empty;
                // A user without a group has a DBNull cell, which converts to an empty string
                // here.
                txtUserID.Text = DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString();
                comboGROUPNAME.SelectedItem = DvUserInfo.CurrentRow.Cells["GROUPNAME"].Value.ToString();

            }
            finally
            { }
        }

        private void DvUserInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click can arrive while no row is current, for example on the header, so
                // nothing is copied then.
                if (DvUserInfo.CurrentRow == null)
                    return;

                FillPanelInfo();
            }
            catch(Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {}
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch(Exception _e)
            {
                DisplayError(this.Name, _e.Message, _e);
            }
            finally
            {}
        }
    }
}
