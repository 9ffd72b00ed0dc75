/*
 * Loads cash-entry settings into a dialog from registry keys and LanroTec values, and writes them
 * back on confirm. Entry order, sound, name re-check and the H4 flag go to the registry; nineteen
 * columns go in one UPDATE of the DEFNAME table, and LanroTec.FillDefname then rereads them. The
 * confirm step also adds or deletes the PartCash and SetCashYearSpan menu rows, shared tables
 * first and superuser's group tables second, because the group rows copy program numbers from the
 * shared rows. A CheckedChanged handler ties H4 to the entry order, so Load restores them in a set
 * order. A separate button clears PARTNER values over a date range.
 */
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System;
using Exception = System.Exception;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;
using IxveNix.Common;


namespace BraneVex.Forms.설치
{
    public partial class 환경설정 : DimodeBaseSDI
    {
        public 환경설정()
        {
            InitializeComponent();

            // Visibility set here holds for the life of the form, because Load never changes
            // button 8's Visible. Load only checks button 8 when the stored tag is 8.
            InitData();
        }
        /// <summary>
        /// Button 8 is shown only for the listed C_ENV values, and dratatra also relabels it. This
        /// runs after InitializeComponent because it touches designer controls.
        /// </summary>
        private void InitData()
        {
            // C_ENV is compared with string.Equals, which is ordinal and case-sensitive, so a
            // value differing only in letter case falls to the final branch and hides button 8.
            if ((LanroTec.C_ENV.Equals("calvirio")) || (LanroTec.C_ENV.Equals("belvetra")))
            {
                this.dimodeRadioButton8.Visible = true;
            }
            else if ((LanroTec.C_ENV.Equals("dratatra")))
            {
                this.dimodeRadioButton8.Visible = true;
                // Only the caption changes under dratatra. The button still saves and restores tag
                // 8 like in the other two environments.
                this.dimodeRadioButton8.Text = "ID > Enter";
            }
            else
                this.dimodeRadioButton8.Visible = false;
        }

        /// <summary>
        /// Restores every control from the registry (entry order, sound, name re-check, H4) and
        /// from LanroTec. An exception stops the rest of the restore and leaves later controls
        /// at their designer defaults.
        /// </summary>
        private void 환경설정_Load(object sender, EventArgs e)
        {
            // All restores share this one try block, so the order of the blocks below decides
            // which controls keep designer defaults when an earlier block throws.
            try
            {
                // Both pickers start at today, so the spouse-clearing range covers a single day
                // until changed.
                this.timedeletepartnerstart.Value = DimodeDate.GetTodayType1();
                this.timedeletepartnerend.Value = DimodeDate.GetTodayType1();

                // This runs before the entry-order restore below. Any entry-order change made by
                // the H4 handler at this point is replaced by the stored order.
                this.GetReistryInformation();

                //레지스트리 정보를 읽어온다.

                string tag = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
                // The key name ends in CASHGUBUN, so each CASHGUBUN value keeps its own entry
                // order; for example, a CASHGUBUN of 3 reads and writes IOORDER_3. The save
                // handler writes the same key.
                if (tag.Equals("1"))
                {
                    this.dimodeRadioButton1.Checked = true;
                }
                else if (tag.Equals("2"))
                {
                    this.dimodeRadioButton2.Checked = true;
                }
                else if (tag.Equals("3"))
                {
                    this.dimodeRadioButton3.Checked = true;
                }
                else if (tag.Equals("4"))
                {
                    this.dimodeRadioButton4.Checked = true;
                }
                else if (tag.Equals("5"))
                {
                    this.dimodeRadioButton5.Checked = true;
                }
                else if (tag.Equals("6"))
                {
                    this.dimodeRadioButton6.Checked = true;
                }
                else if (tag.Equals("7") && LanroTec.CASHINCOMEOPTION1.Equals("H4"))
                {
                    // A stored 7 counts only while CASHINCOMEOPTION1 is H4; with any other option
                    // the tag falls through to the final branch and button 5 is checked. This is
                    // the only place in the file that makes button 7 visible.
                    this.dimodeRadioButton7.Visible = true;
                    this.dimodeRadioButton7.Checked = true;
                }
                else if (tag.Equals("8"))
                {
                    // Tag 8 is restored even in environments where InitData hid button 8, so the
                    // checked entry order can be a button the user cannot see.
                    this.dimodeRadioButton8.Checked = true;
                }
                else
                {
                    // Empty, missing or unknown tags fall back to option 5.
                    this.dimodeRadioButton5.Checked = true;
                }


                // These four checkboxes are only ever ticked here, never cleared, so a value other
                // than Y leaves each box in its designer state, and the save then writes Y or N
                // from that state.
                if (LanroTec.CHK_INPUT_JU.Equals("Y"))
                {
                    chkCHK_INPUT_JU.Checked = true;
                }

                if (LanroTec.CHK_INPUT_PART.Equals("Y"))
                {
                    chkCHK_INPUT_PART.Checked = true;
                }


                if (LanroTec.CHK_INPUT_COUNTMAN.Equals("Y"))
                {
                    chkCHK_INPUT_COUNTMAN.Checked = true;
                }
                if (LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    chkCHK_OUTPUT_JU.Checked = true;
                }

                // Three states map to three buttons: Y, W, and everything else (including an empty
                // value) to N. The save writes the matching letter back, so an unknown stored
                // value becomes N after one save.
                if (LanroTec.PLANMONTHUSEYWN.Equals("Y"))
                {
                    this.rdoPlanMonthUseY.Checked = true;
                }
                else if (LanroTec.PLANMONTHUSEYWN.Equals("W"))
                {
                    this.rdoPlanMonthUseW.Checked = true;
                }
                else
                {
                    this.rdoPlanMonthUseN.Checked = true;
                }


                // Pairs like this one map Y to the Y button and any other value, including empty,
                // to the N button; a save then turns that other value into N.
                if (LanroTec.PARTNERREGYN.Equals("Y"))
                {
                    this.radioPARTNERREGY.Checked = true;
                }
                else
                {
                    this.radioPARTNERREGN.Checked = true;
                }

                // An empty CASHRESYN counts as Y.
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    this.radioCashResY.Checked = true;
                }
                else
                {
                    this.radioCashResN.Checked = true;
                }

                // Same Y-or-else-N mapping; only an exact upper-case Y selects the Y button.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    this.radioCashUsePdeleteY.Checked = true;
                }
                else
                {
                    this.radioCashUsePdeleteN.Checked = true;
                }

                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    this.rdoCashYearSpanUseY.Checked = true;
                }
                else
                {
                    this.rdoCashYearSpanUseN.Checked = true;
                }

                // The group is only ever shown here, never hidden, so in other environments it
                // keeps its designer visibility.
                if (LanroTec.C_ENV.Equals("velvotix") || LanroTec.C_ENV.Equals("telvevel"))
                {
                    this.dimodeGroupBox3.Visible = true;
                }

