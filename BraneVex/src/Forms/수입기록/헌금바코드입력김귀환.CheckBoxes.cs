/*
 * Checkbox handlers for a barcode entry form. A master checkbox sets or clears forty numbered
 * checkboxes together. The first numbered checkbox moves a trailing thousands group between the
 * money text box and a ",000" side box, then recalculates totals through CalPerTotal. Dispose
 * releases the form's designer components.
 */
using System;
using System.Windows.Forms;

namespace BraneVex.Forms.수입기록 {
	/// <summary>
	/// Summary description for 헌금바코드입력김귀환.
	/// </summary>
	public partial class 헌금바코드입력김귀환 : DimodeBaseSDI {

		/// <summary>
		/// Copies the master state to chk000_1 through chk000_40. WinForms raises CheckedChanged on
		/// a box only when its value actually changes. Any exception goes to DisplayError.
		/// </summary>
		private void chk000_ALL_CheckedChanged(object sender, System.EventArgs e) {
			try {
				if(chk000_ALL.Checked == true) {
					chk000_1.Checked = true;
					chk000_2.Checked = true;
					chk000_3.Checked = true;
					chk000_4.Checked = true;
					chk000_5.Checked = true;
					chk000_6.Checked = true;
					chk000_7.Checked = true;
					chk000_8.Checked = true;
					chk000_9.Checked = true;
					chk000_10.Checked = true;
					chk000_11.Checked = true;
					chk000_12.Checked = true;
					chk000_13.Checked = true;
					chk000_14.Checked = true;
					chk000_15.Checked = true;
					chk000_16.Checked = true;
					chk000_17.Checked = true;
					chk000_18.Checked = true;
					chk000_19.Checked = true;
					chk000_20.Checked = true;
					chk000_21.Checked = true;
					chk000_22.Checked = true;
					chk000_23.Checked = true;
					chk000_24.Checked = true;
					chk000_25.Checked = true;
					chk000_26.Checked = true;
					chk000_27.Checked = true;
					chk000_28.Checked = true;
					chk000_29.Checked = true;
					chk000_30.Checked = true;
					chk000_31.Checked = true;
					chk000_32.Checked = true;
					chk000_33.Checked = true;
					chk000_34.Checked = true;
					chk000_35.Checked = true;
					chk000_36.Checked = true;
					chk000_37.Checked = true;
					chk000_38.Checked = true;
					chk000_39.Checked = true;
					chk000_40.Checked = true;
				} else {
					chk000_1.Checked = false;
					chk000_2.Checked = false;
					chk000_3.Checked = false;
					chk000_4.Checked = false;
					chk000_5.Checked = false;
					chk000_6.Checked = false;
					chk000_7.Checked = false;
					chk000_8.Checked = false;
					chk000_9.Checked = false;
					chk000_10.Checked = false;
					chk000_11.Checked = false;
					chk000_12.Checked = false;
					chk000_13.Checked = false;
					chk000_14.Checked = false;
					chk000_15.Checked = false;
					chk000_16.Checked = false;
					chk000_17.Checked = false;
					chk000_18.Checked = false;
					chk000_19.Checked = false;
					chk000_20.Checked = false;
					chk000_21.Checked = false;
					chk000_22.Checked = false;
					chk000_23.Checked = false;
					chk000_24.Checked = false;
					chk000_25.Checked = false;
					chk000_26.Checked = false;
					chk000_27.Checked = false;
					chk000_28.Checked = false;
					chk000_29.Checked = false;
					chk000_30.Checked = false;
					chk000_31.Checked = false;
					chk000_32.Checked = false;
					chk000_33.Checked = false;
					chk000_34.Checked = false;
					chk000_35.Checked = false;
					chk000_36.Checked = false;
					chk000_37.Checked = false;
					chk000_38.Checked = false;
					chk000_39.Checked = false;
					chk000_40.Checked = false;
				}
			} catch(Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			} finally {
			}
		}

		private void chk000_1_CheckedChanged_1(object sender, System.EventArgs e) {
			try {
				int iLength = 0;
				string sTemp = "";

				// Commas are stripped before measuring, so "12,345" gives sTemp "12345" and
				// iLength 5.
				iLength = txtMONEY1.Text.Replace(",", "").Length;
				sTemp = txtMONEY1.Text.Replace(",", "");

				// Checking with more than three digits drops the last three, so "12,345" becomes
				// "12" and the side box shows ",000". With three or fewer digits only the side box
				// is set, and the amount is left as it is.
				if(chk000_1.Checked) {
					if(iLength > 3) {
						txtMONEY1.Text = sTemp.Substring(0, iLength - 3);
						txt000_1.Text = ",000";
					} else {
						txt000_1.Text = ",000";
					}
				} else {
					// Unchecking appends three zeros only while the side box still holds ",000",
					// so "12" becomes "12000". Comma grouping is not rebuilt here.
					if(txt000_1.Text.Equals(",000")) {
						txtMONEY1.Text = txtMONEY1.Text + "000";
						txt000_1.Text = "";
					} else {
						txt000_1.Text = "";
					}
				}
				// Runs after every branch so the totals reflect the changed amount.
				CalPerTotal();
			} catch(Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			} finally {
			}
		}

		private void chk000_2_CheckedChanged(object sender, System.EventArgs e) {

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is disposed only on explicit disposal, while base.Dispose runs in both
			// cases.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
