/*
 * Sets up and fills the grid of individual offering income records for this form. ApplyStyle
 * reveals a fixed, ordered set of columns by name and gives each a header, width and display slot;
 * the environment flag (LanroTec.C_ENV) and LanroTec.USECASHID add columns or rename headers.
 * FillCashGubunEachInit builds WHERE and ORDER lists from the start date, IO = 1 and the selected
 * counter, runs the query and binds the first result table to the same grid. ApplyStyle looks
 * columns up by name, so it only works once the grid holds columns with those names, such as those
 * from the bound result table.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        #region 메서드 ApplyStyle() - 테마 설정
        /// <summary>
        /// 테마 설정
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Running display slot: each shown column takes the current value and then
                // increments it, so an optional column pushes every later one right by one; for
                // example, under telmevex NUM is at 0 and YEAR at 1, otherwise YEAR is at 0.
                var u = 0;

                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // Header background colours set through the cell style only take effect when
                // header visual styles are off, so this line is what makes the colour above show.
                detail1DataGridView.EnableHeadersVisualStyles = false;
                // Every column meant to be seen is made visible explicitly below, so the layout
                // does not depend on the grid's earlier visibility state.
                detail1DataGridView.ColumnsInvisibleAll();
                detail1DataGridView.SortDisable();

                if (LanroTec.C_ENV == "telmevex")
                {
                    detail1DataGridView.Columns["NUM"].HeaderText = "순번";
                    detail1DataGridView.Columns["NUM"].Visible = true;
                    detail1DataGridView.Columns["NUM"].DisplayIndex = u;
                    detail1DataGridView.Columns["NUM"].Width = 40;
                    u += 1;
                }

                // A name lookup that finds no column returns null, so a missing field here throws
                // and drops to the catch block; columns already set up above keep their settings.
                detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                detail1DataGridView.Columns["YEAR"].Visible = true;
                detail1DataGridView.Columns["YEAR"].DisplayIndex = u;
                detail1DataGridView.Columns["YEAR"].Width = 40;
                u += 1;

                detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                detail1DataGridView.Columns["IODATE1"].Visible = true;
                detail1DataGridView.Columns["IODATE1"].DisplayIndex = u;
                detail1DataGridView.Columns["IODATE1"].Width = 60;
                u += 1;

                detail1DataGridView.Columns["SLIP"].HeaderText = "전표";
                detail1DataGridView.Columns["SLIP"].Visible = true;
                detail1DataGridView.Columns["SLIP"].DisplayIndex = u;
                detail1DataGridView.Columns["SLIP"].Width = 40;
                u += 1;

                detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                detail1DataGridView.Columns["CODE"].Visible = true;
                detail1DataGridView.Columns["CODE"].DisplayIndex = u;
                detail1DataGridView.Columns["CODE"].Width = 60;
                u += 1;

                detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                detail1DataGridView.Columns["IOSECTION"].Visible = true;
                detail1DataGridView.Columns["IOSECTION"].DisplayIndex = u;
                // Width is fitted to the widest cell or header, so unlike its neighbours this
                // column gets no fixed width.
                detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                u += 1;

                detail1DataGridView.Columns["IOPERSID"].HeaderText = "ID";
                detail1DataGridView.Columns["IOPERSID"].Visible = true;
                detail1DataGridView.Columns["IOPERSID"].DisplayIndex = u;
                detail1DataGridView.Columns["IOPERSID"].Width = 50;
                u += 1;

                // The offering-number column is only shown when LanroTec.USECASHID is "Y";
                // otherwise names follow directly after ID.
                if (LanroTec.USECASHID == "Y")
                {
                    detail1DataGridView.Columns["IOPERSCASHID"].HeaderText = "헌금번호";

                    detail1DataGridView.Columns["IOPERSCASHID"].Visible = true;
                    detail1DataGridView.Columns["IOPERSCASHID"].DisplayIndex = u;
                    detail1DataGridView.Columns["IOPERSCASHID"].Width = 80;
                    u += 1;
                }

                // Only the header text changes per environment; position and width of the name
                // column stay the same.
                if (LanroTec.C_ENV == "valvivel")
                {
                    detail1DataGridView.Columns["IOPERS"].HeaderText = "수입처";
                }
                else
                {
                    detail1DataGridView.Columns["IOPERS"].HeaderText = "이름";
                }

                detail1DataGridView.Columns["IOPERS"].Visible = true;
                detail1DataGridView.Columns["IOPERS"].DisplayIndex = u;
                detail1DataGridView.Columns["IOPERS"].Width = 65;
                u += 1;

                // The extra dortaria column has an empty header and sits between the name and the
                // amount.
                if (LanroTec.C_ENV == "dortaria")
                {
                    detail1DataGridView.Columns["NAMEDISTINCT"].HeaderText = "";
                    detail1DataGridView.Columns["NAMEDISTINCT"].Visible = true;
                    detail1DataGridView.Columns["NAMEDISTINCT"].DisplayIndex = u;
                    detail1DataGridView.Columns["NAMEDISTINCT"].Width = 35;
                    u += 1;
                }

                detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                detail1DataGridView.Columns["MONEY"].Visible = true;
                detail1DataGridView.Columns["MONEY"].DisplayIndex = u;
                detail1DataGridView.Columns["MONEY"].Width = 80;
                // Thousands separators with up to two decimals, so 1234567 shows as "1,234,567"
                // and 1234.5 as "1,234.5"; because every digit is '#', a zero amount shows as a
                // blank cell.
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                u += 1;

                if (LanroTec.C_ENV == "valvivel")
                {
                    detail1DataGridView.Columns["PARTNER"].HeaderText = "청구목적";
                }
                else
                {
                    detail1DataGridView.Columns["PARTNER"].HeaderText = "배우자";
                }

                detail1DataGridView.Columns["PARTNER"].Visible = true;
                detail1DataGridView.Columns["PARTNER"].DisplayIndex = u;
                detail1DataGridView.Columns["PARTNER"].Width = 70;
                u += 1;

                detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                detail1DataGridView.Columns["ETC"].Visible = true;
                detail1DataGridView.Columns["ETC"].DisplayIndex = u;
                detail1DataGridView.Columns["ETC"].Width = 80;
                u += 1;

                if (LanroTec.C_ENV == "valvivel")
                {
                    detail1DataGridView.Columns["OFFNAME"].HeaderText = "사업구분";
                    detail1DataGridView.Columns["OFFNAME"].Visible = true;
                    detail1DataGridView.Columns["OFFNAME"].DisplayIndex = u;
                    detail1DataGridView.Columns["OFFNAME"].Width = 80;
                    u += 1;
                }

                if (LanroTec.C_ENV == "ixlelix")
                {
                    detail1DataGridView.Columns["CHURCH"].HeaderText = "교회";
                    detail1DataGridView.Columns["CHURCH"].Visible = true;
                    detail1DataGridView.Columns["CHURCH"].DisplayIndex = u;
                    detail1DataGridView.Columns["CHURCH"].Width = 80;
                    u += 1;

                    detail1DataGridView.Columns["CHURCHCODE"].HeaderText = "교회코드";
                    // The hidden church code still uses up a display slot, which leaves no gap
                    // because it is not drawn.
                    detail1DataGridView.Columns["CHURCHCODE"].Visible = false;
                    detail1DataGridView.Columns["CHURCHCODE"].DisplayIndex = u;
                    detail1DataGridView.Columns["CHURCHCODE"].Width = 30;
                    u += 1;
                }

                detail1DataGridView.Columns["PART"].HeaderText = "부";
                detail1DataGridView.Columns["PART"].Visible = true;
                detail1DataGridView.Columns["PART"].DisplayIndex = u;
                detail1DataGridView.Columns["PART"].Width = 30;
                u += 1;

                detail1DataGridView.Columns["COUNTMAN"].HeaderText = "계전자";
                detail1DataGridView.Columns["COUNTMAN"].Visible = true;
                detail1DataGridView.Columns["COUNTMAN"].DisplayIndex = u;
                detail1DataGridView.Columns["COUNTMAN"].Width = 60;
                u += 1;

                detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                detail1DataGridView.Columns["WEEKS"].Visible = true;
                detail1DataGridView.Columns["WEEKS"].DisplayIndex = u;
                detail1DataGridView.Columns["WEEKS"].Width = 30;
                u += 1;

                detail1DataGridView.Columns["COUNTPART"].HeaderText = "계전그룹";
                detail1DataGridView.Columns["COUNTPART"].Visible = true;
                detail1DataGridView.Columns["COUNTPART"].DisplayIndex = u;
                detail1DataGridView.Columns["COUNTPART"].Width = 60;
                u += 1;

                detail1DataGridView.Columns["TOTALOFFERING"].HeaderText = "종합";
                detail1DataGridView.Columns["TOTALOFFERING"].Visible = true;
                detail1DataGridView.Columns["TOTALOFFERING"].DisplayIndex = u;
                detail1DataGridView.Columns["TOTALOFFERING"].Width = 60;
                u += 1;

                detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "코드명칭";
                detail1DataGridView.Columns["IOSECTIONS"].Visible = true;
                detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = u;
                detail1DataGridView.Columns["IOSECTIONS"].Width = 60;
                u += 1;

                // The newline splits the header into two lines inside the 70-pixel column.
                detail1DataGridView.Columns["INCASHCODE"].HeaderText = "수입" + Environment.NewLine + "구분";
                detail1DataGridView.Columns["INCASHCODE"].Visible = true;
                detail1DataGridView.Columns["INCASHCODE"].DisplayIndex = u;
                detail1DataGridView.Columns["INCASHCODE"].Width = 70;
                u += 1;

                detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = u;
                detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                u += 1;

                if (LanroTec.C_ENV == "dortaria")
                {
                    detail1DataGridView.Columns["AGE"].HeaderText = "나이";
                    detail1DataGridView.Columns["AGE"].Visible = true;
                    detail1DataGridView.Columns["AGE"].DisplayIndex = u;
                    detail1DataGridView.Columns["AGE"].Width = 60;
                    u += 1;

                    detail1DataGridView.Columns["RANGES"].HeaderText = "교구";
                    detail1DataGridView.Columns["RANGES"].Visible = true;
                    detail1DataGridView.Columns["RANGES"].DisplayIndex = u;
                    detail1DataGridView.Columns["RANGES"].Width = 260;
                    u += 1;
                }

                // This column shows the bank label produced by the CASE expression in
                // FillCashGubunEachInit rather than the raw code.
                detail1DataGridView.Columns["cmstype"].HeaderText = "CMS";
                detail1DataGridView.Columns["cmstype"].Visible = true;
                detail1DataGridView.Columns["cmstype"].DisplayIndex = u;
                detail1DataGridView.Columns["cmstype"].Width = 80;
                u += 1;

                // UPDATEDATE is the last column, so the slot counter is not advanced after it.
                if (LanroTec.C_ENV == "dorvitix")
                {
                    detail1DataGridView.Columns["UPDATEDATE"].HeaderText = "입력일";
                    detail1DataGridView.Columns["UPDATEDATE"].Visible = true;
                    detail1DataGridView.Columns["UPDATEDATE"].DisplayIndex = u;
                    detail1DataGridView.Columns["UPDATEDATE"].Width = 130;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a column name absent from the bound table, is reported
                // under the form's name and leaves the grid partly styled.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 메서드 FillCashGubunEachInit() - 데이터 세팅
        /// <summary>
        /// 데이터 세팅
        /// </summary>
        private void FillCashGubunEachInit()
        {
            try
            {
                string strQuery;
                var listWhereContents = new ArrayList();
                var listOrderContents = new ArrayList();
                var listGroupContents = new ArrayList();

                DataSet ds;

                // The picker value is a dash-separated date string; removing the dashes turns
                // yyyy-MM-dd into an integer yyyyMMdd. Text that is not numeric after that throws
                // a FormatException, which the catch block reports.
                listWhereContents.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                listWhereContents.Add(new DictionaryEntry("IO", 1));
                // The counter name is trimmed so stray spaces in the combo text do not change the
                // filter.
                listWhereContents.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));

                // When group code management is in use, a raw SQL condition limits CODE to the
                // codes listed for this login group, the basic ledger type, income (IO = 1) and
                // _cashYear.
                if(_isExistGroupDonationCodeManage)
                {
                    var whereQuery = @" CODE IN " +
                     "(SELECT CODE FROM GROUPDONATIONCODEMANAGE " +
                     "WHERE IO = " + 1 + " AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";

                    // The entry has an empty key and the whole condition as its value, so it is
                    // passed through as a clause rather than a column comparison.
                    listWhereContents.Add(new DictionaryEntry("", whereQuery));
                }

                // Rows are ordered by IOWRITEDATE; the empty value gives no explicit direction.
                listOrderContents.Add(new DictionaryEntry("IOWRITEDATE", ""));

                // The built WHERE and ORDER text is also kept in fields for other members of the
                // class; the query below builds them again from the same lists.
                _whereCondition = SQLStringBuilder.GetWhere(listWhereContents);
                _orderCondition = SQLStringBuilder.GetOrder(listOrderContents);
                

                var sbQuery = new StringBuilder();

                // The CASE expression below starts with a comma, so the field list from
                // _selectAttribute must not be empty.
                sbQuery.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));        // 필요한 필드명을 가지고

                // Maps stored cmstype codes to labels: '1' to 하나, '2' to 국민, '3' to UBPAY, and
                // NULL or any other value to an empty string; the result keeps the column name
                // cmstype that ApplyStyle looks up.
                sbQuery.AppendLine(@", CASE WHEN isnull(cmstype, '') = '1' THEN '하나' ");
                sbQuery.AppendLine(@"WHEN isnull(cmstype, '') = '2' THEN '국민' ");
                sbQuery.AppendLine(@"WHEN isnull(cmstype, '') = '3' THEN 'UBPAY' ");
                sbQuery.AppendLine(@"ELSE ''  ");
                sbQuery.AppendLine(@"END AS 'cmstype' ");

                // The dortaria grid layout needs NAMEDISTINCT, AGE and RANGES, so this environment
                // reads from the per-person source, which must supply them.
                if (LanroTec.C_ENV == "dortaria")
                {
                    sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                }
                else
                {
                    sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                }

                sbQuery.AppendLine(SQLStringBuilder.GetWhere(listWhereContents));
                sbQuery.AppendLine(SQLStringBuilder.GetOrder(listOrderContents));              // 정렬조건

                strQuery = sbQuery.ToString();
                // Any database error, or a result with no tables so that Tables[0] fails, goes to
                // the catch block and leaves the grid's previous contents in place.
                ds = DataAccess.GetDataSet(strQuery);

                // The grid's columns come from the field names of this table, which are the names
                // ApplyStyle looks up.
                detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Date parsing, query and binding errors all end here and are shown under the
                // form's name instead of being rethrown.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
