/*
 * Saves one combined income entry from this form as a single database row when the New button is
 * clicked. The handler first computes the cash year into the `_cashYear` field, then asks the user
 * to confirm if the name or counter field is empty. It collects column/value pairs from the header
 * fields and from up to twenty code/amount slots, and sums the included amounts into a total. It
 * then builds an INSERT for IODETAIL1DTOTAL with SQLStringBuilder.GetInsertClause and runs it
 * through DataAccess.Execute. Only after that call returns do the clear helpers and
 * FillOfferingLIst run, so any exception leaves the user's input on screen.
 */
#region Using Directives

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

#endregion

namespace BraneVex.Forms.수입기록 {
	/// <summary>
	/// <pre>
	/// TITLE		: 신림동산종합헌금입력
	/// DESC		: 신림동산종합헌금입력 화면
	/// DATE		: 2007.07.06
	/// </pre>
	/// </summary>
	public partial class 신림동산종합헌금입력 : DimodeBaseSDI {
		/// <summary>
		/// Builds the insert row in a fixed order: header columns, then each filled slot's five
		/// columns, then the total and the four combo-box columns. Every conversion happens inside
		/// the try block. Bad numeric text, a missing data column or a database failure goes to
		/// DisplayError, and nothing is inserted.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e) {
			try {
                // The result is kept in the `_cashYear` field, not a local. It is computed from
                // the start-date control before anything else because the YEAR column below is
                // built from it. Whatever GetCashYear returns must convert with Convert.ToInt32,
                // or the save stops there.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// An empty name is only a warning, not a block. Only DialogResult.Cancel aborts
				// and returns focus to the name box; any other answer continues with an empty
				// IOPERS value.
				if (txtName.Text.Equals("")) {
					if (this.ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel) {
						txtName.Focus();
						return;
					}
				}

				// Same soft check for the counter combo box: Cancel returns focus to it, and any
				// other answer saves COUNTMAN as an empty string.
				if (comboCountMan.Text.Equals("")) {
					if (this.ConfirmMessage("계전자를 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel) {
						comboCountMan.Focus();
						return;
					}
				}

				// Each entry is a DictionaryEntry whose key is the column name and whose value is
				// the typed value to store. Optional columns are left out of the list entirely
				// rather than added as null, so the generated INSERT names only the columns that
				// were actually filled.
				ArrayList lstColumn = new ArrayList();

				// IO is always written as the integer 1 by this handler.
				lstColumn.Add(new DictionaryEntry("IO", 1));
                // Dashes are stripped from the date control's text and the remaining digits are
                // parsed as one integer. If the text still contains anything other than digits
                // after removing dashes, Convert.ToInt32 throws and the save is abandoned.
                lstColumn.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
				// MONTH is the first six characters of the same dash-free text, stored as a
				// string. If the stripped text is shorter than six characters, Substring throws
				// ArgumentOutOfRangeException.
				lstColumn.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
				lstColumn.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
				lstColumn.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
				// The write time is stored as an OLE Automation double: whole days in the integer
				// part and the time of day as the fraction.
				lstColumn.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
				// The ID is optional. If the box is empty, IOPERSID is omitted. If it has text,
				// that text must parse as an Int32, otherwise a FormatException aborts the whole
				// save.
				if (txtId.Text.Length > 0) lstColumn.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
				// Same rule for IOPERSHID: it is omitted when empty and must be an integer when
				// present.
				if (txtHid.Text.Length > 0) lstColumn.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
				lstColumn.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
				lstColumn.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));

				// Running total of every slot that passes its inclusion check. It is in decimal so
				// the thousands scaling below cannot lose precision.
				decimal dTotalMoney;
				dTotalMoney = 0;

