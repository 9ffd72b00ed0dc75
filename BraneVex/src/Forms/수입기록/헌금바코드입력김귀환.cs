/*
 * Runs a Windows Forms screen for keying in offering entries by barcode. The screen has forty
 * numbered rows, each made of an ID box, a name box, a money box and a paired check box and text
 * box, plus header combos for year, month, worship part, weeks and counters. Load fills the header
 * combos first, then sets the tab order, the start date and the two cash-code lists. After that, a
 * year selection recomputes the start/end date pickers and the `_cashYear` string. Pressing Enter
 * in a money box turns into a Tab key press, so data entry walks through the rows in the tab order
 * that `TabIndexSetting` assigns.
 */
namespace BraneVex.Forms.수입기록 {
  using static Constants;
  using static IxveNix.Win.Constants;
  using IxveNix.Win.DimodeUtils;
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;

  public partial class 헌금바코드입력김귀환 : DimodeBaseSDI {
    /// <summary>
    /// Designer-created controls: only the combos, date pickers, the ID/MONEY boxes, `txtCode` and
    /// `txtIosection` are touched by the code in this class.
    /// </summary>
    private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
    private IxveNix.Win.Controls.DimodeComboBox comboCountPart;
    private IxveNix.Win.Controls.DimodeLabel lbl3;
    private IxveNix.Win.Controls.DimodeComboBox comboPart;
    private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
    private IxveNix.Win.Controls.DimodeLabel lbl5;
    private IxveNix.Win.Controls.DimodeComboBox comboCountMan;
    private IxveNix.Win.Controls.DimodeLabel lbl4;
    private IxveNix.Win.Controls.DimodeComboBox comboYear;
    private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
    private IxveNix.Win.Controls.DimodeLabel lbl1;
    private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
    private IxveNix.Win.Controls.DimodeTextBox txtPerTotal;
    private IxveNix.Win.Controls.DimodeLabel lbl6;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME20;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME19;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME18;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME17;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME16;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME15;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME14;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME13;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME12;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME11;
    /// <summary>
    /// Money boxes 11–20. `TabIndexSetting` gives them tab stops 20–29, continuing straight on from
    /// boxes 1–10.
    /// </summary>
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY20;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY19;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY18;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY17;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY16;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY15;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY14;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY13;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY12;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY11;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME10;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY10;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME9;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY9;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME8;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY8;
    private IxveNix.Win.Controls.DimodeButton btnNew;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME7;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY7;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME6;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY6;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME5;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY5;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME4;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY4;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME3;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY3;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME2;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY2;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME1;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY1;
    /// <summary>
    /// ID boxes 1–20. `TabIndexSetting` gives row n the tab stop n + 79, so these occupy stops
    /// 80–99.
    /// </summary>
    private IxveNix.Win.Controls.DimodeTextBox txtID20;
    private IxveNix.Win.Controls.DimodeTextBox txtID19;
    private IxveNix.Win.Controls.DimodeTextBox txtID18;
    private IxveNix.Win.Controls.DimodeTextBox txtID17;
    private IxveNix.Win.Controls.DimodeTextBox txtID16;
    private IxveNix.Win.Controls.DimodeTextBox txtID15;
    private IxveNix.Win.Controls.DimodeTextBox txtID14;
    private IxveNix.Win.Controls.DimodeTextBox txtID13;
    private IxveNix.Win.Controls.DimodeTextBox txtID12;
    private IxveNix.Win.Controls.DimodeTextBox txtID11;
    private IxveNix.Win.Controls.DimodeTextBox txtID10;
    private IxveNix.Win.Controls.DimodeTextBox txtID9;
    private IxveNix.Win.Controls.DimodeTextBox txtID8;
    private IxveNix.Win.Controls.DimodeTextBox txtID7;
    private IxveNix.Win.Controls.DimodeTextBox txtID6;
    private IxveNix.Win.Controls.DimodeTextBox txtID5;
    private IxveNix.Win.Controls.DimodeTextBox txtID4;
    private IxveNix.Win.Controls.DimodeTextBox txtID3;
    private IxveNix.Win.Controls.DimodeTextBox txtID2;
    private IxveNix.Win.Controls.DimodeTextBox txtID1;
    private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
    private IxveNix.Win.Controls.DimodeTextBox txtCode;
    private IxveNix.Win.Controls.DimodeLabel lbl2;
    private IxveNix.Win.Controls.DimodeComboBox comboMonth;
    private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
    /// <summary>
    /// ID boxes 21–40 continue the same numbering, taking tab stops 100–119.
    /// </summary>
    private IxveNix.Win.Controls.DimodeTextBox txtID40;
    private IxveNix.Win.Controls.DimodeTextBox txtID39;
    private IxveNix.Win.Controls.DimodeTextBox txtID38;
    private IxveNix.Win.Controls.DimodeTextBox txtID37;
    private IxveNix.Win.Controls.DimodeTextBox txtID36;
    private IxveNix.Win.Controls.DimodeTextBox txtID35;
    private IxveNix.Win.Controls.DimodeTextBox txtID34;
    private IxveNix.Win.Controls.DimodeTextBox txtID33;
    private IxveNix.Win.Controls.DimodeTextBox txtID32;
    private IxveNix.Win.Controls.DimodeTextBox txtID31;
    private IxveNix.Win.Controls.DimodeTextBox txtID30;
    private IxveNix.Win.Controls.DimodeTextBox txtID29;
    private IxveNix.Win.Controls.DimodeTextBox txtID28;
    private IxveNix.Win.Controls.DimodeTextBox txtID27;
    private IxveNix.Win.Controls.DimodeTextBox txtID26;
    private IxveNix.Win.Controls.DimodeTextBox txtID25;
    private IxveNix.Win.Controls.DimodeTextBox txtID24;
    private IxveNix.Win.Controls.DimodeTextBox txtID23;
    private IxveNix.Win.Controls.DimodeTextBox txtID22;
    private IxveNix.Win.Controls.DimodeTextBox txtID21;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME40;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME39;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME38;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME37;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME36;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME35;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME34;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME33;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME32;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME31;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME30;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME29;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME28;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME27;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME26;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME25;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME24;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME23;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME22;
    private IxveNix.Win.Controls.DimodeTextBox txtNAME21;
    /// <summary>
    /// Money boxes 21–40 get tab stops 30–49 in `TabIndexSetting`, so they follow money box 20
    /// directly.
    /// </summary>
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY40;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY39;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY38;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY37;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY36;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY35;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY34;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY33;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY32;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY31;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY30;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY29;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY28;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY27;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY26;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY25;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY24;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY23;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY22;
    private IxveNix.Win.Controls.DimodeTextBox txtMONEY21;
    private IxveNix.Win.Controls.DimodeCheckBox chkNameDistinct;
    private IxveNix.Win.Controls.DimodeTextBox txtIosection;
    private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
    private IxveNix.Win.Controls.DimodeButton btnClear;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel40;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel39;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel38;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel37;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel36;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel35;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel34;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel33;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel32;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel31;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel30;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel28;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel27;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel26;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel24;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel46;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel42;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel45;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel44;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel43;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel41;
    /// <summary>
    /// Check box and text box pairs numbered 1 to 40, matching the forty ID/name/money rows, with
    /// `chk000_ALL` declared at the end of the group.
    /// </summary>
    private IxveNix.Win.Controls.DimodeCheckBox chk000_1;
    private IxveNix.Win.Controls.DimodeTextBox txt000_1;
    private IxveNix.Win.Controls.DimodeTextBox txt000_20;
    private IxveNix.Win.Controls.DimodeTextBox txt000_16;
    private IxveNix.Win.Controls.DimodeTextBox txt000_8;
    private IxveNix.Win.Controls.DimodeTextBox txt000_12;
    private IxveNix.Win.Controls.DimodeTextBox txt000_4;
    private IxveNix.Win.Controls.DimodeTextBox txt000_19;
    private IxveNix.Win.Controls.DimodeTextBox txt000_15;
    private IxveNix.Win.Controls.DimodeTextBox txt000_7;
    private IxveNix.Win.Controls.DimodeTextBox txt000_11;
    private IxveNix.Win.Controls.DimodeTextBox txt000_3;
    private IxveNix.Win.Controls.DimodeTextBox txt000_18;
    private IxveNix.Win.Controls.DimodeTextBox txt000_14;
    private IxveNix.Win.Controls.DimodeTextBox txt000_6;
    private IxveNix.Win.Controls.DimodeTextBox txt000_10;
    private IxveNix.Win.Controls.DimodeTextBox txt000_2;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_20;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_16;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_8;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_12;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_4;
    private IxveNix.Win.Controls.DimodeTextBox txt000_17;
    private IxveNix.Win.Controls.DimodeTextBox txt000_13;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_19;
    private IxveNix.Win.Controls.DimodeTextBox txt000_5;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_15;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_7;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_18;
    private IxveNix.Win.Controls.DimodeTextBox txt000_9;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_14;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_11;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_17;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_6;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_13;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_3;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_10;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_5;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_9;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_2;
    private IxveNix.Win.Controls.DimodeTextBox txt000_40;
    private IxveNix.Win.Controls.DimodeTextBox txt000_36;
    private IxveNix.Win.Controls.DimodeTextBox txt000_28;
    private IxveNix.Win.Controls.DimodeTextBox txt000_32;
    private IxveNix.Win.Controls.DimodeTextBox txt000_24;
    private IxveNix.Win.Controls.DimodeTextBox txt000_39;
    private IxveNix.Win.Controls.DimodeTextBox txt000_35;
    private IxveNix.Win.Controls.DimodeTextBox txt000_27;
    private IxveNix.Win.Controls.DimodeTextBox txt000_31;
    private IxveNix.Win.Controls.DimodeTextBox txt000_23;
    private IxveNix.Win.Controls.DimodeTextBox txt000_38;
    private IxveNix.Win.Controls.DimodeTextBox txt000_34;
    private IxveNix.Win.Controls.DimodeTextBox txt000_26;
    private IxveNix.Win.Controls.DimodeTextBox txt000_30;
    private IxveNix.Win.Controls.DimodeTextBox txt000_22;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_40;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_36;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_28;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_32;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_24;
    private IxveNix.Win.Controls.DimodeTextBox txt000_37;
    private IxveNix.Win.Controls.DimodeTextBox txt000_33;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_39;
    private IxveNix.Win.Controls.DimodeTextBox txt000_25;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_35;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_27;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_38;
    private IxveNix.Win.Controls.DimodeTextBox txt000_29;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_34;
    private IxveNix.Win.Controls.DimodeTextBox txt000_21;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_31;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_37;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_26;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_33;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_23;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_30;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_25;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_29;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_22;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_21;
    private IxveNix.Win.Controls.DimodeCheckBox chk000_ALL;
    /// <summary>
    /// Holds the result of `DimodeDate.GetCashYear`. It stays empty until
    /// `comboYear_SelectedIndexChanged` runs, because nothing else in this class assigns it.
    /// </summary>
    private string _cashYear = string.Empty;
    /// <summary>
    /// Start as empty strings rather than null.
    /// </summary>
    private string pID = string.Empty;
    private string pNAME = string.Empty;
    /// <summary>
    /// Designer component container, null until `InitializeComponent` assigns it.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Only builds the controls. Combos and dates stay unfilled until the `Load` handler runs, so
    /// code that reads them before the form loads sees empty lists.
    /// </summary>
    public 헌금바코드입력김귀환() {
      InitializeComponent();
    }

