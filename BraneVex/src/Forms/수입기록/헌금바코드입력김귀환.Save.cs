/*
 * Saves a batch of barcode-entered offering records. btnNew_Click checks the header fields (detail
 * item code, date, part and counter), then walks 40 fixed entry rows and passes each row that has
 * a donor ID to InsertIODETAILD. InsertIODETAILD builds one INSERT ... SELECT statement. It copies
 * the sections, year and code from the basic-table row for the chosen code and cash year, and adds
 * the donor, amount, date, part, user and counter from the form. Both InsertIODETAILD and
 * updateIODETAILD set the form field _cashYear before building their SQL. btnClear_Click asks the
 * user to confirm and then runs both clear methods, one for the header controls and one for the
 * entry rows.
 */
#region Using Directives

using System;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using IxveNix.DataAccess;

using static BraneVex.Constants;

#endregion

namespace BraneVex.Forms.수입기록
{
	public partial class 헌금바코드입력김귀환 : DimodeBaseSDI
	{
        /// <summary>
        /// Handler that validates the header and then saves every filled entry row. Each check
        /// shows a message and returns before anything is written, so a missing header value never
        /// leaves part of a batch saved.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // A detail item must be chosen first. An empty code, the code "0", or txtIosection
                // still showing the read-only notice all block saving. InsertIODETAILD later
                // converts txtCode to Int64, so this check also keeps the empty-code case out of
                // that conversion.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                // A typed code alone is not enough: the input-code combo must also have a selected
                // entry. SelectedIndex is -1 after ClearTextBox1 or when nothing has been picked.
                if (comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }
            
                // The date control's Value is compared as a string. The same string is later
                // stripped of dashes to build IODATE1 and MONTH, so an empty date would fail
                // there.
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }

                // The counter's name is written into COUNTMAN for every row. Focus moves to the
                // empty combo so the user can fill it at once.
                if (comboCountMan.Text.Equals(""))
                {
                    InformationMessage("계전자를 입력하지 않으셨습니다.", IsSound);
                    comboCountMan.Focus();
                    return;
                }

                // The part text is stored in the PART column of each inserted row. As with the
                // counter, focus goes to the empty combo.
                if (comboPart.Text.Equals(""))
                {
                    InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                    comboPart.Focus();
                    return;
                }

                // Counts the rows saved by InsertIODETAILD, filled ID boxes only. This number is
                // what the completion message shows.
                int n = 0;

