/*
 * Lets a user pick default codes for a combined-offering entry form and then writes the grid's
 * rows as income detail records. The search button sets each of the twenty code combo boxes to the
 * code configured for it. The apply button walks every grid row and code slot and calls
 * GetCashCode first, which refills the shared _sec1 to _sec4, _iosection and _iosections fields
 * that the insert then reads. Once every insert is built, it deletes the earlier combined entries
 * for the chosen date and counter, runs all the inserts in one ExecuteMultiple call, and closes
 * the form.
 */
#region
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using BraneVex.Properties;
using static IxveNix.Win.Constants;
using DataAccess = IxveNix.Win.DataAccess;

#endregion

namespace BraneVex.Forms.수입기록
{
    public partial class 종합헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Sets each of comboInputCode1 to comboInputCode20 to its configured combined code,
        /// TOTALCODE1 to TOTALCODE20, with the same block repeated once per combo. An exception
        /// from any block goes to DisplayError, and the combos after it are left untouched while
        /// the earlier ones keep their new selection.
        /// </summary>
        private void GetTotalOfferingCode()
        {

            //종합선택일때 종합선택코드에 해당하는 코드를 선택한다.
            try
            {
                    // aa records whether the scan found a match, and seq holds the index where it
                    // was found. Both are reset before every block so one combo's result never
                    // carries into the next.
                    bool aa = false;
                    int seq = -1;
                    // A configured value of "0" means this combo has no default code, and the else
                    // branch clears it instead of scanning.
                    if (!Constants.RdnameDef.TOTALCODE1.Equals("0"))
                    {
                        // With an empty item list the loop body never runs, so aa stays false and
                        // the combo's selection is not changed.
                        for (int countcode1 = 0; countcode1 < this.comboInputCode1.Items.Count; countcode1++)
                        {

                            // The scan moves the real selection so it can read SelectedItem. A
                            // ComboBox raises SelectedIndexChanged each time the index changes, so
                            // any handler on this combo runs for each item passed over.
                            this.comboInputCode1.SelectedIndex = countcode1;
                            // The cast works only when the combo is bound to a DataView or
                            // DataTable. Any other item type throws InvalidCastException, which
                            // ends the method in the catch.
                            DataRowView Row1 = (DataRowView)this.comboInputCode1.SelectedItem;
                            // This is an exact string comparison of the CODE column's text. For
                            // example, a configured "7" does not match a row whose CODE reads
                            // "07".
                            if (Row1.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE1))
                            {
                                seq = countcode1;
                                aa = true;
                                break;
                            }

                        }
                        // On a match, seq already equals the index the loop stopped at, so this
                        // assignment sets the same selection again.
                        if (aa == true)
                        {
                            this.comboInputCode1.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        // An index of -1 clears the selection, so the combo shows no code.
                        this.comboInputCode1.SelectedIndex = -1;
                    }

                    // Second combo: the same scan, matched against TOTALCODE2.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE2.Equals("0"))
                    {
                        for (int countcode2 = 0; countcode2 < this.comboInputCode2.Items.Count; countcode2++)
                        {

                            this.comboInputCode2.SelectedIndex = countcode2;
                            DataRowView Row2 = (DataRowView)this.comboInputCode2.SelectedItem;
                            if (Row2.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE2))
                            {
                                seq = countcode2;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode2.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode2.SelectedIndex = -1;
                    }

                    // Third combo, matched against TOTALCODE3, following the same steps as the
                    // first block.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE3.Equals("0"))
                    {
                        for (int countcode3 = 0; countcode3 < this.comboInputCode3.Items.Count; countcode3++)
                        {

                            this.comboInputCode3.SelectedIndex = countcode3;
                            DataRowView Row3 = (DataRowView)this.comboInputCode3.SelectedItem;
                            if (Row3.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE3))
                            {
                                seq = countcode3;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode3.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode3.SelectedIndex = -1;
                    }

                    // Fourth combo, matched against TOTALCODE4.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE4.Equals("0"))
                    {
                        for (int countcode4 = 0; countcode4 < this.comboInputCode4.Items.Count; countcode4++)
                        {

                            this.comboInputCode4.SelectedIndex = countcode4;
                            DataRowView Row4 = (DataRowView)this.comboInputCode4.SelectedItem;
                            if (Row4.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE4))
                            {
                                seq = countcode4;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode4.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode4.SelectedIndex = -1;
                    }

                    // Fifth combo, matched against TOTALCODE5.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE5.Equals("0"))
                    {
                        for (int countcode5 = 0; countcode5 < this.comboInputCode5.Items.Count; countcode5++)
                        {

                            this.comboInputCode5.SelectedIndex = countcode5;
                            DataRowView Row5 = (DataRowView)this.comboInputCode5.SelectedItem;
                            if (Row5.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE5))
                            {
                                seq = countcode5;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode5.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode5.SelectedIndex = -1;
                    }

                    // Sixth combo, matched against TOTALCODE6.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE6.Equals("0"))
                    {
                        for (int countcode6 = 0; countcode6 < this.comboInputCode6.Items.Count; countcode6++)
                        {

                            this.comboInputCode6.SelectedIndex = countcode6;
                            DataRowView Row6 = (DataRowView)this.comboInputCode6.SelectedItem;
                            if (Row6.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE6))
                            {
                                seq = countcode6;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode6.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode6.SelectedIndex = -1;
                    }

                    // Seventh combo, matched against TOTALCODE7.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE7.Equals("0"))
                    {
                        for (int countcode7 = 0; countcode7 < this.comboInputCode7.Items.Count; countcode7++)
                        {

                            this.comboInputCode7.SelectedIndex = countcode7;
                            DataRowView Row7 = (DataRowView)this.comboInputCode7.SelectedItem;
                            if (Row7.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE7))
                            {
                                seq = countcode7;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode7.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode7.SelectedIndex = -1;
                    }



                    // Eighth combo, matched against TOTALCODE8.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE8.Equals("0"))
                    {
                        for (int countcode8 = 0; countcode8 < this.comboInputCode8.Items.Count; countcode8++)
                        {

                            this.comboInputCode8.SelectedIndex = countcode8;
                            DataRowView Row8 = (DataRowView)this.comboInputCode8.SelectedItem;
                            if (Row8.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE8))
                            {
                                seq = countcode8;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode8.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode8.SelectedIndex = -1;
                    }

                    // Ninth combo, matched against TOTALCODE9.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE9.Equals("0"))
                    {
                        for (int countcode9 = 0; countcode9 < this.comboInputCode9.Items.Count; countcode9++)
                        {

                            this.comboInputCode9.SelectedIndex = countcode9;
                            DataRowView Row9 = (DataRowView)this.comboInputCode9.SelectedItem;
                            if (Row9.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE9))
                            {
                                seq = countcode9;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode9.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode9.SelectedIndex = -1;
                    }

                    // Tenth combo, matched against TOTALCODE10.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE10.Equals("0"))
                    {
                        for (int countcode10 = 0; countcode10 < this.comboInputCode10.Items.Count; countcode10++)
                        {

                            this.comboInputCode10.SelectedIndex = countcode10;
                            DataRowView Row10 = (DataRowView)this.comboInputCode10.SelectedItem;
                            if (Row10.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE10))
                            {
                                seq = countcode10;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode10.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode10.SelectedIndex = -1;
                    }

                    // Eleventh combo, matched against TOTALCODE11.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE11.Equals("0"))
                    {
                        for (int countcode11 = 0; countcode11 < this.comboInputCode11.Items.Count; countcode11++)
                        {

                            this.comboInputCode11.SelectedIndex = countcode11;
                            DataRowView Row11 = (DataRowView)this.comboInputCode11.SelectedItem;
                            if (Row11.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE11))
                            {
                                seq = countcode11;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode11.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode11.SelectedIndex = -1;
                    }

                    // Twelfth combo, matched against TOTALCODE12.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE12.Equals("0"))
                    {
                        for (int countcode12 = 0; countcode12 < this.comboInputCode12.Items.Count; countcode12++)
                        {

                            this.comboInputCode12.SelectedIndex = countcode12;
                            DataRowView Row12 = (DataRowView)this.comboInputCode12.SelectedItem;
                            if (Row12.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE12))
                            {
                                seq = countcode12;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode12.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode12.SelectedIndex = -1;
                    }

                    // Thirteenth combo, matched against TOTALCODE13.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE13.Equals("0"))
                    {
                        for (int countcode13 = 0; countcode13 < this.comboInputCode13.Items.Count; countcode13++)
                        {

                            this.comboInputCode13.SelectedIndex = countcode13;
                            DataRowView Row13 = (DataRowView)this.comboInputCode13.SelectedItem;
                            if (Row13.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE13))
                            {
                                seq = countcode13;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode13.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode13.SelectedIndex = -1;
                    }

                    // Fourteenth combo, matched against TOTALCODE14.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE14.Equals("0"))
                    {
                        for (int countcode14 = 0; countcode14 < this.comboInputCode14.Items.Count; countcode14++)
                        {

                            this.comboInputCode14.SelectedIndex = countcode14;
                            DataRowView Row14 = (DataRowView)this.comboInputCode14.SelectedItem;
                            if (Row14.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE14))
                            {
                                seq = countcode14;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode14.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode14.SelectedIndex = -1;
                    }

                    // Fifteenth combo, matched against TOTALCODE15.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE15.Equals("0"))
                    {
                        for (int countcode15 = 0; countcode15 < this.comboInputCode15.Items.Count; countcode15++)
                        {

                            this.comboInputCode15.SelectedIndex = countcode15;
                            DataRowView Row15 = (DataRowView)this.comboInputCode15.SelectedItem;
                            if (Row15.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE15))
                            {
                                seq = countcode15;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode15.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode15.SelectedIndex = -1;
                    }

                    // Sixteenth combo, matched against TOTALCODE16.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE16.Equals("0"))
                    {
                        for (int countcode16 = 0; countcode16 < this.comboInputCode16.Items.Count; countcode16++)
                        {

                            this.comboInputCode16.SelectedIndex = countcode16;
                            DataRowView Row16 = (DataRowView)this.comboInputCode16.SelectedItem;
                            if (Row16.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE16))
                            {
                                seq = countcode16;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode16.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode16.SelectedIndex = -1;
                    }

                    // Seventeenth combo, matched against TOTALCODE17.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE17.Equals("0"))
                    {
                        for (int countcode17 = 0; countcode17 < this.comboInputCode17.Items.Count; countcode17++)
                        {

                            this.comboInputCode17.SelectedIndex = countcode17;
                            DataRowView Row17 = (DataRowView)this.comboInputCode17.SelectedItem;
                            if (Row17.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE17))
                            {
                                seq = countcode17;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode17.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode17.SelectedIndex = -1;
                    }

                    // Eighteenth combo, matched against TOTALCODE18.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE18.Equals("0"))
                    {
                        for (int countcode18 = 0; countcode18 < this.comboInputCode18.Items.Count; countcode18++)
                        {

                            this.comboInputCode18.SelectedIndex = countcode18;
                            DataRowView Row18 = (DataRowView)this.comboInputCode18.SelectedItem;
                            if (Row18.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE18))
                            {
                                seq = countcode18;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode18.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode18.SelectedIndex = -1;
                    }

                    // Nineteenth combo, matched against TOTALCODE19.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE19.Equals("0"))
                    {
                        for (int countcode19 = 0; countcode19 < this.comboInputCode19.Items.Count; countcode19++)
                        {

                            this.comboInputCode19.SelectedIndex = countcode19;
                            DataRowView Row19 = (DataRowView)this.comboInputCode19.SelectedItem;
                            if (Row19.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE19))
                            {
                                seq = countcode19;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode19.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode19.SelectedIndex = -1;
                    }

                    // Twentieth and last combo, matched against TOTALCODE20. After this block the
                    // method returns with no value, because its only effect is on the combos'
                    // selections.
                    aa = false;
                    seq = -1;
                    if (!Constants.RdnameDef.TOTALCODE20.Equals("0"))
                    {
                        for (int countcode20 = 0; countcode20 < this.comboInputCode20.Items.Count; countcode20++)
                        {

                            this.comboInputCode20.SelectedIndex = countcode20;
                            DataRowView Row20 = (DataRowView)this.comboInputCode20.SelectedItem;
                            if (Row20.Row["CODE"].ToString().Equals(Constants.RdnameDef.TOTALCODE20))
                            {
                                seq = countcode20;
                                aa = true;
                                break;
                            }

                        }
                        if (aa == true)
                        {
                            this.comboInputCode20.SelectedIndex = seq;
                        }
                    }
                    else
                    {
                        this.comboInputCode20.SelectedIndex = -1;
                    }


            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally
            {
            }

        }

        /// <summary>
        /// The search button runs no query. It only puts the twenty code combos back on their
        /// configured defaults.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetTotalOfferingCode();
        }

        /// <summary>
        /// Turns each grid row into up to twenty IODETAIL1D inserts, one per code slot whose code
        /// is not zero. It replaces the earlier combined entries only when at least one insert was
        /// built.
        /// </summary>
        private void btnResDay_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The cash year is worked out from the start date picker and the cash constants,
                // then stored in the form field before any rows are read.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // The button is hidden so it cannot be pressed a second time. The form closes in
                // finally whatever happens.
                btnResDay.Visible = false;

                // alsql collects one insert statement per nonzero code slot. alsqlValue is the
                // column list reused for each statement.
                ArrayList alsql = new ArrayList();
                ArrayList alsqlValue = new ArrayList();
                // This list gets one (IOPERSID, IOPERS) pair per insert, so its length always
                // equals alsql's, and it is passed with the batch to ExecuteMultiple.
                ArrayList arrSendMsgLevelHigh = new ArrayList();
                string hanguk = string.Empty;
                string insertclause = string.Empty;

                // Every cell read with .Value.ToString() must hold a value, because a null cell
                // throws there. That stops the whole apply before anything is deleted.
                foreach (DataGridViewRow detai11Row in detail1DataGridView.Rows)
                {
                    alsqlValue.Clear();
                    // i runs from 1 to 20 and picks the matching CODEi, MONEYi and ETCi columns of
                    // the same row.
                    for (int i = 1; i < 21; i++)
                    {
                        //각 코드 검색..
                        hanguk = Convert.ToString(Code.GetZero(detai11Row.Cells["CODE" + i.ToString()].Value.ToString()));
                        // GetCashCode has to run before the SEC and section values are added
                        // below, because it overwrites the shared fields they come from. It also
                        // runs for a zero code, but that result is not used.
                        GetCashCode(hanguk, detai11Row.Cells["YEAR"].Value.ToString());

                        // Zero marks an empty code slot. For example, a row with CODE1 = 101,
                        // CODE2 = 0 and CODE3 = 205 produces two inserts, one for slot 1 and one
                        // for slot 3.
                        if (!hanguk.Equals("0"))
                        {
                            // The list is cleared again for each slot. GetInsertClause turns it
                            // into a string before the next slot, so reusing the list does not
                            // change statements already built.
                            alsqlValue.Clear();

                            // The YEAR cell must parse as an integer here. A non-numeric value
                            // throws FormatException, which goes to the catch before anything is
                            // deleted.
                            alsqlValue.Add(new DictionaryEntry("YEAR", Convert.ToInt32(detai11Row.Cells["YEAR"].Value.ToString())));
                            // IO is fixed at 1, the same value the delete filter uses, so a rerun
                            // finds these rows again.
                            alsqlValue.Add(new DictionaryEntry("IO", 1));
                            // IODATE1 comes from each grid row, while the delete filter takes its
                            // date from the date picker instead.
                            alsqlValue.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(detai11Row.Cells["IODATE1"].Value)));
                            alsqlValue.Add(new DictionaryEntry("MONTH", Convert.ToString(detai11Row.Cells["MONTH"].Value.ToString())));
                            alsqlValue.Add(new DictionaryEntry("PART", Convert.ToString(detai11Row.Cells["PART"].Value.ToString())));
                            alsqlValue.Add(new DictionaryEntry("COUNTMAN", Convert.ToString(detai11Row.Cells["COUNTMAN"].Value.ToString())));
                            alsqlValue.Add(new DictionaryEntry("COUNTPART", Convert.ToString(detai11Row.Cells["COUNTPART"].Value.ToString())));
                            alsqlValue.Add(new DictionaryEntry("WEEKS", Convert.ToString(detai11Row.Cells["WEEKS"].Value.ToString())));
                            // The write time is stored as an OLE Automation date, a double that
                            // counts days since 30 December 1899.
                            alsqlValue.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                            alsqlValue.Add(new DictionaryEntry("IOPERS", Convert.ToString(detai11Row.Cells["IOPERS"].Value.ToString())));
                            // IOPERSID and IOPERSHID go through Code.GetZero before the integer
                            // conversion, so these cells are not read with ToString first.
                            alsqlValue.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(Code.GetZero(detai11Row.Cells["IOPERSID"].Value))));
                            alsqlValue.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(Code.GetZero(detai11Row.Cells["IOPERSHID"].Value))));
                            alsqlValue.Add(new DictionaryEntry("PARTNER", Convert.ToString(detai11Row.Cells["PARTNER"].Value.ToString())));
                            alsqlValue.Add(new DictionaryEntry("USRNAME", detai11Row.Cells["USRNAME"].Value.ToString()));
                            // CODE is converted from the raw cell value, not from the hanguk
                            // string that was checked above.
                            alsqlValue.Add(new DictionaryEntry("CODE", Convert.ToInt32(detai11Row.Cells["CODE" + i.ToString()].Value)));
                            alsqlValue.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(Code.GetZero(detai11Row.Cells["MONEY" + i.ToString()].Value))));
                            alsqlValue.Add(new DictionaryEntry("ETC", Convert.ToString(detai11Row.Cells["ETC" + i.ToString()].Value.ToString())));

                            // These six values are whatever GetCashCode left for this slot's code
                            // and year. If it found no INOUT1 row, they are 0 and empty strings.
                            alsqlValue.Add(new DictionaryEntry("SEC1", this._sec1));
                            alsqlValue.Add(new DictionaryEntry("SEC2", this._sec2));
                            alsqlValue.Add(new DictionaryEntry("SEC3", this._sec3));
                            alsqlValue.Add(new DictionaryEntry("SEC4", this._sec4));
                            alsqlValue.Add(new DictionaryEntry("IOSECTION", this._iosection));
                            alsqlValue.Add(new DictionaryEntry("IOSECTIONS", this._iosections));
                            // This marker is what the delete filter matches on, so applying again
                            // replaces the earlier combined entries rather than adding duplicates.
                            alsqlValue.Add(new DictionaryEntry("TOTALOFFERING", "종합"));

                            // The statement is built right away, so alsqlValue can be cleared and
                            // refilled for the next slot.
                            insertclause = SQLStringBuilder.GetInsertClause("IODETAIL1D", alsqlValue);
                            // The key is IOPERSID and the value is IOPERS, one pair for this
                            // insert.
                            arrSendMsgLevelHigh.Add(new DictionaryEntry(detai11Row.Cells["IOPERSID"].Value.ToString(), detai11Row.Cells["IOPERS"].Value.ToString()));
                            alsql.Add(insertclause);
                        }
                    }
                }

                // When no row has a nonzero code, nothing is deleted or inserted and no message is
                // shown. The form still closes in finally.
                if (alsql.Count > 0)
                {
                    // The earlier combined entries are deleted right before the inserts, once every
                    // insert is built, so an error while building leaves them in place. The filter
                    // covers income (IO 1), the chosen date, the combined-offering marker and the
                    // selected counter, so other entries on the same date stay.
                    ArrayList alDelete = new ArrayList();
                    alDelete.Add(new DictionaryEntry("IO", 1));
                    // The hyphens are removed from the picker value and the rest is parsed as an
                    // integer, so it can be compared with the numeric IODATE1 column.
                    alDelete.Add(new DictionaryEntry("IODATE1", Convert.ToInt32((timeIODateStart.Value).Replace("-", "").ToString())));
                    alDelete.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                    // The counter filter takes the combo's display text, not the COUNTMAN cells of
                    // the grid rows.
                    alDelete.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text));
                    string deleteClause = SQLStringBuilder.GetDeleteClause(TableNames.IODETAIL1D, alDelete);
                    // The delete is its own call, made before the batch. Its return value is
                    // overwritten by the batch call on the next statement and is never checked.
                    int result = DataAccess.Execute(deleteClause, this.Name, "적용");

                    //input
                    result = DataAccess.ExecuteMultiple(alsql, this.Name, "적용", arrSendMsgLevelHigh);
                    
                    // This message shows whenever neither the delete nor the batch throws.
                    // Afterwards the finally block closes the form.
                    InformationMessage("자료 처리가 완료 되었습니다. 상세 내역은 개인헌금 수입기록 화면에서 확인하세요.");



                }


            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); } finally { this.Close(); }
        }

        /// <summary>
        /// Closes the form. Any exception raised during Close goes to DisplayError.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); } finally { }
        }

        /// <summary>
        /// Fills the shared fields _sec1 to _sec4, _iosection and _iosections from the INOUT1 row
        /// that matches the given code and year. The caller reads these fields right after the
        /// call, because the method returns nothing.
        /// </summary>
        public void GetCashCode(string targetCode, string targetYear)
        {
            try
            {
                // The fields are reset first, so a code with no matching row leaves zeros and
                // empty strings rather than the previous code's values.
                _sec1 = 0;
                _sec2 = 0;
                _sec3 = 0;
                _sec4 = 0;
                _iosection = "";
                _iosections = "";

                int codeValue;
                int yearValue;
                // If either string does not parse, TryParse leaves the value as 0 and the query
                // runs with 0.
                int.TryParse(targetCode, out codeValue);
                int.TryParse(targetYear, out yearValue);

                StringBuilder sbSQL = new StringBuilder();


                sbSQL.Append("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                sbSQL.Append(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sbSQL.Append(",[HASCHILD], [DEPTH], [IO] ");
                sbSQL.Append(" FROM INOUT1");
                // Only integers are put into the SQL text. The INGUGU00 bound leaves out any code
                // at or above that value, and such codes behave like a missing row.
                sbSQL.Append(" WHERE [CODE] =" + codeValue + " AND [YEAR] = " + yearValue + " AND CODE < " + Constants.RdnameDef.INGUGU00 + " ORDER BY IO, CODE ");

                // There is no catch here, so an error from the query goes to the caller. In
                // btnResDay_Click that caller's catch runs and the form then closes.
                System.Data.DataSet ds = DataAccess.GetDataSet(sbSQL.ToString());

                // Each pass of the loop reads Rows[0], not aRow. The result is the first row in
                // IO, CODE order, no matter how many rows match.
                foreach (System.Data.DataRow aRow in ds.Tables[0].Rows)
                {
                    _sec1 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC1"]));
                    _sec2 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC2"]));
                    _sec3 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC3"]));
                    _sec4 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC4"]));
                    _iosections = ds.Tables[0].Rows[0]["SECTION"].ToString();
                    // The four section names are joined with two spaces. For example, sections
                    // "A", "B", "C" and "D" give "A  B  C  D".
                    _iosection = ds.Tables[0].Rows[0]["SECTION1"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION2"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION3"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION4"].ToString();
                }
            }
            finally
            {
               
            }

        }

    }
}
