/*
 * A settings dialog that picks one of two expense-entry start options and keeps the choice in the
 * registry under section ENV, key "OOORDER_" plus Constants.Cash.CASHGUBUN. Load reads the stored
 * value and checks the matching radio button. Saving writes "1" or "2" for the checked button,
 * then calls DataAccess.WriteHistoryCash with the option label and the login user details, and
 * closes the form. Any exception goes to DisplayError, and the dialog stays open.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.설치
{
    public class 지출기록시작순서설정 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton 확인;
        private IxveNix.Win.Controls.DimodeGroupBox gbEnvInfo;
        private global::IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton2;
        private global::IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton1;
        private global::IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private System.ComponentModel.IContainer components = null;

        public 지출기록시작순서설정()
        {
            InitializeComponent();
        }

        private void 확인_Click(object sender, EventArgs e)
        {
            try
            {
                string k = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);
                string gubun = "";

                // The two checks are independent. If neither button is checked, nothing is written
                // and the history entry gets an empty label.
                if ((Boolean)dimodeRadioButton1.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN, "1");
                    gubun = "항목선택";
                }
                if ((Boolean)dimodeRadioButton2.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN, "2");
                    gubun = "코드선택";
                }

                string date1 = DimodeDate.GetServerYearMonthDay10();
                string date2 = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrSqlCondition = new ArrayList();
                // The history call gets exactly one condition pair, key "-1" with value "없음".
                arrSqlCondition.Add(new DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistoryCash(gubun, this.Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrSqlCondition, date1, date2);

                // The form closes only after the registry write and the history write both
                // succeed. A throw jumps to the catch and leaves the dialog open.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 지출기록시작순서설정_Load(object sender, EventArgs e)
        {
            try
            {
                string k = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);

                // Only "1" and "2" are recognised. For example, a stored "2" checks the 코드 button,
                // while an empty or unknown value falls back to the 항목 button, the same as "1".
                if (k.Equals("1"))
                {
                    this.dimodeRadioButton1.Checked = true;
                }
                else if (k.Equals("2"))
                {
                    this.dimodeRadioButton2.Checked = true;
                }
                else
                {
                    this.dimodeRadioButton1.Checked = true;
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The 저장 button is wired to 확인_Click. The 닫기 button has DialogResult Cancel and is also
        /// wired to btnClose_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(지출기록시작순서설정));
            this.gbEnvInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeRadioButton2 = new global::IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton1 = new global::IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.확인 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbEnvInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.확인);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbEnvInfo);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(436, 260);
            // 
            // gbEnvInfo
            // 
            this.gbEnvInfo.BackgroundColor = System.Drawing.Color.White;
            this.gbEnvInfo.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbEnvInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbEnvInfo.BorderColor = System.Drawing.Color.Black;
            this.gbEnvInfo.BorderThickness = 1F;
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton2);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton1);
            this.gbEnvInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbEnvInfo.GroupImage = null;
            this.gbEnvInfo.GroupTitle = "지출 기록 시작 순서";
            this.gbEnvInfo.Location = new System.Drawing.Point(12, 12);
            this.gbEnvInfo.Name = "gbEnvInfo";
            this.gbEnvInfo.Padding = new System.Windows.Forms.Padding(20);
            this.gbEnvInfo.PaintGroupBox = false;
            this.gbEnvInfo.RoundCorners = 3;
            this.gbEnvInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbEnvInfo.ShadowControl = true;
            this.gbEnvInfo.ShadowThickness = 4;
            this.gbEnvInfo.Size = new System.Drawing.Size(259, 124);
            this.gbEnvInfo.TabIndex = 3;
            // 
            // dimodeRadioButton2
            // 
            this.dimodeRadioButton2.AutoSize = true;
            this.dimodeRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton2.Location = new System.Drawing.Point(23, 65);
            this.dimodeRadioButton2.Name = "dimodeRadioButton2";
            this.dimodeRadioButton2.Size = new System.Drawing.Size(47, 16);
            this.dimodeRadioButton2.TabIndex = 1;
            this.dimodeRadioButton2.TabStop = true;
            this.dimodeRadioButton2.Text = "코드";
            this.dimodeRadioButton2.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton1
            // 
            this.dimodeRadioButton1.AutoSize = true;
            this.dimodeRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton1.Location = new System.Drawing.Point(23, 38);
            this.dimodeRadioButton1.Name = "dimodeRadioButton1";
            this.dimodeRadioButton1.Size = new System.Drawing.Size(47, 16);
            this.dimodeRadioButton1.TabIndex = 0;
            this.dimodeRadioButton1.TabStop = true;
            this.dimodeRadioButton1.Text = "항목";
            this.dimodeRadioButton1.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Ascending;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(283, 50);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 확인
            // 
            this.확인.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("확인.BackgroundImage")));
            this.확인.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.확인.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Ascending;
            this.확인.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Confirm;
            this.확인.FlatAppearance.BorderSize = 0;
            this.확인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.확인.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.확인.ForeColor = System.Drawing.Color.White;
            this.확인.Location = new System.Drawing.Point(283, 21);
            this.확인.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.확인.Name = "확인";
            this.확인.Size = new System.Drawing.Size(75, 22);
            this.확인.TabIndex = 2;
            this.확인.Text = "저장";
            this.확인.Click += new System.EventHandler(this.확인_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel5.Location = new System.Drawing.Point(15, 140);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(391, 15);
            this.dimodeLabel5.TabIndex = 133;
            this.dimodeLabel5.Text = "지출 입력 후 선택한 항목에 커서가 위치하게 됩니다.";
            // 
            // 지출기록시작순서설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 260);
            this.Name = "지출기록시작순서설정";
            this.Text = "지출기록시작순서설정";
            this.Load += new System.EventHandler(this.지출기록시작순서설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbEnvInfo.ResumeLayout(false);
            this.gbEnvInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