    /// <summary>
    /// Order matters here. `FillComboBox` must run first so `comboYear` and `comboMonth` have items
    /// before anything reads them. Nothing in this handler calls `comboYear_SelectedIndexChanged`
    /// directly, so `_cashYear` is computed later, when the year selection changes.
    /// </summary>
    private void 헌금바코드입력_Load(object sender, EventArgs e) {
      try {
        FillComboBox();
        TabIndexSetting();

        // Only the start picker is set to today here. The end picker keeps its current value until
        // the year handler recomputes the range.
        timeIODateStart.Value = DimodeDate.GetTodayType1();

        // Both the entry combo and the search combo are filled with identical arguments, so they
        // list the same codes. A change to one call should normally be mirrored in the other.
        CashCode.FillCashCode(ref comboInputCode, Cash.CASHGUBUNBASIC, "1", Cash.CASHTHISYEAR, RdnameDef.COMGUGU00);
        CashCode.FillCashCode(ref comboInputCodeSearch, Cash.CASHGUBUNBASIC, "1", Cash.CASHTHISYEAR, RdnameDef.COMGUGU00);
        // Clearing the selection after filling means neither code combo starts with a preselected
        // value, whatever `FillCashCode` left selected.
        comboInputCode.SelectedIndex = -1;
        comboInputCodeSearch.SelectedIndex = -1;

        // Blanks the code and section boxes so a newly loaded form shows no leftover text.
        txtCode.Text = "";
        txtIosection.Text = "";
      } catch (Exception ex) {
        this.DisplayError(Name, ex.Message, ex);
      } finally {
      }
    }

