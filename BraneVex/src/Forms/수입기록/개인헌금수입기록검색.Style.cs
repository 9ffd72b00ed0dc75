/*
 * Sets up the entry controls, focus and result grid of an offering-income form from a
 * per-cash-type registry value and environment constants. InitFocusOrder and SetFocusOrder both
 * read the registry value "IOORDER_" plus the cash type. The first sets visibility, tab stops and
 * the caption naming the key order. The second clears fields and places focus for the next entry.
 * ApplyStyle shows, labels and orders grid columns by C_ENV, and FillCashGubunEachInit builds
 * filter lists, queries and binds the grid. Each method catches any exception, reports it through
 * DisplayError and does not rethrow.
 */
using System;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Data;
using IxveNix.DataAccess;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 클래스명: 개인헌금수입기록검색
    /// 파 일 명: 개인헌금수입기록검색.cs
    /// 기 능 정 의: 헌금내역을 기간별로 검색 한다.
    /// </summary>
    public partial class  개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Chooses which entry boxes join the tab chain from the saved order value, and writes that
        /// order onto btnSetup as its caption. SetFocusOrder reads the same value, so the two stay
        /// in step only while the registry entry is unchanged between calls.
        /// </summary>
        private void InitFocusOrder()
        {
            try
            {
                // A null result here would throw at the first Equals call below, and the catch
                // would report it. In that case no control or caption is changed.
                string strInsertFocus = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);

                // Values "1" to "7" each pick a layout. Any other value, including an empty one,
                // reaches the final else, which sets the same controls and caption as "5".
                if (strInsertFocus.Equals("1"))
                {
                    // Both text boxes are made visible in every branch. In "1" and "3"
                    // txtId.Enabled is not set, so it keeps whatever state it already had.
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.TabStop = false;
                    // Only orders "1" to "3" keep the item combo in the tab chain. From "4" on,
                    // and in the fallback, entry starts at a text box instead.
                    comboInputCode.TabStop = true;
                    btnSetup.Text = "항목 > 금액 > Enter";
                }
                else if (strInsertFocus.Equals("2"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = true;
                    comboInputCode.TabStop = true;
                    btnSetup.Text = "항목 > ID > 금액 > Enter";
                }
                else if (strInsertFocus.Equals("3"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = true;
                    btnSetup.Text = "항목 > 이름 > 금액 > Enter";
                }
                else if (strInsertFocus.Equals("4"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = true;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "ID > 금액 > Enter";
                }
                else if (strInsertFocus.Equals("5"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "이름 > 금액 > Enter";
                }
                else if (strInsertFocus.Equals("6"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "이름 > Enter";
                }
                else if (strInsertFocus.Equals("7"))
                {
                    // Order "7" sets the same tab stops as "5", although its caption names a phone
                    // field. SetFocusOrder sends focus to txtCASHINCOMEOPTION1 for this order.
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "핸드폰 > 금액 > Enter";
                }
                else
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;
                    btnSetup.Text = "이름 > 금액 > Enter";
                }

                // With option "H4" the extra input box is shown. The partner check box and text
                // box then move right to make room: the check box goes from x 471 to 531 (60 px),
                // and the text box from 560 to 610 (50 px). Their y positions stay the same.
                if (IxveNix.Win.Constants.LanroTec.CASHINCOMEOPTION1.Equals("H4"))
                {
                    this.txtCASHINCOMEOPTION1.Visible = true;
                    chkPARTNER.Location = new System.Drawing.Point(531, 91);
                    txtPartner.Location = new System.Drawing.Point(610, 89);
                }
                else
                {
                    this.txtCASHINCOMEOPTION1.Visible = false;
                    chkPARTNER.Location = new System.Drawing.Point(471, 91);
                    txtPartner.Location = new System.Drawing.Point(560, 89);
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Resets the entry area for the next record according to the saved order. It clears what
        /// the next entry must retype, keeps what it may reuse, and focuses the first field of that
        /// order. The telvevel block after the switch can override the result.
        /// </summary>
        private void SetFocusOrder()
        {
            try
            {
                string strInsertFocus = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);

                switch (strInsertFocus)
                {
                    //항목-금액-엔터
                    case "1":
                        // Order "1" clears only the note label and the amount, so name, ID and
                        // partner carry over to the next entry.
                        lblLastEtc.Text = "";
                        txtMoney.Text = string.Empty;
                        comboInputCode.Focus();
                        break;
                    //항목-ID-금액-엔터
                    case "2":
                        lblLastEtc.Text = "";
                        txtName.Text = string.Empty;
                        txtId.Text = string.Empty;
                        txtPartner.Text = string.Empty;
                        txtMoney.Text = string.Empty;
                        txtCASHINCOMEOPTION1.Text = "";
                        comboInputCode.Focus();
                        break;
                    //항목-이름-금액-엔터
                    case "3":
                        lblLastEtc.Text = "";
                        txtId.Text = string.Empty;
                        txtName.Text = string.Empty;
                        txtPartner.Text = string.Empty;
                        txtMoney.Text = string.Empty;
                        txtCASHINCOMEOPTION1.Text = "";
                        comboInputCode.Focus();
                        break;
                    //ID-금액
                    case "4":
                        lblLastEtc.Text = "";
                        txtId.Text = string.Empty;
                        txtName.Text = string.Empty;
                        txtPartner.Text = string.Empty;
                        // Order "4" keeps the previous amount but selects all of it. Typing then
                        // replaces it, while pressing on reuses it.
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtCASHINCOMEOPTION1.Text = "";
                        txtId.Focus();
                        break;
                    //이름-금액
                    case "5":
                        // For tormelia the amount is neither cleared nor selected, so the old
                        // value stays as it is. In the other branch it is selected so it can be
                        // overtyped.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("tormelia"))
                        {
                            lblLastEtc.Text = "";
                            txtId.Text = string.Empty;
                            txtName.Text = string.Empty;
                            txtPartner.Text = string.Empty;
                            txtCASHINCOMEOPTION1.Text = "";
                            txtName.Focus();
                        }
                        else
                        {
                            lblLastEtc.Text = "";
                            txtId.Text = string.Empty;
                            txtName.Text = string.Empty;
                            txtPartner.Text = string.Empty;
                            txtCASHINCOMEOPTION1.Text = "";
                            txtMoney.SelectionStart = 0;
                            txtMoney.SelectionLength = txtMoney.Text.Length;
                            // For "drarato" the amount is emptied instead of kept as a default.
                            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("drarato")) txtMoney.Text = string.Empty;
                            txtName.Focus();
                        }
                        break;
                    //이름-엔터
                    case "6":
                        lblLastEtc.Text = "";
                        txtId.Text = string.Empty;
                        txtName.Text = string.Empty;
                        txtPartner.Text = string.Empty;
                        txtCASHINCOMEOPTION1.Text = "";
                        txtName.Focus();
                        break;
                    //폰번호-금액
                    case "7":
                        lblLastEtc.Text = "";
                        txtId.Text = string.Empty;
                        txtName.Text = string.Empty;
                        txtPartner.Text = string.Empty;
                        txtCASHINCOMEOPTION1.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("drarato")) txtMoney.Text = string.Empty;
                        // txtCASHINCOMEOPTION1 is only made visible by InitFocusOrder when
                        // CASHINCOMEOPTION1 is "H4". If it is hidden, Focus cannot take effect and
                        // focus stays where it was.
                        txtCASHINCOMEOPTION1.Focus();
                        break;
                    //이름
                    default:
                        // The fallback matches the non-tormelia path of order "5", without the
                        // drarato rule: identity fields are cleared and the amount is kept but
                        // selected.
                        lblLastEtc.Text = "";
                        txtId.Text = string.Empty;
                        txtName.Text = string.Empty;
                        txtPartner.Text = string.Empty;
                        txtCASHINCOMEOPTION1.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtName.Focus();
                        break;
                }

                // This runs after the switch, so for "telvevel" it overrides whatever the saved
                // order did. Every field, including the amount, is cleared, and the ID-order check
                // box alone decides where focus goes.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("telvevel"))
                {
                    lblLastEtc.Text = "";
                    txtId.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtPartner.Text = string.Empty;
                    txtCASHINCOMEOPTION1.Text = "";
                    txtMoney.Text = string.Empty;
                    // For telvevel the ID-order check box, not the saved order, decides the first
                    // field: ID when it is checked, name otherwise.
                    if (chkIDOrd.Checked)
                    {
                        txtId.Focus();
                        txtId.Focus();
                    }
                    else txtName.Focus();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// 분류한 기준에 따라 Header텍스트 및 표시 여부를 설정
        /// <para>분류기준은 C_ENV</para>
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Running display position. Each shown column takes the next slot, so optional
                // columns push later ones right. With telmevex, NUM takes slot 0 and YEAR takes 1;
                // otherwise YEAR takes 0. The ten columns from YEAR to ETC then put PART at slot
                // 10, or 11 with telmevex. ixlelix adds two more slots, and OBANKNAME lands at 17
                // when no option applies.
                int displayIndex = 0;

                // FromArgb takes alpha first, so this is fully opaque with red 224, green 250 and
                // blue 255.
                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(
                    ((System.Int32)(((System.Byte)(255)))),
                    ((System.Int32)(((System.Byte)(224)))),
                    ((System.Int32)(((System.Byte)(250)))),
                    ((System.Int32)(((System.Byte)(255)))));
                // Without this, WinForms draws headers with the system visual style and ignores
                // the BackColor set above.
                this.detail1DataGridView.EnableHeadersVisualStyles = false;
                detail1DataGridView.ColumnsInvisibleAll();
                detail1DataGridView.SortDisable();

                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("telmevex"))
                {
                    // Each column below is looked up by name. A name missing from the grid makes
                    // the indexer return null, the property access throws, and the catch ends
                    // styling at that column, leaving the remaining columns untouched.
                    detail1DataGridView.Columns["NUM"].HeaderText = "순번";
                    detail1DataGridView.Columns["NUM"].Visible = true;
                    detail1DataGridView.Columns["NUM"].DisplayIndex = displayIndex;
                    detail1DataGridView.Columns["NUM"].Width = 40;
                    displayIndex++;
                }

                detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                detail1DataGridView.Columns["YEAR"].Visible = true;
                detail1DataGridView.Columns["YEAR"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["YEAR"].Width = 40;
                displayIndex++;

                detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                detail1DataGridView.Columns["IODATE1"].Visible = true;
                detail1DataGridView.Columns["IODATE1"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IODATE1"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["SLIP"].HeaderText = "전표";
                detail1DataGridView.Columns["SLIP"].Visible = true;
                detail1DataGridView.Columns["SLIP"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["SLIP"].Width = 40;
                displayIndex++;

                detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                detail1DataGridView.Columns["CODE"].Visible = true;
                detail1DataGridView.Columns["CODE"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["CODE"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                detail1DataGridView.Columns["IOSECTION"].Visible = true;
                detail1DataGridView.Columns["IOSECTION"].DisplayIndex = displayIndex;
                // The width of this column follows its widest cell, so no fixed Width is set.
                detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                displayIndex++;

                detail1DataGridView.Columns["IOPERSID"].HeaderText = "ID";
                detail1DataGridView.Columns["IOPERSID"].Visible = true;
                detail1DataGridView.Columns["IOPERSID"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IOPERSID"].Width = 50;
                displayIndex++;

                detail1DataGridView.Columns["IOPERS"].HeaderText = "이름";
                detail1DataGridView.Columns["IOPERS"].Visible = true;
                detail1DataGridView.Columns["IOPERS"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IOPERS"].Width = 65;
                displayIndex++;

                detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                detail1DataGridView.Columns["MONEY"].Visible = true;
                detail1DataGridView.Columns["MONEY"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["MONEY"].Width = 80;
                // The custom format adds group separators and up to two decimals. For example,
                // 1234567.5 shows as 1,234,567.5. A zero amount shows as an empty cell, because #
                // never prints a lone zero. The format applies only when the cell value is
                // numeric.
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                displayIndex++;

                detail1DataGridView.Columns["PARTNER"].HeaderText = "배우자";
                detail1DataGridView.Columns["PARTNER"].Visible = true;
                detail1DataGridView.Columns["PARTNER"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["PARTNER"].Width = 70;
                displayIndex++;

                detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                detail1DataGridView.Columns["ETC"].Visible = true;
                detail1DataGridView.Columns["ETC"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["ETC"].Width = 80;
                displayIndex++;

                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("ixlelix"))
                {
                    detail1DataGridView.Columns["CHURCH"].HeaderText = "교회";
                    detail1DataGridView.Columns["CHURCH"].Visible = true;
                    detail1DataGridView.Columns["CHURCH"].DisplayIndex = displayIndex;
                    detail1DataGridView.Columns["CHURCH"].Width = 80;
                    displayIndex++;

                    detail1DataGridView.Columns["CHURCHCODE"].HeaderText = "교회코드";
                    // CHURCHCODE stays hidden but still takes a display slot. That is why PART
                    // moves to 12 rather than 11 under ixlelix.
                    detail1DataGridView.Columns["CHURCHCODE"].Visible = false;
                    detail1DataGridView.Columns["CHURCHCODE"].DisplayIndex = displayIndex;
                    detail1DataGridView.Columns["CHURCHCODE"].Width = 30;
                    displayIndex++;
                }

                detail1DataGridView.Columns["PART"].HeaderText = "부";
                detail1DataGridView.Columns["PART"].Visible = true;
                detail1DataGridView.Columns["PART"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["PART"].Width = 30;
                displayIndex++;

                detail1DataGridView.Columns["COUNTMAN"].HeaderText = "계전자";
                detail1DataGridView.Columns["COUNTMAN"].Visible = true;
                detail1DataGridView.Columns["COUNTMAN"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["COUNTMAN"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                detail1DataGridView.Columns["WEEKS"].Visible = true;
                detail1DataGridView.Columns["WEEKS"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["WEEKS"].Width = 30;
                displayIndex++;

                detail1DataGridView.Columns["COUNTPART"].HeaderText = "계전그룹";
                detail1DataGridView.Columns["COUNTPART"].Visible = true;
                detail1DataGridView.Columns["COUNTPART"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["COUNTPART"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["TOTALOFFERING"].HeaderText = "종합";
                detail1DataGridView.Columns["TOTALOFFERING"].Visible = true;
                detail1DataGridView.Columns["TOTALOFFERING"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["TOTALOFFERING"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "코드명칭";
                detail1DataGridView.Columns["IOSECTIONS"].Visible = true;
                detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IOSECTIONS"].Width = 60;
                displayIndex++;

                // The header is split over two lines by the newline between its two words.
                detail1DataGridView.Columns["INCASHCODE"].HeaderText = "수입" + Environment.NewLine + "구분";
                detail1DataGridView.Columns["INCASHCODE"].Visible = true;
                detail1DataGridView.Columns["INCASHCODE"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["INCASHCODE"].Width = 70;
                displayIndex++;

                detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                displayIndex++;

                // AGE and RANGES are appended after OBANKNAME only for dortaria, taking slots 18
                // and 19 when no other option applies.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dortaria"))
                {
                    detail1DataGridView.Columns["AGE"].HeaderText = "나이";
                    detail1DataGridView.Columns["AGE"].Visible = true;
                    detail1DataGridView.Columns["AGE"].DisplayIndex = displayIndex;
                    detail1DataGridView.Columns["AGE"].Width = 60;
                    displayIndex++;

                    detail1DataGridView.Columns["RANGES"].HeaderText = "교구";
                    detail1DataGridView.Columns["RANGES"].Visible = true;
                    detail1DataGridView.Columns["RANGES"].DisplayIndex = displayIndex;
                    detail1DataGridView.Columns["RANGES"].Width = 260;
                    displayIndex++;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// 현재 수입기록의 일반구별을 파악하여 일반구별에 따라 Grid에 Display될 Cell 특정설정
        /// </summary>
        private void FillCashGubunEachInit()
        {
            try
            {
                //Grid SQL문장
                string strSQL = string.Empty;

                //쿼리에 포함될 where절 항목 주입
                ArrayList whereParams = new ArrayList();
                // Each entry is a key/value pair handed to SQLStringBuilder. The order entry's
                // empty value leaves the sort direction to that builder.
                ArrayList orderbyParams = new ArrayList();

                DataSet dsTemp = null;

                //날짜UI
                whereParams.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                // Only timeIODateStart is read for the date. Its dashes are removed, so a
                // yyyy-MM-dd value becomes the integer yyyyMMdd. Text that does not convert throws
                // here and goes to the catch before any query runs.
                whereParams.Add(new DictionaryEntry("IO", 1));
                // The counter's name is taken from the combo text after trimming, so a blank
                // selection is passed as an empty string.
                whereParams.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));

                if (_isExistGroupDonationCodeManage)
                {
                    // This entry has an empty key and carries a complete SQL fragment. It limits
                    // CODE to the codes listed for this cash type, login group and _cashYear. Each
                    // embedded value passes through EscapeSqlLiteral, so a quote inside it is
                    // doubled.
                    string sqlElementCode = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + EscapeSqlLiteral(Constants.Cash.CASHGUBUNBASIC)
                        + "' AND MENUGROUPINFOINFOIDX ='" + EscapeSqlLiteral(Constants.Login.GROUPNO) + "' AND [YEAR] = '" + EscapeSqlLiteral(_cashYear) + "')";

                    whereParams.Add(new DictionaryEntry("", sqlElementCode));
                }

                // Rows are ordered by the time they were written.
                orderbyParams.Add(new DictionaryEntry("IOWRITEDATE", ""));

                // The built clauses are kept in fields for use elsewhere. The query below is
                // generated again from the same lists, not from these strings.
                _whereCondition = SQLStringBuilder.GetWhere(whereParams, SQLStringBuilder.AndOr.AND);
                _orderCondition = SQLStringBuilder.GetOrder(orderbyParams);

                //현재 수입기록의 일반구별을 파악하여 일반구별에 따른 GridDataTable 주입
                strSQL = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, whereParams, orderbyParams);

                //Grid.Datatable 설정
                dsTemp = DataAccess.GetDataSet(strSQL);
                // Binds the first table of the result. A result with no tables throws here, and
                // the catch reports it without changing the grid.
                detail1DataGridView.DataSource = dsTemp.Tables[0];
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling each quote, so
        /// a'b becomes a''b. Convert.ToString turns a null object into an empty string, so null
        /// yields an empty literal rather than an exception.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
