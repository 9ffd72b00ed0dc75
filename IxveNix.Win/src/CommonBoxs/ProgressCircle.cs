/*
 * Borderless, top-most form that shows a spinning indicator centered on screen. Callers advance
 * the animation by calling PerformStep, and exceptions raised while loading are passed to
 * DisplayError.
 */
using System;
using System.Windows.Forms;

namespace IxveNix.Win.CommonBoxs {
   /// <summary>
   /// 프로그래스 표시
   /// </summary>
   public partial class ProgressCircle : IxveNix.Win.BaseForms.BasicPageBase {
      public ProgressCircle() {
         InitializeComponent();
      }
      private void ProgressCircle_Load(object sender, EventArgs e) {
         try {
         } catch(Exception ex) {
            DisplayError(this.Name, ex.Message, ex); 
         } finally { }
      }
      /// <summary>
      /// 업데이트
      /// </summary>
      public void PerformStep() {
         try {
            // Each call moves the highlighted segment forward by one. The designer turns
            // AutoIncrement off, so the spinner only moves when the caller steps it.
            spinningProgress1.TransistionSegment++;
         } finally {
         }
      } 

   }
}
