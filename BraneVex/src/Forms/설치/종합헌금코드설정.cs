/*
 * Lets the user assign up to twenty categories, one per combo box, and stores them in a settings
 * table. On load, all twenty combos get the same category list and start blank.
 * GetTotalOfferingCode then selects, in each combo, the item whose CODE equals the matching cached
 * value in Constants.RdnameDef, and treats "0" as an empty slot. Save turns each selection into an
 * integer (0 for a blank slot), writes all twenty in one UPDATE and then calls
 * Constants.RdnameDef.SetGroupCodeInfo. Read repeats the search against that cache, and Clear
 * blanks only the screen. The lists must be filled before any search, because a slot can only
 * match items its combo already holds.
 */
using System;
using IxveNix.Win;
using IxveNix.Win.CaldalixUtils;
using System.Data;
using IxveNix.DataAccess;
using System.Text;
using System.Data.SqlClient;

namespace BraneVex.Forms.설치
{
    public partial class 종합헌금코드설정 : CaldalixBaseSDI
    {
        #region ● 생성자
        public 종합헌금코드설정()
        {
            // InitializeComponent has to run first because every handler here reads the
            // designer-created combos and buttons. The category rows and the saved selections are
            // added later by the Load handler.
            InitializeComponent();
        }
        #endregion

