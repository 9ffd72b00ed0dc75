namespace BraneVex.Forms.테스트
{
    partial class 테스트
    {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBALANCE = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.txtIBEFORE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtIAFTER = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtIHEAP = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.txtIGAP = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIGAP);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIHEAP);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIAFTER);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIBEFORE);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBALANCE);
            // 
            // txtBALANCE
            // 
            this.txtBALANCE.BackColor = System.Drawing.SystemColors.Window;
            this.txtBALANCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBALANCE.Location = new System.Drawing.Point(96, 135);
            this.txtBALANCE.Name = "txtBALANCE";
            this.txtBALANCE.Size = new System.Drawing.Size(148, 21);
            this.txtBALANCE.TabIndex = 4;
            this.txtBALANCE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.WON_TYPE;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH_TYPE;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.Location = new System.Drawing.Point(250, 135);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(56, 23);
            this.btnRangeSearch.TabIndex = 34;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // txtIBEFORE
            // 
            this.txtIBEFORE.BackColor = System.Drawing.SystemColors.Window;
            this.txtIBEFORE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIBEFORE.Location = new System.Drawing.Point(35, 23);
            this.txtIBEFORE.Name = "txtIBEFORE";
            this.txtIBEFORE.Size = new System.Drawing.Size(148, 21);
            this.txtIBEFORE.TabIndex = 35;
            this.txtIBEFORE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.WON_TYPE;
            // 
            // txtIAFTER
            // 
            this.txtIAFTER.BackColor = System.Drawing.SystemColors.Window;
            this.txtIAFTER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIAFTER.Location = new System.Drawing.Point(35, 50);
            this.txtIAFTER.Name = "txtIAFTER";
            this.txtIAFTER.Size = new System.Drawing.Size(148, 21);
            this.txtIAFTER.TabIndex = 36;
            this.txtIAFTER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.WON_TYPE;
            // 
            // txtIHEAP
            // 
            this.txtIHEAP.BackColor = System.Drawing.SystemColors.Window;
            this.txtIHEAP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIHEAP.Location = new System.Drawing.Point(35, 77);
            this.txtIHEAP.Name = "txtIHEAP";
            this.txtIHEAP.Size = new System.Drawing.Size(148, 21);
            this.txtIHEAP.TabIndex = 37;
            this.txtIHEAP.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.WON_TYPE;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH_TYPE;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(188, 23);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(56, 23);
            this.dimodeButton1.TabIndex = 38;
            this.dimodeButton1.Text = "검색";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // txtIGAP
            // 
            this.txtIGAP.BackColor = System.Drawing.SystemColors.Window;
            this.txtIGAP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIGAP.Location = new System.Drawing.Point(35, 104);
            this.txtIGAP.Name = "txtIGAP";
            this.txtIGAP.Size = new System.Drawing.Size(148, 21);
            this.txtIGAP.TabIndex = 39;
            this.txtIGAP.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.WON_TYPE;
            // 
            // 테스트
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 291);
            this.Name = "테스트";
            this.Text = "테스트";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