                // Both groups are shown to superuser only. Their buttons are still loaded and
                // saved for every user.
                if (Constants.Login.USERID.Equals("superuser"))
                {
                    this.gbxTeamCash.Visible = true;
                    this.gbCashYearSapn.Visible = true;
                }

                // The two Excel pairs are restored for every user, with the usual Y-or-else-N
                // rule.
                if (LanroTec.INPUTEXCELUSEYN.Equals("Y"))
                {
                    this.rdoInputExcelUseY.Checked = true;
                }
                else
                {
                    this.rdoInputExcelUseN.Checked = true;
                }

                if (LanroTec.OUTPUTEXCELUSEYN.Equals("Y"))
                {
                    this.rdoOutputExcelUseY.Checked = true;
                }
                else
                {
                    this.rdoOutputExcelUseN.Checked = true;
                }

                // This only ever turns H4 on. If GetReistryInformation already ticked it, nothing
                // changes. If not, ticking it here comes after the entry order was restored, so
                // the handler can replace that order with button 7.
                if (LanroTec.CASHINCOMEOPTION1.Equals("H4"))
                {
                    this.rdoCASHINCOMEOPTION1_H4.Checked = true;
                }

                // This is set whether or not the group is visible, so a save by another user keeps
                // the stored team-cash choice. Unknown values show as N.
                switch (LanroTec.USETEAMCASH)
                {
                    case "N":
                        this.radioUseTeamCash_N.Checked = true;
                        break;
                    case "A":
                        this.radioUseTeamCash_A.Checked = true;
                        break;
                    case "B":
                        this.radioUseTeamCash_B.Checked = true;
                        break;
                    default:
                        this.radioUseTeamCash_N.Checked = true;
                        break;
                }

