/*
 * Fills twenty input-code combos from the configured TOTALCODE1..TOTALCODE20 values, and turns the
 * rows of detail1DataGridView into per-code INSERT statements for IODETAIL1D. btnSearch_Click runs
 * the combo matching. btnResDay_Click walks each grid row and each of its twenty CODEk/MONEYk/ETCk
 * column sets. For every nonzero code it calls GetCashCode, which loads that code's section values
 * from INOUT1 into the shared fields _sec1.._sec4, _iosection and _iosections, and then builds an
 * insert from the row cells plus those fields. Only after all inserts are built are the matching
 * earlier "종합" rows deleted and the batch executed, and the form then closes whether the work
 * succeeded or failed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 신림동산종합헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the same steps twenty times, pairing comboInputCodeN with
        /// Constants.RdnameDef.TOTALCODEN by number, so combo N is only ever compared against
        /// TOTALCODEN. A configured value of "0" clears that combo's selection. Any other value is
        /// looked up by scanning the combo's items for a bound row whose CODE column text equals
        /// it.
        /// </summary>
        private void GetTotalOfferingCode()
        {
            try
            {
                // findYN records whether the scan hit a match, and itemnum keeps the matching
                // index; both are reset before each of the twenty blocks so one combo's result
                // never carries into the next.
                Boolean findYN = false;
                int itemnum = -1;

                // The string "0" is the "no code configured" marker and skips the scan entirely;
                // every other string, including an empty one, goes through the item scan.
                if (!Constants.RdnameDef.TOTALCODE1.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode1.Items.Count; i++)
                    {
                        // The scan works by moving the real selection one item at a time, so each
                        // step is a WinForms selection change and raises the combo's
                        // SelectedIndexChanged event for every item visited until the match.
                        comboInputCode1.SelectedIndex = i;

                        // The cast requires the combo to be bound to a DataView-style source whose
                        // rows have a CODE column; an item of any other type throws here and jumps
                        // to the catch, leaving later combos untouched.
                        DataRowView MyRowView = ((DataRowView)comboInputCode1.SelectedItem);
                        // string.Equals is an ordinal, exact text comparison, so a CODE of 7 gives
                        // "7" and matches a configured "7" but not "07" or " 7".
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE1)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode1.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    // Clearing to -1 shows an empty combo for a code configured as "0".
                    comboInputCode1.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                // Same steps as the first block, for comboInputCode2 and TOTALCODE2.
                if (!Constants.RdnameDef.TOTALCODE2.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode2.Items.Count; i++)
                    {
                        comboInputCode2.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode2.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE2)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode2.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode2.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE3.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode3.Items.Count; i++)
                    {
                        comboInputCode3.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode3.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE3)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode3.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode3.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE4.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode4.Items.Count; i++)
                    {
                        comboInputCode4.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode4.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE4)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode4.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode4.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE5.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode5.Items.Count; i++)
                    {
                        comboInputCode5.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode5.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE5)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode5.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode5.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE6.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode6.Items.Count; i++)
                    {
                        comboInputCode6.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode6.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE6)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode6.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode6.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE7.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode7.Items.Count; i++)
                    {
                        comboInputCode7.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode7.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE7)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode7.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode7.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE8.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode8.Items.Count; i++)
                    {
                        comboInputCode8.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode8.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE8)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode8.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode8.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE9.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode9.Items.Count; i++)
                    {
                        comboInputCode9.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode9.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE9)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode9.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode9.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                // Tenth block; the pattern is unchanged, so a change to the matching rule has to
                // be made in all twenty blocks alike to keep the combos consistent.
                if (!Constants.RdnameDef.TOTALCODE10.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode10.Items.Count; i++)
                    {
                        comboInputCode10.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode10.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE10)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode10.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode10.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE11.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode11.Items.Count; i++)
                    {
                        comboInputCode11.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode11.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE11)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode11.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode11.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE12.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode12.Items.Count; i++)
                    {
                        comboInputCode12.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode12.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE12)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode12.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode12.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE13.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode13.Items.Count; i++)
                    {
                        comboInputCode13.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode13.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE13)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode13.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode13.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE14.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode14.Items.Count; i++)
                    {
                        comboInputCode14.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode14.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE14)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode14.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode14.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE15.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode15.Items.Count; i++)
                    {
                        comboInputCode15.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode15.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE15)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode15.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode15.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE16.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode16.Items.Count; i++)
                    {
                        comboInputCode16.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode16.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE16)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode16.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode16.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE17.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode17.Items.Count; i++)
                    {
                        comboInputCode17.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode17.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE17)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode17.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode17.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE18.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode18.Items.Count; i++)
                    {
                        comboInputCode18.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode18.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE18)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode18.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode18.SelectedIndex = -1;
                }


                // Nineteenth block, identical to the others apart from the combo and constant it
                // uses.
                findYN = false;
                itemnum = -1;
                if (!Constants.RdnameDef.TOTALCODE19.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode19.Items.Count; i++)
                    {
                        comboInputCode19.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode19.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE19)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode19.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode19.SelectedIndex = -1;
                }

                findYN = false;
                itemnum = -1;
                // Last of the twenty blocks; the count twenty matches the CODE1..CODE20 columns
                // that btnResDay_Click reads from the grid.
                if (!Constants.RdnameDef.TOTALCODE20.Equals("0"))
                {
                    for (int i = 0; i < comboInputCode20.Items.Count; i++)
                    {
                        comboInputCode20.SelectedIndex = i;

                        DataRowView MyRowView = ((DataRowView)comboInputCode20.SelectedItem);
                        if (MyRowView.Row["CODE"].ToString().Equals((Constants.RdnameDef.TOTALCODE20)))
                        {
                            itemnum = i;
                            findYN = true;
                            break;

                        }
                    }

                    if (findYN == true)
                    {
                        comboInputCode20.SelectedIndex = itemnum;
                    }
                }
                else
                {
                    comboInputCode20.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                // An exception in any block stops the remaining blocks; combos already handled
                // keep the selection they were given, and the error is shown instead of being
                // rethrown.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Re-applies the configured total-offering codes to the twenty combos; it reads no grid
        /// data and writes nothing to the database.
        /// </summary>
        private void btnSearch_Click(Object sender, EventArgs e)
        {
            GetTotalOfferingCode();
        }

        /// <summary>
        /// Converts every nonzero code in the grid into its own IODETAIL1D row tagged "종합",
        /// replacing earlier tagged rows for the chosen date and counter, and then closes the form
        /// in every case.
        /// </summary>
        private void btnResDay_Click(Object sender, EventArgs e)
        {
            try
            {
                // Computed from the start-date text and the Cash constants before any grid work; a
                // failure here is caught below, and the form still closes.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                                                       Constants.Cash.CASHGUBUNBASIC
                                                                     , timeIODateStart.Value
                                                                     , Constants.Cash.CASHDAY
                                                                     , Constants.Cash.INPUTMETHOD);

                // Hidden before the work starts and never shown again in this method; the finally
                // block closes the form either way.
                btnResDay.Visible = false;

                // coll gathers one INSERT statement per nonzero code, in grid order; nothing is
                // sent to the database until all of them are built.
                ArrayList coll = new ArrayList();
                // 리스트 is the column/value list for one insert at a time, handed to
                // SQLStringBuilder.GetInsertClause and then rebuilt for the next code.
                ArrayList 리스트 = new ArrayList();
                // 리스트1 gets one IOPERSID/IOPERS entry per insert, added right next to the matching
                // coll entry, so both lists keep the same count and order when passed to
                // ExecuteMultiple.
                ArrayList 리스트1 = new ArrayList();

                // strQuery holds the current cell's code text, not SQL; sqlQuery holds the
                // generated insert.
                String strQuery = string.Empty;
                String sqlQuery = string.Empty;

                // 종합현금 기장 Grid를 돌면서
                foreach (DataGridViewRow rdr in detail1DataGridView.Rows)
                {
                    // Cleared for each grid row; the clear inside the loop below also drops the
                    // previous code's entries within one row.
                    리스트.Clear();

                    // k runs 1 to 20 to address the column sets CODE1/MONEY1/ETC1 through
                    // CODE20/MONEY20/ETC20 of each row.
                    for (int k = 1; k < 21; k++)
                    {
                        // 합계목에 해당하는 코드 가져옴
                        strQuery = Convert.ToString(Code.GetZero(rdr.Cells["CODE" + k.ToString()].Value.ToString()));

                        // 가져온 코드의 섹션 가져온다.
                        GetCashCode(strQuery, rdr.Cells["YEAR"].Value.ToString());

                        // 코드가 셋팅된 종합 현금에이면 리스트 생성
                        if (!strQuery.Equals("0"))
                        {
                            // GetCashCode has already run just above, even for a "0" code, and has
                            // set the section fields read further down, so that call must stay
                            // ahead of this list building. This clear ensures the list holds only
                            // the current code's columns.
                            리스트.Clear();

                            // Each value is converted here, so a non-numeric YEAR or a null cell
                            // Value throws during building; the catch then reports it before any
                            // delete or insert has run.
                            리스트.Add(new DictionaryEntry("YEAR", Convert.ToInt32(rdr.Cells["YEAR"].Value.ToString())));
                            // IO is fixed at 1 for every insert, the same value the delete filter
                            // below uses.
                            리스트.Add(new DictionaryEntry("IO", Convert.ToInt32("1")));
                            // IODATE1 is taken from the grid cell, while the delete filter takes
                            // its date from timeIODateStart.
                            리스트.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(rdr.Cells["IODATE1"].Value)));
                            리스트.Add(new DictionaryEntry("MONTH", Convert.ToString(rdr.Cells["MONTH"].Value.ToString())));
                            리스트.Add(new DictionaryEntry("PART", Convert.ToString(rdr.Cells["PART"].Value.ToString())));
                            리스트.Add(new DictionaryEntry("COUNTMAN", Convert.ToString(rdr.Cells["COUNTMAN"].Value.ToString())));
                            리스트.Add(new DictionaryEntry("COUNTPART", Convert.ToString(rdr.Cells["COUNTPART"].Value.ToString())));
                            리스트.Add(new DictionaryEntry("WEEKS", Convert.ToString(rdr.Cells["WEEKS"].Value.ToString())));
                            // The write time is stored as an OLE Automation double read once per
                            // insert, so rows in one run carry close but not necessarily equal
                            // timestamps.
                            리스트.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                            리스트.Add(new DictionaryEntry("IOPERS", Convert.ToString(rdr.Cells["IOPERS"].Value.ToString())));
                            // The two ID cells pass through Code.GetZero before conversion, unlike
                            // the text cells above, which call ToString on the cell Value
                            // directly.
                            리스트.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(Code.GetZero(rdr.Cells["IOPERSID"].Value))));
                            리스트.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(Code.GetZero(rdr.Cells["IOPERSHID"].Value))));
                            리스트.Add(new DictionaryEntry("PARTNER", Convert.ToString(rdr.Cells["PARTNER"].Value.ToString())));
                            리스트.Add(new DictionaryEntry("USRNAME", rdr.Cells["USRNAME"].Value.ToString()));

                            // The code is converted from the raw cell value here, after the "0"
                            // check above has already excluded empty codes.
                            리스트.Add(new DictionaryEntry("CODE", Convert.ToInt32(rdr.Cells["CODE" + k.ToString()].Value)));
                            // MONEYk passes through Code.GetZero before the decimal conversion;
                            // ETCk below is copied as text.
                            리스트.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(Code.GetZero(rdr.Cells["MONEY" + k.ToString()].Value))));

                            리스트.Add(new DictionaryEntry("ETC", Convert.ToString(rdr.Cells["ETC" + k.ToString()].Value.ToString())));

                            // These six values are whatever the latest GetCashCode call left
                            // behind; when INOUT1 has no row for this code and year, they are 0
                            // and empty strings.
                            리스트.Add(new DictionaryEntry("SEC1", _sec1));
                            리스트.Add(new DictionaryEntry("SEC2", _sec2));
                            리스트.Add(new DictionaryEntry("SEC3", _sec3));
                            리스트.Add(new DictionaryEntry("SEC4", _sec4));
                            리스트.Add(new DictionaryEntry("IOSECTION", _iosection));
                            리스트.Add(new DictionaryEntry("IOSECTIONS", _iosections));

                            // The "종합" tag marks rows written by this method; the delete below
                            // removes only rows with this tag, so untagged rows for the same day
                            // and counter stay.
                            리스트.Add(new DictionaryEntry("TOTALOFFERING", "종합"));

                            // 종합현금의 자료를 새로운테이블로 만든다.
                            sqlQuery = SQLStringBuilder.GetInsertClause("IODETAIL1D", 리스트);
                            // Keyed by the row's IOPERSID with IOPERS as the value, one entry per
                            // insert even when several codes share a grid row.
                            리스트1.Add(new DictionaryEntry(rdr.Cells["IOPERSID"].Value.ToString(), rdr.Cells["IOPERS"].Value.ToString()));
                            // Only the statement text is kept; it runs later in one
                            // ExecuteMultiple call together with 리스트1.
                            coll.Add(sqlQuery);
                        }
                    }
                }

                // When the grid yields no records, nothing is inserted and no message appears, and
                // the earlier records are kept.
                if (coll.Count > 0)
                {
                    // Filter for the delete: IO 1, the start date, the "종합" tag and the counter in
                    // comboCountMan.
                    ArrayList wheres = new ArrayList();

                    wheres.Add(new DictionaryEntry("IO", 1));
                    // Dashes are removed before conversion, so a text such as "1-2-3" becomes
                    // "123" and then the integer 123; any non-digit left over throws, and then
                    // nothing is deleted or inserted.
                    wheres.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                    wheres.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                    // The counter comes from the combo's text, while each insert takes COUNTMAN
                    // from its own grid row.
                    wheres.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));

                    // This day's and counter's records are deleted right before the insert batch,
                    // once every insert is built, so an error while building leaves them in place.
                    string deleteQueryV = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TableNames.IODETAIL1D, wheres);
                    // The delete runs as its own call, after every insert has been built and
                    // before the insert batch.
                    Int32 resultDeleteV = DataAccess.Execute(deleteQueryV, this.Name, "적용");

                    // 새로운 테이블에 넣어준다.
                    resultDeleteV = DataAccess.ExecuteMultiple(coll, this.Name, "적용", 리스트1);

                    // Shown only when at least one insert was built; it directs the user to the
                    // personal offering income screen to see the detail.
                    this.InformationMessage("자료 처리가 완료 되었습니다. 상세 내역은 개인헌금 수입기록 화면에서 확인하세요.");
                }
            }
            catch (Exception ex)
            {
                // Errors from building, deleting or inserting end up here; the finally below still
                // closes the form after the message.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // The form closes on success, on error and when there was nothing to insert.
                this.Close();
            }
        }

        /// <summary>
        /// Closes the form, reporting any exception raised during closing instead of letting it
        /// escape the event handler.
        /// </summary>
        private void btnClose_Click(Object sender, EventArgs e)
        {
            try
            {
                this.Close();

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Looks up one code for one year in INOUT1 and stores its section numbers and names in the
        /// shared fields that btnResDay_Click copies into each insert. It returns nothing, so the
        /// caller must read the fields right after the call, before the next call resets them.
        /// </summary>
        public void GetCashCode(string targetCode, string targetYear)
        {
            try
            {
                // Reset first, so a code with no INOUT1 row yields 0 and empty strings instead of
                // the previous code's sections.
                _sec1 = 0;
                _sec2 = 0;
                _sec3 = 0;
                _sec4 = 0;
                _iosection = "";
                _iosections = "";

                System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
                // Only SEC1..SEC4, SECTION and SECTION1..SECTION4 from this column list are read
                // below.
                strQuery.Append("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                strQuery.Append(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                strQuery.Append(",[HASCHILD], [DEPTH], [IO] ");
                strQuery.Append(" FROM INOUT1");
                // Both arguments go through Convert.ToInt32, so non-numeric text throws
                // FormatException, which passes straight to the caller because this method has no
                // catch. Rows are limited to codes below Constants.RdnameDef.INGUGU00.
                strQuery.Append(" WHERE [CODE] =" + Convert.ToInt32(targetCode) + " AND [YEAR] = " + Convert.ToInt32(targetYear) + " AND CODE < " + Constants.RdnameDef.INGUGU00 + " ORDER BY IO, CODE ");

                // Runs the finished query text; the fields are filled only from its first table.
                System.Data.DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

                // The loop body always reads Rows[0], so with one or more rows the fields take the
                // first row in IO, CODE order, and with zero rows they keep the reset values.
                foreach (System.Data.DataRow _iRow in ds.Tables[0].Rows)
                {
                    _sec1 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC1"]));
                    _sec2 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC2"]));
                    _sec3 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC3"]));
                    _sec4 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC4"]));
                    _iosections = ds.Tables[0].Rows[0]["SECTION"].ToString();
                    // The four section names are joined with two spaces, so "A", "B", "C", "D"
                    // give "A  B  C  D"; SECTION alone goes into _iosections above.
                    _iosection = ds.Tables[0].Rows[0]["SECTION1"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION2"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION3"].ToString() + "  " + ds.Tables[0].Rows[0]["SECTION4"].ToString();
                }
            }
            finally
            {

            }
        }
    }
}
