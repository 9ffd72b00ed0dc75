/*
 * Saves one combined offering entry from this form into the IODETAIL1DTOTAL table when the
 * new-entry button is clicked. The handler first sets the accounting year from the entry date. It
 * asks for confirmation when the name or counter field is empty. It then collects the header
 * fields, up to twenty offering rows and the counting details as column/value pairs in one
 * ArrayList. A row adds its five numbered columns only when its type combo has a selection and its
 * amount box has text, and each included amount also feeds the running total saved as TOTALMONEY.
 * The pairs go to SQLStringBuilder.GetInsertClause and the resulting statement to
 * DataAccess.Execute, and the entry controls are cleared and the list refilled only after that
 * call returns.
 */
#region using

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using CodeVendor.Controls;
using FastReport;
using IxveNix.Win.CaldalixUtils;
using static IxveNix.Win.Constants;
using static BraneVex.Constants;
using DataAccess = IxveNix.Win.DataAccess;
#endregion

namespace BraneVex.Forms.수입기록
{
  public partial class 종합헌금입력 : DimodeBaseSDI
  {

    #region 버튼 이벤트 - 저장
    /// <summary>
    /// Every value is converted and collected before anything is written, so a bad value in any
    /// field stops the whole save with no row inserted. The only state it changes outside its own
    /// locals before the insert is the _cashYear field.
    /// </summary>
    private void btnNew_Click( object sender, EventArgs e )
    {
      // Parse errors and database errors both fall through to the single catch below, so every
      // failure is reported the same way.
      try
      {
        // This runs before the empty-field prompts, so _cashYear is updated even when the user
        // cancels at a prompt. The call passes the CASHYEARSPANUSEYN, CASHGUBUNBASIC, CASHDAY and
        // INPUTMETHOD settings with the start date value. The result later becomes the YEAR
        // column, so it must convert to an integer.
        _cashYear = CaldalixDate.GetCashYear( LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD ); //회계연도 기준에 따른 헌금입력 회계연도

        // Only an exactly empty string triggers the prompt. A name made only of spaces passes
        // without a question and is stored as typed.
        if ( txtName.Text.Equals( "" ) ) //이름이 없을 경우 입력유무 체크
        {
          // Any answer other than Cancel continues the save, and an empty IOPERS value is then
          // sent.
          if ( base.ConfirmMessage( "이름을 입력하지 않았습니다. 계속 진행하시겠습니까?" ) == DialogResult.Cancel )//계속 진행을 원하지 않으면
          {
            txtName.Focus();
            // Returning here stops before the list is built, so nothing is written and all other
            // inputs keep their values.
            return;
          }
        }
        // This check runs only after the name check has passed, so the user can see both prompts
        // one after the other. It tests the combo's displayed text, not its selection.
        if ( comboCountMan.Text.Equals( "" ) ) //헌금입력자가 없을 경우 
        {
          if ( base.ConfirmMessage( "계전자를 입력하지 않았습니다. 계속 진행하시겠습니까?" ) == DialogResult.Cancel )//계속 진행을 원하지 않으면
          {
            // Cancelling moves focus to the counter combo so the user can fill it in and click
            // again.
            comboCountMan.Focus();
            return;
          }
        }

        // Each entry pairs a column name with its value for the target table. Keys that are never
        // added are simply absent from the list passed to GetInsertClause, which is how optional
        // IDs and unfilled rows are left out.
        ArrayList nameValues = new ArrayList(); //기본정보 콘트롤 값을 대입할 배열 선언
       
        #region 기본정보
        nameValues.Add( new DictionaryEntry( "IO", 1 ) ); // Type : 1 → 헌금
        // Dashes are stripped and the remaining digits are stored as an integer, so a
        // ten-character yyyy-MM-dd value becomes an eight-digit yyyyMMdd number. Any other
        // non-digit character throws FormatException, which the catch block reports.
        nameValues.Add( new DictionaryEntry( "IODATE1", Convert.ToInt32( timeIODateStart.Value.Replace( "-", "" ).ToString() ) ) ); // 입력일자
        // The first six digits of the same dash-free string give year and month as text rather
        // than a number, unlike IODATE1. A value shorter than six characters after stripping
        // throws ArgumentOutOfRangeException.
        nameValues.Add( new DictionaryEntry( "MONTH", timeIODateStart.Value.Replace( "-", "" ).Substring( 0, 6 ).ToString() ) ); // 입력월 : YYYYmm
        // YEAR takes the accounting year computed above, not the first four digits of IODATE1. The
        // two values come from separate sources and this code does not compare them.
        nameValues.Add( new DictionaryEntry( "YEAR", Convert.ToInt32( _cashYear ) ) ); // 입력연도
        // Login.USERNAME records who entered the data, which is separate from the donor name
        // stored in IOPERS.
        nameValues.Add( new DictionaryEntry( "USRNAME", Login.USERNAME ) ); // 사용자이름 : 입력자 이름 

        // Stored as an OLE Automation date: a double whose whole part counts days and whose
        // fraction is the time of day. It is read from the local clock at the moment of saving.
        nameValues.Add( new DictionaryEntry( "IOWRITEDATE", DateTime.Now.ToOADate() ) ); // 입력 등록일(DateTime 형)

        // The member ID column is added only when the box has text, so an entry with no ID leaves
        // IOPERSID out of the list instead of sending zero. Text that is not a whole number throws
        // and stops the save.
        if ( txtId.Text.Length > 0 ) //교인ID일때
          nameValues.Add( new DictionaryEntry( "IOPERSID", Convert.ToInt32( txtId.Text.ToString() ) ) ); // 교인ID
        // IOPERSHID follows the same rule and is checked separately from IOPERSID, so either ID,
        // both or neither may be sent.
        if ( txtHid.Text.Length > 0 ) //세례교인일때
          nameValues.Add( new DictionaryEntry( "IOPERSHID", Convert.ToInt32( txtHid.Text.ToString() ) ) ); // 세례교인ID
        // Name and partner are always added, even when empty, so these columns get empty strings
        // for entries without a name.
        nameValues.Add( new DictionaryEntry( "IOPERS", txtName.Text.ToString() ) ); // 교인이름
        nameValues.Add( new DictionaryEntry( "PARTNER", txtPartner.Text.ToString() ) ); // 배우자이름

        // Running sum of every included row amount, after the thousands option is applied. It
        // starts at zero, so an entry with no filled rows still saves with TOTALMONEY 0.
        decimal totalMoney = 0; //총합건별 입력금액
        #endregion

        #region 헌금종류별 입력내역 데이터

        // Rows 1 to 20 repeat this block with their own numbered controls and keys. A row counts
        // only when its type combo has a selection and its amount text is not exactly empty. A row
        // with an amount but no type, or a type but no amount, is skipped along with its note.
        if ( ( comboInputCode1.SelectedIndex > -1 ) && ( !txtMONEY1.Text.Equals( "" ) ) )
        {
          // The cast assumes the combo's items are DataRowView objects from a bound data view. The
          // underlying row supplies FULLNAME and CODE for this slot.
          DataRowView drv = ( DataRowView )comboInputCode1.SelectedItem;
          // The chk000 box applies to every row at once. When it is checked, three zeros are
          // appended to the comma-stripped text before conversion, so an entry of 1,500 becomes
          // 1500000 instead of 1500.
          if ( chk000.Checked )
          {
            nameValues.Add( new DictionaryEntry( "MONEY1", Convert.ToDecimal( txtMONEY1.Text.Replace( ",", "" ).ToString() + "000" ) ) ); // 입력금액
            // The total receives the same scaled value that MONEY1 stores, so TOTALMONEY equals
            // the sum of the MONEYn columns sent in this record.
            totalMoney += Convert.ToDecimal( txtMONEY1.Text.Replace( ",", "" ).ToString() + "000" );
          }
          else
          {
            // Commas are removed so that grouped text such as 12,000 parses to 12000.
            // Convert.ToDecimal then parses using the current culture.
            nameValues.Add( new DictionaryEntry( "MONEY1", Convert.ToDecimal( txtMONEY1.Text.Replace( ",", "" ).ToString() ) ) ); // 입력금액
            totalMoney += Convert.ToDecimal( txtMONEY1.Text.Replace( ",", "" ).ToString() );
          }
          // A note is saved only together with an included row. A note typed on a skipped row is
          // not sent, and the clearing step after the insert removes it from the screen.
          nameValues.Add( new DictionaryEntry( "ETC1", txtETC1.Text.ToString() ) ); // 비고
          // FULLNAME comes from the bound row, while IOSECTIONS1 below takes the combo's displayed
          // text trimmed of spaces, so the two columns can hold different strings.
          nameValues.Add( new DictionaryEntry( "IOSECTION1", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS1", comboInputCode1.Text.ToString().Trim() ) ); // 헌금종류약칭
          // CODE is read from the bound row as text and parsed to an integer, so a null or
          // non-numeric code throws and stops the whole save.
          nameValues.Add( new DictionaryEntry( "CODE1", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        // Row 2 repeats the row 1 logic with keys ending in 2. A parse failure here still stops
        // the save even though row 1 has already been collected, because nothing is written until
        // every row has been read.
        if ( ( comboInputCode2.SelectedIndex > -1 ) && ( !txtMONEY2.Text.Equals( "" ) ) )
        {
          DataRowView drv = ( DataRowView )comboInputCode2.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY2", Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString() + "000"))); // 입력금액
            totalMoney += Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY2", Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY2.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC2", txtETC2.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION2", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS2", comboInputCode2.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE2", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ( ( comboInputCode3.SelectedIndex > -1 ) && ( !txtMONEY3.Text.Equals( "" ) ) )
        {
          DataRowView drv = ( DataRowView )comboInputCode3.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY3", Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString() + "000"))); // 입력금액
             totalMoney += Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY3", Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY3.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC3", txtETC3.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION3", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS3", comboInputCode3.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE3", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ( ( comboInputCode4.SelectedIndex > -1 ) && ( !txtMONEY4.Text.Equals( "" ) ) )
        {
          DataRowView drv = ( DataRowView )comboInputCode4.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY4", Convert.ToDecimal(txtMONEY4.Text.Replace(",", "").ToString() + "000"))); // 입력금액
               totalMoney += Convert.ToDecimal(txtMONEY4.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY4", Convert.ToDecimal(txtMONEY4.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY4.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC4", txtETC4.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION4", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS4", comboInputCode4.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE4", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        // Row 5 follows the same rules. With chk000 checked, an amount of 25 is stored as 25000
        // and adds 25000 to the total.
        if ((comboInputCode5.SelectedIndex > -1) && (!txtMONEY5.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode5.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY5", Convert.ToDecimal(txtMONEY5.Text.Replace(",", "").ToString() + "000"))); // 입력금액
              totalMoney += Convert.ToDecimal(txtMONEY5.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY5", Convert.ToDecimal(txtMONEY5.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY5.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC5", txtETC5.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION5", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS5", comboInputCode5.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE5", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode6.SelectedIndex > -1) && (!txtMONEY6.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode6.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY6", Convert.ToDecimal(txtMONEY6.Text.Replace(",", "").ToString() + "000"))); // 입력금액
               totalMoney += Convert.ToDecimal(txtMONEY6.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY6", Convert.ToDecimal(txtMONEY6.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY6.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC6", txtETC6.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION6", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS6", comboInputCode6.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE6", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode7.SelectedIndex > -1) && (!txtMONEY7.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode7.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY7", Convert.ToDecimal(txtMONEY7.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                 totalMoney += Convert.ToDecimal(txtMONEY7.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY7", Convert.ToDecimal(txtMONEY7.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY7.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC7", txtETC7.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION7", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS7", comboInputCode7.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE7", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        // CODE8 comes from the bound row of comboInputCode8, not from its displayed text, so the
        // stored code does not depend on how the short label reads.
        if ((comboInputCode8.SelectedIndex > -1) && (!txtMONEY8.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode8.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY8", Convert.ToDecimal(txtMONEY8.Text.Replace(",", "").ToString() + "000"))); // 입력금액
               totalMoney += Convert.ToDecimal(txtMONEY8.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY8", Convert.ToDecimal(txtMONEY8.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY8.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC8", txtETC8.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION8", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS8", comboInputCode8.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE8", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode9.SelectedIndex > -1) && (!txtMONEY9.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode9.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY9", Convert.ToDecimal(txtMONEY9.Text.Replace(",", "").ToString() + "000"))); // 입력금액
              totalMoney += Convert.ToDecimal(txtMONEY9.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY9", Convert.ToDecimal(txtMONEY9.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY9.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC9", txtETC9.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION9", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS9", comboInputCode9.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE9", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode10.SelectedIndex > -1) && (!txtMONEY10.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode10.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY10", Convert.ToDecimal(txtMONEY10.Text.Replace(",", "").ToString() + "000"))); // 입력금액
              totalMoney += Convert.ToDecimal(txtMONEY10.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY10", Convert.ToDecimal(txtMONEY10.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY10.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC10", txtETC10.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION10", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS10", comboInputCode10.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE10", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        // Row 11 uses txtMONEY11 and txtETC11. As in every row, the amount check compares against
        // the empty string only, not against blank or zero values.
        if ((comboInputCode11.SelectedIndex > -1) && (!txtMONEY11.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode11.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY11", Convert.ToDecimal(txtMONEY11.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY11.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY11", Convert.ToDecimal(txtMONEY11.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY11.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC11", txtETC11.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION11", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS11", comboInputCode11.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE11", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode12.SelectedIndex > -1) && (!txtMONEY12.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode12.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY12", Convert.ToDecimal(txtMONEY12.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY12.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY12", Convert.ToDecimal(txtMONEY12.Text.Replace(",", "").ToString()))); // 입력금액
	            totalMoney += Convert.ToDecimal( txtMONEY12.Text.Replace( ",", "" ).ToString() );
            }
          nameValues.Add( new DictionaryEntry( "ETC12", txtETC12.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION12", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS12", comboInputCode12.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE12", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode13.SelectedIndex > -1) && (!txtMONEY13.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode13.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY13", Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY13", Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString()))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString());
            }
            nameValues.Add(new DictionaryEntry("ETC13", txtETC13.Text.ToString())); // 비고
            nameValues.Add(new DictionaryEntry("IOSECTION13", drv.Row["FULLNAME"].ToString())); // 헌금종류명 전체
            nameValues.Add(new DictionaryEntry("IOSECTIONS13", comboInputCode13.Text.ToString().Trim())); // 헌금종류약칭
            nameValues.Add(new DictionaryEntry("CODE13", Convert.ToInt32(drv.Row["CODE"].ToString()))); // 헌금코드
        }
        // Row 14 follows the same rule. The number in each key must match the number of its
        // controls, or one row's values would be written into another row's columns.
        if ((comboInputCode14.SelectedIndex > -1) && (!txtMONEY14.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode14.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY14", Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY14", Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString()))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString());
            }
          nameValues.Add( new DictionaryEntry( "ETC14", txtETC14.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION14", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS14", comboInputCode14.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE14", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode15.SelectedIndex > -1) && (!txtMONEY15.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode15.SelectedItem;
          if (chk000.Checked)
          {
              nameValues.Add(new DictionaryEntry("MONEY15", Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString() + "000"))); // 입력금액
              totalMoney += Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString() + "000");
          }
          else
          {
              nameValues.Add(new DictionaryEntry("MONEY15", Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString()))); // 입력금액
              totalMoney += Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString());
          }
          nameValues.Add( new DictionaryEntry( "ETC15", txtETC15.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION15", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS15", comboInputCode15.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE15", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode16.SelectedIndex > -1) && (!txtMONEY16.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode16.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY16", Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY16", Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString()))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString());
            }
          nameValues.Add( new DictionaryEntry( "ETC16", txtETC16.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION16", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS16", comboInputCode16.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE16", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        // Row 17 parses the amount text twice, once for MONEY17 and once for the total. Both
        // parses use the same expression, so they give the same value.
        if ((comboInputCode17.SelectedIndex > -1) && (!txtMONEY17.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode17.SelectedItem;
          if (chk000.Checked)
          {
              nameValues.Add(new DictionaryEntry("MONEY17", Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString() + "000"))); // 입력금액
              totalMoney += Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString() + "000");
          }
          else
          {
              nameValues.Add(new DictionaryEntry("MONEY17", Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString()))); // 입력금액
              totalMoney += Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString());
          }
          nameValues.Add( new DictionaryEntry( "ETC17", txtETC17.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION17", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS17", comboInputCode17.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE17", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode18.SelectedIndex > -1) && (!txtMONEY18.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode18.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY18", Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY18", Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString()))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString());
            }
          nameValues.Add( new DictionaryEntry( "ETC18", txtETC18.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION18", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS18", comboInputCode18.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE18", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        if ((comboInputCode19.SelectedIndex > -1) && (!txtMONEY19.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode19.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY19", Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY19", Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString()))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString());
            }
          nameValues.Add( new DictionaryEntry( "ETC19", txtETC19.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION19", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS19", comboInputCode19.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE19", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        // Row 20 is the last row this handler reads. Any further amount controls would need their
        // own block and keys here to be saved.
        if ((comboInputCode20.SelectedIndex > -1) && (!txtMONEY20.Text.Equals("")))
        {
          DataRowView drv = ( DataRowView )comboInputCode20.SelectedItem;
            if (chk000.Checked)
            {
                nameValues.Add(new DictionaryEntry("MONEY20", Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString() + "000"))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString() + "000");
            }
            else
            {
                nameValues.Add(new DictionaryEntry("MONEY20", Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString()))); // 입력금액
                totalMoney += Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString());
            }
          nameValues.Add( new DictionaryEntry( "ETC20", txtETC20.Text.ToString() ) ); // 비고
          nameValues.Add( new DictionaryEntry( "IOSECTION20", drv.Row["FULLNAME"].ToString() ) ); // 헌금종류명 전체
          nameValues.Add( new DictionaryEntry( "IOSECTIONS20", comboInputCode20.Text.ToString().Trim() ) ); // 헌금종류약칭
          nameValues.Add( new DictionaryEntry( "CODE20", Convert.ToInt32( drv.Row["CODE"].ToString() ) ) ); // 헌금코드
        }
        #endregion
                
        // Added once after all twenty rows, so it includes every included amount. A record with
        // only header data still carries this column, set to zero.
        nameValues.Add( new DictionaryEntry( "TOTALMONEY", totalMoney ) ); // 입력총금액

        #region 집입계정보
        // Department, counter, counter department and week name are taken from each combo's
        // displayed text. An empty combo sends an empty string. Only the counter field was checked
        // for emptiness earlier.
        nameValues.Add( new DictionaryEntry( "PART", comboPart.Text.ToString() ) ); // 부서명
        nameValues.Add( new DictionaryEntry( "COUNTMAN", comboCountMan.Text.ToString() ) );// 계전자
        nameValues.Add( new DictionaryEntry( "COUNTPART", comboCountPart.Text.ToString() ) ); // 계전자부서
        nameValues.Add( new DictionaryEntry( "WEEKS", comboWeeks.Text.ToString() ) ); // 주일종류명
        #endregion
        
        // Turns all collected pairs into the SQL text for IODETAIL1DTOTAL. This is the first place
        // the list is used, so every conversion above has already succeeded.
        string strSql = SQLStringBuilder.GetInsertClause( "IODETAIL1DTOTAL", nameValues );

        // Executes the statement and also passes the form name, the action label 등록, and the ID
        // and name texts. If this throws, control jumps to the catch and none of the clearing
        // below runs, so the user's input stays on screen.
        int result = DataAccess.Execute( strSql, this.Name, "등록", txtId.Text.ToString(), txtName.Text.ToString() );
        // Clearing runs only after the execute call returns. It resets the type, label, amount and
        // note controls in turn, then calls FillOfferingLIst.
        ClearType2();
        ClearLableInfo();
        ClearMoneyControl();
        ClearEtcControl();
        FillOfferingLIst();

        // Focus returns to the name box when radioType1 is checked and to the ID box when
        // radioType2 is checked. The two tests are independent, so with neither checked, focus
        // stays where the clearing left it.
        if( radioType1.Checked )
        {
          txtName.Focus(); 
        }
        if( radioType2.Checked )
        {
          txtId.Focus();          
        }
      }
      catch ( Exception ex )
      {
        // Every failure in this handler ends here, from a number that will not parse to an error
        // in the execute call. It is shown with the form name and is not retried.
        base.DisplayError( this.Name, ex.Message, ex );
      }
      finally
      {
      }
    }
    #endregion


  }
}
