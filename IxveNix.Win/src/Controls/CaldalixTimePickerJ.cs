/*
 * Text box for entering a date that pops up a month calendar in a small owned window when clicked.
 * Picking a day invokes the ClickEvent delegate, which writes the date as yyyy-MM-dd. Typing is
 * filtered in two stages: OnKeyDown decides whether the keystroke is allowed, and OnKeyPress then
 * swallows the character if it is not. An 8-character entry is reformatted with dashes when the
 * box loses focus or Enter is pressed, and the popup is then disposed. The next click rebuilds the
 * popup on demand.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Record = System.Windows.Forms.MonthCalendar;
/*
 * 텍스트박스 DateTimePicker 모드
*/
namespace IxveNix.Win.Controls {
   public class CaldalixTimePickerJ : System.Windows.Forms.TextBox {
      public delegate void DlClickEvent(object sender);
      /// <summary>
      /// Callback the popup calendar invokes with itself as sender. InitCalendar sets it to
      /// SetTextChange, and DisposeCanlendar clears it.
      /// </summary>
      public DlClickEvent ClickEvent;
      /// <summary>
      /// Lazily created popup window. It is null until the first drop-down and again after
      /// DisposeCanlendar.
      /// </summary>
      Calendar MonthCalendar = null;
      /// <summary>
      /// Set in OnKeyDown and read in OnKeyPress for the same keystroke, because KeyDown is raised
      /// before KeyPress.
      /// </summary>
      bool NumberEntered = false;
      private System.ComponentModel.IContainer components = null;

      public CaldalixTimePickerJ() {
         InitializeComponent();
      }
      #region private System.Drawing.Point SetMonthCalendarPosition()
      private ECalenderLocation _calendarPosition = ECalenderLocation.DownLeft;
      [System.ComponentModel.Category("IxveNix")]
      [System.ComponentModel.Description("캘린더 위치를 어디에 표시할것인지 확인")]
      public ECalenderLocation CalendarPosition {
         get { return _calendarPosition; }
         set { _calendarPosition = value; }
      }
      /// <summary>
      /// 캘린더를 어디에 표시시킬것인지 위치값을 반환한다.
      /// </summary>
      /// <returns></returns>
      private System.Drawing.Point SetMonthCalendarPosition() {
         System.Drawing.Rectangle ScreenPoint = this.RectangleToScreen(this.ClientRectangle);
         switch(CalendarPosition) {
            // The popup's left edge lines up with the box's left edge, and it opens just below the
            // box.
            case ECalenderLocation.DownRight: return new System.Drawing.Point(ScreenPoint.X, ScreenPoint.Y + this.Size.Height);
            // The popup's right edge lines up with the box's right edge. For example, with the box
            // at screen X 500 and width 120, X = 500 - 222 + 120 = 398, so the 222-wide popup ends
            // at 620, exactly where the box ends.
            case ECalenderLocation.DownLeft: return new System.Drawing.Point(ScreenPoint.X - 222 + this.Size.Width, ScreenPoint.Y + this.Size.Height);
            // Raises the popup so its bottom sits Margin.Top above the box's bottom. With Y 300,
            // Margin.Top 3 and height 21, Y = 300 - (164 + 3 - 21) = 154, so the bottom is at 318.
            case ECalenderLocation.RightUp:  return new System.Drawing.Point(ScreenPoint.X + this.Size.Width, ScreenPoint.Y - (164 + this.Margin.Top - this.Size.Height));
            case ECalenderLocation.RightDown: return new System.Drawing.Point(ScreenPoint.X + this.Size.Width, ScreenPoint.Y);
            // Uses 225 rather than the popup width of 222, which leaves a 3-pixel gap between the
            // popup's right edge and the box.
            case ECalenderLocation.LeftUp:  return new System.Drawing.Point(ScreenPoint.X - 225, ScreenPoint.Y - (164 + this.Margin.Top - this.Size.Height));
            case ECalenderLocation.LeftDown: return new System.Drawing.Point(ScreenPoint.X - 225, ScreenPoint.Y);
            case ECalenderLocation.UpRight: return new System.Drawing.Point(ScreenPoint.X - this.Margin.Left, ScreenPoint.Y - (164 + this.Margin.Top));
            case ECalenderLocation.UpLeft: return new System.Drawing.Point(ScreenPoint.X - 222 + this.Size.Width, ScreenPoint.Y - (164 + this.Margin.Top));
            // Any value not listed falls back to the DownLeft placement.
            default: return new System.Drawing.Point(ScreenPoint.X - 222 + this.Size.Width, ScreenPoint.Y + this.Size.Height);
         }
      }

