/*
 * A modal colour picker that opens its embedded editor on Load and hands back the chosen colour
 * through SelectedColor. Only the OK button copies the editor's colour, sets DialogResult to OK
 * and closes. The close button is the form's CancelButton with DialogResult Cancel, so it and
 * Escape end the dialog without touching SelectedColor. Callers should read SelectedColor only
 * after ShowDialog returns OK. Errors in either handler go to DisplayError and are not rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.CommonBoxs
{
    public class 색상선택 : IxveNix.Win.BaseForms.BasicPageBase
    {
        private IxveNix.Win.Controls.ocColorEditor ocColorEditor1;
        private IxveNix.Win.Controls.DimodeButton btnOK;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;

        private System.ComponentModel.IContainer components = null;

        public 색상선택()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Equals Color.Empty until OK is pressed. A reused instance keeps the last accepted
        /// colour.
        /// </summary>
        Color _Color = new Color();

        public Color SelectedColor
        {
            get { return _Color; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Stored before closing so the value is already in place when ShowDialog
                    // returns OK to the caller.
                    _Color = this.ocColorEditor1.Color;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        private void 색상선택_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    ocColorEditor1.ShowEditor();
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ocColorEditor1 = new IxveNix.Win.Controls.ocColorEditor();
            this.btnOK = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.SuspendLayout();
            // 
            // ocColorEditor1
            // 
            this.ocColorEditor1.Location = new System.Drawing.Point(12, 12);
            this.ocColorEditor1.Name = "ocColorEditor1";
            this.ocColorEditor1.Size = new System.Drawing.Size(204, 222);
            this.ocColorEditor1.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnOK.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOK.Location = new System.Drawing.Point(18, 240);
            this.btnOK.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.dimodeButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(115, 240);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(91, 23);
            this.dimodeButton1.TabIndex = 2;
            this.dimodeButton1.Text = "닫기(&X)";
            // 
            // 색상선택
            // 
            this.CancelButton = this.dimodeButton1;
            this.ClientSize = new System.Drawing.Size(226, 277);
            this.Controls.Add(this.dimodeButton1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ocColorEditor1);
            this.Name = "색상선택";
            this.Text = "색깔 고르기";
            this.Load += new System.EventHandler(this.색상선택_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