                // A row is taken only when its donor ID box is filled. Any name or amount typed
                // into a row with an empty ID is ignored. Rows run in order from 1 to 40, each
                // inserted on its own and emptied once saved, so a row that fails stops the batch
                // with its own entry and the ones after it still in their boxes.
                if (txtID1.Text != "")                    {                        InsertIODETAILD(txtID1.Text, txtNAME1.Text, txtMONEY1.Text + txt000_1.Text); txtID1.Text = txtNAME1.Text = txtMONEY1.Text = "";                         n++;                    }
                // Same pattern as row 1. Only the ID, name and money boxes are emptied, and the
                // txt000 suffix box keeps its text for the next entry in that row.
                if (txtID2.Text != "")                    {                        InsertIODETAILD(txtID2.Text, txtNAME2.Text, txtMONEY2.Text + txt000_2.Text); txtID2.Text = txtNAME2.Text = txtMONEY2.Text = "";                         n++;                    }
                if (txtID3.Text != "")                    {                        InsertIODETAILD(txtID3.Text, txtNAME3.Text, txtMONEY3.Text + txt000_3.Text); txtID3.Text = txtNAME3.Text = txtMONEY3.Text = "";                         n++;                    }
                if (txtID4.Text != "")                    {                        InsertIODETAILD(txtID4.Text, txtNAME4.Text, txtMONEY4.Text + txt000_4.Text); txtID4.Text = txtNAME4.Text = txtMONEY4.Text = "";                         n++;                    }
                if (txtID5.Text != "")                    {                        InsertIODETAILD(txtID5.Text, txtNAME5.Text, txtMONEY5.Text + txt000_5.Text); txtID5.Text = txtNAME5.Text = txtMONEY5.Text = "";                         n++;                    }
                if (txtID6.Text != "")                    {                        InsertIODETAILD(txtID6.Text, txtNAME6.Text, txtMONEY6.Text + txt000_6.Text); txtID6.Text = txtNAME6.Text = txtMONEY6.Text = "";                         n++;                    }
                if (txtID7.Text != "")                    {                        InsertIODETAILD(txtID7.Text, txtNAME7.Text, txtMONEY7.Text + txt000_7.Text); txtID7.Text = txtNAME7.Text = txtMONEY7.Text = "";                         n++;                    }
                if (txtID8.Text != "")                    {                        InsertIODETAILD(txtID8.Text, txtNAME8.Text, txtMONEY8.Text + txt000_8.Text); txtID8.Text = txtNAME8.Text = txtMONEY8.Text = "";                         n++;                    }
                if (txtID9.Text != "")                    {                        InsertIODETAILD(txtID9.Text, txtNAME9.Text, txtMONEY9.Text + txt000_9.Text); txtID9.Text = txtNAME9.Text = txtMONEY9.Text = "";                         n++;                    }
                if (txtID10.Text != "")                    {                        InsertIODETAILD(txtID10.Text, txtNAME10.Text, txtMONEY10.Text + txt000_10.Text); txtID10.Text = txtNAME10.Text = txtMONEY10.Text = "";                         n++;                    }
                if (txtID11.Text != "")                    {                        InsertIODETAILD(txtID11.Text, txtNAME11.Text, txtMONEY11.Text + txt000_11.Text); txtID11.Text = txtNAME11.Text = txtMONEY11.Text = "";                         n++;                    }
                if (txtID12.Text != "")                    {                        InsertIODETAILD(txtID12.Text, txtNAME12.Text, txtMONEY12.Text + txt000_12.Text); txtID12.Text = txtNAME12.Text = txtMONEY12.Text = "";                         n++;                    }
                if (txtID13.Text != "")                    {                        InsertIODETAILD(txtID13.Text, txtNAME13.Text, txtMONEY13.Text + txt000_13.Text); txtID13.Text = txtNAME13.Text = txtMONEY13.Text = "";                         n++;                    }
                if (txtID14.Text != "")                    {                        InsertIODETAILD(txtID14.Text, txtNAME14.Text, txtMONEY14.Text + txt000_14.Text); txtID14.Text = txtNAME14.Text = txtMONEY14.Text = "";                         n++;                    }
                if (txtID15.Text != "")                    {                        InsertIODETAILD(txtID15.Text, txtNAME15.Text, txtMONEY15.Text + txt000_15.Text); txtID15.Text = txtNAME15.Text = txtMONEY15.Text = "";                         n++;                    }
                if (txtID16.Text != "")                    {                        InsertIODETAILD(txtID16.Text, txtNAME16.Text, txtMONEY16.Text + txt000_16.Text); txtID16.Text = txtNAME16.Text = txtMONEY16.Text = "";                         n++;                    }
                if (txtID17.Text != "")                    {                        InsertIODETAILD(txtID17.Text, txtNAME17.Text, txtMONEY17.Text + txt000_17.Text); txtID17.Text = txtNAME17.Text = txtMONEY17.Text = "";                         n++;                    }
                if (txtID18.Text != "")                    {                        InsertIODETAILD(txtID18.Text, txtNAME18.Text, txtMONEY18.Text + txt000_18.Text); txtID18.Text = txtNAME18.Text = txtMONEY18.Text = "";                         n++;                    }
                if (txtID19.Text != "")                    {                        InsertIODETAILD(txtID19.Text, txtNAME19.Text, txtMONEY19.Text + txt000_19.Text); txtID19.Text = txtNAME19.Text = txtMONEY19.Text = "";                         n++;                    }
                if (txtID20.Text != "")                    {                        InsertIODETAILD(txtID20.Text, txtNAME20.Text, txtMONEY20.Text + txt000_20.Text); txtID20.Text = txtNAME20.Text = txtMONEY20.Text = "";                         n++;                    }
                if (txtID21.Text != "")                    {                        InsertIODETAILD(txtID21.Text, txtNAME21.Text, txtMONEY21.Text + txt000_21.Text); txtID21.Text = txtNAME21.Text = txtMONEY21.Text = "";                         n++;                    }
                if (txtID22.Text != "")                    {                        InsertIODETAILD(txtID22.Text, txtNAME22.Text, txtMONEY22.Text + txt000_22.Text); txtID22.Text = txtNAME22.Text = txtMONEY22.Text = "";                         n++;                    }
                if (txtID23.Text != "")                    {                        InsertIODETAILD(txtID23.Text, txtNAME23.Text, txtMONEY23.Text + txt000_23.Text); txtID23.Text = txtNAME23.Text = txtMONEY23.Text = "";                         n++;                    }
                if (txtID24.Text != "")                    {                        InsertIODETAILD(txtID24.Text, txtNAME24.Text, txtMONEY24.Text + txt000_24.Text); txtID24.Text = txtNAME24.Text = txtMONEY24.Text = "";                         n++;                    }
                if (txtID25.Text != "")                    {                        InsertIODETAILD(txtID25.Text, txtNAME25.Text, txtMONEY25.Text + txt000_25.Text); txtID25.Text = txtNAME25.Text = txtMONEY25.Text = "";                         n++;                    }
                if (txtID26.Text != "")                    {                        InsertIODETAILD(txtID26.Text, txtNAME26.Text, txtMONEY26.Text + txt000_26.Text); txtID26.Text = txtNAME26.Text = txtMONEY26.Text = "";                         n++;                    }
                if (txtID27.Text != "")                    {                        InsertIODETAILD(txtID27.Text, txtNAME27.Text, txtMONEY27.Text + txt000_27.Text); txtID27.Text = txtNAME27.Text = txtMONEY27.Text = "";                         n++;                    }
                if (txtID28.Text != "")                    {                        InsertIODETAILD(txtID28.Text, txtNAME28.Text, txtMONEY28.Text + txt000_28.Text); txtID28.Text = txtNAME28.Text = txtMONEY28.Text = "";                         n++;                    }
                if (txtID29.Text != "")                    {                        InsertIODETAILD(txtID29.Text, txtNAME29.Text, txtMONEY29.Text + txt000_29.Text); txtID29.Text = txtNAME29.Text = txtMONEY29.Text = "";                         n++;                    }
                if (txtID30.Text != "")                    {                        InsertIODETAILD(txtID30.Text, txtNAME30.Text, txtMONEY30.Text + txt000_30.Text); txtID30.Text = txtNAME30.Text = txtMONEY30.Text = "";                         n++;                    }
                if (txtID31.Text != "")                    {                        InsertIODETAILD(txtID31.Text, txtNAME31.Text, txtMONEY31.Text + txt000_31.Text); txtID31.Text = txtNAME31.Text = txtMONEY31.Text = "";                         n++;                    }
                if (txtID32.Text != "")                    {                        InsertIODETAILD(txtID32.Text, txtNAME32.Text, txtMONEY32.Text + txt000_32.Text); txtID32.Text = txtNAME32.Text = txtMONEY32.Text = "";                         n++;                    }
                if (txtID33.Text != "")                    {                        InsertIODETAILD(txtID33.Text, txtNAME33.Text, txtMONEY33.Text + txt000_33.Text); txtID33.Text = txtNAME33.Text = txtMONEY33.Text = "";                         n++;                    }
                if (txtID34.Text != "")                    {                        InsertIODETAILD(txtID34.Text, txtNAME34.Text, txtMONEY34.Text + txt000_34.Text); txtID34.Text = txtNAME34.Text = txtMONEY34.Text = "";                         n++;                    }
                if (txtID35.Text != "")                    {                        InsertIODETAILD(txtID35.Text, txtNAME35.Text, txtMONEY35.Text + txt000_35.Text); txtID35.Text = txtNAME35.Text = txtMONEY35.Text = "";                         n++;                    }
                if (txtID36.Text != "")                    {                        InsertIODETAILD(txtID36.Text, txtNAME36.Text, txtMONEY36.Text + txt000_36.Text); txtID36.Text = txtNAME36.Text = txtMONEY36.Text = "";                         n++;                    }
                if (txtID37.Text != "")                    {                        InsertIODETAILD(txtID37.Text, txtNAME37.Text, txtMONEY37.Text + txt000_37.Text); txtID37.Text = txtNAME37.Text = txtMONEY37.Text = "";                         n++;                    }
                if (txtID38.Text != "")                    {                        InsertIODETAILD(txtID38.Text, txtNAME38.Text, txtMONEY38.Text + txt000_38.Text); txtID38.Text = txtNAME38.Text = txtMONEY38.Text = "";                         n++;                    }
                if (txtID39.Text != "")                    {                        InsertIODETAILD(txtID39.Text, txtNAME39.Text, txtMONEY39.Text + txt000_39.Text); txtID39.Text = txtNAME39.Text = txtMONEY39.Text = "";                         n++;                    }
                if (txtID40.Text != "")                    {                        InsertIODETAILD(txtID40.Text, txtNAME40.Text, txtMONEY40.Text + txt000_40.Text); txtID40.Text = txtNAME40.Text = txtMONEY40.Text = "";                         n++;                    }