      public enum ECalenderLocation {
         DownRight = 0,
         DownLeft = 1,
         RightUp = 2,
         RightDown = 3,
         LeftUp = 4,
         LeftDown = 5,
         UpRight = 6,
         UpLeft = 7,
         // Below the box, extending right: the same place as DownRight.
         BottomRight = DownRight
      }


      #endregion

      #region 컨트롤 초기화
      /// <summary>
      /// 컨트롤을 초기화
      /// </summary>
      private void InitCalendar() {
         if(MonthCalendar == null) {
            // The delegate must be assigned before the Calendar is constructed, because the
            // Calendar copies Owner.ClickEvent into its inner control during construction. If the
            // order were reversed, the inner control would keep null and picking a date would not
            // update the text.
            ClickEvent = new DlClickEvent(SetTextChange);
            MonthCalendar = new Calendar(this);
         }
      }
      #endregion
      #region 컨드톨 DisPose
      /// <summary>
      /// 컨트롤을 해제
      /// </summary>
      private void DisposeCanlendar() {
         if(MonthCalendar != null) { ClickEvent = null; MonthCalendar.Dispose(); MonthCalendar = null; }
      }
      /// <summary>
      /// 컨트롤 날짜 수정 이벤트
      /// </summary>
      /// <param name="obj"></param>
      private void SetTextChange(object obj) {
         // Only MonthCalendar senders update the text; any other object leaves it unchanged.
         Record OCD = obj as Record;
         if(OCD != null)
            this.Text = OCD.SelectionStart.ToString("yyyy-MM-dd");
      }
      #endregion
      #region 키를 눌렀을때 이벤트 처리
      /// <summary>
      /// 컨트롤 갱신
      /// </summary>
      private void DoDropDown() {
         InitCalendar();
         // If the popup is already showing, nothing happens, so repeated clicks do not reposition
         // it.
         if(!MonthCalendar.Visible) {
            try {
               MonthCalendar.Location = SetMonthCalendarPosition();
               // 222x164 matches the popup's client size and the offsets hard-coded in
               // SetMonthCalendarPosition.
               MonthCalendar.Size = new System.Drawing.Size(222, 164);
               MonthCalendar.Show(this);
            } catch(ObjectDisposedException) {
               // If the cached popup has already been disposed, build a fresh one, wiring the
               // delegate first as InitCalendar does, and show that instead.
               ClickEvent = new DlClickEvent(SetTextChange);
               MonthCalendar = new Calendar(this);
               MonthCalendar.Location = SetMonthCalendarPosition();
               MonthCalendar.Size = new System.Drawing.Size(222, 164);
               MonthCalendar.Show(this);
               return;
            }
         }
      }
      #endregion
      #region 컨트롤 포커스 해체
      /// <summary>
      /// 포커스 해체시
      /// </summary>
      /// <param name="e"></param>
      protected override void OnLeave(EventArgs e) {
         base.OnLeave(e);
         if(MonthCalendar != null)
            MonthCalendar.Visible = false;
         // Only an exactly 8-character entry, such as eight typed digits in yyyyMMdd order,
         // becomes yyyy-MM-dd. Other lengths are left as typed, and in that case the hidden popup
         // is kept.
         if(Text.Length == 8) {
            string temp = this.Text;
            this.Text = temp.Substring(0, 4) + "-" + temp.Substring(4, 2) + "-" + temp.Substring(6, 2);
            DisposeCanlendar();
         }
      }
      #endregion
      #region 키 누를때 이벤트 처리
      /// <summary>
      /// 키가 눌러 졌을때 이벤트 처리
      /// </summary>
      /// <param name="e"></param>
      protected override void OnKeyDown(KeyEventArgs e) {
         base.OnKeyDown(e);
         try {
            // Cleared on every key so that a permitted flag from the previous keystroke never
            // carries over.
            NumberEntered = false;
            if((System.Windows.Forms.Keys.D0 <= e.KeyCode && e.KeyCode <= System.Windows.Forms.Keys.D9)) {
               NumberEntered = true;
            }
            if((System.Windows.Forms.Keys.NumPad0 <= e.KeyCode && e.KeyCode <= System.Windows.Forms.Keys.NumPad9)) {
               NumberEntered = true;
            }
            if(e.KeyCode == System.Windows.Forms.Keys.Back)
               NumberEntered = true;

            if(e.KeyCode == System.Windows.Forms.Keys.Delete)
               NumberEntered = true;

            if(e.Control && e.KeyCode == System.Windows.Forms.Keys.C)
               NumberEntered = true;

            if(e.Control && e.KeyCode == System.Windows.Forms.Keys.V)
               NumberEntered = true;

            if(e.Control && e.KeyCode == System.Windows.Forms.Keys.X)
               NumberEntered = true;

            if(e.KeyCode == System.Windows.Forms.Keys.OemMinus || e.KeyCode == System.Windows.Forms.Keys.Subtract)
               NumberEntered = true;

            // Shift overrides all of the checks above, so shifted digits and symbols are rejected.
            if(e.Shift == true) {
               NumberEntered = false;
            }



            // Enter applies the same 8-character reformatting as leaving the box.
            if(e.KeyCode == System.Windows.Forms.Keys.Return) {
               if(Text.Length == 8) {
                  string temp = this.Text;
                  this.Text = temp.Substring(0, 4) + "-" + temp.Substring(4, 2) + "-" + temp.Substring(6, 2);
                  DisposeCanlendar();
               }
            }
         } finally {
         }
      }

