/*
 * Lets the user switch a cash lock on or off and apply the choice to the database. On load,
 * LanroTec.CASHLOCKYN decides which radio button is checked, and LanroTec's two stored days fill
 * the pickers. The radio handlers enable the pickers only while the lock option is chosen. Saving
 * updates DEFNAME first, then mirrors the flag into LanroTec, then walks the numbered IODETAIL
 * tables, either stamping LOCKYN within the picked range or blanking it with no range. Closing
 * writes the picker text to the registry before the form closes.
 */
using initcash = BraneVex.Constants.Cash;
using Constants = BraneVex.Constants;
using System;
using IxveNix.Win;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;


using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.설치
{
    /// <summary>
    /// Turns period closing on or off. Saving writes the flag and date range to DEFNAME and sets
    /// LOCKYN in all forty detail tables. Closing stores the picker dates in the registry.
    /// </summary>
    public class 재정마감설정 : DimodeBaseSDI
    {
        /// <summary>
        /// The designer places both radio buttons in dimodeGroupBoxFill1, which is what makes them
        /// exclusive.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioLockN;
        private IxveNix.Win.Controls.DimodeRadioButton radioLockY;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        /// <summary>
        /// Both pickers use the custom yyyy'-'MM'-'dd format, and the save handler relies on that
        /// text shape.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCashLockDay2;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCashLockDay1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton 닫기;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private System.ComponentModel.IContainer components = null;

        public 재정마감설정()
        {
            // This call is required by the designer.
            InitializeComponent();
        }

        /// <summary>
        /// The registry write sits outside the try, so an exception from it is not passed to
        /// DisplayError here.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            // Runs before Close so the picker dates are kept even when nothing was saved. Only
            // this button writes them.
            SetReistryInformation();

            try
            {
                Close();
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // One try covers both branches and every table update, so the first failure ends the
            // whole save.
            try
            {
                // These starting lists are replaced inside whichever branch runs. If neither radio
                // button were checked, nothing would be written, yet the completion message would
                // still appear.
                ArrayList nameValues = new ArrayList();
                ArrayList codeValues = new ArrayList();

                // The two radio buttons share one container, so at most one of these branches runs
                // per save.
                if (radioLockY.Checked)
                {
                    nameValues = new ArrayList();
                    nameValues.Add(new DictionaryEntry("CASHLOCKYN", "Y"));
                    nameValues.Add(new DictionaryEntry("CASHLOCKDAY1", this.timeCashLockDay1.Value.ToString()));
                    nameValues.Add(new DictionaryEntry("CASHLOCKDAY2", this.timeCashLockDay2.Value.ToString()));

                    string sqlUpdate = SQLStringBuilder.GetUpdateClause("DEFNAME", nameValues, null);

                    // The DEFNAME row is written before any detail table is touched.
                    int res = DataAccess.Execute(sqlUpdate, this.Name,((Control) sender).Text);

                    // This in-memory copy is what the load handler reads to choose the radio
                    // button next time.
                    LanroTec.CASHLOCKYN = "Y";

                    // These are reassigned on every pass, so their initial empty values are never
                    // used in an update.
                    string iodetail = "";
                    string iopdetail = "";
                    // i runs from 1 to 20 and updates two tables per pass, IODETAILnD and
                    // IODETAILn, in that order.
                    for (int i = 1; i < 21; i++)
                    {
                        // For example, when i is 3 the names are IODETAIL3D and IODETAIL3.
                        iodetail = "IODETAIL" + i.ToString() + "D";
                        iopdetail = "IODETAIL" + i.ToString();

                        // A fresh list is built for each table so that each update carries exactly
                        // one LOCKYN entry instead of piling up entries from earlier passes.
                        nameValues = new ArrayList();
                        nameValues.Add(new DictionaryEntry("LOCKYN", "Y"));

                        codeValues = new ArrayList();
                        // The yyyy-MM-dd picker text loses its dashes and becomes an eight-digit
                        // yyyyMMdd integer. Numeric order then matches calendar order. The from/to
                        // pair is passed as the IODATE1 condition.
                        codeValues.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeCashLockDay1.Value.Replace("-", "")), Convert.ToInt32(timeCashLockDay2.Value.Replace("-", "")))));

                        // In each pass, this update is issued before the one for the table without
                        // the D suffix.
                        sqlUpdate = SQLStringBuilder.GetUpdateClause(iodetail, nameValues, codeValues);

                        // Each table gets its own Execute call. An exception stops the loop at
                        // that table, skips the completion message and leaves the earlier tables
                        // as already written.
                        res = DataAccess.Execute(sqlUpdate, this.Name, ((Control)sender).Text);

                        // The same LOCKYN value and range are rebuilt for the second table of the
                        // pair, so both tables of a pass get identical conditions.
                        nameValues = new ArrayList();
                        nameValues.Add(new DictionaryEntry("LOCKYN", "Y"));

                        codeValues = new ArrayList();
                        // An eight-digit yyyyMMdd value stays below Int32.MaxValue, so
                        // Convert.ToInt32 cannot overflow here. Text that is not all digits after
                        // the dashes are removed throws a FormatException before Execute runs for
                        // this table.
                        codeValues.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeCashLockDay1.Value.Replace("-", "")), Convert.ToInt32(timeCashLockDay2.Value.Replace("-", "")))));

                        sqlUpdate = SQLStringBuilder.GetUpdateClause(iopdetail, nameValues, codeValues);

                        res = DataAccess.Execute(sqlUpdate, this.Name, ((Control)sender).Text);
                    }
                }

                // This is a separate if rather than an else, and it relies on the radio group to
                // keep it exclusive of the branch above.
                if (radioLockN.Checked)
                {
                    nameValues = new ArrayList();
                    nameValues.Add(new DictionaryEntry("CASHLOCKYN", "N"));
                    // The stored range is cleared to empty strings rather than kept.
                    nameValues.Add(new DictionaryEntry("CASHLOCKDAY1", ""));
                    nameValues.Add(new DictionaryEntry("CASHLOCKDAY2", ""));

                    string sqlUpdate = SQLStringBuilder.GetUpdateClause("DEFNAME", nameValues, null);

                    int res = DataAccess.Execute(sqlUpdate, this.Name, ((Control)sender).Text);

                    // On the next load, this value makes the else branch check radioLockN and
                    // disable the pickers.
                    LanroTec.CASHLOCKYN = "N";

                    string iodetail = "";
                    string iopdetail = "";
                    for (int i = 1; i < 21; i++)
                    {
                        iodetail = "IODETAIL" + i.ToString() + "D";
                        iopdetail = "IODETAIL" + i.ToString();

                        nameValues = new ArrayList();
                        // Unlocking writes an empty string rather than "N", so the tables hold
                        // either Y or blank.
                        nameValues.Add(new DictionaryEntry("LOCKYN", ""));

                        // No IODATE1 range is passed here, unlike the lock branch.
                        codeValues = new ArrayList();

                        // The empty list is passed rather than null, matching the shape of the
                        // lock branch's call.
                        sqlUpdate = SQLStringBuilder.GetUpdateClause(iodetail, nameValues, codeValues);

                        res = DataAccess.Execute(sqlUpdate, this.Name, ((Control)sender).Text);

                        nameValues = new ArrayList();
                        nameValues.Add(new DictionaryEntry("LOCKYN", ""));

                        codeValues = new ArrayList();

                        sqlUpdate = SQLStringBuilder.GetUpdateClause(iopdetail, nameValues, codeValues);

                        res = DataAccess.Execute(sqlUpdate, this.Name, ((Control)sender).Text);
                    }
                }

                // Shown after either branch. It is skipped only when an exception reaches the
                // catch.
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally { }
        }



        /// <summary>
        /// 레지스트리에 저장된 정보 가져오기
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string cashday1 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHDAY", "cashday1").Trim();
                string cashday2 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHDAY", "cashday2").Trim();
            }
            catch (Exception error)
            {
                // A failed read is reported and swallowed, so Load still completes.
                DisplayError(this.Name, error.Message, error);
            }
            finally { }
        }

        /// <summary>
        /// 레지스트리에 항목 등록
        /// </summary>
        private void SetReistryInformation()
        {
            // Stores the picker Text, which is in the yyyy-MM-dd custom format.
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHDAY", "cashday1", this.timeCashLockDay1.Text);
            // The section is CASHDAY, and the keys are cashday1 and cashday2, the same names
            // GetReistryInformation reads back.
            DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHDAY", "cashday2", this.timeCashLockDay2.Text);
        }


        /// <summary>
        /// Runs once when the form loads, after InitializeComponent has applied the designer
        /// defaults.
        /// </summary>
        private void 재정마감설정_Load(object sender, EventArgs e)
        {
            try
            {
                string regkey = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "cashday1", "cashday2"+Constants.Cash.CASHDAY);

                // The comparison ignores case, and any value other than Y counts as unlocked.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // Setting this raises CheckedChanged on both radio buttons. The direct Enabled
                    // assignments below fix the final state regardless of the order those events
                    // fire in.
                    this.radioLockY.Checked = true;
                    this.timeCashLockDay1.Enabled = true;
                    this.timeCashLockDay2.Enabled = true;
                }
                else
                {
                    // The designer already checks radioLockN, so this assignment raises no
                    // CheckedChanged. That is why Enabled is set here directly.
                    this.radioLockN.Checked = true;
                    this.timeCashLockDay1.Enabled = false;
                    this.timeCashLockDay2.Enabled = false;
                }

                // The pickers are filled from LanroTec, not from the registry values.
                this.timeCashLockDay1.Value = LanroTec.CASHLOCKDAY1;
                this.timeCashLockDay2.Value = LanroTec.CASHLOCKDAY2;

                // This runs after the pickers are filled, so a registry read error is reported
                // after the form state is already set.
                GetReistryInformation();


            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally { }
        }

        /// <summary>
        /// This fires whenever radioLockY's Checked value flips in either direction, and it sets
        /// Enabled without reading Checked.
        /// </summary>
        private void radioLockY_CheckedChanged(object sender, EventArgs e)
        {
            this.timeCashLockDay1.Enabled = true;
            this.timeCashLockDay2.Enabled = true;
        }

        /// <summary>
        /// This pairs with radioLockY_CheckedChanged, since a click on either radio button changes
        /// both buttons' Checked values.
        /// </summary>
        private void radioLockN_CheckedChanged(object sender, EventArgs e)
        {
            this.timeCashLockDay1.Enabled = false;
            this.timeCashLockDay2.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs even when components is null, so the controls added to the
            // form are still released through the base class.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(재정마감설정));
            this.radioLockN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioLockY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeCashLockDay2 = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeCashLockDay1 = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.닫기);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeCashLockDay2);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeCashLockDay1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioLockN);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioLockY);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(509, 233);
            // 
            // radioLockN
            // 
            this.radioLockN.AutoSize = true;
            this.radioLockN.BackColor = System.Drawing.Color.Transparent;
            this.radioLockN.Checked = true;
            this.radioLockN.Location = new System.Drawing.Point(176, 45);
            this.radioLockN.Name = "radioLockN";
            this.radioLockN.Size = new System.Drawing.Size(143, 16);
            this.radioLockN.TabIndex = 136;
            this.radioLockN.TabStop = true;
            this.radioLockN.Text = "재정마감사용하지않음";
            this.radioLockN.UseVisualStyleBackColor = true;
            this.radioLockN.CheckedChanged += new System.EventHandler(this.radioLockN_CheckedChanged);
            // 
            // radioLockY
            // 
            this.radioLockY.AutoSize = true;
            this.radioLockY.BackColor = System.Drawing.Color.Transparent;
            this.radioLockY.Location = new System.Drawing.Point(33, 45);
            this.radioLockY.Name = "radioLockY";
            this.radioLockY.Size = new System.Drawing.Size(107, 16);
            this.radioLockY.TabIndex = 137;
            this.radioLockY.Text = "재정마감사용함";
            this.radioLockY.UseVisualStyleBackColor = true;
            this.radioLockY.CheckedChanged += new System.EventHandler(this.radioLockY_CheckedChanged);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(156, 80);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 141;
            this.dimodeLabel17.Text = "~";
            // 
            // timeCashLockDay2
            // 
            this.timeCashLockDay2.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCashLockDay2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCashLockDay2.Location = new System.Drawing.Point(176, 76);
            this.timeCashLockDay2.Name = "timeCashLockDay2";
            this.timeCashLockDay2.Size = new System.Drawing.Size(88, 21);
            this.timeCashLockDay2.TabIndex = 140;
            this.timeCashLockDay2.Value = "2009-11-02";
            // 
            // timeCashLockDay1
            // 
            this.timeCashLockDay1.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeCashLockDay1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeCashLockDay1.Location = new System.Drawing.Point(63, 76);
            this.timeCashLockDay1.Name = "timeCashLockDay1";
            this.timeCashLockDay1.Size = new System.Drawing.Size(88, 21);
            this.timeCashLockDay1.TabIndex = 138;
            this.timeCashLockDay1.Value = "2009-11-02";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(31, 79);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 139;
            this.dimodeLabel1.Text = "날짜";
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonStyle = ((IxveNix.Win.Controls.DimodeButton.BtnStyle)(0));
            this.닫기.ButtonType = ((IxveNix.Win.Controls.DimodeButton.BtnType)(7));
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(343, 71);
            this.닫기.MessageBoxType = ((IxveNix.Win.Controls.DimodeButton.MsgType)(0));
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(75, 22);
            this.닫기.TabIndex = 143;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = ((IxveNix.Win.Controls.DimodeButton.BtnStyle)(0));
            this.btnSave.ButtonType = ((IxveNix.Win.Controls.DimodeButton.BtnType)(7));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(343, 42);
            this.btnSave.MessageBoxType = ((IxveNix.Win.Controls.DimodeButton.MsgType)(0));
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 142;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // 재정마감설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 233);
            this.Name = "재정마감설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "재정마감설정";
            this.Load += new System.EventHandler(this.재정마감설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
