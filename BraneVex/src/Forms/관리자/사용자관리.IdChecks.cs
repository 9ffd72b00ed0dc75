/*
 * Handles part of the user management form: a button shows the Teamcash settings box at a fixed
 * spot, the history grid is left with no current cell after binding, and two lookups count WD rows
 * matching a pastor ID or login ID to report whether the value is still free. The two lookups run
 * their own queries and share no state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BraneVex.Properties;
using FastReport;
using FastReport.Export;
using FastReport.Export.Pdf;
using Newtonsoft.Json;
using IxveNix.Win.Controls;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.관리자
{
    /// <summary>
    /// 사용자 관리 SDI: 화면명: PMIC0400
    /// 설명: 목사ID와 사용자ID(로그인ID)를 관리함
    /// </summary>
    public partial class 사용자관리 : DimodeBaseSDI
    {



        #region Teamcash관련
        private void btnTeamcashSetup_TypeB_Click(object sender, System.EventArgs e)
        {
            this.gbxTeamcash_TypeB.Show();
            // The box is placed at (620, 208) in form coordinates each time it is shown.
            this.gbxTeamcash_TypeB.Location = new Point(620, 208);
        }

        private void DvHistoryGroup_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Clearing the current cell after every bind leaves no row highlighted, so nothing
                // looks selected before the user clicks.
                this.DvHistoryGroup.CurrentCell = null;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 목사ID가 중복된것이 있는지 여부
        /// False일때 중복됨, True일때 중복되지않음
        /// </summary>
        /// <param name="pastorid"></param>
        /// <returns></returns> 
        public bool IsExistPastorID(string pastorid)
        {
            StringBuilder sb = new StringBuilder();
            // A null ID becomes an empty string, and each single quote is doubled so O'Neil is
            // sent as 'O''Neil' inside the SQL literal.
            sb.AppendLine(" SELECT Count(*) AS Cnt FROM WD WHERE PASTORID = '" + (pastorid ?? string.Empty).Replace("'", "''") + "'");
            DataSet ds = DataAccess.GetDataSet(sb.ToString());
            // COUNT(*) without GROUP BY returns exactly one row, so Rows[0] is present even when
            // nothing matches.
            int iCnt = Convert.ToInt32(ds.Tables[0].Rows[0]["Cnt"].ToString());
            if (iCnt > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 사용자명이 중복된것이 있는지 여부
        /// False일때 중복됨, True일때 중복되지않음
        /// </summary>
        /// <param name="User"></param>
        /// <returns></returns> 

        public bool IsExistUserLoginID(string User)
        {
            StringBuilder sb = new StringBuilder();
            // USER is bracketed because it is a reserved word in T-SQL.
            sb.AppendLine(" SELECT Count(*) AS Cnt FROM WD WHERE [USER] = '" + (User ?? string.Empty).Replace("'", "''") + "'");
            DataSet ds = DataAccess.GetDataSet(sb.ToString());
            int iCnt = Convert.ToInt32(ds.Tables[0].Rows[0]["Cnt"].ToString());
            if (iCnt > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// 리소스 사용 정리
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