    /// <summary>
    /// Recomputes the date range only when both a year and a month are selected, so picking a year
    /// while the month is empty leaves both pickers unchanged. The month is passed as
    /// `SelectedIndex + 1`, turning the zero-based index into a one-based number: the first item
    /// (index 0) becomes 1, the third (index 2) becomes 3.
    /// </summary>
    private void comboYear_SelectedIndexChanged(object sender, EventArgs e) {
      try {
        if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1) {
          DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
        }

        // Runs even when the guard above skipped the range update, so `_cashYear` is then derived
        // from whatever the start picker already holds, such as today's date set in `Load`.
        _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
      } catch (Exception ex) {
        // Failures in either date call are reported rather than thrown, which leaves `_cashYear`
        // at its previous value if `GetCashYear` throws.
        this.DisplayError(Name, ex.Message, ex);
      } finally {
      }
    }

    /// <summary>
    /// Fills every header combo. The year handler is detached while the year list is built so that
    /// any selection `FillYears` makes does not trigger a date recalculation part-way through
    /// filling. Removing a delegate that is not attached is a no-op in C#, so the `-=` is harmless
    /// even on the first call.
    /// </summary>
    private void FillComboBox() {
      try {
        this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
        DefineLists.FillYears(ref comboYear);
        // The handler is reattached before the month list exists. From here on, a user change to
        // the year recomputes the range, but only once `comboMonth` has a selection.
        this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

        IxveNix.Win.DimodeUtils.CashCode.FillCountMan(ref comboCountMan);
        DefineLists.FillWorship(ref comboPart);
        DefineLists.FillWeeks(ref comboWeeks);
        IxveNix.Win.DimodeUtils.CashCode.FillCountPart(ref comboCountPart);

        // The month combo is filled last among the lists, so its selection below is the final step
        // of this method.
        DefineLists.FillBungi(ref comboMonth);

        // Preselects the current month. This selection supplies the `SelectedIndex` that the year
        // handler later converts to a one-based month number.
        this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
      } catch (Exception ex) {
        // An exception here also reaches `Load`'s remaining steps normally, because it is caught
        // and displayed rather than rethrown.
        this.DisplayError(Name, ex.Message, ex);
      } finally {
      }
    }

