/*
 * Saves one cash-count entry as twelve IODETAIL_CASH rows, and keeps some per-slot totals in step
 * while counts are typed. The register button checks the date and, depending on configuration
 * flags, the week, worship and code inputs. After confirmation it builds one insert per slot,
 * combining a shared header (date, code, section and counter fields) with that slot's category,
 * combo text, count, unit amount and total. All twelve statements are built before any is run;
 * each is then logged through WriteHistoryCash and executed in order, and only then do
 * ClearDefaultinfo, ReFillCashGubunEach and ApplyStyle run. The TextChanged handlers multiply
 * count by unit amount and write the formatted product into the matching total box, which the
 * register button later reads back as MONEY.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraneVex;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using static BraneVex.Constants;
using IxveNix.DataAccess;
using FastReport;

namespace BraneVex.Forms.수입기록
{
    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Registers the form's current cash breakdown by validating inputs, asking for
        /// confirmation, building twelve insert statements (InputOrder 1 to 12), then logging and
        /// executing each in turn. Any exception, whether from parsing or the database, goes to
        /// DisplayError and stops all further work, so the reset calls at the end run only when
        /// every statement has gone through.
        /// </summary>
        private void btnNewAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // timeIODateStart.Value is handled as text here and below; an empty value stops
                // before anything is built. A non-empty value must be all digits once dashes are
                // removed, or the Convert.ToInt32 inside the loop throws.
                if (this.timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");
                    return;
                }

                // A week is required only when the CHK_INPUT_JU flag is "Y"; with the flag off, an
                // empty week is saved as an empty WEEKS value.
                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    if (this.cboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.");
                        this.cboWeeks.Focus();
                        return;
                    }
                }

                // Same pattern for worship under CHK_INPUT_PART; with the flag off, an empty
                // WORSHIP is saved.
                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    if (this.cboWorShip.Text.Equals(""))
                    {
                        InformationMessage("예배를 입력하지 않으셨습니다.");
                        this.cboWorShip.Focus();
                        return;
                    }

                }

                // Outside the "drarato" environment txtCode must hold text, and focus goes to
                // cboInputCode rather than to txtCode. In that environment the check is skipped,
                // so the combo may have no selection, which is the null row case handled in the
                // loop.
                if (!LanroTec.C_ENV.Equals("drarato"))
                {
                    if (Convert.ToString(this.txtCode.Text) == string.Empty)
                    {
                        InformationMessage("마지막 항목을 선택하여주십시오.");
                        this.cboInputCode.Focus();
                        return;
                    }
                }

                // Only an OK answer continues; any other dialog result returns before any
                // statement is built.
                DialogResult dr = ConfirmMessage("정말 등록하시겠습니까?");
                if (dr != DialogResult.OK) return;

                // The selected item is read once and shared by all twelve statements. SelectedItem
                // is null when nothing is selected, and the cast requires the combo's items to be
                // DataRowView objects.
                DataRowView row = (DataRowView)cboInputCode.SelectedItem;

                ArrayList sqlList = new ArrayList();
                // i runs from 1 to 12. Each value picks exactly one slot block below and becomes
                // that row's InputOrder, so every statement carries the same header fields and
                // differs only in the slot fields.
                for (int i = 1; i < 13; i++)
                {
                    ArrayList items = new ArrayList();
                    // Dashes are stripped and the rest is parsed as an int, so a "yyyy-MM-dd"
                    // value becomes the eight-digit number yyyyMMdd. MONTH on the next line keeps
                    // the first six characters, yyyyMM, as text.
                    items.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                    items.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                    // With no selected row, the CODE, IOSECTION, IOSECTIONS and SEC1 to SEC4
                    // columns are left out of the insert entirely rather than written as empty
                    // values.
                    if (row == null)
                    {
                    }
                    else
                    {
                        // Each numeric column goes through ToString and then Convert.ToInt32, so a
                        // DBNull or non-numeric cell throws here and aborts the registration
                        // before any statement has run.
                        items.Add(new DictionaryEntry("CODE", Convert.ToInt32(row["CODE"].ToString())));
                        items.Add(new DictionaryEntry("IOSECTION", row["FULLNAME"].ToString()));
                        // IOSECTIONS is the combo's trimmed display text, while IOSECTION comes
                        // from the row's FULLNAME column, so the two need not match.
                        items.Add(new DictionaryEntry("IOSECTIONS", this.cboInputCode.Text.ToString().Trim()));
                        items.Add(new DictionaryEntry("SEC1", Convert.ToInt32(row["SEC1"].ToString())));
                        items.Add(new DictionaryEntry("SEC2", Convert.ToInt32(row["SEC2"].ToString())));
                        items.Add(new DictionaryEntry("SEC3", Convert.ToInt32(row["SEC3"].ToString())));
                        items.Add(new DictionaryEntry("SEC4", Convert.ToInt32(row["SEC4"].ToString())));
                    }
                    // The counter, worship, week, group and part values are raw combo texts,
                    // stored as strings even when empty.
                    items.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.ToString()));
                    items.Add(new DictionaryEntry("WORSHIP", this.cboWorShip.Text.ToString()));
                    items.Add(new DictionaryEntry("WEEKS", this.cboWeeks.Text.ToString()));
                    items.Add(new DictionaryEntry("CASHZO", this.cboCashZo.Text.ToString()));
                    items.Add(new DictionaryEntry("COUNTPART", this.cboCountPart.Text.ToString()));
                    items.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                    // IOWRITEDATE uses the client clock as an OLE Automation date (a double
                    // counting days), unlike the server date fetched later for the history
                    // entries.
                    items.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                    items.Add(new DictionaryEntry("UPDATEDATE", "getdate()")); //update 날짜


                    #region 각 컨트롤 값 받아오기

                    // Slots 1 to 4 store the category text "수표", slots 5 to 8 "지폐" and slots 9 to
                    // 12 "기타"; CASHGUBUN1 always takes the slot's own combo text.
                    if (i == 1)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "수표"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cboNoneDefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        // All three amounts follow one rule. Empty text or exactly "0" is stored
                        // as the int 0; anything else has its commas removed and goes through
                        // Convert.ToDecimal, so "1,200" becomes 1200 and "abc" throws a
                        // FormatException that cancels the whole registration.
                        if (this.txtNoneCashCount.Text.Equals("") || this.txtNoneCashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txtNoneCashCount.Text.Replace(",", "").ToString())));

                        // EACHMONEY comes from the unit amount box, the same box the TextChanged
                        // handlers use as the multiplier when they fill the total.
                        if (this.txtNoneRealMoney.Text.Equals("") || this.txtNoneRealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txtNoneRealMoney.Text.Replace(",", "").ToString())));

                        // MONEY is read from the total box as displayed, not recomputed from count
                        // times unit amount, so whatever the box holds is what gets saved.
                        if (this.txtNoneMoney.Text.Equals("") || this.txtNoneMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtNoneMoney.Text.Replace(",", "").ToString())));
                    }

                    // Slot 2 repeats slot 1 using the 1000-named controls; the blocks through slot
                    // 12 keep this exact shape, changing only the controls and category text.
                    if (i == 2)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "수표"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cbo1000DefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txt1000CashCount.Text.Equals("") || this.txt1000CashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txt1000CashCount.Text.Replace(",", "").ToString())));

                        if (this.txt1000RealMoney.Text.Equals("") || this.txt1000RealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txt1000RealMoney.Text.Replace(",", "").ToString())));

                        if (this.txt1000Money.Text.Equals("") || this.txt1000Money.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txt1000Money.Text.Replace(",", "").ToString())));
                    }

                    // Slot 3 uses the 500-named controls, still under category "수표".
                    if (i == 3)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "수표"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cbo500DefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txt500CashCount.Text.Equals("") || this.txt500CashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txt500CashCount.Text.Replace(",", "").ToString())));

                        if (this.txt500RealMoney.Text.Equals("") || this.txt500RealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txt500RealMoney.Text.Replace(",", "").ToString())));

                        if (this.txt500Money.Text.Equals("") || this.txt500Money.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txt500Money.Text.Replace(",", "").ToString())));
                    }

                    // Slot 4 uses the 100-named controls and is the last slot under "수표".
                    if (i == 4)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "수표"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cbo100DefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txt100CashCount.Text.Equals("") || this.txt100CashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txt100CashCount.Text.Replace(",", "").ToString())));

                        if (this.txt100RealMoney.Text.Equals("") || this.txt100RealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txt100RealMoney.Text.Replace(",", "").ToString())));

                        if (this.txt100Money.Text.Equals("") || this.txt100Money.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txt100Money.Text.Replace(",", "").ToString())));
                    }


                    // Slot 5 uses the 50-named controls and is the first slot under "지폐".
                    if (i == 5)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "지폐"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cbo50DefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txt50CashCount.Text.Equals("") || this.txt50CashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txt50CashCount.Text.Replace(",", "").ToString())));

                        if (this.txt50RealMoney.Text.Equals("") || this.txt50RealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txt50RealMoney.Text.Replace(",", "").ToString())));

                        if (this.txt50Money.Text.Equals("") || this.txt50Money.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txt50Money.Text.Replace(",", "").ToString())));
                    }


                    // Slot 6 uses the 10-named controls.
                    if (i == 6)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "지폐"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cbo10DefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txt10CashCount.Text.Equals("") || this.txt10CashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txt10CashCount.Text.Replace(",", "").ToString())));

                        if (this.txt10RealMoney.Text.Equals("") || this.txt10RealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txt10RealMoney.Text.Replace(",", "").ToString())));

                        if (this.txt10Money.Text.Equals("") || this.txt10Money.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txt10Money.Text.Replace(",", "").ToString())));
                    }

                    // Slot 7 uses the 5-named controls.
                    if (i == 7)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "지폐"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cbo5DefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txt5CashCount.Text.Equals("") || this.txt5CashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txt5CashCount.Text.Replace(",", "").ToString())));

                        if (this.txt5RealMoney.Text.Equals("") || this.txt5RealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txt5RealMoney.Text.Replace(",", "").ToString())));

                        if (this.txt5Money.Text.Equals("") || this.txt5Money.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txt5Money.Text.Replace(",", "").ToString())));
                    }

                    // Slot 8 uses the 1-named controls and is the last slot under "지폐".
                    if (i == 8)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "지폐"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cbo1DefCashGbn1.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txt1CashCount.Text.Equals("") || this.txt1CashCount.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txt1CashCount.Text.Replace(",", "").ToString())));

                        if (this.txt1RealMoney.Text.Equals("") || this.txt1RealMoney.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txt1RealMoney.Text.Replace(",", "").ToString())));

                        if (this.txt1Money.Text.Equals("") || this.txt1Money.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txt1Money.Text.Replace(",", "").ToString())));
                    }


                    // Slots 9 to 12 read the Coin-named controls with numeric suffixes, all under
                    // "기타"; this one uses the 500 suffix.
                    if (i == 9)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "기타"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cboCoinDefCashGbn500.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txtCoinCashCount500.Text.Equals("") || this.txtCoinCashCount500.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txtCoinCashCount500.Text.Replace(",", "").ToString())));

                        if (this.txtCoinRealMoney500.Text.Equals("") || this.txtCoinRealMoney500.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txtCoinRealMoney500.Text.Replace(",", "").ToString())));

                        if (this.txtCoinMoney500.Text.Equals("") || this.txtCoinMoney500.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtCoinMoney500.Text.Replace(",", "").ToString())));
                    }

                    // Slot 10 uses the Coin controls with the 100 suffix.
                    if (i == 10)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "기타"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cboCoinDefCashGbn100.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txtCoinCashCount100.Text.Equals("") || this.txtCoinCashCount100.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txtCoinCashCount100.Text.Replace(",", "").ToString())));

                        if (this.txtCoinRealMoney100.Text.Equals("") || this.txtCoinRealMoney100.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txtCoinRealMoney100.Text.Replace(",", "").ToString())));

                        if (this.txtCoinMoney100.Text.Equals("") || this.txtCoinMoney100.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtCoinMoney100.Text.Replace(",", "").ToString())));
                    }


                    // Slot 11 uses the Coin controls with the 50 suffix.
                    if (i == 11)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "기타"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cboCoinDefCashGbn50.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txtCoinCashCount50.Text.Equals("") || this.txtCoinCashCount50.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txtCoinCashCount50.Text.Replace(",", "").ToString())));

                        if (this.txtCoinRealMoney50.Text.Equals("") || this.txtCoinRealMoney50.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txtCoinRealMoney50.Text.Replace(",", "").ToString())));

                        if (this.txtCoinMoney50.Text.Equals("") || this.txtCoinMoney50.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtCoinMoney50.Text.Replace(",", "").ToString())));
                    }

                    // Slot 12 uses the Coin controls with the 10 suffix and is the last one the
                    // loop reaches.
                    if (i == 12)
                    {
                        items.Add(new DictionaryEntry("CASHGUBUN", "기타"));
                        items.Add(new DictionaryEntry("CASHGUBUN1", this.cboCoinDefCashGbn10.Text));

                        items.Add(new DictionaryEntry("InputOrder", i));

                        if (this.txtCoinCashCount10.Text.Equals("") || this.txtCoinCashCount10.Text.Equals("0"))
                            items.Add(new DictionaryEntry("CASHCOUNT", 0));
                        else
                            items.Add(new DictionaryEntry("CASHCOUNT", Convert.ToDecimal(this.txtCoinCashCount10.Text.Replace(",", "").ToString())));

                        if (this.txtCoinRealMoney10.Text.Equals("") || this.txtCoinRealMoney10.Text.Equals("0"))
                            items.Add(new DictionaryEntry("EACHMONEY", 0));
                        else
                            items.Add(new DictionaryEntry("EACHMONEY", Convert.ToDecimal(this.txtCoinRealMoney10.Text.Replace(",", "").ToString())));

                        if (this.txtCoinMoney10.Text.Equals("") || this.txtCoinMoney10.Text.Equals("0"))
                            items.Add(new DictionaryEntry("MONEY", 0));
                        else
                            items.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtCoinMoney10.Text.Replace(",", "").ToString())));
                    }



                    #endregion

                    // Each slot's items become one insert into IODETAIL_CASH. Statements are only
                    // collected at this point, so a parse failure in any slot happens before
                    // anything is sent to the database.
                    string sql = SQLStringBuilder.GetInsertClause(TableNames.IODETAIL_CASH, items);
                    sqlList.Add(sql);
                }

                // Statements run one at a time in InputOrder; if one throws, the loop ends and the
                // later statements are never sent.
                foreach (string sql in sqlList)
                {
                    // WriteHistoryCash receives a one-entry list with key "-1" and text "없음",
                    // built afresh for every statement.
                    ArrayList dummy = new ArrayList();
                    dummy.Add(new DictionaryEntry("-1", "없음"));
                    // The server date and a timestamp are fetched again on each pass, so the
                    // twelve history entries can carry slightly different times.
                    string sNow = DimodeDate.GetServerYearMonthDay10();
                    string sHisTime = DimodeDate.GetCurrentDateTimeType5();

                    // History is written before Execute, so a statement that then fails to execute
                    // still leaves a history entry behind.
                    IxveNix.Win.DataAccess.WriteHistoryCash(sql, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                                                  dummy, sNow, sHisTime);


                    // The returned row count is not checked; only an exception stops the loop.
                    int count = DataAccess.Execute(sql, this.Name, "등록");
                }
                // These three calls run only after all twelve statements have executed without an
                // exception.
                ClearDefaultinfo();
                ReFillCashGubunEach();
                ApplyStyle();
            }
            catch (Exception exc)
            {
                // Parsing, history and database errors all end here. Because the reset calls were
                // skipped, the form keeps its inputs.
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }



        /// <summary>
        /// Keeps txtNoneMoney equal to count times unit amount, but only when C_ENV is "the3rd2";
        /// in any other environment this handler changes nothing.
        /// </summary>
        private void txtNoneCashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (LanroTec.C_ENV.Equals("the3rd2"))
                {
                    // The total is recomputed only when both the count and the unit amount hold
                    // text, so clearing the count leaves the previous total in place.
                    if (this.txtNoneCashCount.Text != "")
                    {
                        if (!this.txtNoneRealMoney.Text.Trim().Equals(""))
                        {
                            // Commas are removed before parsing; for example, count "3" and unit
                            // "1,000" give 3000, displayed as "3,000". Text that isn't a number,
                            // such as a lone "-", throws and is reported through DisplayError on
                            // that keystroke.
                            decimal dec = Convert.ToDecimal(this.txtNoneCashCount.Text.Replace(",", "")) *
                                  Convert.ToDecimal(this.txtNoneRealMoney.Text.Replace(",", ""));

                            // The "#,##0" format groups thousands and shows no decimals, so a
                            // fractional product is rounded to a whole number for display. That
                            // rounded text is what the register button later saves as MONEY.
                            this.txtNoneMoney.Text = string.Format("{0:#,##0}", dec);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        private void txtNoneCashCount_Leave(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Same computation for the 1000-named slot, but with no environment check, so it runs on
        /// every change to the count.
        /// </summary>
        private void txt1000CashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt1000CashCount.Text != "")
                {
                    // The unit amount is trimmed before its emptiness check but the count is not,
                    // so a count made only of spaces passes and then fails to parse, landing in
                    // the catch.
                    if (!this.txt1000RealMoney.Text.Trim().Equals(""))
                    {
                        decimal dec = Convert.ToDecimal(this.txt1000CashCount.Text.Replace(",", "")) *
                              Convert.ToDecimal(this.txt1000RealMoney.Text.Replace(",", ""));

                        // This formatted product is what btnNewAdd_Click reads back from
                        // txt1000Money for slot 2's MONEY.
                        this.txt1000Money.Text = string.Format("{0:#,##0}", dec);
                    }
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same computation for the 500-named slot, which feeds slot 3's MONEY; like the 1000
        /// handler, it runs without any environment check.
        /// </summary>
        private void txt500CashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt500CashCount.Text != "")
                {
                    if (!this.txt500RealMoney.Text.Trim().Equals(""))
                    {
                        decimal dec = Convert.ToDecimal(this.txt500CashCount.Text.Replace(",", "")) *
                              Convert.ToDecimal(this.txt500RealMoney.Text.Replace(",", ""));

                        // For example, a count of "12" and a unit of "500" give 6000, shown as
                        // "6,000".
                        this.txt500Money.Text = string.Format("{0:#,##0}", dec);
                    }
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same computation for the 100-named slot, which feeds slot 4's MONEY.
        /// </summary>
        private void txt100CashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt100CashCount.Text != "")
                {
                    if (!this.txt100RealMoney.Text.Trim().Equals(""))
                    {
                        decimal dec = Convert.ToDecimal(this.txt100CashCount.Text.Replace(",", "")) *
                              Convert.ToDecimal(this.txt100RealMoney.Text.Replace(",", ""));

                        // The total box is overwritten on every successful recompute, replacing
                        // any value typed into it by hand.
                        this.txt100Money.Text = string.Format("{0:#,##0}", dec);
                    }
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
            }
        }
    }
}
