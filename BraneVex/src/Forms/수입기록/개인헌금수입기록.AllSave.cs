/*
 * Event handlers of the personal offering income entry form, grouped around bulk editing, partner
 * lookup and a typed search for offering codes. The bulk-edit button copies the selected detail
 * rows into a new DataTable, refuses the batch if cash locking is on and a row is locked, logs a
 * history entry, opens the bulk-edit dialog and then reloads the grid and the two summary fills.
 * Typing in comboInputCode sets _blSearching, which lets its TextChanged handler query matching
 * income codes into the dvCode list. Picking a row by double-click or Enter goes through
 * SelectCode, which clears _blSearching before writing the combo text so that the write does not
 * start a new search. insertBckuUpLog copies one entry row into COLLECT_BACKUP, and _cashYear,
 * which the bulk-edit handler refreshes, also scopes the code search.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {

        /// <summary>
        /// Gathers the selected detail rows into a fresh table and passes it to the bulk-edit
        /// dialog. It returns without opening the dialog when no row is selected, or when locking
        /// is on and any collected row is locked. After the modal dialog closes, the entry grid and
        /// both summary fills are reloaded.
        /// </summary>
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {

                // NumberEntered is cleared first, so it is false even when the handler returns
                // early on an empty selection or a locked batch.
                NumberEntered = false;

                // Set inside the row loop when any collected row reports a lock. It is tested only
                // after the loop, so every selected row is checked before the batch is accepted or
                // refused.
                bool lockText = false;

                //상단에서 년도정보를 찾는다 (기준 : 입력 날짜 )
                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                //자기가 선택한 DATA만 전송처리 했는지 판단하는 로직
                //전송처리된 DATA라면 재차 처리하지 못하다. (철회구분으로 처리후 재처리하여야 한다)

                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    // SelectedRows holds only rows selected as whole rows. With nothing selected
                    // the count is zero, so the user is prompted and neither the history entry nor
                    // the dialog happens.
                    this.InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }

                // Each name here lines up by position with a type in vsType. For example, IOPERSID
                // (index 4) pairs with System.Double, IO (index 7) with System.Int32 and U (index
                // 12) with System.Double. Both arrays hold fourteen entries.
                string[] vsField = new string[] { "CODE", "IOSECTION", "IODATE1", 
                            "IOPERS", "IOPERSID", "PARTNER"
                            , "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U", "IOPERSCASHID" };


                // The loop below fills only eight of these fourteen columns: U, CODE, IOPERSID,
                // IOPERSCASHID, IOPERS, IOSECTION, MONEY and IODATE1. The other columns of each
                // row it adds are left unset.
                string[] vsType = new string[] { "System.String", "System.String", "System.String",
                            "System.String", "System.Double","System.String" ,
                            "System.Double" , "System.Int32", "System.Int32", "System.String",
                            "System.String","System.String", "System.Double","System.Double" };

                //미리 COLLECT의 데이타를 빈상태로 준비시킨다
                System.Data.DataTable dataSet = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(vsField, vsType);

                // Receives the U text of each row placed in the table, one entry per added row.
                ArrayList key = new ArrayList();

                //본 정보를  --> COLLECT
                foreach (DataGridViewRow Row in this.detail1DataGridView.SelectedRows)
                {

                    // Rows whose TOTALOFFERING cell holds either of the two labels tested here are
                    // left out of both the table and the lock check. A cell whose Value is null
                    // throws on ToString, and the catch block reports the error, so no dialog
                    // opens.
                    if (!Row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !Row.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        //Collect
                        System.Data.DataRow Newrow = dataSet.NewRow();

                        // GetZero is applied to the cell text before Convert.ToDecimal for U,
                        // CODE, IOPERSID and IOPERSCASHID. Text that Convert.ToDecimal still
                        // cannot parse throws, which ends the whole handler in the catch block.
                        Newrow["U"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(Row.Cells["U"].Value.ToString()));
                        Newrow["CODE"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(Row.Cells["CODE"].Value.ToString()));
                        Newrow["IOPERSID"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(Row.Cells["IOPERSID"].Value.ToString()));
                        Newrow["IOPERSCASHID"] = Convert.ToDecimal(DimodeUtils.Code.GetZero(Row.Cells["IOPERSCASHID"].Value.ToString()));

                        // The next four columns are copied as plain cell text. MONEY is also
                        // assigned as text, although its column was declared System.Double.
                        Newrow["IOPERS"] = Row.Cells["IOPERS"].Value.ToString();
                        Newrow["IOSECTION"] = Row.Cells["IOSECTION"].Value.ToString();
                        Newrow["MONEY"] = Row.Cells["MONEY"].Value.ToString();
                        Newrow["IODATE1"] = Row.Cells["IODATE1"].Value.ToString();

                        // The row joins the table only after all of its fields are set, so a
                        // conversion failure above leaves no half-filled row behind.
                        dataSet.Rows.Add(Newrow);

                        key.Add(Row.Cells["U"].Value.ToString());

                        //전송전 판단여부 --> 전송후는 철회를 하고 전송 하여야 한다

                        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                        {
                            // When the CASHLOCKYN setting is "Y" (compared after ToUpper, so "y"
                            // also counts), each collected row's U is checked against the
                            // CASHGUBUNEACH table. A single "Y" answer marks the whole batch as
                            // locked.
                            string lockYn = DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, Row.Cells["U"].Value.ToString());
                            if (lockYn.Equals("Y")) lockText = true;
                        }
                    }
                }

                //마감일자 체크
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // The batch is refused as a whole: if any selected row is locked, no row
                    // reaches the dialog. lockText can only become true when the same CASHLOCKYN
                    // test passed inside the loop.
                    if (lockText)
                    {
                        this.InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.");
                        return;
                    }
                }

                // The server date and the current time stamp the history entry. The entry is
                // written before the dialog opens, so it is logged whatever the user then does in
                // the dialog.
                string writeDate = DimodeDate.GetServerYearMonthDay10();
                string writeTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arraySub = new ArrayList();
                // A single placeholder pair, key "-1" with a label, serves as the detail list
                // passed to WriteHistoryCash.
                arraySub.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                string TextMsg = "일괄수정 화면 진입";
                IxveNix.Win.DataAccess.WriteHistoryCash(TextMsg, this.Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arraySub, writeDate, writeTime);


                // The dialog gets the collected table through _printTable and the fiscal year
                // through _year. Both are set before ShowDialog, which blocks until the dialog
                // closes.
                일괄수정 frm = new 일괄수정();
                frm._printTable = dataSet;
                frm._year = this._cashYear;
                frm.ShowDialog();


                // These reloads run after the modal dialog returns, whatever its result, so the
                // grid and the summary fills are rebuilt from the data as it stands after any bulk
                // edit.
                ReFillCashGubunEach();
                //키 입력 생산성 창 (현재금일)
                FillSumGroupCode();
                //키 입력 생산성 창 (누계)
                FillSumCountManGroupCode();
            }
            catch (Exception ex)
            {
                // Any exception raised in the handler, including conversion failures while rows
                // are built, is shown through DisplayError. Nothing is retried.
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the partner fields for the person named in txtName. The lookup uses txtId when it
        /// holds a value other than empty or "0"; otherwise it searches by name through 교인선택 with
        /// the member filter. Only a search that returns exactly one row changes the partner
        /// fields. With zero or several rows, both fields keep their previous text.
        /// </summary>
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            
            try
            {
                if (chkPARTNER.Checked == false)
                {
                    // Unchecking clears only txtPartner and returns at once; lblPartner keeps
                    // whatever text it had.
                    txtPartner.Text = string.Empty;
                    return;
                }

                if (this.txtName.Text.Trim().Equals(""))
                {
                    return;
                }

                DataTable dvSearch = new DataTable();

                try
                {
                    // An id of "0" counts the same as no id, so the name search is used instead.
                    if (!this.txtId.Text.Equals("") && !this.txtId.Text.Equals("0"))
                    {
                        dvSearch = DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, TableNames.PTABLE);
                    }
                    else
                    {
                        교인선택 modelSub = new 교인선택();
                        modelSub.IsGyoinMan = chkMember.Checked;
                        // The chkMember state is given twice: once as IsGyoinMan and once as the
                        // last argument of the search.
                        dvSearch = modelSub.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, chkMember.Checked);
                    }

                }
                catch
                {
                    // A failure in either lookup is swallowed and turned into an empty table, so
                    // the handler returns quietly instead of reporting the error.
                    dvSearch = new DataTable();
                }

                if (dvSearch.Rows.Count == 0)
                {
                    return;
                }

                // With two or more matches, none of the branches below run and both partner fields
                // stay as they were.
                if (dvSearch.Rows.Count == 1)
                {
                    // With PARTNERREGYN set to "Y", a partner is shown only if IsPartnerRegman
                    // accepts the found record's ID. In that case the label gets the partner name
                    // plus the phone looked up by PARTNERID, and txtPartner gets the name alone.
                    // Otherwise both fields are cleared.
                    if (LanroTec.PARTNERREGYN.Equals("Y"))
                    {
                        // This tests the id of the record that was found, whether by id or by name.
                        if (DimodeUtils.PTable.IsPartnerRegman(dvSearch.Rows[0]["ID"].ToString()))
                        {
                            this.lblPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString() + " " + DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dvSearch.Rows[0]["PARTNERID"].ToString());
                            this.txtPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString();
                        }
                        else
                        {
                            this.lblPartner.Text = string.Empty;
                            this.txtPartner.Text = string.Empty;
                        }

                    }
                    else
                    {
                        // Without partner registration, PARTNERID decides. An empty value or "0"
                        // means there is no linked record, so the stored PARTNER name fills both
                        // fields with no phone.
                        string relationCode = dvSearch.Rows[0]["PARTNERID"].ToString();
                        if (relationCode.Equals("") || relationCode.Equals("0"))
                        {
                            this.lblPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString();
                            this.txtPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString();

                        }
                        else
                        {
                            교인선택 CongregationModel = new 교인선택();
                            교인선택 CongregationModelSub = new 교인선택();

                            CongregationModelSub.IsGyoinMan = chkMember.Checked;

                            // The linked partner record is loaded by PARTNERID. If the load does
                            // not return exactly one row, the else branch below shows the stored
                            // name alone.
                            DataTable dvSearchSub = DimodeUtils.PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, relationCode, TableNames.PTABLE);

                            if (dvSearchSub.Rows.Count == 1)
                            {
                                // If the linked partner's STATE equals any of the three values
                                // listed here, both fields are cleared and no partner is shown.
                                if (dvSearchSub.Rows[0]["STATE"].ToString().Equals("별세") || dvSearchSub.Rows[0]["STATE"].ToString().Equals("소천") || dvSearchSub.Rows[0]["STATE"].ToString().Equals("사망"))
                                {
                                    this.lblPartner.Text = string.Empty;
                                    this.txtPartner.Text = string.Empty;
                                }
                                else
                                {
                                    // In the "velrozo" environment, the stored PARTNERCV1 value is
                                    // shown in place of a phone lookup.
                                    if (LanroTec.C_ENV.Equals("velrozo"))
                                    {
                                        this.lblPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString() + " " + dvSearch.Rows[0]["PARTNERCV1"].ToString();
                                    }
                                    else
                                    {

                                        // The phone is looked up by PARTNERID and appended after a
                                        // single space. For example, name "A" and phone "B" give a
                                        // label of "A B".
                                        this.lblPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString() + " " + DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dvSearch.Rows[0]["PARTNERID"].ToString());

                                    }

                                    // In both environments txtPartner receives the name alone;
                                    // only the label carries the extra value.
                                    this.txtPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString();
                                }
                            }
                            else
                            {
                                this.lblPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString();
                                this.txtPartner.Text = dvSearch.Rows[0]["PARTNER"].ToString();
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the settings dialog modally. InitFocusOrder runs only after that dialog has
        /// closed, so it sees whatever state the dialog left.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                설치.환경설정 frmInitData = new 설치.환경설정();
                frmInitData.ShowDialog();
                InitFocusOrder();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the frmFinaceCode panel as tall as the form, but only while the panel exists and
        /// sits exactly at (form width, 0). In any other position it is left alone, and its width
        /// never changes here.
        /// </summary>
        private void 개인헌금수입기록_Resize(object sender, EventArgs e)
        {
            try
            {
                int _widthGap = this.Width - _firstWidth;

                //조회조건이 열려있다면
                if (this.frmFinaceCode != null)
                {
                    // Example: a form resized to 800x600 with the panel at (800, 0) gives the
                    // panel its current width and a height of 600.
                    if (this.frmFinaceCode.Location == new Point(this.Width, 0)) this.frmFinaceCode.Size = new Size(this.frmFinaceCode.Size.Width, this.Height);
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. Example: ab'c becomes ab''c.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Copies the CASHGUBUNEACH row whose U equals u into COLLECT_BACKUP with one INSERT ...
        /// SELECT statement. COLLECT_GUBUN is set to tagetTable and WORKMAN to the logged-in user
        /// name. gubun, gubun1, id and name go to DataAccess.Execute along with the SQL text.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name) {
            try {
                System.Text.StringBuilder _Sql = new System.Text.StringBuilder();
                // The "dortaria" layout also copies AGE and RANGES. In both branches the INSERT
                // column list and the SELECT list must stay in the same order, because the copy
                // matches them by position.
                if (LanroTec.C_ENV.Equals("dortaria"))
                {
                    Console.WriteLine("insertBackUpLog.dortaria");

                    _Sql = new System.Text.StringBuilder();
                    _Sql.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                    _Sql.AppendLine(" ( ");
                    _Sql.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _Sql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _Sql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _Sql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _Sql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    // In both branches, tagetTable and the user name appear as quoted literals in
                    // the SELECT list at the positions of COLLECT_GUBUN and WORKMAN, and
                    // IOPERSCASHID comes last in both lists.
                    _Sql.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],[AGE],[RANGES] ,[COLLECT_GUBUN], [WORKMAN], [IOPERSCASHID] ");
                    _Sql.AppendLine(" ) ");
                    _Sql.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _Sql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _Sql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _Sql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _Sql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    _Sql.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME],[AGE],[RANGES], '" + QuoteSql(tagetTable) + "' , '" + QuoteSql(Constants.Login.USERNAME) + "', [IOPERSCASHID]");
                    _Sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    // u is compared to U as a quoted string literal. If no row matches, the INSERT
                    // copies nothing and raises no error.
                    _Sql.AppendLine(" WHERE [U] = '" + QuoteSql(u) + "'");
                }
                else
                {
                    Console.WriteLine("insertBackUpLog.else");
                    _Sql = new System.Text.StringBuilder();
                    _Sql.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                    _Sql.AppendLine(" ( ");
                    _Sql.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _Sql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _Sql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _Sql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _Sql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    // Every C_ENV value other than "dortaria" uses this same statement without AGE
                    // and RANGES.
                    _Sql.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN], [IOPERSCASHID] ");
                    _Sql.AppendLine(" ) ");
                    _Sql.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                    _Sql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                    _Sql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                    _Sql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                    _Sql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                    _Sql.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + QuoteSql(tagetTable) + "' , '" + QuoteSql(Constants.Login.USERNAME) + "', [IOPERSCASHID]");
                    // The source table name from Constants.Cash.CASHGUBUNEACH is joined in without
                    // quotes, so it has to be a plain table name.
                    _Sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    _Sql.AppendLine(" WHERE [U] = '" + QuoteSql(u) + "'");
                }

                int retVal = DataAccess.Execute(_Sql.ToString(),gubun,gubun1,id,name);
            }
            catch (Exception ex) {
                // A failure is reported to the user here and not rethrown. Because the method
                // returns nothing, a caller cannot tell from the call whether a row was backed up.
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            } finally {
            }
        }


        /// <summary>
        /// Sends focus back to txtName while it is blank, otherwise on to txtMoney.
        /// </summary>
        private void chkPARTNER_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Trim().Equals(""))
            {
                this.txtName.Focus();
            }
            else this.txtMoney.Focus();

        }

        /// <summary>
        /// Runs the live code search. The list is emptied on every text change, but it is refilled
        /// only while _blSearching is true. KeyPress sets that flag and SelectCode clears it, so
        /// the text SelectCode writes into the combo does not start another search.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Rows and columns are dropped even when searching is off, so no list from an
                // earlier search survives. The columns are rebuilt further down.
                this.dvCode.Rows.Clear();
                this.dvCode.Columns.Clear();

                if (!this._blSearching)
                {
                    return;
                }

                //문자형 데이터 형식이 맞지 않으면 정지
                if (this.comboInputCode.Text.GetType() != typeof(System.String))
                {
                    return;
                }

                // Blank text (after Trim) hides the list and runs no query.
                if (this.comboInputCode.Text.Trim().Equals(""))
                {
                    this.dvCode.Rows.Clear();
                    this.dvCode.Columns.Clear();
                    this.dvCode.Visible = false;

                    return;
                }


                System.Text.StringBuilder _Sql = new System.Text.StringBuilder();

                // The arguments name the year, IO "1", the basic cash table and the user's group
                // number. When this returns true, the query below adds a subquery that limits
                // codes to those listed in GROUPDONATIONCODEMANAGE for that group and year.
                bool hasmenugroup = DimodeUtils.CashCode.isExistGroupDonationCodeManage(this._cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);

                //2012.06.04 권한정보 판단과 헌금항목에 고정성금과 재정항목에 권한정보를 연동한다.
                if (hasmenugroup)
                {
                    _Sql = new System.Text.StringBuilder();
                    _Sql.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                    _Sql.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                    _Sql.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                    _Sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    // Both query forms take only income leaf items (IO = 1, HASCHILD = 0) of
                    // _cashYear with CODE below Constants.RdnameDef.INGUGU00, ordered by CODE. ''
                    // FULLNAME yields an empty column, which the loop below replaces with a built
                    // name.
                    _Sql.AppendLine(" WHERE IO = 1 AND HASCHILD = 0 AND [YEAR] = " + this._cashYear + " AND CODE <  " + "" + Constants.RdnameDef.INGUGU00);
                    _Sql.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + this._cashYear + "')");
                    // The typed text is trimmed and its quotes are doubled before it goes into
                    // LIKE '%...%'. Any % or _ the user types still acts as a wildcard, so matches
                    // can fall anywhere in SECTION.
                    _Sql.AppendLine(" AND SECTION LIKE '%" + QuoteSql(this.comboInputCode.Text.Trim()) + "%' ");
                    _Sql.AppendLine(" ORDER BY CODE ");
                }
                else
                {
                    _Sql = new System.Text.StringBuilder();
                    _Sql.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                    _Sql.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                    _Sql.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                    _Sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    _Sql.AppendLine(" WHERE IO = 1 AND HASCHILD = 0 AND [YEAR] = " + this._cashYear + " AND CODE <  " + "" + Constants.RdnameDef.INGUGU00);
                    _Sql.AppendLine(" AND SECTION LIKE '%" + QuoteSql(this.comboInputCode.Text.Trim()) + "%' ");
                    _Sql.AppendLine(" ORDER BY CODE ");
                }

                DataSet dsSearch = DataAccess.GetDataSet(_Sql.ToString());

                dvCode.SuspendLayout();

                // These fifteen names become dvCode's columns in this order. Each Rows.Add below
                // passes its values by position in the same order: SECTION first, FULLNAME
                // fourteenth and CODE last.
                string[] vsFieldSub = new string[] { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", 
                            "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH" , "IO" , "FULLNAME", "CODE" };
                string[] vsTypeSub = new string[] { "System.String", "System.String","System.String" , "System.String",  "System.String" , "System.String" ,
                                                "System.String", "System.String", "System.String", "System.String"
                                                ,"System.String", "System.String", "System.String", "System.String","System.String"};
                // This table only supplies column names for dvCode; no rows are ever added to it.
                System.Data.DataTable dataSet = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(vsFieldSub, vsTypeSub);

                foreach (System.Data.DataColumn col in dataSet.Columns)
                {
                    dvCode.Columns.Add(col.ColumnName, col.ColumnName);
                }

                dvCode.SortDisable();
                dvCode.ColumnsInvisibleAll();

                // Of the fifteen columns, FULLNAME is placed first at width 480 and CODE second at
                // width 100, and both are set visible.
                this.dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
                this.dvCode.Columns["FULLNAME"].Visible = true;
                dvCode.Columns["FULLNAME"].DisplayIndex = 0;
                dvCode.Columns["FULLNAME"].Width = 480;
                this.dvCode.Columns["CODE"].HeaderText = "코드";
                this.dvCode.Columns["CODE"].Visible = true;
                dvCode.Columns["CODE"].DisplayIndex = 1;
                dvCode.Columns["CODE"].Width = 100;

                // When nothing matches, the list is hidden. Its freshly built columns stay in
                // place until the next text change clears them.
                if (dsSearch.Tables[0].Rows.Count == 0)
                {
                    dvCode.ResumeLayout();
                    this.dvCode.Visible = false;
                    return;
                }

                long lj = 0;

                if (dsSearch.Tables[0].Rows.Count > 0)
                {

                    foreach (DataRow Row in dsSearch.Tables[0].Rows)
                    {
                        // DEPTH decides both the indent and FULLNAME. SECTION gets one TabValue
                        // prefix per level beyond the first, and FULLNAME joins SECTION1 up to
                        // SECTIONn with two spaces. Example: depth 3 with A, B, C gives FULLNAME
                        // "A  B  C" and a SECTION with two prefixes. Rows whose DEPTH is not 1 to
                        // 4 are skipped.
                        if (Row["DEPTH"].ToString().Equals("1"))
                        {
                            dvCode.Rows.Add(Row["SECTION"].ToString(), Row["YEAR"].ToString(), Row["SEC1"].ToString(), Row["SEC2"].ToString(), Row["SEC3"].ToString(), Row["SEC4"].ToString(), Row["SECTION1"].ToString(), Row["SECTION2"].ToString(), Row["SECTION3"].ToString(), Row["SECTION4"].ToString()
                            , Row["HASCHILD"].ToString(), Row["DEPTH"].ToString(), Row["IO"].ToString(), Row["SECTION1"].ToString(), Row["CODE"].ToString());
                        }
                        else if (Row["DEPTH"].ToString().Equals("2"))
                        {
                            dvCode.Rows.Add(DimodeUtils.Code.TabValue + Row["SECTION"].ToString(), Row["YEAR"].ToString(), Row["SEC1"].ToString(), Row["SEC2"].ToString(), Row["SEC3"].ToString(), Row["SEC4"].ToString(), Row["SECTION1"].ToString(), Row["SECTION2"].ToString(), Row["SECTION3"].ToString(), Row["SECTION4"].ToString()
                            , Row["HASCHILD"].ToString(), Row["DEPTH"].ToString(), Row["IO"].ToString(), Row["SECTION1"].ToString() + "  " + Row["SECTION2"].ToString(), Row["CODE"].ToString());
                        }
                        else if (Row["DEPTH"].ToString().Equals("3"))
                        {
                            dvCode.Rows.Add(DimodeUtils.Code.TabValue + DimodeUtils.Code.TabValue + Row["SECTION"].ToString(), Row["YEAR"].ToString(), Row["SEC1"].ToString(), Row["SEC2"].ToString(), Row["SEC3"].ToString(), Row["SEC4"].ToString(), Row["SECTION1"].ToString(), Row["SECTION2"].ToString(), Row["SECTION3"].ToString(), Row["SECTION4"].ToString()
                             , Row["HASCHILD"].ToString(), Row["DEPTH"].ToString(), Row["IO"].ToString(), Row["SECTION1"].ToString() + "  " + Row["SECTION2"].ToString() + "  " + Row["SECTION3"].ToString(), Row["CODE"].ToString());
                        }
                        else if (Row["DEPTH"].ToString().Equals("4"))
                        {
                            dvCode.Rows.Add(DimodeUtils.Code.TabValue + DimodeUtils.Code.TabValue + DimodeUtils.Code.TabValue + Row["SECTION"].ToString(), Row["YEAR"].ToString(), Row["SEC1"].ToString(), Row["SEC2"].ToString(), Row["SEC3"].ToString(), Row["SEC4"].ToString(), Row["SECTION1"].ToString(), Row["SECTION2"].ToString(), Row["SECTION3"].ToString(), Row["SECTION4"].ToString()
                             , Row["HASCHILD"].ToString(), Row["DEPTH"].ToString(), Row["IO"].ToString(), Row["SECTION1"].ToString() + "  " + Row["SECTION2"].ToString() + "  " + Row["SECTION3"].ToString() + "  " + Row["SECTION4"].ToString(), Row["CODE"].ToString());
                        }

                        lj++;
                    }

                    dvCode.ResumeLayout();
                    // The list is placed 40 pixels below the combo's top edge, at the same X
                    // position.
                    this.dvCode.Location = new Point(this.comboInputCode.Location.X, this.comboInputCode.Location.Y + 40);
                }

                this.dvCode.Visible = true;
                dvCode.BringToFront();

                if (dvCode.Rows.Count > 0)
                {
                    // The first row's CODE cell is made current, so pressing Enter in the list
                    // without moving picks the top match through dvCode_KeyDown.
                    dvCode.CurrentCell = dvCode.Rows[0].Cells["CODE"];
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Any key pressed in the combo turns searching on, so the TextChanged that follows typing
        /// runs the query. With Tab, focus first goes to txtEtc; if the text is not blank, the
        /// second test then moves it to dvCode. Enter with non-blank text also goes to dvCode.
        /// </summary>
        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                _blSearching = true;

                if (e.KeyChar == '\t')
                {
                    this.txtEtc.Focus();
                }

                if ((e.KeyChar == '\t') || (e.KeyChar == '\r'))
                {
                    if (this.comboInputCode.Text.Trim() != string.Empty) this.dvCode.Focus();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Takes the code from the grid's current row, not from e.RowIndex, so a double-click on a
        /// header cell still selects the current row. Unlike the Enter path, the list stays visible
        /// here.
        /// </summary>
        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dvCode.CurrentRow != null)
                {
                    this.SelectCode(dvCode.CurrentRow.Index);
                    string vsValue = DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
                    // The IOORDER_ value read from the ENV registry section picks the next field:
                    // "2" and "8" go to txtId, "7" goes to txtCASHINCOMEOPTION1, and "1", "3" to
                    // "6" and any other value go to txtName.
                    if (vsValue.Equals("1"))
                    {
                        this.txtName.Focus();
                    }
                    else if (vsValue.Equals("2"))
                    {
                        this.txtId.Focus();
                    }
                    else if (vsValue.Equals("3"))
                    {
                        this.txtName.Focus();
                    }
                    else if (vsValue.Equals("4"))
                    {
                        this.txtName.Focus();
                    }
                    else if (vsValue.Equals("5"))
                    {
                        this.txtName.Focus();
                    }
                    else if (vsValue.Equals("6"))
                    {
                        this.txtName.Focus();
                    }
                    else if (vsValue.Equals("7"))
                    {
                        this.txtCASHINCOMEOPTION1.Focus();
                    }
                    else if (vsValue.Equals("8"))
                    {
                        this.txtId.Focus();
                    }
                    else
                    {
                        this.txtName.Focus();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the Return key acts here. It takes the current row's code, hides the list and then
        /// moves focus. Other keys keep the grid's own handling.
        /// </summary>
        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    if (dvCode.CurrentRow != null)
                    {
                        this.SelectCode(dvCode.CurrentRow.Index);
                        this.dvCode.Visible = false;
                        // This value-to-field mapping repeats the one in dvCode_CellDoubleClick,
                        // so a change to one should be made in the other as well.
                        string vsValue = DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
                        if (vsValue.Equals("1"))
                        {
                            this.txtName.Focus();
                        }
                        else if (vsValue.Equals("2"))
                        {
                            this.txtId.Focus();
                        }
                        else if (vsValue.Equals("3"))
                        {
                            this.txtName.Focus();
                        }
                        else if (vsValue.Equals("4"))
                        {
                            this.txtName.Focus();
                        }
                        else if (vsValue.Equals("5"))
                        {
                            this.txtName.Focus();
                        }
                        else if (vsValue.Equals("6"))
                        {
                            this.txtName.Focus();
                        }
                        else if (vsValue.Equals("7"))
                        {
                            this.txtCASHINCOMEOPTION1.Focus();
                        }
                        else if (vsValue.Equals("8"))
                        {
                            this.txtId.Focus();
                        }
                        else
                        {
                            this.txtName.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Takes the code of a row of the typed-search list (dvCode) as the entry's code.
        /// </summary>
        private void SelectCode(int rowIndex)
        {
            // _blSearching must be cleared before comboInputCode.Text is assigned, because that
            // assignment raises TextChanged. With the flag off, that handler only clears the list
            // and returns instead of searching on the full name.
            _blSearching = false;
            txtCode.Text = dvCode.Rows[rowIndex].Cells["CODE"].Value.ToString();
            // txtIosection takes FULLNAME, for example "A  B" for a depth-2 code, and the combo
            // then shows the same text.
            txtIosection.Text = dvCode.Rows[rowIndex].Cells["FULLNAME"].Value.ToString();
            comboInputCode.Text = txtIosection.Text;
        }
    }
}
