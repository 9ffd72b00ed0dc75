#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// One row for a person: a caption, the person's ID (교번, digits only) and the name. The name
    /// box sits at the right with width SubTextNameBoxSize; the ID box fills the space between.
    /// </summary>
    public class DimodePIDFinder : UserControl
    {
        public DimodePIDFinder()
        {
            // 이 호출은 Windows.Forms 폼 디자이너에 필요합니다.
            InitializeComponent();
        }

        #region Properties.....
        /// <summary>
        /// Caption left of the ID box.
        /// </summary>
        [Category("IxveNix")]
        public string LabelText
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; PerformLayout(); }
        }

        /// <summary>
        /// The person's ID as typed or set.
        /// </summary>
        [Category("IxveNix")]
        public string SubTextPID
        {
            get { return txtPID.Text; }
            set { txtPID.Text = value; }
        }

        /// <summary>
        /// The person's name as typed or set.
        /// </summary>
        [Category("IxveNix")]
        public string SubTextName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        /// <summary>
        /// False makes the name box read-only, so the name can only come from code.
        /// </summary>
        [Category("IxveNix")]
        [DefaultValue(true)]
        public bool EnabledNameBox
        {
            get { return !txtName.ReadOnly; }
            set
            {
                txtName.ReadOnly = !value;
                txtName.BackColor = value ? SystemColors.Window : Color.Gainsboro;
            }
        }

        /// <summary>
        /// Width of the name box in pixels.
        /// </summary>
        [Category("IxveNix")]
        [DefaultValue(95)]
        public int SubTextNameBoxSize
        {
            get { return txtName.Width; }
            set { txtName.Width = Math.Max(0, value); PerformLayout(); }
        }
        #endregion

        #region Methods.....
        /// <summary>
        /// Empties the ID and the name.
        /// </summary>
        public void ClearText()
        {
            txtPID.Text = string.Empty;
            txtName.Text = string.Empty;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (lblTitle == null) return;
            int h = ClientSize.Height;
            lblTitle.Location = new Point(0, Math.Max(0, (h - lblTitle.Height) / 2));
            int left = lblTitle.Text.Length > 0 ? lblTitle.Right + 3 : 0;
            txtName.Location = new Point(Math.Max(left, ClientSize.Width - txtName.Width), 0);
            txtPID.Location = new Point(left, 0);
            txtPID.Width = Math.Max(0, txtName.Left - 2 - left);
        }

        private void txtPID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // IDs are numbers: only digits and control keys (backspace, copy, paste) get through.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        #endregion

        #region 구성 요소 디자이너에서 생성한 코드
        private DimodeLabel lblTitle;
        private DimodeTextBox txtPID;
        private DimodeTextBox txtName;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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
            this.lblTitle = new DimodeLabel();
            this.txtPID = new DimodeTextBox();
            this.txtName = new DimodeTextBox();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "교번";
            // 
            // txtPID
            // 
            this.txtPID.MaxLength = 20;
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(70, 21);
            this.txtPID.TabIndex = 1;
            this.txtPID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPID_KeyPress);
            // 
            // txtName
            // 
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 2;
            // 
            // DimodePIDFinder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtPID);
            this.Controls.Add(this.txtName);
            this.Name = "DimodePIDFinder";
            this.Size = new System.Drawing.Size(201, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
