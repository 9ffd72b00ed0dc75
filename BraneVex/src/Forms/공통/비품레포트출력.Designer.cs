namespace BraneVex.Forms.공통
{
    partial class 비품레포트출력
    {
        private FastReport.Preview.PreviewControl preview1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.preview1 = new FastReport.Preview.PreviewControl();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Dock = System.Windows.Forms.DockStyle.None;
            this.caldalixGroupBoxFill1.Location = new System.Drawing.Point(514, 183);
            // 
            // preview1
            // 
            this.preview1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.preview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preview1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.preview1.Location = new System.Drawing.Point(0, 0);
            this.preview1.Name = "preview1";
            this.preview1.Size = new System.Drawing.Size(857, 482);
            this.preview1.StatusbarVisible = false;
            this.preview1.TabIndex = 2;
            this.preview1.UIStyle = FastReport.Utils.UIStyle.VisualStudio2005;
            // 
            // 비품레포트출력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 482);
            this.Controls.Add(this.preview1);
            this.Name = "새레포트출력";
            this.Text = "새레포트출력";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.새레포트출력_Load);
            this.Controls.SetChildIndex(this.caldalixGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.preview1, 0);
            this.ResumeLayout(false);
        }
    }
}