                // Runs only when all 40 rows got through without an exception. It also wipes names
                // and amounts typed into rows whose ID was empty, which the loop above skipped and
                // left in place.
                ClearTextBox2();

                // Shows the count of saved rows, for example three filled ID boxes give "3건 입력완료".
                // With no ID filled at all, the message still appears with 0.
                InformationMessage(n + "건 입력완료");
            }
            catch (Exception excep)
            {
                // Any exception from a row's conversion or insert lands here. ClearTextBox2 and
                // the completion message are then skipped, so the user sees only the error.
                DisplayError(this.Name, excep.Message, excep);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="IDInsert">ID</param>
        /// <param name="NameInsert">이름</param>
        /// <param name="MoneyInsert">금액</param>
        private void InsertIODETAILD(string IDInsert, string NameInsert, string MoneyInsert)
        {
            // A row's error goes up to btnNew_Click, which stops at that row and reports it.
            try
            {
                // Works out the cash year from the entry date and the cash settings. The WHERE
                // clause below uses it to pick the basic-table row for that year.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

                // The statement is assembled as text. Table names come from Cash and TableNames
                // and are written in without brackets or quoting.
                StringBuilder sb = new StringBuilder();
                // The target table is Cash.CASHGUBUNEACH. Each basic row matched by the WHERE
                // clause adds one row here.
                sb.AppendLine("INSERT INTO " + Cash.CASHGUBUNEACH + "    (");
                sb.AppendLine("  IO, IOPERSID, IOPERS");
                sb.AppendLine("  , IOPERSHID");
                sb.AppendLine("  , [PARTNER]");
                sb.AppendLine("  , SEC1, SEC2, SEC3, SEC4");
                sb.AppendLine("	, [MONEY], IOSECTION, ETC");
                sb.AppendLine("	, IODATE1");
                sb.AppendLine("	, [YEAR], IOSECTIONS, [PART]");
                sb.AppendLine("	, [MONTH]");
                sb.AppendLine("	, CODE, USRNAME, COUNTMAN    )");
                sb.AppendLine("SELECT ");
                // IO is set to the literal 1, the same value the WHERE clause requires on the
                // basic row. The ID goes through Convert.ToInt64, so a non-numeric ID throws
                // before anything runs. The name is passed through SqlText and quoted.
                sb.AppendLine("  1, " + Convert.ToInt64(IDInsert) + ", '" + SqlText(NameInsert) + "'");
                // HID and PARTNER are read from the person table by donor ID. An unknown ID stores
                // NULL in both. An ID with more than one person row makes the scalar subquery
                // fail, so that row stops the batch.
                sb.AppendLine("  , (SELECT HID FROM " + TableNames.PTABLE + " WHERE ID = " + Convert.ToInt64(IDInsert) + ")");
                sb.AppendLine("  , (SELECT [PARTNER] FROM " + TableNames.PTABLE + " WHERE ID = " + Convert.ToInt64(IDInsert) + ")");
                // The four section codes are copied unchanged from the matched basic row, not
                // taken from the form.
                sb.AppendLine("  , SEC1, SEC2, SEC3, SEC4");
                // The amount is the row's money box followed by its suffix box, with commas
                // removed. For example, "1,250" followed by "000" gives 1250000. An empty result
                // or a non-numeric one throws here, so that row stops the batch. The
                // section label joins SECTION1 to SECTION4 with two spaces between each.
                sb.AppendLine("  , " + Convert.ToDecimal(MoneyInsert.Replace(",","").ToString()) + ", SECTION1 + '  ' + SECTION2 + '  ' + SECTION3 + '  ' + SECTION4, '' ");
                // IODATE1 is the date with its dashes removed, read as an integer: yyyy-MM-dd
                // becomes yyyyMMdd. A date string that is not all digits once the dashes are gone
                // throws here.
                sb.AppendLine("  , " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                // YEAR is copied from the basic row and its SECTION column fills IOSECTIONS. PART
                // takes the quoted part text from the form.
                sb.AppendLine("  , [YEAR], SECTION, '" + SqlText(comboPart.Text) + "'");
                // MONTH takes the first six digits of the dashless date, yyyyMM, and writes them
                // as an unquoted number. A value shorter than six characters throws on Substring.
                sb.AppendLine("  , " + timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()); //[MONTH]
                // CODE comes from the basic row. USRNAME is the signed-in user's name and COUNTMAN
                // is the counter combo's text, both quoted through SqlText.
                sb.AppendLine("	, CODE, '" + SqlText(Login.USERNAME) + "', '" + SqlText(comboCountMan.Text) + "'");
                // Selecting FROM the basic table is what lets the sections, year and code come
                // from stored detail-item data instead of the form.
                sb.AppendLine("FROM " + Cash.CASHGUBUNBASIC);
                // Matches only IO = 1 rows for the chosen code and the computed cash year. txtCode
                // is converted to Int64 here, so a non-numeric code throws.
                sb.AppendLine("WHERE [IO] = 1 AND [YEAR] = " + _cashYear + " AND CODE = " + Convert.ToInt64(txtCode.Text));

                // Runs the statement and returns the number of rows written. The form name, a
                // label, the ID and the name are passed along with the SQL.
                int result = DataAccess.Execute(sb.ToString(), Name, "헌금바코드입력", IDInsert.ToString(), NameInsert.ToString());
                // Zero rows means no basic row matched the code and cash year. The SELECT then
                // produced nothing, so nothing was inserted.
                if (result <= 0)
                {
                    // Throwing sends this row to btnNew_Click's catch. That catch reports the
                    // error with the donor ID and leaves this row and the rows after it in their
                    // boxes.
                    throw new InvalidOperationException("해당 연도의 세부항목 기본자료가 없어 입력되지 않았습니다. (ID: " + IDInsert + ")");
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Rewrites the donor ID and amount of one stored record, found by its U value. Unlike
        /// InsertIODETAILD, it catches its own errors and shows them, so its caller never sees an
        /// exception.
        /// </summary>
        private void updateIODETAILD(string uVal, string IDInsert, string NameInsert, string MoneyInsert)
        {
            try
            {
                // Sets the shared _cashYear field from the current date control, just as
                // InsertIODETAILD does.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Cash.CASHGUBUNEACH + " SET ");
                // A non-numeric ID throws on Convert.ToInt64, and the catch below reports it.
                sb.AppendLine(" IOPERSID = " + Convert.ToInt64(IDInsert));
                // The amount only has its commas removed. No suffix box is appended here, so
                // "1,250" is stored as 1250.
                sb.AppendLine(" ,[MONEY] = " + Convert.ToDecimal(MoneyInsert.Replace(",", "")));
                // Only the row whose U equals uVal is changed. A non-numeric uVal throws before
                // the statement runs.
                sb.AppendLine(" WHERE [U] = " + Convert.ToInt64(uVal));

                int result = DataAccess.Execute(sb.ToString(), Name, "헌금바코드입력", IDInsert.ToString(), NameInsert.ToString());
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Makes form text fit inside a single-quoted SQL literal. A null value becomes an empty
        /// string, and each single quote is doubled, so it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the whole form after a confirmation. Any result other than Cancel counts as
        /// consent.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfirmMessage("입력한 자료가 모두 빈칸이 됩니다. 계속 진행할까요?") == DialogResult.Cancel) { return; }
                // Header first, then rows. After this, btnNew_Click refuses to save until a detail
                // item, counter and part are chosen again.
                ClearTextBox1();
                ClearTextBox2();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 세부항목등록의 텍스트박스와 콤보박스의 내용을 모두 지운다.
        /// </summary>
        private void ClearTextBox1()
        {
            try
            {
                // SelectedIndex -1 leaves the combo with no selected entry. comboPart.Text and
                // comboCountMan.Text are then what btnNew_Click tests for emptiness.
                comboPart.SelectedIndex = -1;
                comboCountMan.SelectedIndex = -1;

                comboInputCode.SelectedIndex = -1;
                // The combo's text is set to empty as well as its selection.
                comboInputCode.Text = "";
                comboInputCodeSearch.SelectedIndex = -1;
                // Emptying txtCode and txtIosection makes btnNew_Click's first check stop any save
                // until a new detail item is set.
                txtCode.Text = "";
                txtIosection.Text = "";
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Empties the ID, name and money boxes of all 40 entry rows. Header selections and the
        /// txt000 suffix boxes are left as they are, so the same item, date, part, counter and
        /// suffixes carry over to the next batch.
        /// </summary>
        private void ClearTextBox2()
        {
            try
            {
                // Empty ID boxes are what btnNew_Click uses to skip a row, so clearing them first
                // keeps a later save from picking up old donors.
                txtID1.Text = "";
                txtID2.Text = "";
                txtID3.Text = "";
                txtID4.Text = "";
                txtID5.Text = "";
                txtID6.Text = "";
                txtID7.Text = "";
                txtID8.Text = "";
                txtID9.Text = "";
                txtID10.Text = "";
                txtID11.Text = "";
                txtID12.Text = "";
                txtID13.Text = "";
                txtID14.Text = "";
                txtID15.Text = "";
                txtID16.Text = "";
                txtID17.Text = "";
                txtID18.Text = "";
                txtID19.Text = "";
                txtID20.Text = "";
                txtID21.Text = "";
                txtID22.Text = "";
                txtID23.Text = "";
                txtID24.Text = "";
                txtID25.Text = "";
                txtID26.Text = "";
                txtID27.Text = "";
                txtID28.Text = "";
                txtID29.Text = "";
                txtID30.Text = "";
                txtID31.Text = "";
                txtID32.Text = "";
                txtID33.Text = "";
                txtID34.Text = "";
                txtID35.Text = "";
                txtID36.Text = "";
                txtID37.Text = "";
                txtID38.Text = "";
                txtID39.Text = "";
                txtID40.Text = "";

                // Names are cleared separately from IDs because btnNew_Click ignores names in rows
                // with no ID and leaves them on screen.
                txtNAME1.Text = "";
                txtNAME2.Text = "";
                txtNAME3.Text = "";
                txtNAME4.Text = "";
                txtNAME5.Text = "";
                txtNAME6.Text = "";
                txtNAME7.Text = "";
                txtNAME8.Text = "";
                txtNAME9.Text = "";
                txtNAME10.Text = "";
                txtNAME11.Text = "";
                txtNAME12.Text = "";
                txtNAME13.Text = "";
                txtNAME14.Text = "";
                txtNAME15.Text = "";
                txtNAME16.Text = "";
                txtNAME17.Text = "";
                txtNAME18.Text = "";
                txtNAME19.Text = "";
                txtNAME20.Text = "";
                txtNAME21.Text = "";
                txtNAME22.Text = "";
                txtNAME23.Text = "";
                txtNAME24.Text = "";
                txtNAME25.Text = "";
                txtNAME26.Text = "";
                txtNAME27.Text = "";
                txtNAME28.Text = "";
                txtNAME29.Text = "";
                txtNAME30.Text = "";
                txtNAME31.Text = "";
                txtNAME32.Text = "";
                txtNAME33.Text = "";
                txtNAME34.Text = "";
                txtNAME35.Text = "";
                txtNAME36.Text = "";
                txtNAME37.Text = "";
                txtNAME38.Text = "";
                txtNAME39.Text = "";
                txtNAME40.Text = "";

                // Amounts are cleared last. Only the main money box of each row is reset, never
                // its txt000 suffix box.
                txtMONEY1.Text = "";
                txtMONEY2.Text = "";
                txtMONEY3.Text = "";
                txtMONEY4.Text = "";
                txtMONEY5.Text = "";
                txtMONEY6.Text = "";
                txtMONEY7.Text = "";
                txtMONEY8.Text = "";
                txtMONEY9.Text = "";
                txtMONEY10.Text = "";
                txtMONEY11.Text = "";
                txtMONEY12.Text = "";
                txtMONEY13.Text = "";
                txtMONEY14.Text = "";
                txtMONEY15.Text = "";
                txtMONEY16.Text = "";
                txtMONEY17.Text = "";
                txtMONEY18.Text = "";
                txtMONEY19.Text = "";
                txtMONEY20.Text = "";
                txtMONEY21.Text = "";
                txtMONEY22.Text = "";
                txtMONEY23.Text = "";
                txtMONEY24.Text = "";
                txtMONEY25.Text = "";
                txtMONEY26.Text = "";
                txtMONEY27.Text = "";
                txtMONEY28.Text = "";
                txtMONEY29.Text = "";
                txtMONEY30.Text = "";
                txtMONEY31.Text = "";
                txtMONEY32.Text = "";
                txtMONEY33.Text = "";
                txtMONEY34.Text = "";
                txtMONEY35.Text = "";
                txtMONEY36.Text = "";
                txtMONEY37.Text = "";
                txtMONEY38.Text = "";
                txtMONEY39.Text = "";
                txtMONEY40.Text = "";
            }
            catch (Exception exception)
            {
                // A failure while clearing is shown to the user instead of propagating.
                // btnNew_Click then still shows its completion message.
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {

            }
        }
	}
}