      /// <summary>
      /// 키 누를때 이벤트 처리
      /// </summary>
      /// <param name="e"></param>
      protected override void OnKeyPress(KeyPressEventArgs e) {
         base.OnKeyPress(e);
         // Marking the event handled stops the character from reaching the text.
         if(NumberEntered == false) {
            e.Handled = true;
         }
      }
      #endregion
      #region 클랙 이벤트 처리
      /// <summary>
      /// 클릭시 Dropup을 보여준다
      /// </summary>
      /// <param name="e"></param>
      protected override void OnClick(EventArgs e) {
         base.OnClick(e);
         DoDropDown();
         // Focus goes back to the text box after the popup is shown, so typing continues in the
         // box.
         this.Focus();
      }
      #endregion
      #region 컨트롤 소멸
      /// <summary>
      /// 컨트롤 소멸
      /// </summary>
      /// <param name="disposing"></param>
      protected override void Dispose(bool disposing) {
         if(disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         components = new System.ComponentModel.Container();
      }
      #endregion

      /// <summary>
      /// Owned, borderless-style popup window that hosts one CustomCalendar filling its client area
      /// and hides itself once a day is selected.
      /// </summary>
      internal class Calendar : System.Windows.Forms.Form {
         /// <summary>
         /// 컬린더 컨트롤
         /// </summary>
         internal class CustomCalendar : Record {
            public CaldalixTimePickerJ.DlClickEvent ClickEvent;
            public CustomCalendar() {
               // Limits selection to a single day, so SelectionStart is the picked date.
               this.MaxSelectionCount = 1;
            }
            protected override void OnClick(EventArgs e) {
               base.OnClick(e);
            }
            protected override void OnDateSelected(DateRangeEventArgs drevent) {
               base.OnDateSelected(drevent);
               // base.OnDateSelected raises DateSelected first, which hides the popup, and only
               // then is the owner's delegate invoked to write the text.
               MouseClick();
            }
            protected override void OnLeave(EventArgs e) {
               base.OnLeave(e);
            }
            protected override void OnMouseLeave(EventArgs e) {
               base.OnMouseLeave(e);
               // Moving the mouse off the calendar hides the whole popup window.
               this.Parent.Visible = false;
            }
            private void MouseClick() {
               if(ClickEvent != null)
                  ClickEvent(this);
            }
         }

         private CustomCalendar ccdr;

         private void InitializeComponent(CaldalixTimePickerJ Owner) {
            this.ccdr = new CustomCalendar();
            this.SuspendLayout();

            this.ccdr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccdr.Location = new System.Drawing.Point(0, 0);
            this.ccdr.Margin = new System.Windows.Forms.Padding(0);
            this.ccdr.Name = "ccdr";
            this.ccdr.DateSelected += new DateRangeEventHandler(ccdr_DateSelected);
            this.ccdr.ClickEvent = Owner.ClickEvent;

            this.ccdr.Size = new System.Drawing.Size(220, 162);
            this.ccdr.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.ClientSize = new System.Drawing.Size(222, 164);
            this.ControlBox = false;
            this.Controls.Add(this.ccdr);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "ccdrParent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;

            this.ResumeLayout(false);
         }
         /// <summary>
         /// 컬린더 날짜 선택
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
         void ccdr_DateSelected(object sender, DateRangeEventArgs e) {
            this.Visible = false;
         }

         /// <summary>
         /// Owner is read only during construction to copy its ClickEvent delegate; later changes
         /// to the owner's delegate do not reach this popup.
         /// </summary>
         public Calendar(CaldalixTimePickerJ Owner) {
            InitializeComponent(Owner);
         }
      }



   }
}
