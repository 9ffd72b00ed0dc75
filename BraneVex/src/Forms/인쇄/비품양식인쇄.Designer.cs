namespace BraneVex.Forms.인쇄
{
    partial class 비품양식인쇄
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(비품양식인쇄));
            this.dimodeGroupBoxLabel1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEmptyCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblEmpty = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioList11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxLabel = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBoxLabel1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBoxLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxLabel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(487, 328);
            // 
            // dimodeGroupBoxLabel1
            // 
            this.dimodeGroupBoxLabel1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxLabel1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxLabel1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxLabel1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxLabel1.BorderThickness = 1F;
            this.dimodeGroupBoxLabel1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxLabel1.Controls.Add(this.txtEmptyCount);
            this.dimodeGroupBoxLabel1.Controls.Add(this.lblEmpty);
            this.dimodeGroupBoxLabel1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxLabel1.GroupImage = null;
            this.dimodeGroupBoxLabel1.GroupTitle = "";
            this.dimodeGroupBoxLabel1.Location = new System.Drawing.Point(10, 278);
            this.dimodeGroupBoxLabel1.Name = "dimodeGroupBoxLabel1";
            this.dimodeGroupBoxLabel1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxLabel1.PaintGroupBox = false;
            this.dimodeGroupBoxLabel1.RoundCorners = 3;
            this.dimodeGroupBoxLabel1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxLabel1.ShadowControl = true;
            this.dimodeGroupBoxLabel1.ShadowThickness = 4;
            this.dimodeGroupBoxLabel1.Size = new System.Drawing.Size(191, 49);
            this.dimodeGroupBoxLabel1.TabIndex = 44;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(116, 16);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel2.TabIndex = 2;
            this.dimodeLabel2.Text = "개";
            // 
            // txtEmptyCount
            // 
            this.txtEmptyCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmptyCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmptyCount.Location = new System.Drawing.Point(73, 13);
            this.txtEmptyCount.MaxLength = 3;
            this.txtEmptyCount.Name = "txtEmptyCount";
            this.txtEmptyCount.Size = new System.Drawing.Size(40, 21);
            this.txtEmptyCount.TabIndex = 1;
            this.txtEmptyCount.TabStop = false;
            this.txtEmptyCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmptyCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // lblEmpty
            // 
            this.lblEmpty.AutoSize = true;
            this.lblEmpty.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpty.Location = new System.Drawing.Point(14, 16);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new System.Drawing.Size(41, 12);
            this.lblEmpty.TabIndex = 0;
            this.lblEmpty.Text = "빈라벨";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonFace;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(384, 78);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 23);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioSELECT);
            this.dimodeGroupBox2.Controls.Add(this.radioSEARCH);
            this.dimodeGroupBox2.Controls.Add(this.radioCURRENT);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(207, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(162, 124);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // radioSELECT
            // 
            this.radioSELECT.AutoSize = true;
            this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
            this.radioSELECT.Location = new System.Drawing.Point(28, 85);
            this.radioSELECT.Name = "radioSELECT";
            this.radioSELECT.Size = new System.Drawing.Size(87, 16);
            this.radioSELECT.TabIndex = 16;
            this.radioSELECT.Text = "선택된 자산";
            this.radioSELECT.UseVisualStyleBackColor = true;
            // 
            // radioSEARCH
            // 
            this.radioSEARCH.AutoSize = true;
            this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCH.Checked = true;
            this.radioSEARCH.Location = new System.Drawing.Point(28, 57);
            this.radioSEARCH.Name = "radioSEARCH";
            this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCH.TabIndex = 15;
            this.radioSEARCH.TabStop = true;
            this.radioSEARCH.Text = "검색된 자산";
            this.radioSEARCH.UseVisualStyleBackColor = true;
            // 
            // radioCURRENT
            // 
            this.radioCURRENT.AutoSize = true;
            this.radioCURRENT.BackColor = System.Drawing.Color.Transparent;
            this.radioCURRENT.Location = new System.Drawing.Point(28, 29);
            this.radioCURRENT.Name = "radioCURRENT";
            this.radioCURRENT.Size = new System.Drawing.Size(75, 16);
            this.radioCURRENT.TabIndex = 14;
            this.radioCURRENT.Text = "현재 자산";
            this.radioCURRENT.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview.BackgroundImage")));
            this.btn_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Preview.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonFace;
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Preview_P;
            this.btn_Preview.FlatAppearance.BorderSize = 0;
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.White;
            this.btn_Preview.Location = new System.Drawing.Point(384, 20);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(92, 23);
            this.btn_Preview.TabIndex = 42;
            this.btn_Preview.Text = "미리보기(&V)";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonFace;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print_P;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(384, 49);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OK;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 23);
            this.btnPrint.TabIndex = 41;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioList11);
            this.dimodeGroupBox1.Controls.Add(this.radioList4);
            this.dimodeGroupBox1.Controls.Add(this.radioList3);
            this.dimodeGroupBox1.Controls.Add(this.radioList2);
            this.dimodeGroupBox1.Controls.Add(this.radioList1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 용지";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(9, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(192, 193);
            this.dimodeGroupBox1.TabIndex = 39;
            // 
            // radioList11
            // 
            this.radioList11.AutoSize = true;
            this.radioList11.BackColor = System.Drawing.Color.Transparent;
            this.radioList11.Checked = true;
            this.radioList11.Location = new System.Drawing.Point(23, 29);
            this.radioList11.Name = "radioList11";
            this.radioList11.Size = new System.Drawing.Size(71, 16);
            this.radioList11.TabIndex = 4;
            this.radioList11.TabStop = true;
            this.radioList11.Text = "자산대장";
            this.radioList11.UseVisualStyleBackColor = true;
            this.radioList11.CheckedChanged += new System.EventHandler(this.radioList11_CheckedChanged);
            // 
            // radioList4
            // 
            this.radioList4.AutoSize = true;
            this.radioList4.BackColor = System.Drawing.Color.Transparent;
            this.radioList4.Location = new System.Drawing.Point(23, 153);
            this.radioList4.Name = "radioList4";
            this.radioList4.Size = new System.Drawing.Size(125, 16);
            this.radioList4.TabIndex = 3;
            this.radioList4.Text = "수동급지2(2.3*1.2)";
            this.radioList4.UseVisualStyleBackColor = true;
            this.radioList4.CheckedChanged += new System.EventHandler(this.radioList4_CheckedChanged);
            // 
            // radioList3
            // 
            this.radioList3.AutoSize = true;
            this.radioList3.BackColor = System.Drawing.Color.Transparent;
            this.radioList3.Location = new System.Drawing.Point(23, 122);
            this.radioList3.Name = "radioList3";
            this.radioList3.Size = new System.Drawing.Size(125, 16);
            this.radioList3.TabIndex = 2;
            this.radioList3.Text = "수동급지1(5.4*3.6)";
            this.radioList3.UseVisualStyleBackColor = true;
            this.radioList3.CheckedChanged += new System.EventHandler(this.radioList3_CheckedChanged);
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(23, 91);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(65, 16);
            this.radioList2.TabIndex = 1;
            this.radioList2.Text = "A4(3*7)";
            this.radioList2.UseVisualStyleBackColor = true;
            this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Location = new System.Drawing.Point(23, 60);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(71, 16);
            this.radioList1.TabIndex = 0;
            this.radioList1.Text = "A4(4*10)";
            this.radioList1.UseVisualStyleBackColor = true;
            this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // dimodeGroupBoxLabel
            // 
            this.dimodeGroupBoxLabel.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxLabel.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxLabel.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxLabel.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxLabel.BorderThickness = 1F;
            this.dimodeGroupBoxLabel.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxLabel.Controls.Add(this.txtCount);
            this.dimodeGroupBoxLabel.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxLabel.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxLabel.GroupImage = null;
            this.dimodeGroupBoxLabel.GroupTitle = "";
            this.dimodeGroupBoxLabel.Location = new System.Drawing.Point(10, 223);
            this.dimodeGroupBoxLabel.Name = "dimodeGroupBoxLabel";
            this.dimodeGroupBoxLabel.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxLabel.PaintGroupBox = false;
            this.dimodeGroupBoxLabel.RoundCorners = 3;
            this.dimodeGroupBoxLabel.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxLabel.ShadowControl = true;
            this.dimodeGroupBoxLabel.ShadowThickness = 4;
            this.dimodeGroupBoxLabel.Size = new System.Drawing.Size(191, 49);
            this.dimodeGroupBoxLabel.TabIndex = 189;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(116, 16);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "개";
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(73, 13);
            this.txtCount.MaxLength = 3;
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(40, 21);
            this.txtCount.TabIndex = 1;
            this.txtCount.TabStop = false;
            this.txtCount.Text = "1";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(14, 16);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 0;
            this.dimodeLabel5.Text = "반복출력";
            // 
            // 비품양식인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(487, 328);
            this.Name = "비품양식인쇄";
            this.Text = "양식인쇄";
            this.Load += new System.EventHandler(this.바코드인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxLabel1.ResumeLayout(false);
            this.dimodeGroupBoxLabel1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBoxLabel.ResumeLayout(false);
            this.dimodeGroupBoxLabel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBoxLabel1;

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtEmptyCount;
        private IxveNix.Win.Controls.DimodeLabel lblEmpty;

        private IxveNix.Win.Controls.DimodeButton btnClose;

private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;

private IxveNix.Win.Controls.DimodeButton btn_Preview;
private IxveNix.Win.Controls.DimodeButton btnPrint;

private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
private IxveNix.Win.Controls.DimodeRadioButton radioList1;
private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBoxLabel;
private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
private IxveNix.Win.Controls.DimodeTextBox txtCount;
private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
private IxveNix.Win.Controls.DimodeRadioButton radioList2;
private IxveNix.Win.Controls.DimodeRadioButton radioList4;
private IxveNix.Win.Controls.DimodeRadioButton radioList3;
private IxveNix.Win.Controls.DimodeRadioButton radioList11;
    }
}