        #region ● Form Events
        /// <summary>
        /// Load runs CheckInstallPassword first, then fills the twenty category combos, blanks them
        /// and applies the saved codes. Any exception along the way is shown, and the form stays
        /// open with whatever was filled so far.
        /// </summary>
        private void 종합헌금코드설정_Load(object sender, EventArgs e)
        {
            try {
                // Whatever this check leaves in _blExit is acted on only after all the fills and
                // the code search have run, so a screen that is about to close still does that
                // work first. If the check throws instead, the catch shows the error and none of
                // the combos get filled.
                CheckInstallPassword();

				// The year combo is passed by ref, so FillYears works on the form's own comboYear
				// field and could even replace the control that field holds.
				DefineLists.FillYears(ref comboYear);
					
				// All twenty combos are filled with the same arguments, so each offers the same
				// current-year categories. A code saved for a category that is not in this list
				// cannot be matched on load.
				CashCode.FillCashCode(ref comboTOTALCODE1, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                // Passing each combo by ref lets FillCashCode work on the form field directly. The
                // argument list matches the first fill exactly, so changing which categories are
                // offered means changing all twenty calls to keep the slots consistent.
                CashCode.FillCashCode(ref comboTOTALCODE2, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE3, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE4, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE5, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE6, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE7, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE8, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE9, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE10, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE11, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE12, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE13, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE14, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE15, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE16, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE17, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE18, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE19, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboTOTALCODE20, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);

                // Every slot starts with no selection. GetTotalOfferingCode then applies the
                // cached codes on top of this state.
                this.comboTOTALCODE1.SelectedIndex = -1;
                this.comboTOTALCODE2.SelectedIndex = -1;
                this.comboTOTALCODE3.SelectedIndex = -1;
                this.comboTOTALCODE4.SelectedIndex = -1;
                this.comboTOTALCODE5.SelectedIndex = -1;
                this.comboTOTALCODE6.SelectedIndex = -1;
                this.comboTOTALCODE7.SelectedIndex = -1;
                this.comboTOTALCODE8.SelectedIndex = -1;
                this.comboTOTALCODE9.SelectedIndex = -1;
                this.comboTOTALCODE10.SelectedIndex = -1;
                this.comboTOTALCODE11.SelectedIndex = -1;
                this.comboTOTALCODE12.SelectedIndex = -1;
                this.comboTOTALCODE13.SelectedIndex = -1;
                this.comboTOTALCODE14.SelectedIndex = -1;
                this.comboTOTALCODE15.SelectedIndex = -1;
                this.comboTOTALCODE16.SelectedIndex = -1;
                this.comboTOTALCODE17.SelectedIndex = -1;
                this.comboTOTALCODE18.SelectedIndex = -1;
                this.comboTOTALCODE19.SelectedIndex = -1;
                this.comboTOTALCODE20.SelectedIndex = -1;

                // This has to run after the twenty fills. The search walks each combo's items, and
                // on an empty list the loop does nothing.
                this.GetTotalOfferingCode();

                // If _blExit is set by the time the codes are shown, the form closes instead of
                // staying open.
                if (this._blExit) {
                    // Returning straight after Close keeps Load from doing anything more once the
                    // form has begun closing.
                    this.Close();
                    return;
                }
            } catch (Exception ex) {
                // The fills, the blanking and the search share one try. A failure in the fifth
                // fill, for example, leaves combos 6 to 20 unfilled and skips the search for all
                // twenty slots.
                this.DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }
        #endregion

        #region ● Methods
        /// <summary>
        /// Selects, in each of the twenty combos, the item whose CODE equals the matching cached
        /// value Constants.RdnameDef.TOTALCODEn. The slots are handled one after another inside a
        /// single try. An exception in one slot stops the remaining slots, which keep whatever
        /// selection they had, and the error is shown.
        /// </summary>
        private void GetTotalOfferingCode()
        {
            try {
                // blFind says whether the current slot's loop broke on a match, and iSelectIndex
                // holds the index it broke at. Both stay false and -1 when nothing matched.
                bool blFind = false;
                int iSelectIndex = -1;


                // A cached value of "0" means the slot holds no category, so the search is skipped
                // and the slot is set blank.
                if(!Constants.RdnameDef.TOTALCODE1.Equals("0")) {
                    // An empty combo skips this loop, so blFind stays false and the slot ends
                    // blank. The loop bound is read from the same combo the loop selects in, so i
                    // never passes the last item.
                    for (int i = 0; i < this.comboTOTALCODE1.Items.Count; i++) {
                        // SelectedItem is how this loop reads a row, so each item is selected in
                        // turn to look at its CODE. Every step raises the combo's selection-change
                        // event. When a match is found the loop stops with that item already
                        // selected.
                        this.comboTOTALCODE1.SelectedIndex = i;
                        // The cast requires every item in the combo to be a DataRowView whose row
                        // has a CODE column. Any other item throws here and stops the slots after
                        // this one.
                        DataRowView drv = (DataRowView)this.comboTOTALCODE1.SelectedItem;

                        // The match is an exact ordinal string comparison of the CODE column text
                        // with the cached value, so "105" matches only "105". A value that differs
                        // only by leading zeros or spaces, such as "0105" or "105 ", never matches
                        // this item.
                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE1)) {
                            // Keeping the index lets the code after the loop set the final
                            // selection in one place, whether or not a match was found.
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    // Worked case: items with CODE "101", "105" and "110" and a cached "105" stop
                    // the loop at i = 1, and that index is selected again here. With a cached
                    // "120" the loop ends with index 2 selected, and the else branch clears it, so
                    // a miss never leaves the last item showing.
                    if (blFind) {
                        this.comboTOTALCODE1.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE1.SelectedIndex = -1;
                    }

                } else {
                    // The slot is cleared explicitly, so it ends up blank even when this method
                    // runs again after the user picked something.
                    this.comboTOTALCODE1.SelectedIndex = -1;
                }

                // The flag and index are reset before each slot so a match found for one slot is
                // never applied to the next.
                blFind = false;
                iSelectIndex = -1;

                // Slots 2 to 20 repeat slot 1's steps, each reading its own
                // Constants.RdnameDef.TOTALCODEn field and selecting in its own combo. A change to
                // the matching rule has to be made in every block.
                if (!Constants.RdnameDef.TOTALCODE2.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE2.Items.Count; i++) {
                        this.comboTOTALCODE2.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE2.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE2)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE2.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE2.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE2.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                // The blank test is an exact match on the text "0", so a cached "00" or " 0" is
                // not treated as blank. Such a value is searched for like any code, and unless
                // some item's CODE is that exact text, the slot ends blank anyway.
                if (!Constants.RdnameDef.TOTALCODE3.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE3.Items.Count; i++) {
                        this.comboTOTALCODE3.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE3.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE3)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE3.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE3.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE3.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE4.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE4.Items.Count; i++) {
                        this.comboTOTALCODE4.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE4.SelectedItem;

                        // If two items share the same CODE, the break stops at the first one, so
                        // the lower index is the one selected.
                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE4)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE4.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE4.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE4.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE5.Equals("0")) {
                    // Each slot can select every item once while searching. With N categories, the
                    // search can change selections up to 20 × N times, each raising the selection
                    // event; with 50 categories that is up to 1,000 changes.
                    for (int i = 0; i < this.comboTOTALCODE5.Items.Count; i++) {
                        this.comboTOTALCODE5.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE5.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE5)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE5.SelectedIndex = iSelectIndex;
                    } else {
                        // A cached code that is absent from this list leaves the slot blank here.
                        // If the user then presses Save without reselecting it, 0 is written over
                        // that code in the table.
                        this.comboTOTALCODE5.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE5.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE6.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE6.Items.Count; i++) {
                        this.comboTOTALCODE6.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE6.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE6)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE6.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE6.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE6.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE7.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE7.Items.Count; i++) {
                        this.comboTOTALCODE7.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE7.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE7)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE7.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE7.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE7.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE8.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE7.Items.Count; i++) {
                        this.comboTOTALCODE8.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE8.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE8)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE8.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE8.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE8.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE9.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE9.Items.Count; i++) {
                        this.comboTOTALCODE9.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE9.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE9)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE9.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE9.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE9.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                // Each slot reads only its own cached field, so blank and filled slots can mix
                // freely. For example, slots 9 and 11 can hold codes while slot 10 is "0" and
                // stays empty.
                if (!Constants.RdnameDef.TOTALCODE10.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE10.Items.Count; i++) {
                        this.comboTOTALCODE10.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE10.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE10)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE10.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE10.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE10.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE11.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE11.Items.Count; i++) {
                        this.comboTOTALCODE11.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE11.SelectedItem;

                        // The comparison is case-sensitive as well as exact, so a cached "a1" does
                        // not match an item whose CODE is "A1".
                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE11)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE11.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE11.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE11.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE12.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE12.Items.Count; i++) {
                        this.comboTOTALCODE12.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE12.SelectedItem;

                        // ToString on the CODE cell gives the text of whatever type the column
                        // holds, so an integer 105 compares as "105". A DBNull cell gives the
                        // empty string and can only match an empty cached value.
                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE12)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE12.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE12.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE12.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE13.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE13.Items.Count; i++) {
                        this.comboTOTALCODE13.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE13.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE13)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE13.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE13.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE13.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE14.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE14.Items.Count; i++) {
                        this.comboTOTALCODE14.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE14.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE14)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE14.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE14.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE14.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE15.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE15.Items.Count; i++) {
                        this.comboTOTALCODE15.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE15.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE15)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE15.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE15.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE15.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE16.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE16.Items.Count; i++) {
                        this.comboTOTALCODE16.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE16.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE16)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE16.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE16.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE16.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                // When this runs from Read after the user has picked items, each slot is set
                // afresh from the cache. A pick in slot 17 is replaced by the cached code, or
                // cleared if that code is "0" or not in the list.
                if (!Constants.RdnameDef.TOTALCODE17.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE17.Items.Count; i++) {
                        this.comboTOTALCODE17.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE17.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE17)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE17.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE17.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE17.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE18.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE18.Items.Count; i++) {
                        this.comboTOTALCODE18.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE18.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE18)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE18.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE18.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE18.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                if (!Constants.RdnameDef.TOTALCODE19.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE19.Items.Count; i++) {
                        this.comboTOTALCODE19.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE19.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE19)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE19.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE19.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE19.SelectedIndex = -1;
                }

                blFind = false;
                iSelectIndex = -1;

                // Slot 20 is the last block. When it finishes, control returns to the caller: from
                // Load, the _blExit check follows, and from Read nothing more runs.
                if (!Constants.RdnameDef.TOTALCODE20.Equals("0")) {
                    for (int i = 0; i < this.comboTOTALCODE20.Items.Count; i++) {
                        this.comboTOTALCODE20.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboTOTALCODE20.SelectedItem;

                        if (drv.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE20)) {
                            iSelectIndex = i;
                            blFind = true;
                            break;
                        }
                    }

                    if (blFind) {
                        this.comboTOTALCODE20.SelectedIndex = iSelectIndex;
                    } else {
                        this.comboTOTALCODE20.SelectedIndex = -1;
                    }

                } else {
                    this.comboTOTALCODE20.SelectedIndex = -1;
                }





            } catch (Exception ex) {
                // This catch does not rethrow, so when Load called the search, Load still reaches
                // its _blExit check after the error is shown.
                this.DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }
        #endregion

        #region ● 버튼 이벤트
        /// <summary>
        /// Read does not refill the lists, so categories added elsewhere since the form opened are
        /// not offered until Load runs again. The search matches only against items that are
        /// already loaded.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
		{
			// Read re-applies the values cached in Constants.RdnameDef rather than keeping the
			// screen's current picks. Choices made since the last save are overwritten for the
			// slots the search handles.
			this.GetTotalOfferingCode();
		}
		/// <summary>
		/// Builds one integer per slot from the current selections and writes all twenty in a
		/// single UPDATE. It then reports completion and refreshes the cached settings. A slot
		/// counts as chosen only when its SelectedIndex is 0 or more. Typed text that matches no
		/// list item leaves the index at -1, and that slot saves as 0.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// The whole save, from reading the selections to refreshing the cache, sits in one
			// try, so the first failure skips every step after it.
			try {
                // The array holds exactly twenty parameters, one per combo in order: Param[n]
                // carries @TOTALCODE(n+1). Each @TOTALCODEn named in the UPDATE needs its
                // parameter here, or the command fails with an undeclared variable.
                SqlParameter[] Param = new SqlParameter[20];

                // SqlDbType.Int with size 4 is a 32-bit integer. The value is always set just
                // below, either to the selected code or to 0.
                Param[0] = new SqlParameter("@TOTALCODE1", SqlDbType.Int, 4);
                if (this.comboTOTALCODE1.SelectedIndex > -1) {
                    // The item is read through SelectedItem, the same DataRowView the search
                    // matched against, so the saved number comes from the CODE column of the row
                    // on screen.
                    DataRowView drv = (DataRowView)this.comboTOTALCODE1.SelectedItem;
                    // The CODE text is parsed as a 32-bit integer, so "105" becomes 105. Text that
                    // is not a whole number, or is outside the Int32 range, throws here. All
                    // twenty parameters are built before Execute runs, so such a failure in any
                    // slot means nothing is written and the catch below shows the error.
                    Param[0].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    // An empty slot is stored as 0. GetTotalOfferingCode skips a slot whose cached
                    // value is the text "0" and leaves it blank.
                    Param[0].Value = 0;
                }

                // Slot 2 follows slot 1: a selected item with CODE "110" sends 110 as @TOTALCODE2,
                // and a blank slot sends 0. Slots 3 to 20 do the same with Param[2] to Param[19].
                Param[1] = new SqlParameter("@TOTALCODE2", SqlDbType.Int, 4);
                if (this.comboTOTALCODE2.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE2.SelectedItem;
                    Param[1].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[1].Value = 0;
                }

                // If an item's own CODE were "0", choosing it would save 0. Once the cached value
                // reads "0", the search treats the slot as empty and leaves it blank instead of
                // selecting that item.
                Param[2] = new SqlParameter("@TOTALCODE3", SqlDbType.Int, 4);
                if (this.comboTOTALCODE3.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE3.SelectedItem;
                    Param[2].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[2].Value = 0;
                }

                Param[3] = new SqlParameter("@TOTALCODE4", SqlDbType.Int, 4);
                if (this.comboTOTALCODE4.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE4.SelectedItem;
                    Param[3].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[3].Value = 0;
                }

                // Convert.ToInt32 drops leading zeros, so an item with CODE "0105" is saved as
                // 105. If the cached value then reads "105", the exact text match in the search
                // does not find "0105" and the slot comes back blank.
                Param[4] = new SqlParameter("@TOTALCODE5", SqlDbType.Int, 4);
                if (this.comboTOTALCODE5.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE5.SelectedItem;
                    Param[4].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[4].Value = 0;
                }

                // A DBNull CODE becomes the empty string through ToString, and Convert.ToInt32
                // rejects that with FormatException. One chosen row without a code therefore stops
                // the whole save.
                Param[5] = new SqlParameter("@TOTALCODE6", SqlDbType.Int, 4);
                if (this.comboTOTALCODE6.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE6.SelectedItem;
                    Param[5].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[5].Value = 0;
                }

                // Convert.ToInt32 accepts surrounding spaces and a leading sign, so " 105 " saves
                // as 105 and "-3" as -3. Text with letters or a decimal point throws.
                Param[6] = new SqlParameter("@TOTALCODE7", SqlDbType.Int, 4);
                if (this.comboTOTALCODE7.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE7.SelectedItem;
                    Param[6].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[6].Value = 0;
                }

                Param[7] = new SqlParameter("@TOTALCODE8", SqlDbType.Int, 4);
                if (this.comboTOTALCODE8.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE8.SelectedItem;
                    Param[7].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[7].Value = 0;
                }

                Param[8] = new SqlParameter("@TOTALCODE9", SqlDbType.Int, 4);
                if (this.comboTOTALCODE9.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE9.SelectedItem;
                    Param[8].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[8].Value = 0;
                }

                // Param[9] carries @TOTALCODE10. The array index is one less than the number in
                // the parameter name, which is easy to misread when editing slots 10 to 20.
                Param[9] = new SqlParameter("@TOTALCODE10", SqlDbType.Int, 4);
                if (this.comboTOTALCODE10.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE10.SelectedItem;
                    Param[9].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[9].Value = 0;
                }

                Param[10] = new SqlParameter("@TOTALCODE11", SqlDbType.Int, 4);
                if (this.comboTOTALCODE11.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE11.SelectedItem;
                    Param[10].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[10].Value = 0;
                }

                Param[11] = new SqlParameter("@TOTALCODE12", SqlDbType.Int, 4);
                if (this.comboTOTALCODE12.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE12.SelectedItem;
                    Param[11].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[11].Value = 0;
                }

                Param[12] = new SqlParameter("@TOTALCODE13", SqlDbType.Int, 4);
                if (this.comboTOTALCODE13.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE13.SelectedItem;
                    Param[12].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[12].Value = 0;
                }

                Param[13] = new SqlParameter("@TOTALCODE14", SqlDbType.Int, 4);
                if (this.comboTOTALCODE14.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE14.SelectedItem;
                    Param[13].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[13].Value = 0;
                }

                Param[14] = new SqlParameter("@TOTALCODE15", SqlDbType.Int, 4);
                if (this.comboTOTALCODE15.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE15.SelectedItem;
                    Param[14].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[14].Value = 0;
                }

                Param[15] = new SqlParameter("@TOTALCODE16", SqlDbType.Int, 4);
                if (this.comboTOTALCODE16.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE16.SelectedItem;
                    Param[15].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[15].Value = 0;
                }

                Param[16] = new SqlParameter("@TOTALCODE17", SqlDbType.Int, 4);
                if (this.comboTOTALCODE17.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE17.SelectedItem;
                    Param[16].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[16].Value = 0;
                }

                Param[17] = new SqlParameter("@TOTALCODE18", SqlDbType.Int, 4);
                if (this.comboTOTALCODE18.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE18.SelectedItem;
                    Param[17].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[17].Value = 0;
                }

                Param[18] = new SqlParameter("@TOTALCODE19", SqlDbType.Int, 4);
                if (this.comboTOTALCODE19.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE19.SelectedItem;
                    Param[18].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[18].Value = 0;
                }

                // After this block all twenty entries of Param are set, and no database work has
                // happened yet. Everything up to here only reads the screen.
                Param[19] = new SqlParameter("@TOTALCODE20", SqlDbType.Int, 4);
                if (this.comboTOTALCODE20.SelectedIndex > -1) {
                    DataRowView drv = (DataRowView)this.comboTOTALCODE20.SelectedItem;
                    Param[19].Value = Convert.ToInt32(drv.Row["CODE"].ToString());
                } else {
                    Param[19].Value = 0;
                }

                // Each AppendLine ends its piece with a line break, which SQL reads as whitespace,
                // so the five pieces join into one UPDATE statement.
                StringBuilder sb = new StringBuilder();
				
                // The statement has no WHERE clause, so the twenty values are written to every row
                // the settings table holds.
                sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TableNames.RDNAMEDEF);
				// Columns TOTALCODE1 to TOTALCODE20 take the parameter of the same number. Nothing
				// checks for the same category chosen in two slots, so duplicates are saved as
				// they stand.
				sb.AppendLine(" SET TOTALCODE1 = @TOTALCODE1, TOTALCODE2 = @TOTALCODE2, TOTALCODE3 = @TOTALCODE3, TOTALCODE4 = @TOTALCODE4, TOTALCODE5 = @TOTALCODE5 ");
				// Each continuation line starts with a comma that separates it from the last
				// assignment on the line before. Dropping it would make the statement fail to
				// parse.
				sb.AppendLine(" ,TOTALCODE6 = @TOTALCODE6, TOTALCODE7 = @TOTALCODE7, TOTALCODE8 = @TOTALCODE8, TOTALCODE9 = @TOTALCODE9, TOTALCODE10 = @TOTALCODE10 ");
				sb.AppendLine(" ,TOTALCODE11 = @TOTALCODE11, TOTALCODE12 = @TOTALCODE12, TOTALCODE13 = @TOTALCODE13, TOTALCODE14 = @TOTALCODE14, TOTALCODE15 = @TOTALCODE15 ");
				// This line ends the SET list. A column added here would also need its parameter
				// in Param and a larger array.
				sb.AppendLine(" ,TOTALCODE16 = @TOTALCODE16, TOTALCODE17 = @TOTALCODE17, TOTALCODE18 = @TOTALCODE18, TOTALCODE19 = @TOTALCODE19, TOTALCODE20 = @TOTALCODE20 ");

				// sender is cast to CaldalixButton to take its text for the recorded action, so
				// this handler has to be raised by such a button. Any other sender throws
				// InvalidCastException before the update runs, and the catch shows it.
				int iRtn = DataAccess.Execute(sb.ToString(), Param, this.Name, ((IxveNix.Win.Controls.CaldalixButton)sender).Text, "-1", "없음");
				
				// The completion message appears before the cached settings are refreshed. If the
				// refresh throws, the table has already been updated and the user sees the error
				// after the success message.
				this.InformationMessage("자료 처리가 완료되었습니다.");
				// Read uses only the values in Constants.RdnameDef, so whatever this call leaves
				// there is what the next Read selects. Updating the table alone does not change
				// what the screen shows.
				Constants.RdnameDef.SetGroupCodeInfo();
			} catch (Exception ex) {
				// Errors from building the parameters, from the update and from the cache refresh
				// all land here. A failure before Execute leaves the table untouched.
				this.DisplayError(this.Name, ex.Message, ex);
			} finally {
			}
		}
		/// <summary>
		/// Close sits in a try so that an exception raised while the form closes is shown through
		/// DisplayError instead of escaping the click handler.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			try {
				this.Close();
			} catch (Exception ex) {
				this.DisplayError(this.Name, ex.Message, ex);
			} finally {
			}
		}
		/// <summary>
		/// Clear neither searches nor saves, so pressing Read afterwards selects the cached codes
		/// again.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			try {
				// Clearing only changes the screen. The table keeps its codes until Save, which
				// then writes 0 for every blank slot.
				this.comboTOTALCODE1.SelectedIndex = -1;
				this.comboTOTALCODE2.SelectedIndex = -1;
				this.comboTOTALCODE3.SelectedIndex = -1;
				this.comboTOTALCODE4.SelectedIndex = -1;
				this.comboTOTALCODE5.SelectedIndex = -1;
				this.comboTOTALCODE6.SelectedIndex = -1;
				this.comboTOTALCODE7.SelectedIndex = -1;
				this.comboTOTALCODE8.SelectedIndex = -1;
				this.comboTOTALCODE9.SelectedIndex = -1;
				this.comboTOTALCODE10.SelectedIndex = -1;
				this.comboTOTALCODE11.SelectedIndex = -1;
				this.comboTOTALCODE12.SelectedIndex = -1;
				this.comboTOTALCODE13.SelectedIndex = -1;
				this.comboTOTALCODE14.SelectedIndex = -1;
				this.comboTOTALCODE15.SelectedIndex = -1;
				this.comboTOTALCODE16.SelectedIndex = -1;
				this.comboTOTALCODE17.SelectedIndex = -1;
				this.comboTOTALCODE18.SelectedIndex = -1;
				this.comboTOTALCODE19.SelectedIndex = -1;
				this.comboTOTALCODE20.SelectedIndex = -1;
			} catch (Exception ex) {
				this.DisplayError(this.Name, ex.Message, ex);
			} finally {
			}
        }
        #endregion
    }
}
