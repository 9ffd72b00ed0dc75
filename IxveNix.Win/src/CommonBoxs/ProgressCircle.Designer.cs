namespace IxveNix.Win.CommonBoxs {
   partial class ProgressCircle {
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

    #region 구성 요소 디자이너에서 생성한 코드

      /// <summary>
      /// 디자이너 지원에 필요한 메서드입니다. 
      /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.timer1 = new System.Windows.Forms.Timer(this.components);
         this.spinningProgress1 = new IxveNix.Win.Controls.SpinningProgress();
         this.SuspendLayout();
         // 
         // spinningProgress1
         // 
         this.spinningProgress1.AutoIncrement = false;
         this.spinningProgress1.AutoIncrementFrequency = 100D;
         this.spinningProgress1.BehindTransistionSegmentIsActive = false;
         this.spinningProgress1.Location = new System.Drawing.Point(0, 0);
         this.spinningProgress1.Name = "spinningProgress1";
         this.spinningProgress1.Size = new System.Drawing.Size(35, 28);
         this.spinningProgress1.TabIndex = 0;
         this.spinningProgress1.TransistionSegment = 2;
         // 
         // ProgressCircle
         // 
         this.ClientSize = new System.Drawing.Size(36, 30);
         this.Controls.Add(this.spinningProgress1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
         this.Name = "ProgressCircle";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.TopMost = true;
         this.TransparencyKey = System.Drawing.SystemColors.Control;
         this.Load += new System.EventHandler(this.ProgressCircle_Load);
         this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Timer timer1;
      private IxveNix.Win.Controls.SpinningProgress spinningProgress1;
   }
}
