/*
 * Event handlers for the income-record entry form, centred on choosing an account code. Typing in
 * comboInputCode runs a SECTION search against the basic account table and shows the leaf accounts
 * it finds in the dvCode grid. A double click or Enter in that grid passes through SelectCode,
 * which copies CODE and FULLNAME into txtCode and txtIosection. The shared flag _blSearching
 * decides whether a text change starts a new search: KeyDown and KeyPress set it true, while
 * DropDown and SelectCode set it false. Other handlers recompute each person's last offering day,
 * open the bulk-edit and setup dialogs, look up the donation partner, resize the grids and copy a
 * record into the backup table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

using BraneVex.Forms;
using BraneVex.Forms.공통;
using BraneVex.Forms.수입기록;
using BraneVex.Forms.설치;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 수입기록화면
    /// </summary>
    public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
    {
        #region 컨트롤
        #endregion

        #region 윈폼 디자이너 생성 코드

        #endregion

        #region 사용자 속성정의


        #endregion

        #region 폼 이벤트 처리
        /// <summary>
        /// 계정항목 콤보에서 방향키 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the lookups below is shown through DisplayError and does not
            // reach the form.
            try
            {
                // Typing turns searching back on, so later text changes can refresh the dvCode
                // list again.
                _blSearching = true;
                //오른쪽 방향키
                if (e.KeyValue == 39)
                {
                    // Returning here means the right arrow does no other work, even when dvCode is
                    // hidden.
                    dvCode.Focus();
                    return;
                }

                //아래 화살표 처리
                if (e.KeyValue == 40)
                {
                    // Focus moves to the list only while it is showing results; otherwise the down
                    // arrow gets no special handling here.
                    if (dvCode.Visible)
                    {
                        // Marking the key handled stops the combo from also acting on the down
                        // arrow while focus moves into the result list.
                        e.Handled = true;
                        dvCode.Focus();
                        return;
                    }
                }

                //del 키
                if (e.KeyValue == 46)
                {
                    // Clears the typed text together with the chosen code and full name, so no
                    // code from an earlier choice stays attached to the entry.
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }

                //백스페이스키
                if (e.KeyValue == 8)
                {
                    // Works the same way as Delete: all three fields are cleared together.
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }

                // On key value 13 the typed text is matched against the items of
                // comboInputCodeSearch instead of the dvCode list.
                if (e.KeyValue == 13)
                {
                    // An empty combo clears the code fields, so nothing is committed.
                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }
                    // section holds the raw typed text, and each comparison below trims it.
                    string section = comboInputCode.Text;
                    int chk = -1;
                    // The loop takes the first item in list order that matches. Each pass sets
                    // SelectedIndex, so comboInputCodeSearch stays on the last item it checked.
                    for (int ii = 0; ii < comboInputCodeSearch.Items.Count; ii++)
                    {
                        comboInputCodeSearch.SelectedIndex = ii;
                        DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;
                        // Compares ExtUtil.GetLeft of the trimmed SECTION, cut to the typed text's
                        // length, with the typed text, so a short fragment can match a longer
                        // section name.
                        if (ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), section.Trim().Length).Equals(section.Trim()))
                        {
                            // Only items with HASCHILD "0" can be chosen. A matching parent item
                            // is skipped, and the search goes on to later items.
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                chk = ii;
                                // The combo text is replaced with the full SECTION of the match,
                                // and the code and full name fields are filled from the same row.
                                comboInputCode.Text = drv.Row["SECTION"].ToString();
                                txtCode.Text = drv.Row["CODE"].ToString();
                                txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // When nothing matches, the code fields are cleared but the typed text stays,
                    // so the user can correct it.
                    if (chk < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        // A successful match moves focus on with a simulated Tab key press.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 콤보에서 드랍다운 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            // Any exception while the fields are reset is shown through DisplayError.
            try
            {
                // Opening the drop-down turns searching off, so the text resets below do not start
                // a search.
                _blSearching = false;
                dvCode.Visible = false;

                // Opening the list clears any earlier choice and both code fields, so the user
                // starts a new pick.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 계정항목의 선택 값이 변할떄 처리함.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any exception in the matching is shown through DisplayError.
            try
            {
                //입력받은 값을 복사
                string section = string.Empty;
                // chk records the index of the matching item and is not read after the loop.
                int chk = -1;

                // Nothing happens when no item is selected, for example after DropDown sets the
                // index to -1.
                if (comboInputCode.SelectedIndex > -1)
                {
                    // SelectedValue is used only when it is a string. Any other value type skips
                    // the lookup.
                    if (comboInputCode.SelectedValue.GetType() == typeof(System.String))
                    {
                        section = comboInputCode.SelectedValue.ToString();
                        // Unlike the Enter path, this match compares CODE exactly, not a SECTION
                        // prefix, and it leaves comboInputCode.Text alone.
                        for (int ii = 0; ii < comboInputCodeSearch.Items.Count; ii++)
                        {
                            comboInputCodeSearch.SelectedIndex = ii;
                            // The row is read straight from Items[ii], but SelectedIndex is still
                            // moved on each pass.
                            DataRowView drv = (DataRowView)comboInputCodeSearch.Items[ii];

                            if (section.Equals(drv.Row["CODE"].ToString().Trim()))
                            {
                                // As in KeyDown, only a leaf item (HASCHILD "0") fills the fields.
                                // If no leaf matches, the previous values stay in place.
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    chk = ii;
                                    txtCode.Text = drv.Row["CODE"].ToString();
                                    txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 최종헌금일 반영
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            // If any step throws, DisplayError shows it and the closing history entry below is not
            // written.
            try
            {
                //최종헌금일반영 시작 이력
                string letternumber1 = DimodeDate.GetServerYearMonthDay10();
                string letternumber2 = DimodeDate.GetCurrentDateTimeType5();

                ArrayList wheres1 = new ArrayList();
                // A single placeholder entry is passed as the where list for both history records.
                wheres1.Add(new DictionaryEntry("-1", "없음"));

                string gubun2 = "최종헌금일반영 시작";
                IxveNix.Win.DataAccess.WriteHistoryCash(gubun2, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres1, letternumber1, letternumber2);


                StringBuilder strQuery = new StringBuilder();
                // Step one blanks LASTCOLLECTIONDAY for every row of TableNames.P, so a person
                // with no qualifying record ends up with an empty value, not a stale one.
                strQuery.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = ''  ");

                int iRtn = DataAccess.Execute(strQuery.ToString(), Name, "최종헌금일반영");


                strQuery = new StringBuilder();
                // Step two must run after step one. It writes each person's latest IODATE1 from
                // the per-entry table as a dashed date, joined on P.ID = IOPERSID.
                strQuery.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                strQuery.AppendLine(" FROM " + TableNames.P + " INNER JOIN  ");
                strQuery.AppendLine(" (");
                // The three substrings split the maximum IODATE1 into 4, 2 and 2 characters. For
                // example, 12345678 becomes "1234-56-78".
                strQuery.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                strQuery.AppendLine(" + '-' + ");
                strQuery.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                strQuery.AppendLine(" + '-' + ");
                strQuery.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                strQuery.AppendLine(" IOPERSID ");
                strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // Only 8-character IODATE1 values and positive IOPERSID values count, so the
                // substring cuts always line up.
                strQuery.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                strQuery.AppendLine("  AND IOPERSID > 0  ");
                strQuery.AppendLine("  GROUP BY IOPERSID");
                strQuery.AppendLine(" ) VTMP ");
                strQuery.AppendLine(" ON " + TableNames.P + ".ID = VTMP.IOPERSID ");

                iRtn = DataAccess.Execute(strQuery.ToString(), Name, "최종헌금일반영");

                // The completion message appears only after both updates have returned.
                InformationMessage("자료 처리가 완료되었습니다.");

                //최종헌금일반영 종료 이력
                letternumber1 = DimodeDate.GetServerYearMonthDay10();
                // The closing history entry gets fresh date and time stamps, taken after the work
                // ends.
                letternumber2 = DimodeDate.GetCurrentDateTimeType5();

                gubun2 = "최종헌금일반영 종료";
                IxveNix.Win.DataAccess.WriteHistoryCash(gubun2, Name, "최종헌금일반영", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres1, letternumber1, letternumber2);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Leaving the start-date box rebuilds _whereCondition from the chosen date and IO = 1.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            // If the conversion or the builder throws, DisplayError runs and _whereCondition keeps
            // its previous value.
            try
            {
                ArrayList paras = new ArrayList();
                // Dashes are removed and the rest is parsed as an integer. For example,
                // "1234-56-78" becomes 12345678. Text that does not parse raises FormatException
                // and goes to the catch block.
                paras.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                paras.Add(new DictionaryEntry("IO", 1));
                _whereCondition = SQLStringBuilder.GetWhere(paras, SQLStringBuilder.AndOr.And);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 기부금 사항 입력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPartner_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception, including one from the save call, is shown through DisplayError.
            try
            {
                // On key value 13 in the partner box, the entry is saved, but only when an amount
                // has been entered.
                if (e.KeyValue == 13)
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        InformationMessage("금액을 입력해 주세요.");
                        txtMoney.Focus();
                        return;
                    }

                    // Saving goes through the New button's handler, which receives this
                    // KeyEventArgs as its EventArgs.
                    btnNew_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 일괄수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {
                // _cashYear is computed from the start date before anything else. The same value
                // is later passed to the bulk-edit dialog and used by the code search.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // This notice is shown on every click, before the selection is checked.
                InformationMessage("종합헌금 내역은 일괄 수정할 수 없습니다.");

                // At least one grid row must be selected. Otherwise the method stops before
                // logging or opening the dialog.
                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }

                // cols and cols1 are parallel arrays: the column name at each position gets the
                // type named at that same position.
                string[] cols = new string[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U" };
                string[] cols1 = new string[] { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double" };

                DataTable printTable = ExtUtil.GetTable(cols, cols1);
                ArrayList rows1 = new ArrayList();

                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    // Rows whose TOTALOFFERING is "종합" or "종합헌금" are left out. If every selected
                    // row is one of these, the dialog opens with an empty table.
                    if (!dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") && !dr.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                    {
                        // Only U, CODE, IOPERSID, IOPERS, IOSECTION, MONEY and IODATE1 are filled.
                        // The other columns of the row stay empty.
                        DataRow prow = printTable.NewRow();

                        // The numeric cell text is passed through Code.GetZero before
                        // Convert.ToDecimal. The DataTable then converts the decimal to each
                        // column's declared type.
                        prow["U"] = Convert.ToDecimal(Code.GetZero(dr.Cells["U"].Value.ToString()));
                        prow["CODE"] = Convert.ToDecimal(Code.GetZero(dr.Cells["CODE"].Value.ToString()));
                        prow["IOPERSID"] = Convert.ToDecimal(Code.GetZero(dr.Cells["IOPERSID"].Value.ToString()));
                        prow["IOPERS"] = dr.Cells["IOPERS"].Value.ToString();
                        prow["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                        prow["MONEY"] = dr.Cells["MONEY"].Value.ToString();
                        prow["IODATE1"] = dr.Cells["IODATE1"].Value.ToString();
                        printTable.Rows.Add(prow);

                        // rows1 collects the U value of every copied row, in selection order.
                        rows1.Add(dr.Cells["U"].Value.ToString());
                    }
                }

                //일괄수정 화면 진입이력
                string letternumber1 = DimodeDate.GetServerYearMonthDay10();
                string letternumber2 = DimodeDate.GetCurrentDateTimeType5();

                ArrayList wheres1 = new ArrayList();
                wheres1.Add(new DictionaryEntry("-1", "없음"));

                string gubun2 = "일괄수정 화면 진입";
                IxveNix.Win.DataAccess.WriteHistoryCash(gubun2, Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres1, letternumber1, letternumber2);

                // The dialog receives the copied rows and the cash year, and ShowDialog blocks
                // until it closes.
                일괄수정 _modal = new 일괄수정();
                _modal._printTable = printTable;
                _modal._year = _cashYear;
                _modal.ShowDialog();

                // The three views are reloaded after every close of the dialog, whatever happened
                // inside it.
                ReFillCashGubunEach();
                FillSumGroupCode();
                FillSumCountManGroupCode();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #region 택스트박스 처리
        /// <summary>
        /// 기부금대상설정 체크박스 체크시 검색처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPARTNER_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception outside the inner lookup is shown through DisplayError.
            try
            {
                // Unchecking clears the partner box but leaves lblPartner as it was.
                if (!chkPARTNER.Checked)
                {
                    txtPartner.Text = string.Empty;
                    return;
                }
                // Without a name there is nothing to look up, so the box stays checked but empty.
                if (txtName.Text.Trim().Equals(""))
                {
                    return;
                }
                교인선택 pmodal = new 교인선택();
                DataTable dt = new DataTable();
                // A failed lookup is turned into an empty table, so it ends quietly below and no
                // error is shown.
                try
                {
                    // A stored id (not empty and not "0") is looked up directly. Otherwise the
                    // search goes by name, limited by the member check box.
                    if (!txtId.Text.Equals("") && !txtId.Text.Equals("0"))
                    {
                        dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                    }
                    else
                    {
                        dt = pmodal.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                    }
                }
                catch
                {
                    dt = new DataTable();
                }

                // Only a single match fills the partner. No match, or more than one, leaves both
                // partner fields as they were.
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                else if (dt.Rows.Count == 1)
                {
                    // When PARTNERREGYN is "Y", the member's PARTNER is shown only if the
                    // registration check passes. Otherwise both fields are cleared.
                    if (LanroTec.PARTNERREGYN.Equals("Y"))
                    {
                        // This registration check is given the id of the member found above.
                        if (PTable.IsPartnerRegman(dt.Rows[0]["ID"].ToString()))
                        {
                            lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                        }
                        else
                        {
                            lblPartner.Text = string.Empty;
                            txtPartner.Text = string.Empty;
                        }
                    }
                    else
                    {
                        // Otherwise the member's PARTNERID decides the result. An empty or "0" id
                        // shows the PARTNER text as stored.
                        string parterid = dt.Rows[0]["PARTNERID"].ToString();
                        if (parterid.Equals("") || parterid.Equals("0"))
                        {
                            lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                        }
                        else
                        {
                            교인선택 tmp = new 교인선택();
                            // The linked partner record is read by its id. When exactly one is
                            // found and its STATE is one of the three listed values, the partner
                            // fields are cleared.
                            DataTable dtP = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, parterid, TableNames.PTABLE);
                            if (dtP.Rows.Count == 1)
                            {
                                if (dtP.Rows[0]["STATE"].ToString().Equals("별세") || dtP.Rows[0]["STATE"].ToString().Equals("소천") || dtP.Rows[0]["STATE"].ToString().Equals("사망"))
                                {
                                    lblPartner.Text = string.Empty;
                                    txtPartner.Text = string.Empty;
                                }
                                else
                                {
                                    lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                            }
                            else
                            {
                                // If the linked partner's lookup does not return exactly one row,
                                // the member's PARTNER text is shown unchecked.
                                lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// 환경설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            // Any exception from the dialog or the focus reset is shown through DisplayError.
            try
            {
                // The setup dialog is modal, so InitFocusOrder runs only after it closes and
                // rebuilds the focus order after any setting change.
                환경설정 _modal = new 환경설정();
                _modal.ShowDialog();

                //포거스 처리순서 초기화
                InitFocusOrder();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        private void 늘사랑개인헌금수입기록_Resize(object sender, EventArgs e)
        {
            // Any exception in the size calculation is shown through DisplayError.
            try
            {
                // pnlWidth, locx and locy are worked out here, but only the two heights below are
                // changed.
                int pnlWidth = Width - _firstWidth;
                int locx = dimodeGroupBox1.Location.X;
                int locy = dimodeGroupBox1.Location.Y;

                // Each height is the form height minus the fixed boxes, the caption height and a
                // 30-pixel margin. For example, Height 800, box heights 200 and 100 and caption 23
                // give a grid height of 800-200-100-23-30 = 447.
                detail1DataGridView.Height = Height - dimodeGroupBox2.Height - dimodeGroupBoxFill2.Height - SystemInformation.CaptionHeight - 30;
                dimodeGroupBox1.Height = Height - btnSearchSum.Height - dimodeGroupBoxFill2.Height - SystemInformation.CaptionHeight - 30;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Copies the per-entry record whose U equals u into COLLECT_BACKUP. tagetTable is stored
        /// as COLLECT_GUBUN and the current user name as WORKMAN.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            //백업로그
            try
            {
                // The column lists of the INSERT and SELECT must stay in the same order, because
                // values are matched by position. The two added literals fill COLLECT_GUBUN and
                // WORKMAN.
                StringBuilder strQuery = new StringBuilder();

                strQuery.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                strQuery.AppendLine(" ( ");
                strQuery.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                strQuery.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                strQuery.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                strQuery.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                strQuery.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                strQuery.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                strQuery.AppendLine(" ) ");
                strQuery.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                strQuery.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                strQuery.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                strQuery.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                strQuery.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                // Single quotes are doubled, and null becomes empty, so each value stays one SQL
                // string literal.
                strQuery.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + (tagetTable ?? string.Empty).Replace("'", "''") + "' , '" + (Constants.Login.USERNAME ?? string.Empty).Replace("'", "''") + "'");
                strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // If no row has this U, the INSERT copies nothing. Several rows with the same U
                // would all be copied.
                strQuery.AppendLine(" WHERE [U] = '" + (u ?? string.Empty).Replace("'", "''") + "'");


                // gubun, gubun1, id and name are passed to DataAccess.Execute together with the
                // query. Any failure is shown through DisplayError and not passed to the caller.
                int iRtn = DataAccess.Execute(strQuery.ToString(), gubun, gubun1, id, name);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// After the check box is clicked, focus goes back to the name box if it is blank, or on to
        /// the amount box.
        /// </summary>
        private void chkPARTNER_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Equals(""))
            {
                txtName.Focus();
            }
            else txtMoney.Focus();
        }

        /// <summary>
        /// Runs on each change of the combo text and refills dvCode from a new query when searching
        /// is on.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            // Any exception from the query or the grid build is shown through DisplayError.
            try
            {
                // The grid is emptied before the _blSearching check, so a text change with
                // searching off, such as the one from SelectCode, still clears the old list.
                dvCode.Rows.Clear();
                dvCode.Columns.Clear();

                // When searching is off the grid is only emptied. It is not hidden here;
                // dvCode_KeyDown and DropDown hide it.
                if (!_blSearching) return;
                if (!comboInputCode.Text.GetType().Equals(typeof(System.String))) return;
                // Blank text hides the list, so Delete and Backspace in KeyDown close it.
                if (comboInputCode.Text.Trim().Equals(""))
                {
                    dvCode.Visible = false;
                    return;
                }

                StringBuilder strQuery = new StringBuilder();

                // FULLNAME is returned as an empty literal and is built in code below from
                // SECTION1 to SECTION4.
                strQuery.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                strQuery.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                strQuery.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Only income leaf accounts of _cashYear with CODE below
                // Constants.RdnameDef.INGUGU00 are listed.
                strQuery.AppendLine(" WHERE IO = 1 AND HASCHILD = 0 AND [YEAR] = " + _cashYear + " AND CODE <   " + Constants.RdnameDef.INGUGU00);
                // The typed text can match anywhere in SECTION, and quotes are doubled. Results
                // come back in CODE order.
                strQuery.AppendLine(" AND SECTION LIKE '%" + comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                strQuery.AppendLine(" ORDER BY CODE ");

                DataSet dsL = DataAccess.GetDataSet(strQuery.ToString());

                dvCode.SuspendLayout();

                // These 15 names set the grid's column order, and each Rows.Add call below passes
                // its values in the same order.
                string[] cols = { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME", "CODE" };
                string[] cols1 = { "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String",
                                                 "System.String", "System.String", "System.String", "System.String", "System.String" };
                DataTable table = ExtUtil.GetTable(cols, cols1);
                foreach (DataColumn cl in table.Columns)
                {
                    dvCode.Columns.Add(cl.ColumnName, cl.ColumnName);
                }

                dvCode.SortDisable();
                dvCode.ColumnsInvisibleAll();

                // Of all the columns, only FULLNAME (first, 380 px) and CODE (second, 100 px) are
                // shown.
                dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
                dvCode.Columns["FULLNAME"].Visible = true;
                dvCode.Columns["FULLNAME"].DisplayIndex = 0;
                dvCode.Columns["FULLNAME"].Width = 380;

                dvCode.Columns["CODE"].HeaderText = "코드";
                dvCode.Columns["CODE"].Visible = true;
                dvCode.Columns["CODE"].DisplayIndex = 1;
                dvCode.Columns["CODE"].Width = 100;

                // With no results, layout resumes and the list stays hidden.
                if (dsL.Tables[0].Rows.Count == 0)
                {
                    dvCode.ResumeLayout();
                    dvCode.Visible = false;
                    return;
                }

                int icnt = 0;
                if (dsL.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsL.Tables[0].Rows)
                    {
                        // DEPTH sets the indent: one Code.TabValue for each level below 1 in front
                        // of SECTION. FULLNAME joins SECTION1 to SECTIONn with two spaces, so
                        // depth 3 with "A", "B", "C" gives "A  B  C".
                        if (dr["DEPTH"].ToString().Equals("1"))
                            dvCode.Rows.Add(new object[] { dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
                                                                                dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(),
                                                                                dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString(), dr["CODE"].ToString() });
                        else if (dr["DEPTH"].ToString().Equals("2"))
                            dvCode.Rows.Add(new object[] { Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
                                                                                dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(),
                                                                                dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString(), dr["CODE"].ToString() });
                        else if (dr["DEPTH"].ToString().Equals("3"))
                            dvCode.Rows.Add(new object[] { Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
                                                                                dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(),
                                                                                dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString(), dr["CODE"].ToString() });
                        else if (dr["DEPTH"].ToString().Equals("4"))
                            dvCode.Rows.Add(new object[] { Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
                                                                                dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(),
                                                                                dr["HASCHILD"].ToString(), dr["DEPTH"].ToString(), dr["IO"].ToString(),
                                                                                dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() + "  " + dr["SECTION4"].ToString()
                                                                                , dr["CODE"].ToString()});
                        // icnt counts every result row, including rows whose DEPTH is not 1 to 4
                        // and which were not added to the grid.
                        icnt++;
                    }
                    dvCode.ResumeLayout();
                    // The list is placed 40 pixels below the combo before it is shown.
                    dvCode.Location = new System.Drawing.Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
                    dvCode.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any exception while moving focus is shown through DisplayError.
            try
            {
                // Any key press turns searching on, so the next text change runs a query.
                _blSearching = true;
                // Tab matches both checks, so focus goes to txtEtc and then on to dvCode, and ends
                // on dvCode.
                if (e.KeyChar == (char)Keys.Tab)
                {
                    txtEtc.Focus();
                }
                if (e.KeyChar == (char)Keys.Tab || e.KeyChar == (char)Keys.Enter)
                {
                    dvCode.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes the grid's current row as the chosen code, then moves focus by the IOORDER
        /// setting.
        /// </summary>
        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception while choosing the code or reading the setting is shown through
            // DisplayError.
            try
            {
                // The row comes from CurrentRow and not from e, so dvCode_KeyDown can call this
                // with null event data.
                if (dvCode.CurrentRow != null)
                {
                    // SelectCode runs before the focus move, so the code fields are filled by the
                    // time the next box takes focus.
                    SelectCode(dvCode.CurrentRow.Index);

                    // IOORDER is read from the registry at every selection, so a change made in
                    // the setup dialog applies at once.
                    string env_order = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER");
                    if (env_order.Equals("1"))
                    {
                        txtName.Focus();
                    }
                    else if (env_order.Equals("2"))
                    {
                        // Only IOORDER "2" sends focus to the id box. Every other value, including
                        // a missing one, goes to the name box.
                        txtId.Focus();
                    }
                    else if (env_order.Equals("3"))
                    {
                        txtName.Focus();
                    }
                    else if (env_order.Equals("4"))
                    {
                        txtName.Focus();
                    }
                    else if (env_order.Equals("5"))
                    {
                        txtName.Focus();
                    }
                    else if (env_order.Equals("6"))
                    {
                        txtName.Focus();
                    }
                    else
                    {
                        txtName.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #region Windows Form Designer generated code


        #endregion


        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter takes the highlighted code as a double-click does.
            if (e.KeyCode == Keys.Return)
            {
                // The null argument works because the double-click handler reads only
                // dvCode.CurrentRow. The list is hidden once the code is taken.
                dvCode_CellDoubleClick(sender, null);
                dvCode.Visible = false;
            }
        }

        /// <summary>
        /// Takes the code of a row of the typed-search list (dvCode) as the entry's code.
        /// </summary>
        private void SelectCode(int rowIndex)
        {
            // The row's cells are read first, because the combo text change below can lead to
            // comboInputCode_TextChanged clearing dvCode's rows and columns.
            DataGridViewRow row = dvCode.Rows[rowIndex];
            // Searching is turned off before the combo text is set, so that text change does not
            // start a new query.
            _blSearching = false;
            txtCode.Text = row.Cells["CODE"].Value.ToString();
            txtIosection.Text = row.Cells["FULLNAME"].Value.ToString();
            // The combo shows the full account name, not the code.
            comboInputCode.Text = txtIosection.Text;
        }
    }
}
