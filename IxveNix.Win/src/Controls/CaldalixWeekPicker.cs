/*
 * User control for choosing a week. Choosing a day in the month calendar, or setting SubTime or
 * SubDateTime, runs ChangeDate, which moves the selection back to that week's Sunday when
 * IsWeekMove is on. ChangeDate then writes the date into the disabled date box and the
 * week-of-year number into the read-only text box. The calendar's DateChanged events are passed on
 * to subscribers as monthWeek_DateChanged. SubDateTime and GetCurrentWeek read the calendar's
 * current selection, so after snapping they reflect that Sunday.
 */
using System;
using System.Windows.Forms;
using Record = System.Windows.Forms.MonthCalendar;
using System.Drawing;

namespace IxveNix.Win.Controls {
   /// <summary>
   /// 주간 선택 컨트롤
   /// </summary>
   public class CaldalixWeekPicker : System.Windows.Forms.UserControl {
      public System.DateTime SelectWeekDay = System.DateTime.Now; //선택날짜



      private CaldalixMonthCalendar monthWeekPicker;
      private CaldalixTextBox txtWeek;
      private CaldalixDateTimePicker timeWeek;
      private CaldalixLabel caldalixLabel1;

      /// <summary>
      /// True by default, so selections snap to Sunday unless a caller turns this off.
      /// </summary>
      private System.Boolean _IsWeekMove = true;

      /// <summary>
      /// 날짜 선택시 이동
      /// </summary>
      public event EventHandler monthWeek_DateChanged;

      /// <summary>
      /// 날짜 선택시 이동
      /// </summary>
      public System.Boolean IsWeekMove {
         get { return _IsWeekMove; }
         set { _IsWeekMove = value; }
      }

      /// <summary>
      /// CaldalixWeekPicker
      /// </summary>
      public CaldalixWeekPicker() {
         InitializeComponent();
      }
      /// <summary>
      /// 텍스트박스
      /// </summary>
      public string SubTxtWeek {
         get {
            return txtWeek.Text;
         }
      }
      /// <summary>
      /// 날짜 들어 갈 텍스트 박스
      /// </summary>
      public string SubTime {
         get {
            return timeWeek.Value;
         }
         set {
            // The string goes through DateTime.Parse, so text that cannot be parsed throws before
            // the selection changes.
            monthWeekPicker.SetDate(DateTime.Parse(value));
            ChangeDate();
         }
      }
      /// <summary>
      /// 날짜를 입력해주면 된다
      /// </summary>
      public System.DateTime SubDateTime {
         get {
            return monthWeekPicker.SelectionStart;
         }
         set {
            monthWeekPicker.SetDate(value);
            ChangeDate();
         }
      }
      /// <summary>
      /// 컨트롤
      /// </summary>
      public CaldalixMonthCalendar SubMonth {
         get {
            return monthWeekPicker;
         }
      }

      /// <summary>
      /// 이벤트
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e) {
         try {
            ChangeDate();
         } finally {
         }
      }
      /// <summary>
      /// 이벤트 선택
      /// </summary>
      private void ChangeDate() {
         // DayOfWeek's hash code is its numeric value, with Sunday as 0 and Saturday as 6.
         // Subtracting that many days lands on Sunday: a Wednesday (3) moves back 3 days, while a
         // Sunday stays put.
         try {
            //선택한 주의 일요일로 변환
            if(IsWeekMove)
               monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
            // Uses quoted dashes, so the separator is always '-' whatever the culture's date
            // separator is.
            timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
            txtWeek.Text = IxveNix.Win.CaldalixUtils.Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();
         } finally {
         }
      }

      /// <summary>
      /// 몇번째 주인지 반환한다.
      /// </summary>
      public int GetCurrentWeek() {
         try {
            return IxveNix.Win.CaldalixUtils.Code.GetWeekOfYear(monthWeekPicker.SelectionStart); 
         } finally {
         }
      }

      /// <summary>
      /// OnMonthWeek_DateChanged()
      /// </summary>
      /// <param name="e"></param>
      protected void OnMonthWeek_DateChanged(EventArgs e) {
         // Copying the event to a local is skipped here, so subscribers are invoked directly after
         // the null check.
         if(monthWeek_DateChanged != null) {
            monthWeek_DateChanged(this, e);
         }
      }

      /// <summary>
      /// 달이 바뀌었을시 이벤트
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e) {
         try {
            // Forwards the calendar's own DateRangeEventArgs, so subscribers can cast e back to
            // read the new range.
            OnMonthWeek_DateChanged(e);
         } finally {
         }
      }

      #region 파츠
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing) {
         if(disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
         this.monthWeekPicker = new IxveNix.Win.Controls.CaldalixMonthCalendar();
         this.txtWeek = new IxveNix.Win.Controls.CaldalixTextBox();
         this.timeWeek = new IxveNix.Win.Controls.CaldalixDateTimePicker();
         this.SuspendLayout();
         // 
         // caldalixLabel1
         // 
         this.caldalixLabel1.AutoSize = true;
         this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
         this.caldalixLabel1.Location = new System.Drawing.Point(154, 7);
         this.caldalixLabel1.Name = "caldalixLabel1";
         this.caldalixLabel1.Size = new System.Drawing.Size(17, 12);
         this.caldalixLabel1.TabIndex = 95;
         this.caldalixLabel1.Text = "주";
         // 
         // monthWeekPicker
         // 
         this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
         this.monthWeekPicker.Location = new System.Drawing.Point(3, 27);
         this.monthWeekPicker.MaxSelectionCount = 1;
         this.monthWeekPicker.Name = "monthWeekPicker";
         this.monthWeekPicker.TabIndex = 94;
         this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
         this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
         // 
         // txtWeek
         // 
         this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
         this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtWeek.Location = new System.Drawing.Point(123, 3);
         this.txtWeek.Name = "txtWeek";
         this.txtWeek.ReadOnly = true;
         this.txtWeek.Size = new System.Drawing.Size(27, 21);
         this.txtWeek.TabIndex = 93;
         this.txtWeek.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.입력불가;
         // 
         // timeWeek
         // 
         this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
         this.timeWeek.Enabled = false;
         this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
         this.timeWeek.Location = new System.Drawing.Point(16, 3);
         this.timeWeek.Name = "timeWeek";
         this.timeWeek.Size = new System.Drawing.Size(101, 21);
         this.timeWeek.TabIndex = 92;
         this.timeWeek.Value = "2007-11-29";
         // 
         // CaldalixWeekPicker
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.caldalixLabel1);
         this.Controls.Add(this.monthWeekPicker);
         this.Controls.Add(this.txtWeek);
         this.Controls.Add(this.timeWeek);
         this.Name = "CaldalixWeekPicker";
         this.Size = new System.Drawing.Size(226, 206);
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
   }
}