    /// <summary>
    /// Sets a tab order that visits all forty money boxes before any ID box. Money box n gets stop
    /// n + 9 and ID box n gets stop n + 79; for example, `txtMONEY25` gets 34 and `txtID25` gets
    /// 104. Name boxes are not assigned here, so their order comes from elsewhere. Changing these
    /// numbers changes where the Enter-to-Tab handler sends focus.
    /// </summary>
    private void TabIndexSetting() {
      try {
        // Money boxes 1–10 take stops 10–19.
        txtMONEY1.TabIndex = 10;
        txtMONEY2.TabIndex = 11;
        txtMONEY3.TabIndex = 12;
        txtMONEY4.TabIndex = 13;
        txtMONEY5.TabIndex = 14;
        txtMONEY6.TabIndex = 15;
        txtMONEY7.TabIndex = 16;
        txtMONEY8.TabIndex = 17;
        txtMONEY9.TabIndex = 18;
        txtMONEY10.TabIndex = 19;
        txtMONEY11.TabIndex = 20;
        txtMONEY12.TabIndex = 21;
        txtMONEY13.TabIndex = 22;
        txtMONEY14.TabIndex = 23;
        txtMONEY15.TabIndex = 24;
        txtMONEY16.TabIndex = 25;
        txtMONEY17.TabIndex = 26;
        txtMONEY18.TabIndex = 27;
        txtMONEY19.TabIndex = 28;
        txtMONEY20.TabIndex = 29;
        txtMONEY21.TabIndex = 30;
        txtMONEY22.TabIndex = 31;
        txtMONEY23.TabIndex = 32;
        txtMONEY24.TabIndex = 33;
        txtMONEY25.TabIndex = 34;
        txtMONEY26.TabIndex = 35;
        txtMONEY27.TabIndex = 36;
        txtMONEY28.TabIndex = 37;
        txtMONEY29.TabIndex = 38;
        txtMONEY30.TabIndex = 39;
        txtMONEY31.TabIndex = 40;
        txtMONEY32.TabIndex = 41;
        txtMONEY33.TabIndex = 42;
        txtMONEY34.TabIndex = 43;
        txtMONEY35.TabIndex = 44;
        txtMONEY36.TabIndex = 45;
        txtMONEY37.TabIndex = 46;
        txtMONEY38.TabIndex = 47;
        txtMONEY39.TabIndex = 48;
        txtMONEY40.TabIndex = 49;

        // The gap between money box 40 (49) and ID box 1 (80) means Tab from the last money box
        // reaches any control whose index falls between 50 and 79 before the ID rows.
        txtID1.TabIndex = 80;
        txtID2.TabIndex = 81;
        txtID3.TabIndex = 82;
        txtID4.TabIndex = 83;
        txtID5.TabIndex = 84;
        txtID6.TabIndex = 85;
        txtID7.TabIndex = 86;
        txtID8.TabIndex = 87;
        txtID9.TabIndex = 88;
        txtID10.TabIndex = 89;
        txtID11.TabIndex = 90;
        txtID12.TabIndex = 91;
        txtID13.TabIndex = 92;
        txtID14.TabIndex = 93;
        txtID15.TabIndex = 94;
        txtID16.TabIndex = 95;
        txtID17.TabIndex = 96;
        txtID18.TabIndex = 97;
        txtID19.TabIndex = 98;
        txtID20.TabIndex = 99;
        txtID21.TabIndex = 100;
        txtID22.TabIndex = 101;
        txtID23.TabIndex = 102;
        txtID24.TabIndex = 103;
        txtID25.TabIndex = 104;
        txtID26.TabIndex = 105;
        txtID27.TabIndex = 106;
        txtID28.TabIndex = 107;
        txtID29.TabIndex = 108;
        txtID30.TabIndex = 109;
        txtID31.TabIndex = 110;
        txtID32.TabIndex = 111;
        txtID33.TabIndex = 112;
        txtID34.TabIndex = 113;
        txtID35.TabIndex = 114;
        txtID36.TabIndex = 115;
        txtID37.TabIndex = 116;
        txtID38.TabIndex = 117;
        txtID39.TabIndex = 118;
        txtID40.TabIndex = 119;
      } catch (Exception ex) {
        this.DisplayError(Name, ex.Message, ex);
      } finally {
      }
    }

    /// <summary>
    /// `KeyValue` 13 is the Enter key. `SendKeys.Send("{TAB}")` injects a Tab press into the active
    /// application, so focus moves to the next control by tab index. For example, from `txtMONEY5`
    /// (stop 14) it moves to `txtMONEY6` (stop 15), and from `txtMONEY40` (stop 49) it leaves the
    /// money rows. The Enter key itself is not suppressed, so the box still receives it; every
    /// other key is passed through unchanged.
    /// </summary>
    private void txtMONEY1_KeyDown(object sender, KeyEventArgs e) {
      try {
        if (e.KeyValue == 13) {
          SendKeys.Send("{TAB}");
        }
      } catch (Exception ex) {
        // `SendKeys` failures, such as when no window can receive the keystroke, are shown to the
        // user instead of propagating out of the key handler.
        this.DisplayError(Name, ex.Message, ex);
      } finally {
      }
    }
  }
}
