/*
 * Shows two buttons and a checkbox for setting up income and expense items. Each button builds a
 * query on the group menu program table for the logged-in group, the subsystem and one program ID,
 * and may add a CS filter. It then opens the matching setup form only when the first row's USE
 * field is "*". In every other case it shows a no-permission message. Checking the checkbox writes
 * two registry values and hides the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BraneVex.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
namespace BraneVex.Forms.연초설정
{
    public partial class 연초설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Both button handlers share these fields, and each click replaces them, so they hold only
        /// the latest query and result.
        /// </summary>
        StringBuilder sb = null;
        DataSet ds = null;
        public 연초설정()
        {
            //
            // Windows Form Designer 지원에 필요합니다.
            //
            InitializeComponent();
        }
        /// <summary>
        /// 수입설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            sb = new StringBuilder();
            sb.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TableNames.GROUPMENUPROGRAM);
            // Convert.ToInt32 throws if the login group number is not numeric, so the query text
            // never gets a non-number here.
            sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
            sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
            sb.AppendLine(" AND PROGRAMID = 'SetInputCode' ");
            // When CSMNUUSE is "Y", only rows whose CS is '*' count toward permission.
            if (IxveNix.Win.Constants.LanroTec.CSMNUUSE.Equals("Y"))
            {
                sb.AppendLine(" AND CS = '*' ");
            }
            ds = DataAccess.GetDataSet(sb.ToString());
            // Finding no row means the same as a USE value other than "*": the user gets the
            // no-permission message.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row's USE value decides; any further rows are ignored.
                if (IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                {
                    BraneVex.Forms.설치.수입항목설정 f = new Forms.설치.수입항목설정();
                    f.BringToFront();
                    // The owner is this form's Owner, or its MdiParent if Owner is null; the cast
                    // throws if that object is not an MDIForm.
                    f.Owner = (MDIForm)(this.Owner ?? this.MdiParent);
                    f.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
                }
            }
            else
            {
                InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
            }
        }
        /// <summary>
        /// 지출설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            sb = new StringBuilder();
            sb.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TableNames.GROUPMENUPROGRAM);
            sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
            sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
            // Same flow as the income handler, but for 'SetOutputCode' and the expense item form.
            sb.AppendLine(" AND PROGRAMID = 'SetOutputCode' ");
            if (IxveNix.Win.Constants.LanroTec.CSMNUUSE.Equals("Y"))
            {
                sb.AppendLine(" AND CS = '*' ");
            }
            ds = DataAccess.GetDataSet(sb.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                {
                    BraneVex.Forms.설치.지출항목설정 f = new Forms.설치.지출항목설정();
                    f.BringToFront();
                    f.Owner = (MDIForm)(this.Owner ?? this.MdiParent);
                    f.Show();
                }
                else
                {
                    InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
                }
            }
            else
            {
                InformationMessage("권한이 없습니다. 관리자에게 문의하세요.");
            }
        }
        /// <summary>
        /// 일주일보지 않기 체크
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChkOneDay_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does nothing, so values already written stay in the registry.
            if (ChkOneDay.Checked)
            {
                // Today plus six days covers seven calendar days including today, stored as
                // yyyyMMdd.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDays", DateTime.Now.AddDays(6).ToString("yyyyMMdd"));
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "NewYearSetting", "SevenDayChk", "7");
                // Hide keeps the form alive rather than closing it.
                this.Hide();
            }
        }
    }
}
