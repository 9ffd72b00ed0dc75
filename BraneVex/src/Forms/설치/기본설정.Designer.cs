namespace BraneVex.Forms.설치
{
    partial class 기본설정
    {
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
            this.uC기본설정11 = new UC기본설정1();
            this.uC기본설정21 = new System.Windows.Forms.UserControl();
            this.uC기본설정31 = new UC기본설정3();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.uC기본설정31);
            this.caldalixGroupBoxFill1.Controls.Add(this.uC기본설정21);
            this.caldalixGroupBoxFill1.Controls.Add(this.uC기본설정11);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(741, 738);
            // 
            // uC기본설정11
            // 
            this.uC기본설정11.Location = new System.Drawing.Point(0, 0);
            this.uC기본설정11.Name = "uC기본설정11";
            this.uC기본설정11.Size = new System.Drawing.Size(735, 691);
            this.uC기본설정11.TabIndex = 0;
            // 
            // uC기본설정21
            // 
            this.uC기본설정21.Location = new System.Drawing.Point(828, 324);
            this.uC기본설정21.Name = "uC기본설정21";
            this.uC기본설정21.Size = new System.Drawing.Size(614, 367);
            this.uC기본설정21.TabIndex = 1;
            // 
            // uC기본설정31
            // 
            this.uC기본설정31.Location = new System.Drawing.Point(809, 12);
            this.uC기본설정31.Name = "uC기본설정31";
            this.uC기본설정31.Size = new System.Drawing.Size(614, 575);
            this.uC기본설정31.TabIndex = 2;
            // 
            // 기본설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(741, 738);
            this.Name = "기본설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기본설정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기본설정_FormClosed);
            this.Load += new System.EventHandler(this.기본설정_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UC기본설정1 uC기본설정11;
        private System.Windows.Forms.UserControl uC기본설정21;
        private UC기본설정3 uC기본설정31;
    }
}