				// A slot is included only when both a code is selected and the amount box is
				// non-empty. A slot with an amount but no code, or a code but no amount, is
				// skipped silently, and none of its five columns are written.
				if (comboInputCode1.SelectedIndex > -1 && !txtMONEY1.Text.Equals("")) {
					// SelectedItem is cast to DataRowView, so the combo box must be bound to a
					// DataView or DataTable whose rows carry FULLNAME and CODE columns. A
					// different binding throws InvalidCastException here.
					DataRowView drv1 = (DataRowView)comboInputCode1.SelectedItem;
					// When chk000 is checked, the amount is treated as thousands by appending
					// "000" to the comma-stripped text. For example, "12,500" becomes "12500",
					// then "12500000", which is stored as 12,500,000. The flag applies to all
					// twenty slots alike.
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY1", Convert.ToDecimal(txtMONEY1.Text.Replace(",", "").ToString() + "000")));
						// The total is built from the same string expression as the stored column,
						// so each MONEYn value and its share of TOTALMONEY always agree.
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY1.Text.Replace(",", "").ToString() + "000");
					}
					else {
						// Without chk000, the comma-stripped text is stored as entered. For
						// example, "3,000" is stored as 3000.
						lstColumn.Add(new DictionaryEntry("MONEY1", Convert.ToDecimal(txtMONEY1.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY1.Text.Replace(",", "").ToString());
					}
					// The note text is stored even when empty, because the slot check looks only
					// at the code and the amount.
					lstColumn.Add(new DictionaryEntry("ETC1", txtETC1.Text.ToString()));
					// IOSECTION1 takes the FULLNAME column of the bound row, while IOSECTIONS1
					// takes the combo box's displayed text. The two can differ if the display
					// member is another column.
					lstColumn.Add(new DictionaryEntry("IOSECTION1", drv1.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS1", comboInputCode1.Text.ToString().Trim()));
					// CODE is read as text from the bound row and parsed to Int32. A null or
					// non-numeric CODE value throws and stops the save.
					lstColumn.Add(new DictionaryEntry("CODE1", Convert.ToInt32(drv1.Row["CODE"].ToString())));
				}

				// Slots 2 to 20 repeat slot 1 with their own suffix. The suffix comes from the
				// control, not from how many slots were filled. For example, filling only slots 1
				// and 3 writes MONEY1 and MONEY3 columns and no MONEY2 columns.
				if (comboInputCode2.SelectedIndex > -1 && !txtMONEY2.Text.Equals("")) {
					DataRowView drv2 = (DataRowView)comboInputCode2.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY2", Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY2", Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY2.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC2", txtETC2.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION2", drv2.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS2", comboInputCode2.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE2", Convert.ToInt32(drv2.Row["CODE"].ToString())));
				}

				// Slot 3 follows the same code-and-amount rule. Its columns carry suffix 3 whether
				// or not slot 2 was filled.
				if (comboInputCode3.SelectedIndex > -1 && !txtMONEY3.Text.Equals("")) {
					DataRowView drv3 = (DataRowView)comboInputCode3.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY3", Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY3", Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY3.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC3", txtETC3.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION3", drv3.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS3", comboInputCode3.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE3", Convert.ToInt32(drv3.Row["CODE"].ToString())));
				}

				if (comboInputCode4.SelectedIndex > -1 && !txtMONEY4.Text.Equals("")) {
					DataRowView drv4 = (DataRowView)comboInputCode4.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY4", Convert.ToDecimal(txtMONEY4.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY4.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY4", Convert.ToDecimal(txtMONEY4.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY4.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC4", txtETC4.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION4", drv4.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS4", comboInputCode4.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE4", Convert.ToInt32(drv4.Row["CODE"].ToString())));
				}

				if (comboInputCode5.SelectedIndex > -1 && !txtMONEY5.Text.Equals("")) {
					DataRowView drv5 = (DataRowView)comboInputCode5.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY5", Convert.ToDecimal(txtMONEY5.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY5.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY5", Convert.ToDecimal(txtMONEY5.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY5.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC5", txtETC5.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION5", drv5.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS5", comboInputCode5.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE5", Convert.ToInt32(drv5.Row["CODE"].ToString())));
				}

				// Slot 6: same pattern. A parse failure in any slot stops the whole save, so
				// earlier slots' columns are never inserted on their own.
				if (comboInputCode6.SelectedIndex > -1 && !txtMONEY6.Text.Equals("")) {
					DataRowView drv6 = (DataRowView)comboInputCode6.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY6", Convert.ToDecimal(txtMONEY6.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY6.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY6", Convert.ToDecimal(txtMONEY6.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY6.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC6", txtETC6.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION6", drv6.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS6", comboInputCode6.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE6", Convert.ToInt32(drv6.Row["CODE"].ToString())));
				}

				if (comboInputCode7.SelectedIndex > -1 && !txtMONEY7.Text.Equals("")) {
					DataRowView drv7 = (DataRowView)comboInputCode7.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY7", Convert.ToDecimal(txtMONEY7.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY7.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY7", Convert.ToDecimal(txtMONEY7.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY7.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC7", txtETC7.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION7", drv7.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS7", comboInputCode7.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE7", Convert.ToInt32(drv7.Row["CODE"].ToString())));
				}

				if (comboInputCode8.SelectedIndex > -1 && !txtMONEY8.Text.Equals("")) {
					DataRowView drv8 = (DataRowView)comboInputCode8.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY8", Convert.ToDecimal(txtMONEY8.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY8.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY8", Convert.ToDecimal(txtMONEY8.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY8.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC8", txtETC8.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION8", drv8.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS8", comboInputCode8.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE8", Convert.ToInt32(drv8.Row["CODE"].ToString())));
				}

				if (comboInputCode9.SelectedIndex > -1 && !txtMONEY9.Text.Equals("")) {
					DataRowView drv9 = (DataRowView)comboInputCode9.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY9", Convert.ToDecimal(txtMONEY9.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY9.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY9", Convert.ToDecimal(txtMONEY9.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY9.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC9", txtETC9.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION9", drv9.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS9", comboInputCode9.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE9", Convert.ToInt32(drv9.Row["CODE"].ToString())));
				}

				// Slot 10: same pattern. From here on the blocks run back to back with no blank
				// line between them, but the logic is unchanged.
				if (comboInputCode10.SelectedIndex > -1 && !txtMONEY10.Text.Equals("")) {
					DataRowView drv10 = (DataRowView)comboInputCode10.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY10", Convert.ToDecimal(txtMONEY10.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY10.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY10", Convert.ToDecimal(txtMONEY10.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY10.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC10", txtETC10.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION10", drv10.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS10", comboInputCode10.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE10", Convert.ToInt32(drv10.Row["CODE"].ToString())));
				}
				// Slot 11: same inclusion rule and the same chk000 scaling as the earlier slots.
				if (comboInputCode11.SelectedIndex > -1 && !txtMONEY11.Text.Equals("")) {
					DataRowView drv11 = (DataRowView)comboInputCode11.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY11", Convert.ToDecimal(txtMONEY11.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY11.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY11", Convert.ToDecimal(txtMONEY11.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY11.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC11", txtETC11.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION11", drv11.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS11", comboInputCode11.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE11", Convert.ToInt32(drv11.Row["CODE"].ToString())));
				}
				if (comboInputCode12.SelectedIndex > -1 && !txtMONEY12.Text.Equals("")) {
					DataRowView drv12 = (DataRowView)comboInputCode12.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY12", Convert.ToDecimal(txtMONEY12.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY12.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY12", Convert.ToDecimal(txtMONEY12.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY12.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC12", txtETC12.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION12", drv12.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS12", comboInputCode12.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE12", Convert.ToInt32(drv12.Row["CODE"].ToString())));
				}
				if (comboInputCode13.SelectedIndex > -1 && !txtMONEY13.Text.Equals("")) {
					DataRowView drv13 = (DataRowView)comboInputCode13.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY13", Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY13", Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY13.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC13", txtETC13.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION13", drv13.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS13", comboInputCode13.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE13", Convert.ToInt32(drv13.Row["CODE"].ToString())));
				}
				// Slot 14: same pattern. Its columns are MONEY14, ETC14, IOSECTION14, IOSECTIONS14
				// and CODE14.
				if (comboInputCode14.SelectedIndex > -1 && !txtMONEY14.Text.Equals("")) {
					DataRowView drv14 = (DataRowView)comboInputCode14.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY14", Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY14", Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY14.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC14", txtETC14.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION14", drv14.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS14", comboInputCode14.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE14", Convert.ToInt32(drv14.Row["CODE"].ToString())));
				}
				if (comboInputCode15.SelectedIndex > -1 && !txtMONEY15.Text.Equals("")) {
					DataRowView drv15 = (DataRowView)comboInputCode15.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY15", Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY15", Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY15.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC15", txtETC15.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION15", drv15.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS15", comboInputCode15.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE15", Convert.ToInt32(drv15.Row["CODE"].ToString())));
				}
				if (comboInputCode16.SelectedIndex > -1 && !txtMONEY16.Text.Equals("")) {
					DataRowView drv16 = (DataRowView)comboInputCode16.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY16", Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY16", Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY16.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC16", txtETC16.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION16", drv16.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS16", comboInputCode16.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE16", Convert.ToInt32(drv16.Row["CODE"].ToString())));
				}
				// Slot 17: same pattern and the same FULLNAME/CODE requirement on the bound row.
				if (comboInputCode17.SelectedIndex > -1 && !txtMONEY17.Text.Equals("")) {
					DataRowView drv17 = (DataRowView)comboInputCode17.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY17", Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY17", Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY17.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC17", txtETC17.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION17", drv17.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS17", comboInputCode17.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE17", Convert.ToInt32(drv17.Row["CODE"].ToString())));
				}
				if (comboInputCode18.SelectedIndex > -1 && !txtMONEY18.Text.Equals("")) {
					DataRowView drv18 = (DataRowView)comboInputCode18.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY18", Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY18", Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY18.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC18", txtETC18.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION18", drv18.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS18", comboInputCode18.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE18", Convert.ToInt32(drv18.Row["CODE"].ToString())));
				}
				if (comboInputCode19.SelectedIndex > -1 && !txtMONEY19.Text.Equals("")) {
					DataRowView drv19 = (DataRowView)comboInputCode19.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY19", Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY19", Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY19.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC19", txtETC19.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION19", drv19.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS19", comboInputCode19.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE19", Convert.ToInt32(drv19.Row["CODE"].ToString())));
				}
				// Slot 20 is the last one checked. Columns for any slot beyond this number are
				// never produced by this handler.
				if (comboInputCode20.SelectedIndex > -1 && !txtMONEY20.Text.Equals("")) {
					DataRowView drv20 = (DataRowView)comboInputCode20.SelectedItem;
					if (chk000.Checked) {
						lstColumn.Add(new DictionaryEntry("MONEY20", Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString() + "000")));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString() + "000");
					}
					else {
						lstColumn.Add(new DictionaryEntry("MONEY20", Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString())));
						dTotalMoney = dTotalMoney + Convert.ToDecimal(txtMONEY20.Text.Replace(",", "").ToString());
					}
					lstColumn.Add(new DictionaryEntry("ETC20", txtETC20.Text.ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTION20", drv20.Row["FULLNAME"].ToString()));
					lstColumn.Add(new DictionaryEntry("IOSECTIONS20", comboInputCode20.Text.ToString().Trim()));
					lstColumn.Add(new DictionaryEntry("CODE20", Convert.ToInt32(drv20.Row["CODE"].ToString())));
				}

				// TOTALMONEY is the sum of only the included slots. For example, with chk000
				// checked, slot 1 = "10" and slot 3 = "5" give 10,000 + 5,000 = 15,000. If no slot
				// qualifies, the total is 0 and a row with only header columns is still inserted.
				lstColumn.Add(new DictionaryEntry("TOTALMONEY", dTotalMoney));

				// These four values come from each combo box's Text, not from a selected item, so
				// typed or empty text is saved as is. COUNTMAN can be empty if the user accepted
				// the earlier warning.
				lstColumn.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
				lstColumn.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.ToString()));
				lstColumn.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));
				lstColumn.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));

				string sql;
				// GetInsertClause turns the collected pairs into an INSERT statement for
				// IODETAIL1DTOTAL. The column list therefore varies with which optional fields and
				// slots were filled.
				sql = SQLStringBuilder.GetInsertClause("IODETAIL1DTOTAL", lstColumn);

				int retValue;
				// Besides the SQL, Execute receives the form name, the label "등록" and the current
				// ID and name texts. The ID is passed as raw text even when it was empty and
				// omitted from the row.
				retValue = DataAccess.Execute(sql, this.Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());

				// The clear helpers and the list refresh run only after Execute returns without
				// throwing. A failed insert therefore keeps every entered value for the user to
				// correct and retry.
				ClearType1();
				ClearLableInfo();
				ClearMoneyControl();
				ClearEtcControl();
				// FillOfferingLIst runs after the clears, once the new row has been inserted.
				FillOfferingLIst();

                // Focus goes back to the name box or the ID box depending on which radio button is
                // checked, so the next entry starts in the field that type uses. If neither is
                // checked, focus is not moved.
                if (radioType1.Checked) txtName.Focus();
                if (radioType2.Checked) txtId.Focus();
			}
			catch (Exception ex) {
				// Every exception in the handler, including conversion errors from bad amounts,
				// IDs or codes, the cast of a slot's selected item and database errors, is
				// reported through DisplayError with this form's name. Nothing is rethrown.
				DisplayError(this.Name, ex.Message, ex);
			}
			finally {
            }
		}
	}
}