                // Only the exact string 1 ticks the sound box; 0 or any other stored text leaves
                // it clear, and the save writes 1 or 0 back.
                this.chkSound_EnterTab.Checked = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "INPUTSOUND").Equals("1");
                // The stored flag is the inverse of the box. A value of "1" in NAMERECONFIRM means
                // the re-check is off, so "1" shows an empty box. Any other value, including a
                // missing key, shows it ticked.
                bool YN = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "NAMERECONFIRM", "IOORDER_" + Constants.Cash.CASHGUBUN).Equals("1");
                this.chkInput_NameReconfirm.Checked = !YN;

                if (Constants.Login.USERID.Equals("superuser"))
                {
                    this.dimodeGroupBox7.Visible = true;

                    // Only superuser gets the stored value here. For other users the pair keeps
                    // its designer default (N), and the save writes N.
                    if (LanroTec.INOUT1COPYUSEYN.Equals("Y"))
                    {
                        this.rdoinout1CopyUseY.Checked = true;
                    }
                    else
                    {
                        this.rdoinout1CopyUseN.Checked = true;
                    }
                }

                //결제자 칸
                IxveNix.Win.DimodeUtils.DefineLists.FillSettleCount(ref this.cboSettleCount);
                // The combo is filled first so that SelectedItem has items to match against. The
                // save reads the combo's Text, not the selection, so whatever shows after this
                // line is what gets checked against the 2 to 5 range.
                this.cboSettleCount.SelectedItem = LanroTec.CASHSETTLECOUNT;




                // Y selects the distinct-name Y button; any other value selects N.
                if (LanroTec.INPUTEXNAMEDISTINCT.Equals("Y"))
                {
                    this.rdoNameDistinctY.Checked = true;
                }
                else
                {
                    this.rdoNameDistinctN.Checked = true;
                }

                if (Constants.Login.USERID.Equals("superuser"))
                {
                    // Only the group's visibility depends on being superuser; the V8 pair is also
                    // set from V8LINKEDYN for every user in the block that follows.
                    this.v8Linked.Visible = true;
                    if (LanroTec.V8LINKEDYN.Equals("Y"))
                    {
                        this.rdoV8linkedY.Checked = true;
                    }
                    else
                    {
                        this.rdoV8linkedN.Checked = true;
                    }
                }

                //V8 Linked
                if (LanroTec.V8LINKEDYN.Equals("Y"))
                {
                    this.rdoV8linkedY.Checked = true;
                }
                else
                {
                    this.rdoV8linkedN.Checked = true;
                }

                // USECASHID is the last value restored in this try, so an exception in any block
                // above leaves this pair at its designer state.
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    this.rdoCashIDY.Checked = true;
                }
                else
                {
                    this.rdoCashIDN.Checked = true;
                }
            }
            catch (Exception f)
            {
                // Name here is the form's own control name, passed along with the message and the
                // exception; controls restored before the failure keep their loaded values.
                DisplayError(Name, f.Message, f);
            }
            finally
            {

            }
        }

        /// <summary>
        /// The save writes registry keys first, then history entries, then the settings row, then
        /// adds or removes menus. These steps are not in one transaction, so a failure part way
        /// keeps whatever was already written.
        /// </summary>
        private void 확인_Click(object sender, EventArgs e)
        {
            try
            {
                // The value must be 2 to 5. Anything else stops the save before any registry key,
                // history entry or table row is written.
                int SettleCount = System.Convert.ToInt32(DimodeUtils.Code.GetZero(this.cboSettleCount.Text.Trim()));
                // For example, a combo text of 3 goes on to the writes below, while 1 or 6 shows
                // the message and returns with the dialog still open.
                if (SettleCount < 2 || SettleCount > 5)
                {
                    InformationMessage("결제자 칸 수 정보를 확인해 주세요.");
                    return;
                }
                
                string RegKey_Ordertype = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
                // These two values stamp the plan-amount history entry written in the
                // PLANMONTHUSEYN block; they are read again later for the second history entry.
                string UPDATEDATE = DimodeDate.GetServerYearMonthDay10();
                string UPDATETIME = DimodeDate.GetCurrentDateTimeType5();

                // This holds one entry, -1 / 없음, the same key and label the Execute calls below
                // pass. It goes with every history write in this method.
                ArrayList aList = new ArrayList();
                aList.Add(new DictionaryEntry("-1", "없음"));

                //지정한 방법으로만 저장한다.
                if (this.dimodeRadioButton1.Checked)
                {
                    // Each button has its own if rather than else-if. If none of the eight is
                    // checked, nothing is written and IOORDER keeps its previous value. Every
                    // write uses the same CASHGUBUN-suffixed key Load reads.
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "1");
                }

                if (this.dimodeRadioButton2.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "2");
                }

                if (this.dimodeRadioButton3.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "3");
                }

                if (this.dimodeRadioButton4.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "4");
                }

                if (this.dimodeRadioButton5.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "5");
                }

                if (this.dimodeRadioButton6.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "6");
                }

                if (this.dimodeRadioButton7.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "7");
                }

                if (this.dimodeRadioButton8.Checked)
                {
                    // Tag 8 can be written even where InitData hides button 8, when Load restored
                    // it as checked.
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN, "8");
                }

                // Stored as "1" or "0", the form that Load compares with "1".
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "INPUTSOUND", this.chkSound_EnterTab.Checked ? "1" : "0");
                // This is inverted to match Load: ticked saves "0" and unticked saves "1".
                // Flipping only one side would swap the setting on every open-and-save cycle.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "NAMERECONFIRM", "IOORDER_" + Constants.Cash.CASHGUBUN, this.chkInput_NameReconfirm.Checked ? "0" : "1");

                // H4 is kept in two places: here as 1/0 and in the settings table as H4/N. Load
                // reads both.
                if (this.rdoCASHINCOMEOPTION1_H4.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "rdoCASHINCOMEOPTION1_H4", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "ENV", "rdoCASHINCOMEOPTION1_H4", "0");
                }

                //X1.업데이트 SQL
                SqlParameter[] param = new SqlParameter[19];
                // Indexes 0 to 18 are filled in order, one for each column in the SET list below,
                // and each name must match an @ placeholder there. Nearly all are one-character
                // Y/N flags; the first four have size 50, CASHINCOMEOPTION1 has size 2 and the
                // page count is an Int.
                param[0] = new SqlParameter("@CHK_INPUT_JU", SqlDbType.NVarChar, 50);
                if (chkCHK_INPUT_JU.Checked)
                {
                    param[0].Value = "Y";
                }
                else
                {
                    param[0].Value = "N";
                }

                param[1] = new SqlParameter("@CHK_INPUT_PART", SqlDbType.NVarChar, 50);
                if (chkCHK_INPUT_PART.Checked)
                {
                    param[1].Value = "Y";
                }
                else
                {
                    param[1].Value = "N";
                }
                
                param[2] = new SqlParameter("@CHK_INPUT_COUNTMAN", SqlDbType.NVarChar, 50);
                if (chkCHK_INPUT_COUNTMAN.Checked)
                {
                    param[2].Value = "Y";
                }
                else
                {
                    param[2].Value = "N";
                }

                param[3] = new SqlParameter("@CHK_OUTPUT_JU", SqlDbType.NVarChar, 50);
                if (chkCHK_OUTPUT_JU.Checked)
                {
                    param[3].Value = "Y";
                }
                else
                {
                    param[3].Value = "N";
                }

                // Y/N pairs save Y only when the Y button is checked; the N button, or neither
                // button checked, saves N.
                param[4] = new SqlParameter("@PARTNERREGYN", SqlDbType.NVarChar, 1);
                if (this.radioPARTNERREGY.Checked)
                {
                    param[4].Value = "Y";
                }
                else
                {
                    param[4].Value = "N";
                }

                // Load shows an empty stored CASHRESYN as Y, so for example an empty value in the
                // table becomes Y after one open-and-save, with no user change.
                param[5] = new SqlParameter("@CASHRESYN", SqlDbType.NVarChar, 1);
                if (this.radioCashResY.Checked)
                {
                    param[5].Value = "Y";
                }
                else
                {
                    param[5].Value = "N";
                }

                param[6] = new SqlParameter("@CASHUSERPDELETEYN", SqlDbType.NVarChar, 1);
                if (this.radioCashUsePdeleteY.Checked)
                {
                    param[6].Value = "Y";
                }
                else
                {
                    param[6].Value = "N";
                }

                // A history entry is written on every save, whether or not the choice changed. It
                // is written before the UPDATE runs.
                param[7] = new SqlParameter("@PLANMONTHUSEYN", SqlDbType.NVarChar, 1);
                if (this.rdoPlanMonthUseY.Checked)
                {
                    param[7].Value = "Y";
                    IxveNix.Win.DataAccess.WriteHistoryCash("작정 월금액 사용", this.Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aList, UPDATEDATE, UPDATETIME);
                }
                else if (this.rdoPlanMonthUseW.Checked)
                {
                    param[7].Value = "W";
                    IxveNix.Win.DataAccess.WriteHistoryCash("작정 주금액 사용", this.Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aList, UPDATEDATE, UPDATETIME);
                }
                else
                {
                    // Reached when neither Y nor W is checked, so N is stored and the history
                    // label for the total-amount option is written.
                    param[7].Value = "N";
                    IxveNix.Win.DataAccess.WriteHistoryCash("작정 총금액 사용", this.Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aList, UPDATEDATE, UPDATETIME);
                }

                param[8] = new SqlParameter("@INPUTEXCELUSEYN", SqlDbType.NVarChar, 1);
                if (this.rdoInputExcelUseY.Checked)
                {
                    param[8].Value = "Y";
                }
                else
                {
                    param[8].Value = "N";
                }

                param[9] = new SqlParameter("@OUTPUTEXCELUSEYN", SqlDbType.NVarChar, 1);
                if (this.rdoOutputExcelUseY.Checked)
                {
                    param[9].Value = "Y";
                }
                else
                {
                    param[9].Value = "N";
                }

                param[10] = new SqlParameter("@USETEAMCASH", SqlDbType.NVarChar, 1);
                // A is tested first; if neither A nor B is checked, N is saved, matching Load's
                // default for unknown values.
                if (this.radioUseTeamCash_A.Checked)
                {
                    param[10].Value = "A";
                }
                else if (this.radioUseTeamCash_B.Checked)
                {
                    param[10].Value = "B";
                }
                else
                    param[10].Value = "N";

                param[11] = new SqlParameter("@CASHYEARSPANUSEYN", SqlDbType.NVarChar, 1);
                if (this.rdoCashYearSpanUseY.Checked)
                {
                    param[11].Value = "Y";
                }
                else
                {
                    param[11].Value = "N";
                }

                param[12] = new SqlParameter("@CASHINCOMEOPTION1", SqlDbType.NVarChar, 2);
                if (this.rdoCASHINCOMEOPTION1_H4.Checked)
                {
                    // The parameter is sized 2 to hold H4; any state other than H4 checked stores
                    // N, the value Load treats as not H4.
                    param[12].Value = "H4";
                }
                else
                {
                    param[12].Value = "N";
                }

                param[13] = new SqlParameter("@INOUT1COPYUSEYN", SqlDbType.NVarChar, 1);
                if (this.rdoinout1CopyUseY.Checked)
                {
                    param[13].Value = "Y";
                }
                else
                {
                    param[13].Value = "N";
                }

                param[14] = new SqlParameter("@CASHSettleCount", SqlDbType.NVarChar, 1);
                // Only the exact trimmed strings 2, 3, 4 and 5 are stored as typed; any other text
                // that got past the numeric check above is stored as 5.
                if (this.cboSettleCount.Text.Trim().Equals("2")
                    || this.cboSettleCount.Text.Trim().Equals("3")
                    || this.cboSettleCount.Text.Trim().Equals("4")
                    || this.cboSettleCount.Text.Trim().Equals("5"))
                {
                    // Trim is applied, so for example a text of " 4 " is stored as 4.
                    param[14].Value = this.cboSettleCount.Text.Trim();
                }
                else
                {
                    param[14].Value = "5";
                }

                param[15] = new SqlParameter("@INPUTEXNAMEDISTINCT", SqlDbType.NVarChar, 1);
                if (this.rdoNameDistinctY.Checked)
                {
                    param[15].Value = "Y";
                }
                else
                {
                    param[15].Value = "N";
                }

                // Convert.ToInt32 throws on non-numeric text, and the catch shows the error. The
                // registry keys and the plan-amount history entry written above stay in place,
                // while the table is not updated.
                param[16] = new SqlParameter("@JICHULONEPAGECNT", SqlDbType.Int, 4);
                param[16].Value = Convert.ToInt32(DimodeUtils.Code.GetZero(this.txtJichulOnePageCnt.Text));

                param[17] = new SqlParameter("@V8LINKEDYN", SqlDbType.NVarChar, 1);
                if (this.rdoV8linkedY.Checked)
                {
                    param[17].Value = "Y";
                }
                else
                {
                    param[17].Value = "N";
                }

                param[18] = new SqlParameter("@USECASHID", SqlDbType.NVarChar, 1);
                if (this.rdoCashIDY.Checked)
                {
                    param[18].Value = "Y";
                }
                else
                {
                    param[18].Value = "N";
                }

                // Only the table name is concatenated into the text; all nineteen values travel as
                // parameters.
                StringBuilder cmd = new StringBuilder();
                // There is no WHERE clause, so every row in the DEFNAME table receives these
                // values.
                cmd.AppendLine(" UPDATE " + Constants.TableNames.DEFNAME);
                // The SET list must keep one column per parameter; a placeholder with no matching
                // entry in param makes the Execute fail, and the catch then shows the error.
                cmd.AppendLine(" SET CHK_INPUT_JU=@CHK_INPUT_JU,CHK_INPUT_PART=@CHK_INPUT_PART,CHK_INPUT_COUNTMAN=@CHK_INPUT_COUNTMAN,CHK_OUTPUT_JU=@CHK_OUTPUT_JU, PARTNERREGYN = @PARTNERREGYN");
                cmd.AppendLine(" ,CASHRESYN= @CASHRESYN, CASHUSERPDELETEYN= @CASHUSERPDELETEYN, PLANMONTHUSEYN = @PLANMONTHUSEYN, INPUTEXCELUSEYN = @INPUTEXCELUSEYN, OUTPUTEXCELUSEYN = @OUTPUTEXCELUSEYN ");
                cmd.AppendLine(" ,USETEAMCASH = @USETEAMCASH, CASHYEARSPANUSEYN=@CASHYEARSPANUSEYN ,CASHINCOMEOPTION1= @CASHINCOMEOPTION1, INOUT1COPYUSEYN = @INOUT1COPYUSEYN, CASHSettleCount = @CASHSettleCount ");
                cmd.AppendLine(" ,INPUTEXNAMEDISTINCT = @INPUTEXNAMEDISTINCT, JICHULONEPAGECNT = @JICHULONEPAGECNT, V8LINKEDYN = @V8LINKEDYN, USECASHID = @USECASHID");

                // Timestamps are taken again so the second history entry carries the time just
                // before the UPDATE.
                UPDATEDATE = DimodeDate.GetServerYearMonthDay10();
                UPDATETIME = DimodeDate.GetCurrentDateTimeType5();

                // This second history entry reuses the one-entry aList. It is written before the
                // UPDATE, so it stays recorded even when the UPDATE fails.
                string SQLINFO = "코드가져오기 진입";
                IxveNix.Win.DataAccess.WriteHistoryCash(SQLINFO, this.Name, "코드가져오기", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aList, UPDATEDATE, UPDATETIME);
                // Execute receives the form name, an action label and the same -1 / 없음 pair that
                // aList holds. The returned count does not change the flow below.
                int intResult = DataAccess.Execute(cmd.ToString(), param, this.Name, "설정", "-1", "없음");
                // This is called after the UPDATE, so it sees the row just written.
                LanroTec.FillDefname();

                //부별재정 Type A 사용 Type B 사용
                if (this.radioUseTeamCash_A.Checked)
                {
                }
                else if (this.radioUseTeamCash_B.Checked)
                {
                    // CreateMenuPartCash must run first. The superuser rows take their programno
                    // from MenuProgram, and GetProgramNoMenuProgram returns 0 for a program not
                    // yet there. That 0 makes the superuser step skip the row.
                    CreateMenuPartCash();
                    CreateMenuPartCash_Superuser();
                }
                else
                {
                    // These deletes carry no GROUPNO filter. The category and its six programs are
                    // removed from every group, not only superuser's.
                    cmd = new StringBuilder();
                    // Fourteen separate deletes follow: the shared category, its six shared
                    // programs, the group category, then the six group programs. They use the
                    // literal subsystem 2 and CS '*', the same values the create methods insert.
                    // Each runs on every save with team cash N, even when nothing exists, and then
                    // affects no rows.
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUCATEGORY);
                    cmd.AppendLine(" where categoryid = 'PartCash' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUPROGRAM);
                    cmd.AppendLine(" where programid = 'FirstPartReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamPartReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamUseCodeReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamInout1Reg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamCashReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamResCash' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    // From here the same category and six programs are removed from the group
                    // tables. Each delete is its own Execute, so a failure stops the rest and
                    // leaves the earlier deletes done.
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUCATEGORY);
                    cmd.AppendLine(" where categoryid = 'PartCash' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUPROGRAM);
                    cmd.AppendLine(" where programid = 'FirstPartReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamPartReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamUseCodeReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamInout1Reg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamCashReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUPROGRAM);
                    cmd.AppendLine(" where programid = 'TeamResCash' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");
                }

                //회계년도별 기간설정 사용유무
                if (this.rdoCashYearSpanUseY.Checked)
                {
                    // The same order rule as the team menus applies. The MenuProgram row has to
                    // exist before the superuser step looks up its programno.
                    CreateMenuSetCashYearSpan();
                    CreateMenuSetCashYearSpan_Superuser();
                }
                else
                {
                    cmd = new StringBuilder();
                    // Turning year span off removes the program from the shared table and from
                    // every group, under any category, since only programid, subsystem and CS are
                    // matched.
                    cmd.AppendLine(" DELETE " + Constants.TableNames.MENUPROGRAM);
                    cmd.AppendLine(" where programid = 'SetCashYearSpan' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");

                    cmd = new StringBuilder();
                    cmd.AppendLine(" DELETE " + Constants.TableNames.GROUPMENUPROGRAM);
                    cmd.AppendLine(" where programid = 'SetCashYearSpan' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(cmd.ToString(), this.Name, "설정", "-1", "없음");
                }

                // This is reached only on success. On an exception the dialog stays open with the
                // error shown.
                this.Close();
            }
            catch (Exception ex)
            {
                // The menu helpers catch their own errors, so only exceptions raised directly in
                // this method, such as the page-count conversion, reach this handler and keep the
                // dialog open.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing in this handler writes settings; edits made since Load are dropped when
                // the form closes.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Adds the PartCash category and its six programs to the shared menu tables, but only when
        /// the category is absent. If the category exists, its programs are left untouched, even
        /// when some are absent.
        /// </summary>
        private void CreateMenuPartCash()
        {

            try
            {
                StringBuilder strbSQL = new StringBuilder();
                int intResult = 0;
                int CategoryNo = 0;

                int ordernum = 0;

                System.Data.DataSet dscds = new System.Data.DataSet();
                strbSQL = new StringBuilder();
                // The max is taken over every category of the subsystem, so the new category is
                // placed after all of them.
                strbSQL.AppendLine(" select max(ordernum) from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO);
                dscds = DataAccess.GetDataSet(strbSQL.ToString());
                // DoEvents lets the form process pending messages between queries. Other handlers
                // can run while this method is paused.
                System.Windows.Forms.Application.DoEvents();

                // A max query without GROUP BY returns one row even when no category exists. That
                // row holds NULL, whose text is empty, so Convert.ToInt32 throws and the catch
                // runs before anything is inserted.
                if (dscds.Tables[0].Rows.Count > 0)
                {
                    // The new category goes after the highest existing ordernum; for example, max
                    // 7 gives 8.
                    ordernum = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString()) + 1;
                }

                //지출
                strbSQL = new StringBuilder();
                strbSQL.AppendLine(" SELECT * ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.MENUCATEGORY);
                // The lookup matches only subsystem and CATEGORYID, not CS or [USE], so an
                // existing PartCash row in any state blocks all seven inserts.
                strbSQL.AppendLine(" WHERE SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'PartCash'");

                dscds = DataAccess.GetDataSet(strbSQL.ToString());
                System.Windows.Forms.Application.DoEvents();

                if (dscds.Tables[0].Rows.Count == 0)
                {
                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuCategory ( subsystemno, categoryid, categoryname, categorynamespace, [USE], CS , ordernum) ");
                    // subsystemno is written as a literal 2, while the readback below filters on
                    // Constants.SUBSYSTEMNO; the readback finds the new row only when that
                    // constant is 2.
                    strbSQL.AppendLine(" values ( 2, 'PartCash', '부서별재정', '부서별재정' , '*' ,'*' , " + ordernum + ")");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                    // categoryno is not in the insert list, so it is read back by CATEGORYID. If
                    // nothing comes back, the programs are inserted under 0.
                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'PartCash' ");
                    dscds = DataAccess.GetDataSet(strbSQL.ToString());

                    if (dscds.Tables[0].Rows.Count > 0)
                    {
                        // If more than one PartCash row matches, the first row returned supplies
                        // CategoryNo for all six programs.
                        CategoryNo = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString());
                    }

                    // Program ordernum runs 0 to 5 in the order below.
                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    strbSQL.AppendLine(" values ( 2,  " + CategoryNo + " , 'FirstPartReg', '상위부서등록' , '상위부서등록', '모달리스', 0, '*', '*'  ) ");
                    // Each program insert is a separate Execute. A failure jumps to the catch and
                    // leaves the category and any programs already inserted in place.
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    strbSQL.AppendLine(" values ( 2,  " + CategoryNo + " , 'TeamPartReg', '부등록' , '부등록', '모달리스', 1, '*', '*'  ) ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    strbSQL.AppendLine(" values ( 2,  " + CategoryNo + " , 'TeamUseCodeReg', '부별예산항목설정' , '부별예산항목설정', '모달리스', 2, '*', '*'  ) ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    strbSQL.AppendLine(" values ( 2,  " + CategoryNo + " , 'TeamInout1Reg', '부별지출예산설정' , '부별지출예산설정', '모달리스', 3, '*', '*'  ) ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    strbSQL.AppendLine(" values ( 2,  " + CategoryNo + " , 'TeamCashReg', '부별지출기록' , '부별지출기록', '모달리스', 4, '*', '*'  ) ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    strbSQL.AppendLine(" values ( 2,  " + CategoryNo + " , 'TeamResCash', '부별지출결산' , '부별지출결산', '모달리스', 5, '*', '*'  ) ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                }

            }
            catch (Exception ex)
            {
                // The error is handled here and not rethrown, so 확인_Click still runs the superuser
                // step, the year-span step and the close.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Mirrors the PartCash menu into superuser's group tables. If there is no group row or
        /// GROUPNO is empty, the value falls back to -9999999, and the rows below are written under
        /// that number.
        /// </summary>
        private void CreateMenuPartCash_Superuser()
        {
            try
            {

                int CategoryNo = 0;
                int ProgramNo = 0;
                int intResult = 0;

                string GroupNo = "";
                StringBuilder strbSQL = new StringBuilder();
                // The first row for superuser in subsystem 2 supplies the group; with no row, the
                // fallback group number is used.
                strbSQL.AppendLine(" SELECT GROUPNO ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.MENUGROUPUSER);
                strbSQL.AppendLine(" WHERE USERID ='superuser' ");
                strbSQL.AppendLine(" AND SUBSYSTEMNO = 2 ");
                DataSet dscds = DataAccess.GetDataSet(strbSQL.ToString());
                if (dscds.Tables[0].Rows.Count > 0)
                {
                    // GetFd is applied to the raw text, and an empty result after it also falls
                    // back to -9999999.
                    GroupNo = DimodeUtils.Code.GetFd(dscds.Tables[0].Rows[0][0].ToString());
                    if (GroupNo.Equals(""))
                    {
                        GroupNo = "-9999999";
                    }
                }
                else
                {
                    GroupNo = "-9999999";
                }


                int ordernum = 0;

                strbSQL = new StringBuilder();
                // The max is taken within this group only, so other groups' ordering does not
                // affect where PartCash lands here.
                strbSQL.AppendLine(" select max(ordernum) from GROUPMenuCategory where GROUPNO = '" + GroupNo + "' AND subsystemno = " + Constants.SUBSYSTEMNO);
                dscds = DataAccess.GetDataSet(strbSQL.ToString());
                System.Windows.Forms.Application.DoEvents();

                if (dscds.Tables[0].Rows.Count > 0)
                {
                    // GetZero is applied to the max text before conversion; for example, a group
                    // max of 4 gives 5.
                    ordernum = System.Convert.ToInt32(DimodeUtils.Code.GetZero(dscds.Tables[0].Rows[0][0].ToString())) + 1;
                }

                //지출
                strbSQL = new StringBuilder();
                strbSQL.AppendLine(" SELECT * ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.GROUPMENUCATEGORY);
                // GROUPNO is compared as a quoted string, so the fallback is matched as the text
                // '-9999999'.
                strbSQL.AppendLine(" WHERE GROUPNO = '" + GroupNo + "' AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'PartCash'");
                dscds = DataAccess.GetDataSet(strbSQL.ToString());
                System.Windows.Forms.Application.DoEvents();

                if (dscds.Tables[0].Rows.Count == 0)
                {
                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into GROUPMENUCATEGORY ( GROUPNO,subsystemno, categoryid, categoryname, categorynamespace, [USE], CS , categoryno, ordernum) ");
                    // categoryno and ordernum get the same value here; for example, a group max
                    // ordernum of 7 gives 8 for both.
                    strbSQL.AppendLine(" values ( '" + GroupNo + "', 2, 'PartCash', '부서별재정', '부서별재정' , '*' ,'*' , " + ordernum + " , " + ordernum + ")");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" select categoryno from GROUPMENUCATEGORY where GROUPNO = '" + GroupNo + "' AND subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'PartCash' ");
                    dscds = DataAccess.GetDataSet(strbSQL.ToString());

                    if (dscds.Tables[0].Rows.Count > 0)
                    {
                        CategoryNo = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString());
                    }

                    // Each program row is added only when MenuProgram already has that programid.
                    // A result of 0 skips the row.
                    ProgramNo = GetProgramNoMenuProgram("FirstPartReg");
                    if (ProgramNo > 0)
                    {
                        strbSQL = new StringBuilder();
                        strbSQL.AppendLine(" insert into GroupMenuProgram ( programno, GROUPNO,subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS, [NEW], [EXCEL], [SEARCH], [MODIFY], [DELETE], [PRINT] ) ");
                        // The group row copies the shared programno from MenuProgram. The last six
                        // '*' values fill NEW, EXCEL, SEARCH, MODIFY, DELETE and PRINT, in the
                        // order of the column list.
                        strbSQL.AppendLine(" values ( '" + ProgramNo + "', '" + GroupNo + "', 2,  " + CategoryNo + " , 'FirstPartReg', '상위부서등록' , '상위부서등록', '모달리스', 0, '*', '*', '*', '*', '*', '*', '*', '*'  ) ");
                        intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                    }

                    ProgramNo = GetProgramNoMenuProgram("TeamPartReg");
                    if (ProgramNo > 0)
                    {
                        strbSQL = new StringBuilder();
                        strbSQL.AppendLine(" insert into GroupMenuProgram ( programno, GROUPNO,subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS, [NEW], [EXCEL], [SEARCH], [MODIFY], [DELETE], [PRINT] ) ");
                        strbSQL.AppendLine(" values ( '" + ProgramNo + "','" + GroupNo + "', 2,  " + CategoryNo + " , 'TeamPartReg', '부등록' , '부등록', '모달리스', 1, '*', '*', '*', '*', '*', '*', '*', '*'  ) ");
                        intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                    }

                    ProgramNo = GetProgramNoMenuProgram("TeamUseCodeReg");
                    if (ProgramNo > 0)
                    {
                        strbSQL = new StringBuilder();
                        strbSQL.AppendLine(" insert into GroupMenuProgram ( programno, GROUPNO,subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS, [NEW], [EXCEL], [SEARCH], [MODIFY], [DELETE], [PRINT] ) ");
                        strbSQL.AppendLine(" values ( '" + ProgramNo + "','" + GroupNo + "', 2,  " + CategoryNo + " , 'TeamUseCodeReg', '부별예산항목설정' , '부별예산항목설정', '모달리스', 2, '*', '*', '*', '*', '*', '*', '*', '*'  ) ");
                        intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                    }

                    ProgramNo = GetProgramNoMenuProgram("TeamInout1Reg");
                    if (ProgramNo > 0)
                    {
                        strbSQL = new StringBuilder();
                        strbSQL.AppendLine(" insert into GroupMenuProgram ( programno, GROUPNO,subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS, [NEW], [EXCEL], [SEARCH], [MODIFY], [DELETE], [PRINT] ) ");
                        strbSQL.AppendLine(" values ( '" + ProgramNo + "','" + GroupNo + "', 2,  " + CategoryNo + " , 'TeamInout1Reg', '부별지출예산설정' , '부별지출예산설정', '모달리스', 3, '*', '*', '*', '*', '*', '*', '*', '*'  ) ");
                        intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                    }

                    ProgramNo = GetProgramNoMenuProgram("TeamCashReg");
                    if (ProgramNo > 0)
                    {
                        strbSQL = new StringBuilder();
                        strbSQL.AppendLine(" insert into GroupMenuProgram ( programno, GROUPNO,subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS, [NEW], [EXCEL], [SEARCH], [MODIFY], [DELETE], [PRINT] ) ");
                        strbSQL.AppendLine(" values ( '" + ProgramNo + "','" + GroupNo + "', 2,  " + CategoryNo + " , 'TeamCashReg', '부별지출기록' , '부별지출기록', '모달리스', 4, '*', '*' , '*', '*', '*', '*', '*', '*' ) ");
                        intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                    }

                    ProgramNo = GetProgramNoMenuProgram("TeamResCash");
                    if (ProgramNo > 0)
                    {
                        strbSQL = new StringBuilder();
                        strbSQL.AppendLine(" insert into GroupMenuProgram ( programno, GROUPNO,subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS, [NEW], [EXCEL], [SEARCH], [MODIFY], [DELETE], [PRINT] ) ");
                        strbSQL.AppendLine(" values ( '" + ProgramNo + "','" + GroupNo + "', 2,  " + CategoryNo + " , 'TeamResCash', '부별지출결산' , '부별지출결산', '모달리스', 5, '*', '*', '*', '*', '*', '*', '*', '*'  ) ");
                        intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                    }


                }
                else
                {
                    // This branch runs when the category already exists for this group. Existing
                    // rows get [USE] set back to '*', the value the inserts use, and absent
                    // program rows are not added.
                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" UPDATE " + Constants.TableNames.GROUPMENUCATEGORY);
                    strbSQL.AppendLine(" SET [USE] ='*' ");
                    strbSQL.AppendLine(" where GROUPNO = '" + GroupNo + "' AND categoryid = 'PartCash' and subsystemno = '2' and CS = '*' ");
                    // Each UPDATE is limited to this GROUPNO, so other groups keep their current
                    // [USE] values. An UPDATE whose target row is absent affects no rows.
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "설정", "-1", "없음");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" UPDATE " + Constants.TableNames.GROUPMENUPROGRAM);
                    strbSQL.AppendLine(" SET [USE] ='*' ");
                    strbSQL.AppendLine(" where GROUPNO = '" + GroupNo + "' AND programid = 'FirstPartReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "설정", "-1", "없음");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" UPDATE " + Constants.TableNames.GROUPMENUPROGRAM);
                    strbSQL.AppendLine(" SET [USE] ='*' ");
                    strbSQL.AppendLine(" where GROUPNO = '" + GroupNo + "' AND programid = 'TeamPartReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "설정", "-1", "없음");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" UPDATE " + Constants.TableNames.GROUPMENUPROGRAM);
                    strbSQL.AppendLine(" SET [USE] ='*' ");
                    strbSQL.AppendLine(" where GROUPNO = '" + GroupNo + "' AND programid = 'TeamUseCodeReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "설정", "-1", "없음");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" UPDATE " + Constants.TableNames.GROUPMENUPROGRAM);
                    strbSQL.AppendLine(" SET [USE] ='*' ");
                    strbSQL.AppendLine(" where GROUPNO = '" + GroupNo + "' AND programid = 'TeamInout1Reg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "설정", "-1", "없음");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" UPDATE " + Constants.TableNames.GROUPMENUPROGRAM);
                    strbSQL.AppendLine(" SET [USE] ='*' ");
                    strbSQL.AppendLine(" where GROUPNO = '" + GroupNo + "' AND programid = 'TeamCashReg' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "설정", "-1", "없음");

                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" UPDATE " + Constants.TableNames.GROUPMENUPROGRAM);
                    strbSQL.AppendLine(" SET [USE] ='*' ");
                    strbSQL.AppendLine(" where GROUPNO = '" + GroupNo + "' AND programid = 'TeamResCash' and subsystemno = '2' and CS = '*' ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "설정", "-1", "없음");
                }
            }
            catch (Exception ex)
            {
                // The catch keeps the error here, so 확인_Click still goes on to the year-span step
                // and the close.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Adds SetCashYearSpan under the MenuCategory row whose CATEGORYID is 'Instal'. If that
        /// category is absent, CategoryNo stays 0, and the lookup and insert below use 0.
        /// </summary>
        private void CreateMenuSetCashYearSpan()
        {

            try
            {
                StringBuilder strbSQL = new StringBuilder();
                int intResult = 0;
                int CategoryNo = 0;
                int ordernum = 0;

                strbSQL = new StringBuilder();
                // The year-span program goes under the subsystem's Instal category. If several
                // rows match, the first one returned is used.
                strbSQL.AppendLine(" select categoryno from MenuCategory where subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Instal' ");
                DataSet dscds = DataAccess.GetDataSet(strbSQL.ToString());
                if (dscds.Tables[0].Rows.Count > 0)
                {
                    CategoryNo = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString());
                }

                strbSQL = new StringBuilder();

                strbSQL = new StringBuilder();
                strbSQL.AppendLine(" select max(ordernum) ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.MENUPROGRAM);
                // The max is limited to programs in that one category, so placement depends only
                // on its existing programs.
                strbSQL.AppendLine(" WHERE SUBSYSTEMNO = 2 AND categoryno = " + CategoryNo);
                dscds = DataAccess.GetDataSet(strbSQL.ToString());

                // A max query always returns one row, so this test passes. A category with no
                // programs gives NULL, whose empty text makes Convert.ToInt32 throw and sends
                // control to the catch before the insert.
                if (dscds.Tables[0].Rows.Count > 0)
                {
                    // The program goes after the last one in that category; for example, max 12
                    // gives 13.
                    ordernum = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString()) + 1;
                }


                //지출
                strbSQL = new StringBuilder();
                strbSQL.AppendLine(" SELECT * ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.MENUPROGRAM);
                // This check includes categoryno, so a SetCashYearSpan row under a different
                // category does not block the insert here.
                strbSQL.AppendLine(" WHERE categoryno = '" + CategoryNo + "' AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'SetCashYearSpan'");

                dscds = DataAccess.GetDataSet(strbSQL.ToString());
                System.Windows.Forms.Application.DoEvents();

                // The program is inserted only once per category, and an existing row is left as
                // is.
                if (dscds.Tables[0].Rows.Count == 0)
                {
                    strbSQL = new StringBuilder();
                    strbSQL.AppendLine(" insert into MenuProgram ( subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS ) ");
                    strbSQL.AppendLine(" values ( 2,  " + CategoryNo + " , 'SetCashYearSpan', '회계년도별기간등록' , '회계년도별기간등록', '모달리스', " + ordernum + ", '*', '*'  ) ");
                    intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                }

            }
            catch (Exception ex)
            {
                // After an error here the superuser step still runs. GetProgramNoMenuProgram then
                // returns 0 and the group insert is skipped, unless a SetCashYearSpan row already
                // exists under another category.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Does the same step for superuser's group, with the same -9999999 fallback when no group
        /// is found. The group's own 'Instal' category supplies categoryno, or 0 when it is absent.
        /// </summary>
        private void CreateMenuSetCashYearSpan_Superuser()
        {
            try
            {

                int CategoryNo = 0;
                int ProgramNo = 0;
                int intResult = 0;

                string GroupNo = "";
                StringBuilder strbSQL = new StringBuilder();
                strbSQL.AppendLine(" SELECT GROUPNO ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.MENUGROUPUSER);
                strbSQL.AppendLine(" WHERE USERID ='superuser' ");
                strbSQL.AppendLine(" AND SUBSYSTEMNO = 2 ");
                DataSet dscds = DataAccess.GetDataSet(strbSQL.ToString());
                if (dscds.Tables[0].Rows.Count > 0)
                {
                    GroupNo = DimodeUtils.Code.GetFd(dscds.Tables[0].Rows[0][0].ToString());
                    if (GroupNo.Equals(""))
                    {
                        GroupNo = "-9999999";
                    }
                }
                else
                {
                    GroupNo = "-9999999";
                }

                strbSQL = new StringBuilder();
                // The group's own Instal row supplies categoryno, looked up in GROUPMENUCATEGORY
                // by GROUPNO and CATEGORYID.
                strbSQL.AppendLine(" select categoryno from GROUPMENUCATEGORY where GROUPNO = '" + GroupNo + "' AND subsystemno = " + Constants.SUBSYSTEMNO + " AND CATEGORYID = 'Instal' ");
                dscds = DataAccess.GetDataSet(strbSQL.ToString());

                if (dscds.Tables[0].Rows.Count > 0)
                {
                    CategoryNo = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString());
                }

                int ordernum = 0;

                strbSQL = new StringBuilder();
                strbSQL.AppendLine(" select max(ordernum) ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.GROUPMENUPROGRAM);
                // CategoryNo goes in unquoted; when it is 0, the max spans whatever programs this
                // group keeps under categoryno 0.
                strbSQL.AppendLine(" WHERE GROUPNO = '" + GroupNo + "' AND SUBSYSTEMNO = 2 AND categoryno = " + CategoryNo);
                dscds = DataAccess.GetDataSet(strbSQL.ToString());
                System.Windows.Forms.Application.DoEvents();

                // As in the shared method, an empty category makes the max NULL and the conversion
                // throw, which ends this method in its catch with nothing inserted.
                if (dscds.Tables[0].Rows.Count > 0)
                {
                    ordernum = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString()) + 1;
                }

                strbSQL = new StringBuilder();
                strbSQL.AppendLine(" SELECT * ");
                strbSQL.AppendLine(" FROM " + Constants.TableNames.GROUPMENUPROGRAM);
                strbSQL.AppendLine(" WHERE GROUPNO = '" + GroupNo + "' AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND programid = 'SetCashYearSpan'");
                dscds = DataAccess.GetDataSet(strbSQL.ToString());
                System.Windows.Forms.Application.DoEvents();

                // The existence check matches on GROUPNO and programid only, not category. A row
                // under any category counts and blocks the insert.
                if (dscds.Tables[0].Rows.Count == 0)
                {
                    ProgramNo = GetProgramNoMenuProgram("SetCashYearSpan");
                    if (ProgramNo > 0)
                    {
                        strbSQL = new StringBuilder();
                        strbSQL.AppendLine(" insert into GroupMenuProgram ( programno, GROUPNO,subsystemno, categoryno, programid, programname, programformname, opentype, ordernum, [USE], CS, [NEW], [EXCEL], [SEARCH], [MODIFY], [DELETE], [PRINT] ) ");
                        // ordernum is the group's max plus one; for example, a group max of 6
                        // gives 7. The programno written is the shared row's number.
                        strbSQL.AppendLine(" values ( '" + ProgramNo + "', '" + GroupNo + "', 2,  " + CategoryNo + " , 'SetCashYearSpan', '회계년도별기간등록' , '회계년도별기간등록', '모달리스', " + ordernum + ", '*', '*', '*', '*', '*', '*', '*', '*'  ) ");
                        intResult = DataAccess.Execute(strbSQL.ToString(), this.Name, "메뉴자동입력");
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns 0 when the programid is not in MenuProgram, and callers treat only values above
        /// 0 as found. There is no catch here, so a query error reaches the caller's handler.
        /// </summary>
        private int GetProgramNoMenuProgram(string programid)
        {
            int rtnProgramNo = 0;
            try
            {
                StringBuilder strbSQL = new StringBuilder();
                // Category is not part of the match. If several MenuProgram rows share the
                // programid in this subsystem, the first row returned gives the number.
                strbSQL.AppendLine(" select programno from MENUprogram where subsystemno = " + Constants.SUBSYSTEMNO + " AND programid = '" + programid + "' ");
                DataSet dscds = DataAccess.GetDataSet(strbSQL.ToString());

                if (dscds.Tables[0].Rows.Count > 0)
                {
                    rtnProgramNo = System.Convert.ToInt32(dscds.Tables[0].Rows[0][0].ToString());
                }
            }
            finally
            {

            }
            return rtnProgramNo;
        }

        /// <summary>
        /// This is wired to the N button's CheckedChanged, so it runs whenever N turns on or off.
        /// It acts only when H4 ends up checked. It then moves the entry order to button 7, except
        /// under dratatra.
        /// </summary>
        private void rdoCASHINCOMEOPTION1_N_CheckedChanged(object sender, EventArgs e)
        {
            // When N turns off while H4 is checked, the entry order moves to button 7; when N
            // turns on, H4 is clear and nothing changes. Load's H4 restore and the user's clicks
            // both reach this path.
            if (this.rdoCASHINCOMEOPTION1_H4.Checked)
            {
                // The match is exact and case-sensitive, the same dratatra test InitData uses for
                // its button 8 caption.
                if (!LanroTec.C_ENV.Equals("dratatra"))
                {
                    this.dimodeRadioButton7.Checked = true;
                }
            }
        }

        /// <summary>
        /// Clears PARTNER on rows of the CASHGUBUNEACH table whose U appears in iodetail1d within
        /// the date range. The partner must also match a person in p with state 소천 or 별세. Partners
        /// are matched on NAME followed directly by namedistinct.
        /// </summary>
        private void deletepartnerconfirm_Click(object sender, EventArgs e)
        {
            // yyyy-MM-dd becomes yyyyMMdd and is placed in the SQL unquoted, so iodate1 is
            // compared with a number. BETWEEN includes both ends, and a start after the end
            // matches nothing.
            string START_DATE = Convert.ToString(this.timedeletepartnerstart.Value.Replace("-", ""));
            string END_DATE = Convert.ToString(this.timedeletepartnerend.Value.Replace("-", ""));

            StringBuilder scmd = new StringBuilder();

            scmd = new StringBuilder();
            // Only PARTNER is set. Rows are chosen by U alone, so every row sharing a matching U
            // is cleared, even when its own date lies outside the range; the date filter applies
            // only to iodetail1d.
            scmd.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH);
            scmd.AppendLine(" SET PARTNER = '' ");
            scmd.AppendLine("WHERE U IN ");
            scmd.AppendLine("(   select U from iodetail1d ");
            scmd.AppendLine("where iodate1 between " + START_DATE + " and " + END_DATE);
            scmd.AppendLine(" and partner in  ");
            // The concatenation has no separator; for example, NAME A with namedistinct 1 matches
            // a partner stored as A1. With SQL Server's default settings, a NULL namedistinct
            // makes the whole value NULL, so that person matches no partner.
            scmd.AppendLine(" ( select NAME+namedistinct from p where [state] in ('소천','별세')))");

            DataSet scds = DataAccess.GetDataSet(scmd.ToString());

            // This is shown whenever no exception occurs, including when no row matched. There is
            // no try/catch in this handler, so a database error leaves it.
            InformationMessage("자료 처리가 완료 되었습니다.");
        }

        /// <summary>
        /// 레지스트리 정보
        /// </summary>
        private void GetReistryInformation()
        {

            // The save handler writes this as "1" or "0". A value of "1" ticks H4 before the
            // settings table is consulted.
            string rdoCASHINCOMEOPTION1_H4 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "rdoCASHINCOMEOPTION1_H4");
            if (rdoCASHINCOMEOPTION1_H4.Equals("1"))
            {
                this.rdoCASHINCOMEOPTION1_H4.Checked = true;
            }
            else
            {
                this.rdoOutputExcelUseN.Checked = true;
            }

        }
    }
}
