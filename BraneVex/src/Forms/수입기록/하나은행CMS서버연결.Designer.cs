namespace BraneVex.Forms.수입기록
{
    partial class 하나은행CMS서버연결
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnConnectTest = new IxveNix.Win.Controls.DimodeButton();
            this.btn1 = new IxveNix.Win.Controls.DimodeButton();
            this.txtDBPw = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDBid = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDBName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtip = new IxveNix.Win.Controls.DimodeTextBox();
            this.label1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnConnectTest);
            this.dimodePanel1.Controls.Add(this.btn1);
            this.dimodePanel1.Controls.Add(this.txtDBPw);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.txtDBid);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.txtDBName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.txtip);
            this.dimodePanel1.Controls.Add(this.label1);
            this.dimodePanel1.Location = new System.Drawing.Point(12, 12);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(572, 486);
            this.dimodePanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(535, 3);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지박스미출력;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(34, 37);
            this.btnClose.TabIndex = 71;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnConnectTest
            // 
            this.btnConnectTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(156)))));
            this.btnConnectTest.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.기본;
            this.btnConnectTest.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.사각형;
            this.btnConnectTest.FlatAppearance.BorderSize = 0;
            this.btnConnectTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnectTest.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConnectTest.ForeColor = System.Drawing.Color.White;
            this.btnConnectTest.Location = new System.Drawing.Point(295, 365);
            this.btnConnectTest.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.메시지박스미출력;
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.Size = new System.Drawing.Size(132, 39);
            this.btnConnectTest.TabIndex = 70;
            this.btnConnectTest.Text = "서버 접속 테스트";
            this.btnConnectTest.UseVisualStyleBackColor = false;
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(156)))));
            this.btn1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.기본;
            this.btn1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.사각형;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Location = new System.Drawing.Point(125, 365);
            this.btn1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.메시지박스미출력;
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(132, 39);
            this.btn1.TabIndex = 69;
            this.btn1.Text = "연결정보 저장";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // txtDBPw
            // 
            this.txtDBPw.BackColor = System.Drawing.SystemColors.Window;
            this.txtDBPw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBPw.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDBPw.Location = new System.Drawing.Point(125, 308);
            this.txtDBPw.MaxLength = 255;
            this.txtDBPw.Name = "txtDBPw";
            this.txtDBPw.Size = new System.Drawing.Size(302, 26);
            this.txtDBPw.TabIndex = 68;
            this.txtDBPw.Text = "1.1.1.1.";
            this.txtDBPw.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.암호;
            this.txtDBPw.UseSystemPasswordChar = true;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel3.Location = new System.Drawing.Point(122, 281);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(98, 21);
            this.dimodeLabel3.TabIndex = 67;
            this.dimodeLabel3.Text = "DB 암호";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDBid
            // 
            this.txtDBid.BackColor = System.Drawing.SystemColors.Window;
            this.txtDBid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBid.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDBid.Location = new System.Drawing.Point(125, 234);
            this.txtDBid.MaxLength = 255;
            this.txtDBid.Name = "txtDBid";
            this.txtDBid.Size = new System.Drawing.Size(302, 26);
            this.txtDBid.TabIndex = 66;
            this.txtDBid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel2.Location = new System.Drawing.Point(122, 207);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(98, 21);
            this.dimodeLabel2.TabIndex = 65;
            this.dimodeLabel2.Text = "DB 아이디";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDBName
            // 
            this.txtDBName.BackColor = System.Drawing.SystemColors.Window;
            this.txtDBName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDBName.Location = new System.Drawing.Point(125, 164);
            this.txtDBName.MaxLength = 255;
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(302, 26);
            this.txtDBName.TabIndex = 64;
            this.txtDBName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.Location = new System.Drawing.Point(122, 137);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(98, 21);
            this.dimodeLabel1.TabIndex = 63;
            this.dimodeLabel1.Text = "DB이름";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtip
            // 
            this.txtip.BackColor = System.Drawing.SystemColors.Window;
            this.txtip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtip.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtip.Location = new System.Drawing.Point(125, 97);
            this.txtip.MaxLength = 255;
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(302, 26);
            this.txtip.TabIndex = 62;
            this.txtip.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.기본;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(122, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 21);
            this.label1.TabIndex = 61;
            this.label1.Text = "아이피";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 하나은행CMS서버연결
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(156)))));
            this.ClientSize = new System.Drawing.Size(596, 510);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "하나은행CMS서버연결";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "하나은행CMS서버연결";
            this.Load += new System.EventHandler(this.하나은행CMS서버연결_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS서버연결_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS서버연결_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS서버연결_MouseUp);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeTextBox txtip;
        private IxveNix.Win.Controls.DimodeLabel label1;
        private IxveNix.Win.Controls.DimodeTextBox txtDBName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtDBPw;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtDBid;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        internal IxveNix.Win.Controls.DimodeButton btn1;
        internal IxveNix.Win.Controls.DimodeButton btnConnectTest;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
    }
}
