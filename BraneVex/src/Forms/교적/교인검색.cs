/*
 * Builds a person search query from a large set of filter controls and shows the matching rows in
 * a result window. Every field goes through the SQLStringBuilder helpers, which collect conditions
 * in whereCond. btnSearch_Click turns those conditions into a SELECT, adds an optional youth
 * subquery and an ORDER BY, and hands the text to a fresh 검색결과 form. Selection handlers refill the
 * next level of the area, sub-area, youth, occupation and order lists from the choice above them.
 * The keep-searching checkbox is stored in the registry and read back on load; it decides whether
 * the form hides and resets after a search.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;

using static IxveNix.Win.DimodeUtils.SQLStringBuilder;
using static IxveNix.Win.DimodeUtils.DefineLists;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.교적
{
    public partial class 교인검색 : DimodeBaseSDI
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the conditions for one search as the helpers below add them. It is read when the
        /// SELECT is built and cleared once the result form has been filled.
        /// </summary>
        private ArrayList whereCond = new ArrayList();
        /// <summary>
        /// Holds the selected keys of the four order combos for one search. GetOrder reads it, and
        /// it is cleared together with whereCond.
        /// </summary>
        private ArrayList orderCond = new ArrayList();
        /// <summary>
        /// The full SQL text of the last search, made of the SELECT, any youth subquery and the
        /// ORDER BY, in that order.
        /// </summary>
        private string StrSql = string.Empty;

        public 교인검색()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These wrappers bind the shared whereCond list, so the search handler only passes a
        /// column key and the control values.
        /// </summary>
        private void FillNormalCond(string key, object value) { SQLStringBuilder.FillNormalCond(whereCond, key, value); }
        private void FillLikeCond(string key, object value) { SQLStringBuilder.FillLikeCond(whereCond, key, value); }
        private void FillRangeCond(string key, object from, object to) { SQLStringBuilder.FillRangeCond(whereCond, key, from, to); }
        private void FillNormalCondNew(string key, string value, bool isNot) { SQLStringBuilder.FillNormalCondNew(whereCond, key, value, isNot); }

        /// <summary>
        /// Loads every top-level list. Lower levels of the area, sub-area, youth, second
        /// occupation, second state and order 2 to 4 lists are filled later by the selection
        /// handlers. The clear handler also calls this to restore the lists.
        /// </summary>
        private void FillComboBox()
        {
            FillSolarList(ref comboSolar);
            FillSexList(ref comboSex);
            FillRelativeList(ref comboRelative);
            FillRelinLawList(ref comboRelInLaw);
            FillOccuList(ref comboOccu);
            FillSchoolList(ref comboSchool);
            FillGradeList(ref comboGrade);
            FillCarList(ref comboCarKind);
            FillRVNameList(ref comboRVName);
            FillRVNameList(ref comboSubRVName);
            FillDefineItemLv1ListType1(ref cboState, TableNames.STATE);
            FillDefineItemLv2ListType1(ref cboState1, TableNames.STATE);
            FillDefineItemLv1ListType1(ref cboState3, TableNames.STATE3);
            FillDefineItemLv1ListType1(ref cboCvname, TableNames.VD);
            // Area and sub-area start at level 1 of the current year's cached range codes. The
            // empty strings are the parent names, which do not apply at level 1.
            FillGroup1Type2(ref comboAreaLv1, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, "", "", "", "", 1);
            FillGroup1Type2(ref comboSubAreaLv1, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, "", "", "", "", 1);
            FillYears(ref cboYouthYear);
            comboCurYear.Items.Clear(); // 화면지움 runs this again: without it the months are listed twice
            // Adds "01" to "12", so SelectedIndex plus one is the month number used in
            // comboCurYear_SelectedIndexChanged.
            for (int i = 1; i < 13; i++) comboCurYear.Items.Add(i.ToString("00"));
            // Only the first order combo is filled here. Each later one is rebuilt when the combo
            // before it changes.
            PTable.FillDefaultOrderLIst(ref comboOrder1);
        }

        /// <summary>
        /// Collects all filters into whereCond and builds the SELECT from them. It then appends the
        /// youth subquery and the order clause, replaces any open result window with a new one, and
        /// passes the SQL to it.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // "1 = 1" is true for every row, so it never narrows the result. It is added
                // before any user filter.
                FillNormalCond("", "1 = 1");
                
                // Each range helper gets a start and an end control for the same column.
                FillRangeCond("ID", txtPIDStart.Text, txtPIDEnd.Text);
                FillRangeCond("BIRTH", timeBirthStart.Value, timeBirthEnd.Value);
                FillRangeCond("AGE", txtAgeStart.Text, txtAgeEnd.Text);
                FillRangeCond("STATEDAY", timeStateDayStart.Value, timeStateDayEnd.Value);
                FillRangeCond("CVDAY", timeCVDayStart.Value, timeCVDayEnd.Value);
                FillRangeCond("REGDAY", timeRegDayStart.Value, timeRegDayEnd.Value);
                FillRangeCond("FIRSTINPUTDAY", timeFirstInputDayStart.Value, timeFirstInputDayEnd.Value);

                FillNormalCond("NAME", txtName.Text);
                FillNormalCond("NAMEDISTINCT", txtNameDistinct.Text);
                FillNormalCond("SOLAR", comboSolar.Text);
                // Trim removes '-' only at the two ends: "-123-" becomes "123", but "12-34" stays
                // as it is.
                FillNormalCond("PERSNALID", txtPersonalID.Text.Trim(new char[] { '-' }));
                FillNormalCond("SEX", comboSex.SelectedItem);
                FillNormalCond("RELATIVE", comboRelative.Text);
                FillNormalCond("CORE", txtCore.Text);
                FillNormalCond("HID", txtHID.Text);

                // An empty or "ALL" option matches on the values the database function decrypts
                // from the *ENC columns with EVNKEY. "PART" matches on the plain columns. Any
                // other value adds no phone, email or address condition at all.
                if (LanroTec.USEENCYPTOPT.Equals("") || LanroTec.USEENCYPTOPT.Equals("ALL"))
                {
                    FillLikeCond("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC)", txtTel.Text);
                    FillLikeCond("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC)", txtHandPhone.Text);
                    FillLikeCond("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', EMAILENC)", txtEMail.Text);
                    FillLikeCond("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC)", txtBUNJI.Text);
                    FillLikeCond("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC)", txtOffTel.Text);
                }
                else if (LanroTec.USEENCYPTOPT.Equals("PART"))
                {
                    FillLikeCond("TEL", txtTel.Text);
                    FillLikeCond("HANDPHONE", txtHandPhone.Text);
                    FillLikeCond("EMAIL", txtEMail.Text);
                    FillLikeCond("BUNJI", txtBUNJI.Text);
                    FillLikeCond("OFFTEL", txtOffTel.Text);
                }

                FillNormalCond("RANGE", comboAreaLv1.Text);
                FillNormalCond("RANGE1", comboAreaLv2.Text);
                FillNormalCond("RANGE2", comboAreaLv3.Text);
                FillNormalCond("RANGE3", cboRange3.Text);
                FillNormalCond("CELLATT", comboAreaAttend.Text);
                FillNormalCond("RVNAME", comboRVName.Text);
                FillNormalCond("SRANGE", comboSubAreaLv1.Text);
                FillNormalCond("SRANGE1", comboSubAreaLv2.Text);
                FillNormalCond("SRANGE2", comboSubAreaLv3.Text);
                FillNormalCond("SRANGE3", cboSrange3.Text);
                FillNormalCond("SCELLATT", comboSubAreaAttend.Text);
                FillNormalCond("SRVNAME", comboSubRVName.Text);
                FillNormalCond("SIDO", txtSIDO.Text);
                FillNormalCond("GUGUN", txtGUGUN.Text);
                FillNormalCond("DONG", txtDONG.Text);
                // The state and CVNAME combos use the New helper with isNot set to false, unlike
                // the other fields.
                FillNormalCondNew("STATE", cboState.Text, false);
                FillNormalCondNew("STATE1", cboState1.Text, false);
                FillNormalCondNew("STATE3", cboState3.Text, false);
                FillNormalCond("TACHURCH", txtTAChurch.Text);
                FillNormalCond("SLEEP", timeSleep.Value);
                FillNormalCondNew("CVNAME", cboCvname.Text, false);
                FillNormalCondNew("CVNAME1", cboCvname1.Text, false);
                FillNormalCond("APPOINTCHURCH", txtAppointChurch.Text);
                FillNormalCond("GRADE", comboGrade.Text);
                FillNormalCond("BAPTDAY", timeBaptDay.Value);
                FillNormalCond("BAPTCHURCH", txtBaptChurch.Text);
                FillNormalCond("BAPTIST", txtBaptist.Text);
                FillNormalCond("LEADERID", txtLeaderID.Text);
                FillNormalCond("LEADER", txtLeader.Text);
                FillNormalCond("SCHOOL", comboSchool.Text);
                FillNormalCond("LASTSCHOOL", txtLastSchool.Text);
                FillNormalCond("MAJOR", txtMajor.Text);
                FillNormalCond("PRECHURCH", txtPreChurch.Text);
                FillNormalCond("RELINLAW", comboRelInLaw.Text);
                FillNormalCond("MARDAY", timeMarDay.Value);

                // Only in the "prilabex" environment is the partner field matched with LIKE;
                // everywhere else it goes through FillNormalCond.
                if(LanroTec.C_ENV.Equals("prilabex"))
                {
                    FillLikeCond("PARTNER", txtPartner.Text);
                }
                else
                {
                    FillNormalCond("PARTNER", txtPartner.Text);
                }

                FillNormalCond("OCCU", comboOccu.Text);
                FillNormalCond("OCCU1", comboOccu1.Text);
                FillNormalCond("OFFNAME", txtOffName.Text);
                FillNormalCond("OFFGRADE", txtOffGrade.Text);
                FillNormalCond("OFFZIP", txtOffZIP.Text);
                FillNormalCond("OFFICE", txtOffice.Text);
                FillNormalCond("OFFICE1", txtOffice1.Text);
                FillNormalCond("CARKIND", comboCarKind.Text);
                FillNormalCond("CARNUM", txtCarNum.Text);
                FillNormalCond("NEWE", txtNEWE.Text);
                FillNormalCond("E1", txtE1.Text);
                FillNormalCond("E2", txtE2.Text);
                FillNormalCond("E3", txtE3.Text);
                FillNormalCond("E4", txtE4.Text);
                FillNormalCond("E5", txtE5.Text);
                FillNormalCond("G", comboG.Text);

                FillNormalCond("STATEMOTIVE", txtStateMotive.Text);

                FillNormalCond("FREE1", txtFree1.Text);
                FillNormalCond("FREE2", txtFree2.Text);
                FillNormalCond("FREE3", txtFree3.Text);
                FillNormalCond("FREE4", txtFree4.Text);
                FillNormalCond("FREE5", txtFree5.Text);
                FillNormalCond("FREE6", txtFree6.Text);

                // This entry goes straight into whereCond, next to any RELATIVE value already
                // added from comboRelative. Both are joined by AND below.
                if (chkRelative.Checked)
                    whereCond.Add(new DictionaryEntry("RELATIVE", "본인"));

                // The SELECT is built here from whereCond, using the select items that
                // PTable.SetBasicPSelectItemsType1 set up on load.
                StrSql = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, TableNames.P, whereCond, AndOr.AND);
                FillRangeCond("CurBIRTH", timeCurYearStart.Value, timeCurYearEnd.Value);

                System.Text.StringBuilder sqlString = new System.Text.StringBuilder();

                // With a youth group chosen, rows are limited to IDs found in the youth table. The
                // text starts with " AND", so it joins the conditions already in StrSql.
                if (!cboYouth.Text.Equals(""))
                {
                    sqlString.AppendLine(" AND [ID] IN  ");
                    sqlString.AppendLine(" (");
                    sqlString.AppendLine(" SELECT [ID]  ");
                    sqlString.AppendLine(" FROM " + TableNames.YOUTHCA);
                    ArrayList youthWhere = new ArrayList();
                    youthWhere.Add(new DictionaryEntry("YOUTH", cboYouth.Text));
                    youthWhere.Add(new DictionaryEntry("YOUTH1", cboYouth1.Text));
                    youthWhere.Add(new DictionaryEntry("YOUTH2", cboYouth2.Text));
                    youthWhere.Add(new DictionaryEntry("YOUTH3", cboYouth3.Text));

                    // With chkNoYouthYear checked, no YEAR condition is added, so the subquery
                    // matches the group in any year.
                    if(chkNoYouthYear.Checked)
                    {

                    }
                    else
                    {
                        youthWhere.Add(new DictionaryEntry("YEAR", cboYouthYear.Text));
                    }                    
                    
                    // AUTH_FLAG "1" is always part of the youth subquery.
                    youthWhere.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    sqlString.AppendLine("    " + GetWhere(youthWhere, AndOr.AND));
                    sqlString.AppendLine(" )");
                }

                // The keys of all four order combos are added in order; GetOrder turns them into
                // the sort clause.
                orderCond.Add(comboOrder1.SelectedItemKey);
                orderCond.Add(comboOrder2.SelectedItemKey);
                orderCond.Add(comboOrder3.SelectedItemKey);
                orderCond.Add(comboOrder4.SelectedItemKey);

                // AppendLine returns the StringBuilder itself, and the += concatenation turns its
                // whole text into a string at the end of StrSql.
                StrSql += sqlString.AppendLine(GetOrder(orderCond));
                bool isOpen = false;
                보기.검색결과 frm = null;

                // Finds an open result window by its form name, so it can be closed before a new
                // one is shown.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name.Equals("검색결과"))
                    {
                        isOpen = true;
                        frm = (보기.검색결과)f;
                        break;
                    }
                }

                if (isOpen)
                {
                    frm.Close();
                }

                frm = new 보기.검색결과();
                // The result window joins the MDI parent of this form's owner if one is set, and
                // this form's own MDI parent otherwise.
                frm.MdiParent = this.Owner ?? this.MdiParent;
                frm.StartPosition = FormStartPosition.Manual;
                frm.Location = new Point(0, 0);
                // The window is shown before FillPerson runs the SQL.
                frm.Show();

                frm.FillPerson(StrSql);
                
                whereCond.Clear();
                orderCond.Clear();

                // Without keep-searching, the form is hidden, which makes 교인검색_VisibleChanged
                // clear all fields.
                if (!chkSearchContinue.Checked)
                    this.Hide();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Resets the condition lists, clears every control under the main group box, and loads the
        /// lists. It then restores the keep-searching setting, sets the area and youth labels from
        /// LanroTec, and prepares PTable's select and style items.
        /// </summary>
        private void 교인검색_Load(object sender, EventArgs e)
        {
            try
            {
                whereCond = new ArrayList();
                orderCond = new ArrayList();
               
                ClearAllInfoReccursion(dimodeGroupBoxFill1.Controls);
                FillComboBox();

                // Only a stored "FALSE" unchecks the box. "TRUE", a missing value or any other
                // value leaves it checked.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCH", "CONTINUE").Equals("TRUE"))
                {
                    chkSearchContinue.Checked = true;
                }
                else if(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCH", "CONTINUE").Equals("FALSE"))
                {
                    chkSearchContinue.Checked = false;
                }
                else
                {
                    chkSearchContinue.Checked = true;
                }
                lblRangeName.Text = LanroTec.TRANGE2NAME;
                // The sub-area label is the area label with "부" put in front.
                lblSRangeName.Text = "부" + LanroTec.TRANGE2NAME;
                lblYouthName.Text = LanroTec.TYOUTHNAME;
                // The select items built here with the encryption option and key are the ones
                // btnSearch_Click later passes to GetSelectClause.
                PTable.SetBasicPSelectItemsType1(LanroTec.USEENCYPTOPT, Constants.EVNKEY);
                PTable.SetStyleItems();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnCurYear_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click switches the month combo between enabled and disabled.
                comboCurYear.Enabled = !comboCurYear.Enabled;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills the CurBIRTH range with the whole chosen month of the current year. For example,
        /// SelectedIndex 1 gives month 2, from day 1 to day 28 or 29, as DaysInMonth works out for
        /// that year.
        /// </summary>
        private void comboCurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboCurYear.SelectedIndex == -1)
                    return;

                DateTime start = new DateTime(DateTime.Now.Year, comboCurYear.SelectedIndex + 1, 1);
                DateTime end = new DateTime(DateTime.Now.Year, comboCurYear.SelectedIndex + 1, DateTime.DaysInMonth(DateTime.Now.Year, comboCurYear.SelectedIndex + 1));

                timeCurYearStart.Value = start.ToString();
                timeCurYearEnd.Value = end.ToString();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears the second occupation choice, then refills that list with the entries under the
        /// first occupation's key.
        /// </summary>
        private void comboOccu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboOccu.SelectedIndex == -1)
                    return;
                comboOccu1.SelectedIndex = -1;
                FillOccu1List(ref comboOccu1, comboOccu.SelectedItemKey);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnPossess_Click(object sender, EventArgs e)
        {
            try
            {
                comboCarKind.SelectedItem = "!";
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the second order list from the default list and removes the entry at the index
        /// chosen in the first combo.
        /// </summary>
        private void comboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboOrder1.SelectedIndex == -1)
                    return;

                PTable.FillDefaultOrderLIst(ref comboOrder2);
                comboOrder2.Items.RemoveAt(comboOrder1.SelectedIndex);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);

        }
            finally
            {

            }
    }

        private void comboOrder2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboOrder2.SelectedIndex == -1)
                    return;

                // Rebuilds the third order list and removes entries at the indexes chosen in the
                // first and second combos, one after the other.
                PTable.FillDefaultOrderLIst(ref comboOrder3);
                comboOrder3.Items.RemoveAt(comboOrder1.SelectedIndex);
                comboOrder3.Items.RemoveAt(comboOrder2.SelectedIndex);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboOrder3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboOrder3.SelectedIndex == -1)
                    return;
                // Same as above for the fourth list: entries are removed at the indexes chosen in
                // combos 1, 2 and 3, in that order.
                PTable.FillDefaultOrderLIst(ref comboOrder4);
                comboOrder4.Items.RemoveAt(comboOrder1.SelectedIndex);
                comboOrder4.Items.RemoveAt(comboOrder2.SelectedIndex);
                comboOrder4.Items.RemoveAt(comboOrder3.SelectedIndex);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboOrder4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboOrder4.SelectedIndex == -1)
                    return;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills level 2 of the area tree with the children of the chosen level 1 name. Level 3 is
        /// filled from both names in the next handler.
        /// </summary>
        private void comboAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboAreaLv1.SelectedIndex == -1)
                    return;

                FillGroup1Type2(ref comboAreaLv2, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, comboAreaLv1.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboAreaLv2.SelectedIndex == -1)
                    return;

                FillGroup1Type2(ref comboAreaLv3, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, comboAreaLv1.Text, comboAreaLv2.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboSubAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboSubAreaLv1.SelectedIndex == -1)
                    return;

                // The sub-area tree has the same cascade as the area tree, but its own combos.
                FillGroup1Type2(ref comboSubAreaLv2, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, comboSubAreaLv1.Text, "", "", "", 2);

            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboSubAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboSubAreaLv2.SelectedIndex == -1)
                    return;

                FillGroup1Type2(ref comboSubAreaLv3, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, comboSubAreaLv1.Text, comboSubAreaLv2.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs on every text change, typed or selected. It empties the second list and reloads it
        /// under "VD" with the current first-level text as parent.
        /// </summary>
        private void cboCvname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                cboCvname1.Items.Clear();
                DefineLists.FillDefineItemLv2ListType1(ref cboCvname1, "VD", cboCvname.Text);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The 화면지움 handler: empties cboState1, clears every field through ClearAllInfo, and calls
        /// FillComboBox to refill the lists.
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            try
            {
                cboState1.Items.Clear();
                ClearAllInfo();
                FillComboBox();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears cboRange3's selection, then fills it as level 4 under the three chosen area
        /// names.
        /// </summary>
        private void comboAreaLv3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboAreaLv3.SelectedIndex == -1)
                    return;
                cboRange3.SelectedIndex = -1;
                FillGroup1Type2(ref cboRange3, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, comboAreaLv1.Text, comboAreaLv2.Text, comboAreaLv3.Text, "", 4);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboSubAreaLv3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboSubAreaLv3.SelectedIndex == -1)
                    return;
                cboSrange3.SelectedIndex = -1;
                FillGroup1Type2(ref cboSrange3, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, comboSubAreaLv1.Text, comboSubAreaLv2.Text, comboSubAreaLv3.Text, "", 4);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The youth tree is keyed by the chosen year rather than the current cash year. Changing
        /// the year clears all four youth selections before level 1 is reloaded.
        /// </summary>
        private void cboYouthYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYouthYear.SelectedIndex == -1)
                    return;
                cboYouth.SelectedIndex = -1;
                cboYouth1.SelectedIndex = -1;
                cboYouth2.SelectedIndex = -1;
                cboYouth3.SelectedIndex = -1;
                FillGroup1Type2(ref cboYouth, cboYouthYear.Text, Constants.RdnameDef.TYOUTHCODEFROM, Constants.RdnameDef.TYOUTHCODETO, "", "", "", "", 1);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Each youth handler fills the next level, passing every chosen name above it as a parent,
        /// up to level 4 in cboYouth3.
        /// </summary>
        private void cboYouth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYouth.SelectedIndex == -1)
                    return;
                FillGroup1Type2(ref cboYouth1, cboYouthYear.Text, Constants.RdnameDef.TYOUTHCODEFROM, Constants.RdnameDef.TYOUTHCODETO, cboYouth.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboYouth1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYouth1.SelectedIndex == -1)
                    return;
                FillGroup1Type2(ref cboYouth2, cboYouthYear.Text, Constants.RdnameDef.TYOUTHCODEFROM, Constants.RdnameDef.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboYouth2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYouth2.SelectedIndex == -1)
                    return;
                FillGroup1Type2(ref cboYouth3, cboYouthYear.Text, Constants.RdnameDef.TYOUTHCODEFROM, Constants.RdnameDef.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, cboYouth2.Text, "", 4);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboYouth3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYouth3.SelectedIndex == -1)
                    return;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Stores the checkbox state as "TRUE" or "FALSE"; 교인검색_Load reads it back the next time
        /// the form loads.
        /// </summary>
        private void chkSearchContinue_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkSearchContinue.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCH", "CONTINUE", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCH", "CONTINUE", "FALSE");
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// When the form is hidden with keep-searching off, every field and list is reset through
        /// the clear handler. With it on, the entered filters are kept for the next search.
        /// </summary>
        private void 교인검색_VisibleChanged(object sender, EventArgs e)
        {
            if(!Visible && chkSearchContinue.Checked)
            {

            }
            else if(!Visible && !chkSearchContinue.Checked)
            {
                btnClear_Click_1(null, null);
            }
        }

        /// <summary>
        /// Disposes the designer's components container if there is one, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
