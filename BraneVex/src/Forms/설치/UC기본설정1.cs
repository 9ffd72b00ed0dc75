/*
 * Lets a user choose a closing month for each of twenty finance categories and for one special
 * category, and saves those choices to the DEFNAME table. The constructor builds the controls and
 * the index arrays. UC기본설정1_Load must be called separately; it runs CheckInstallPassword and then
 * fills every combo with the same month list, selects the stored values and names each row. Each
 * change of selection rewrites that row's help label with the year span the month implies. Saving
 * writes a start history record, then each month's text and a PRE or THIS mode taken from the
 * selected index, then a completion record, and restarts the application.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.설치
{
    /// <summary>
    /// Settings screen for the closing month of twenty finance categories plus one special
    /// category. Saving writes each month and its derived entry mode, logs the change and restarts
    /// the program.
    /// </summary>
    public class UC기본설정1 : DimodeBaseUC
    {
        /// <summary>
        /// Holds the special category's row: its name label, its month combo and its help label. It
        /// sits below the main group box.
        /// </summary>
        private DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// Only SpecHelpMessage writes this label. It shows "미정" until the special combo first gets
        /// a selection.
        /// </summary>
        private DimodeLabel lblSpecHelp1;
        /// <summary>
        /// FillCashList never touches this label, so it keeps the name set in the designer.
        /// </summary>
        private DimodeLabel lblSpecCashList1;
        /// <summary>
        /// Uses the same DropDownList setup and month list as the twenty category combos. It is
        /// saved under the SPECCASHDAY1 and SPECINPUTMETHOD1 keys.
        /// </summary>
        private DimodeComboBox cboSpecCashDay1;
        /// <summary>
        /// Its DialogResult is Cancel, and its click handler only closes the control. Nothing is
        /// saved.
        /// </summary>
        private DimodeButton 닫기;
        /// <summary>
        /// Its caption reads "저장", and clicking it runs the whole save path in 확인_Click.
        /// </summary>
        private DimodeButton 확인;
        /// <summary>
        /// Contains the twenty category rows. Each row is a name label, a month combo and a help
        /// label at the same vertical position.
        /// </summary>
        private DimodeGroupBox gbAuthorityCashList;
        /// <summary>
        /// lblHelpN shows the year span for cboCashDayN. ShowHelpMessage writes it through
        /// dimodeLabelHelpArray, and it reads "미정" until then.
        /// </summary>
        private DimodeLabel lblHelp20;
        private DimodeLabel lblHelp19;
        private DimodeLabel lblHelp18;
        private DimodeLabel lblHelp17;
        private DimodeLabel lblHelp16;
        private DimodeLabel lblHelp15;
        private DimodeLabel lblHelp14;
        private DimodeLabel lblHelp13;
        private DimodeLabel lblHelp12;
        private DimodeLabel lblHelp11;
        /// <summary>
        /// lblCashListN shows category N's name from Constants.Cash.CASHLISTN. FillCashList assigns
        /// it.
        /// </summary>
        private DimodeLabel lblCashList20;
        private DimodeLabel lblCashList19;
        private DimodeLabel lblCashList18;
        private DimodeLabel lblCashList17;
        private DimodeLabel lblCashList16;
        private DimodeLabel lblCashList15;
        private DimodeLabel lblCashList14;
        private DimodeLabel lblCashList13;
        private DimodeLabel lblCashList12;
        private DimodeLabel lblCashList11;
        /// <summary>
        /// cboCashDayN holds category N's month. Its DropDownList style limits Text to one of the
        /// items or to empty, and it is saved as CASHDAYN together with a derived INPUTMETHODN.
        /// </summary>
        private DimodeComboBox cboCashDay20;
        private DimodeComboBox cboCashDay19;
        private DimodeComboBox cboCashDay18;
        private DimodeComboBox cboCashDay17;
        private DimodeComboBox cboCashDay16;
        private DimodeComboBox cboCashDay15;
        private DimodeComboBox cboCashDay14;
        private DimodeComboBox cboCashDay13;
        private DimodeComboBox cboCashDay12;
        private DimodeComboBox cboCashDay11;
        private DimodeLabel lblHelp10;
        private DimodeLabel lblCashList10;
        private DimodeComboBox cboCashDay10;
        private DimodeLabel lblHelp9;
        private DimodeLabel lblCashList9;
        private DimodeComboBox cboCashDay9;
        private DimodeLabel lblHelp8;
        private DimodeLabel lblCashList8;
        private DimodeComboBox cboCashDay8;
        private DimodeLabel lblHelp7;
        private DimodeLabel lblCashList7;
        private DimodeComboBox cboCashDay7;
        private DimodeLabel lblHelp6;
        private DimodeLabel lblCashList6;
        private DimodeComboBox cboCashDay6;
        private DimodeLabel lblHelp5;
        private DimodeLabel lblCashList5;
        private DimodeComboBox cboCashDay5;
        private DimodeLabel lblHelp4;
        private DimodeLabel lblCashList4;
        private DimodeComboBox cboCashDay4;
        private DimodeLabel lblHelp3;
        private DimodeLabel lblCashList3;
        private DimodeComboBox cboCashDay3;
        private DimodeLabel lblHelp2;
        private DimodeLabel lblCashList2;
        private DimodeComboBox cboCashDay2;
        private DimodeLabel lblHelp1;
        private DimodeLabel lblCashList1;
        private DimodeComboBox cboCashDay1;
        /// <summary>
        /// These stay null until InitData runs. Any SelectedIndexChanged raised before that would
        /// fail inside ShowHelpMessage.
        /// </summary>
        private DimodeLabel[] dimodeLabelHelpArray = null;
        /// <summary>
        /// Only FillCashDay reads this array. The save handler and the help switch name each combo
        /// directly, so adding a category means updating the array, the save list and the switch
        /// separately.
        /// </summary>
        private DimodeComboBox[] braneVexDayArray = null;

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public UC기본설정1()
        {
            // InitializeComponent must come first. InitData captures the control references, and
            // called earlier it would store nulls in the arrays.
            InitializeComponent();

            // 데이타 초기화
            InitData();
        }

        /// <summary>
        /// 데이타 초기화
        /// </summary>
        private void InitData()
        {
            // There is no catch here. Anything thrown would reach the constructor and from there
            // the code that creates the control.
            try
            {
                // Position i in both arrays belongs to category i + 1. ShowHelpMessage and
                // FillCashDay depend on this order matching the numbered controls.
                dimodeLabelHelpArray = new DimodeLabel[] { lblHelp1, lblHelp2, lblHelp3, lblHelp4, lblHelp5, lblHelp6, lblHelp7
                                                            , lblHelp8, lblHelp9, lblHelp10, lblHelp11, lblHelp12, lblHelp13, lblHelp14
                                                            , lblHelp15, lblHelp16, lblHelp17, lblHelp18, lblHelp19, lblHelp20};
                // The special combo is not in this array, so FillCashDay selects its value with a
                // separate statement.
                braneVexDayArray = new DimodeComboBox[] { cboCashDay1, cboCashDay2, cboCashDay3, cboCashDay4, cboCashDay5, cboCashDay6, cboCashDay7
                                                            , cboCashDay8, cboCashDay9, cboCashDay10, cboCashDay11, cboCashDay12, cboCashDay13, cboCashDay14
                                                            , cboCashDay15, cboCashDay16, cboCashDay17, cboCashDay18, cboCashDay19, cboCashDay20 };
            }
            finally
            {

            }
        }

        /// <summary>
        /// 폼 로드시 이벤트
        /// </summary>
        public void UC기본설정1_Load()
        {	
            // Its signature does not match an event handler, so it runs only when some code calls
            // it directly after construction.
            try
            {
                // 비밀번호를 체크한다.
                CheckInstallPassword();

                // 종료해야 할 것이면 종료하기
                if (_blExit)
                {
                    // Close is inherited from DimodeBaseUC. The return skips every fill step, so
                    // the combos stay empty and the labels keep "미정".
                    Close();
                    return;
                }

                // 콤보박스 구성
                FillComboBox();

                // 결산월 구성
                FillCashDay();

                // 재정종류 구성
                FillCashList();
            }
            catch (Exception ex)
            {
                // A failure while loading is shown to the user and not rethrown, so the screen can
                // stay open with some rows unfilled.
                this.DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 개월수 구성
        /// </summary>
        private void FillComboBox()
        {
            // All 21 calls sit in one try. If one throws, the combos after it stay empty, and
            // FillCashDay still runs afterwards.
            try
            {
                // All 21 combos get the same list, so the index thresholds used when saving and in
                // the help text mean the same month in every row.
                DefineLists.FillMonthsType1(ref cboCashDay1);
                DefineLists.FillMonthsType1(ref cboCashDay2);
                DefineLists.FillMonthsType1(ref cboCashDay3);
                DefineLists.FillMonthsType1(ref cboCashDay4);
                DefineLists.FillMonthsType1(ref cboCashDay5);
                DefineLists.FillMonthsType1(ref cboCashDay6);
                DefineLists.FillMonthsType1(ref cboCashDay7);
                DefineLists.FillMonthsType1(ref cboCashDay8);
                DefineLists.FillMonthsType1(ref cboCashDay9);
                DefineLists.FillMonthsType1(ref cboCashDay10);
                DefineLists.FillMonthsType1(ref cboCashDay11);
                DefineLists.FillMonthsType1(ref cboCashDay12);
                DefineLists.FillMonthsType1(ref cboCashDay13);
                DefineLists.FillMonthsType1(ref cboCashDay14);
                DefineLists.FillMonthsType1(ref cboCashDay15);
                DefineLists.FillMonthsType1(ref cboCashDay16);
                DefineLists.FillMonthsType1(ref cboCashDay17);
                DefineLists.FillMonthsType1(ref cboCashDay18);
                DefineLists.FillMonthsType1(ref cboCashDay19);
                DefineLists.FillMonthsType1(ref cboCashDay20);
                DefineLists.FillMonthsType1(ref cboSpecCashDay1);
            }
            catch(Exception ex)
            {
                // The error is shown and not rethrown, so the load carries on to FillCashDay and
                // FillCashList.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 결산월 채우기
        /// </summary>
        private void FillCashDay()
        {
            // A single catch covers the whole loop. One failing lookup stops the remaining combos
            // and the special combo from being selected.
            try
            {
                // 데이타 받기
                String valText = "CASHDAY";
                // For example, i = 5 reads key "CASHDAY5" and sets braneVexDayArray[4], which is
                // cboCashDay5. That selection in turn triggers ShowHelpMessage for lblHelp5.
                for (int i = 1; i < 21; i++)
                {
                    // Setting SelectedItem raises SelectedIndexChanged, which writes the help
                    // labels. That is why FillComboBox must run first: the items have to exist
                    // before one can be selected, and the label arrays must already be built.
                    // Combo n is read from key "CASHDAY" + n, the same key the save writes.
                    braneVexDayArray[i - 1].SelectedItem = ExtUtil.GetDefnameValue(valText + i.ToString());
                }

                // This selection triggers SpecHelpMessage, which fills lblSpecHelp1 just as the
                // loop fills the twenty category labels.
                cboSpecCashDay1.SelectedItem = ExtUtil.GetDefnameValue("SPECCASHDAY1");
            }
            catch(Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 재정종류 채우기
        /// </summary>
        private void FillCashList()
        {
            // If an assignment throws, the labels after it keep their designer text "미정".
            try
            {
                // Label n, constant CASHLIST n, combo n and key CASHDAY n all refer to the same
                // category.
                lblCashList1.Text = Constants.Cash.CASHLIST1;
                lblCashList2.Text = Constants.Cash.CASHLIST2;
                lblCashList3.Text = Constants.Cash.CASHLIST3;
                lblCashList4.Text = Constants.Cash.CASHLIST4;
                lblCashList5.Text = Constants.Cash.CASHLIST5;
                lblCashList6.Text = Constants.Cash.CASHLIST6;
                lblCashList7.Text = Constants.Cash.CASHLIST7;
                lblCashList8.Text = Constants.Cash.CASHLIST8;
                lblCashList9.Text = Constants.Cash.CASHLIST9;
                lblCashList10.Text = Constants.Cash.CASHLIST10;
                lblCashList11.Text = Constants.Cash.CASHLIST11;
                lblCashList12.Text = Constants.Cash.CASHLIST12;
                lblCashList13.Text = Constants.Cash.CASHLIST13;
                lblCashList14.Text = Constants.Cash.CASHLIST14;
                lblCashList15.Text = Constants.Cash.CASHLIST15;
                lblCashList16.Text = Constants.Cash.CASHLIST16;
                lblCashList17.Text = Constants.Cash.CASHLIST17;
                lblCashList18.Text = Constants.Cash.CASHLIST18;
                lblCashList19.Text = Constants.Cash.CASHLIST19;
                lblCashList20.Text = Constants.Cash.CASHLIST20;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 확인 버튼
        /// </summary>
        private void 확인_Click(object sender, System.EventArgs e)
        {
            // The history call, the update, the message and the restart all share this try. An
            // exception at any point ends the save with only the error display.
            try
            {
                // 현재 날짜 구하기
                String curYMD = DimodeDate.GetServerYearMonthDay10();
                // 입력일자
                String curInputDateTime = DimodeDate.GetCurrentDateTimeType5();
                // 쿼리 리스트
                ArrayList alQuery = new ArrayList();
                // The history call gets this single entry instead of the update list. The same
                // list is reused for the completion record.
                alQuery.Add(new DictionaryEntry("-1", "없음"));
                // A start record is written before the update and a completion record only after
                // it succeeds. A start with no matching completion therefore marks an attempt that
                // failed or was cut short.
                IxveNix.Win.DataAccess.WriteHistoryCash("결산월변경시작", this.Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alQuery, curYMD, curInputDateTime);
                // 데이타 기록

                ArrayList al = new ArrayList();
                // The combo text is saved rather than the index. With DropDownList style the text
                // is always one of the items, or empty when nothing is selected.
                al.Add(new DictionaryEntry("CASHDAY1", cboCashDay1.Text));
                al.Add(new DictionaryEntry("CASHDAY2", cboCashDay2.Text));
                al.Add(new DictionaryEntry("CASHDAY3", cboCashDay3.Text));
                al.Add(new DictionaryEntry("CASHDAY4", cboCashDay4.Text));
                al.Add(new DictionaryEntry("CASHDAY5", cboCashDay5.Text));
                al.Add(new DictionaryEntry("CASHDAY6", cboCashDay6.Text));
                al.Add(new DictionaryEntry("CASHDAY7", cboCashDay7.Text));
                al.Add(new DictionaryEntry("CASHDAY8", cboCashDay8.Text));
                al.Add(new DictionaryEntry("CASHDAY9", cboCashDay9.Text));
                al.Add(new DictionaryEntry("CASHDAY10", cboCashDay10.Text));
                al.Add(new DictionaryEntry("CASHDAY11", cboCashDay11.Text));
                al.Add(new DictionaryEntry("CASHDAY12", cboCashDay12.Text));
                al.Add(new DictionaryEntry("CASHDAY13", cboCashDay13.Text));
                al.Add(new DictionaryEntry("CASHDAY14", cboCashDay14.Text));
                al.Add(new DictionaryEntry("CASHDAY15", cboCashDay15.Text));
                al.Add(new DictionaryEntry("CASHDAY16", cboCashDay16.Text));
                al.Add(new DictionaryEntry("CASHDAY17", cboCashDay17.Text));
                al.Add(new DictionaryEntry("CASHDAY18", cboCashDay18.Text));
                al.Add(new DictionaryEntry("CASHDAY19", cboCashDay19.Text));
                al.Add(new DictionaryEntry("CASHDAY20", cboCashDay20.Text));
                // The entry mode follows the selected index alone: indices 7 to 11 store "PRE" and
                // 0 to 6 store "THIS". Nothing is selected at -1, which also falls to "THIS". The
                // same rule repeats for every category and for the special one, so a change to the
                // threshold must be made in all 21 places.
                if (cboCashDay1.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD1", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD1", "THIS"));
                // Worked example: if cboCashDay2 has index 9 selected, INPUTMETHOD2 is stored as
                // "PRE", and at index 6 it is "THIS". Index 11 also stores "PRE", even though the
                // help text treats it on its own as January to December of the same year.
                if (cboCashDay2.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD2", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD2", "THIS"));
                if (cboCashDay3.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD3", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD3", "THIS"));
                if (cboCashDay4.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD4", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD4", "THIS"));
                if (cboCashDay5.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD5", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD5", "THIS"));
                if (cboCashDay6.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD6", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD6", "THIS"));
                if (cboCashDay7.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD7", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD7", "THIS"));
                if (cboCashDay8.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD8", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD8", "THIS"));
                if (cboCashDay9.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD9", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD9", "THIS"));
                if (cboCashDay10.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD10", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD10", "THIS"));
                if (cboCashDay11.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD11", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD11", "THIS"));
                if (cboCashDay12.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD12", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD12", "THIS"));
                if (cboCashDay13.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD13", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD13", "THIS"));
                if (cboCashDay14.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD14", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD14", "THIS"));
                if (cboCashDay15.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD15", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD15", "THIS"));
                if (cboCashDay16.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD16", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD16", "THIS"));
                if (cboCashDay17.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD17", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD17", "THIS"));
                if (cboCashDay18.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD18", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD18", "THIS"));
                if (cboCashDay19.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD19", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD19", "THIS"));
                if (cboCashDay20.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("INPUTMETHOD20", "PRE"));
                else
                    al.Add(new DictionaryEntry("INPUTMETHOD20", "THIS"));
                // The special category uses the same index rule under its own keys, SPECCASHDAY1
                // and SPECINPUTMETHOD1.
                al.Add(new DictionaryEntry("SPECCASHDAY1", cboSpecCashDay1.Text));
                // Same threshold as the twenty categories: 7 or above gives "PRE", anything else
                // gives "THIS".
                if (cboSpecCashDay1.SelectedIndex > 6)
                    al.Add(new DictionaryEntry("SPECINPUTMETHOD1", "PRE"));
                else
                    al.Add(new DictionaryEntry("SPECINPUTMETHOD1", "THIS"));

                // GetUpdateClause receives this empty list together with al.
                ArrayList alUpdateQuery = new ArrayList();
                // Every pair in al goes to one update against DEFNAME. That is 42 pairs in all:
                // twenty months, twenty modes, then the special month and its mode.
                String strQuery = SQLStringBuilder.GetUpdateClause(TableNames.DEFNAME, al, alUpdateQuery);

                // Only the integer result is checked, and only for zero.
                int success = DataAccess.Execute(strQuery, this.Name, "확인");

                // Only a zero result counts as failure. Throwing skips the completion record, the
                // message and the restart, and the catch below shows the error.
                if (success == 0)
                {
                    // Nothing in this method removes the start record already written, so the
                    // history keeps a start with no completion.
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                }

                // 현재 날짜 구하기
                curYMD = DimodeDate.GetServerYearMonthDay10();
                // 입력일자
                curInputDateTime = DimodeDate.GetCurrentDateTimeType5();
                // The date and time are read again, so the completion record carries the time
                // after the update, not the time the save began.
                IxveNix.Win.DataAccess.WriteHistoryCash("결산월변경완료", this.Name, "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alQuery, curYMD, curInputDateTime);
                // 메세지 보여주기
                InformationMessage("결산월을 변경하신 경우에는 다시 로그인하셔서 업무를 진행해 주셔야 합니다.");

                // 재시작
                Application.Restart();
            }
            catch (Exception ex)
            {
                // On failure there is no restart. The control stays open and the user's selections
                // remain as they were.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 닫기버튼
        /// </summary>
        private void 닫기_Click(object sender, System.EventArgs e)
        {
            // 폼 닫기
            this.Close();
        }

        /// <summary>
        /// 보조메세지 보여주기
        /// </summary>
        private void ShowHelpMessage(object sender, EventArgs e)
        {
            // Attached to SelectedIndexChanged on the twenty category combos. It fires both when a
            // user picks a month and when FillCashDay sets SelectedItem.
            try
            {
                // The cast depends on this handler being wired only to DimodeComboBox instances,
                // which holds for every subscription in InitializeComponent.
                DimodeComboBox cbo = (DimodeComboBox)sender;
                int idx = cbo.SelectedIndex;
                String msg = String.Empty;
                // Indexes 0 and 11 get fixed texts that do not read the items. Every other index
                // builds its text from the list.
                if (idx == 0)
                {
                    msg = "해당년도 2월에서 차기년도 1월까지";
                }
                else if (idx == 11)
                {
                    // Index 11 is handled before the general branch, which reads Items[idx + 1]
                    // and would need a thirteenth item here.
                    msg = "해당년도 1월에서 해당년도 12월까지";
                }
                else
                {
                    // Worked example: idx 8 gives "전년도 " + Items[9] + "에서 해당년도 " + Text + "까지",
                    // while idx 3 gives "해당년도 " + Items[4] + "에서 차기년도 " + Text + "까지". When idx is
                    // -1 after a cleared selection, Items[0] is read and Text is empty.
                    if (idx > 6)
                        msg = "전년도 " + cbo.Items[idx + 1].ToString() + "에서 해당년도 " + cbo.Text + "까지";
                    else
                        msg = "해당년도 " + cbo.Items[idx + 1].ToString() + "에서 차기년도 " + cbo.Text + "까지";
                }

                // The label is picked by the designer-assigned Name. A renamed combo matches no
                // case and leaves its label unchanged, because there is no default branch.
                switch (cbo.Name)
                {
                    // The array position is the combo number minus one. For example, cboCashDay13
                    // writes dimodeLabelHelpArray[12], which is lblHelp13.
                    case "cboCashDay1":
                        dimodeLabelHelpArray[0].Text = msg;
                        break;
                    case "cboCashDay2":
                        dimodeLabelHelpArray[1].Text = msg;
                        break;
                    case "cboCashDay3":
                        dimodeLabelHelpArray[2].Text = msg;
                        break;
                    case "cboCashDay4":
                        dimodeLabelHelpArray[3].Text = msg;
                        break;
                    case "cboCashDay5":
                        dimodeLabelHelpArray[4].Text = msg;
                        break;
                    case "cboCashDay6":
                        dimodeLabelHelpArray[5].Text = msg;
                        break;
                    case "cboCashDay7":
                        dimodeLabelHelpArray[6].Text = msg;
                        break;
                    case "cboCashDay8":
                        dimodeLabelHelpArray[7].Text = msg;
                        break;
                    case "cboCashDay9":
                        dimodeLabelHelpArray[8].Text = msg;
                        break;
                    case "cboCashDay10":
                        dimodeLabelHelpArray[9].Text = msg;
                        break;
                    case "cboCashDay11":
                        dimodeLabelHelpArray[10].Text = msg;
                        break;
                    case "cboCashDay12":
                        dimodeLabelHelpArray[11].Text = msg;
                        break;
                    case "cboCashDay13":
                        dimodeLabelHelpArray[12].Text = msg;
                        break;
                    case "cboCashDay14":
                        dimodeLabelHelpArray[13].Text = msg;
                        break;
                    case "cboCashDay15":
                        dimodeLabelHelpArray[14].Text = msg;
                        break;
                    case "cboCashDay16":
                        dimodeLabelHelpArray[15].Text = msg;
                        break;
                    case "cboCashDay17":
                        dimodeLabelHelpArray[16].Text = msg;
                        break;
                    case "cboCashDay18":
                        dimodeLabelHelpArray[17].Text = msg;
                        break;
                    case "cboCashDay19":
                        dimodeLabelHelpArray[18].Text = msg;
                        break;
                    case "cboCashDay20":
                        dimodeLabelHelpArray[19].Text = msg;
                        break;
                }
            }
            catch (Exception ex)
            {
                // This catches failures such as an out-of-range item read or a null label array,
                // so a bad selection shows an error rather than escaping from the event.
                DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 특별재정 결산월 보조메세지
        /// </summary>
        private void SpecHelpMessage(object sender, EventArgs e)
        {
            // Produces the same text as ShowHelpMessage, but it reads cboSpecCashDay1 directly and
            // not through sender. Any change to the wording or thresholds has to be made in both
            // handlers.
            try
            {
                DimodeComboBox cbo = (DimodeComboBox)sender;
                int idx = cbo.SelectedIndex;
                String msg = String.Empty;
                if (idx == 0)
                {
                    msg = "해당년도 2월에서 차기년도 1월까지";
                }
                else if (idx == 11)
                {
                    msg = "해당년도 1월에서 해당년도 12월까지";
                }
                else
                {
                    // Worked example: idx 9 gives "전년도 " + Items[10] + "에서 해당년도 " + Text + "까지".
                    // Index 11 is caught above, so Items[12] is never read.
                    if (idx > 6)
                        msg = "전년도 " + cboSpecCashDay1.Items[idx + 1].ToString() + "에서 해당년도 " + cboSpecCashDay1.Text + "까지";
                    else
                        msg = "해당년도 " + cboSpecCashDay1.Items[idx + 1].ToString() + "에서 차기년도 " + cboSpecCashDay1.Text + "까지";
                }

                // There is a single special label, so no switch on the combo name is needed.
                lblSpecHelp1.Text = msg;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                return;
            }
            finally
            {

            }
        }

        /// <summary> 
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스가 삭제되어야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent as shown never assigns components, so it stays null and only the
            // base dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose also releases the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC기본설정1));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lblSpecHelp1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblSpecCashList1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSpecCashDay1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.확인 = new IxveNix.Win.Controls.DimodeButton();
            this.gbAuthorityCashList = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lblHelp20 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp19 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp18 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp17 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp16 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp15 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp14 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp13 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp12 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHelp11 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList20 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList19 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList18 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList17 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList16 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList15 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList14 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList13 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList12 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList11 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay19 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay18 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay17 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay16 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay15 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay14 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay13 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay12 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboCashDay11 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList10 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList9 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay9 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList8 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay8 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList7 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay7 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList6 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay6 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay5 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblHelp1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCashList1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboCashDay1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbAuthorityCashList.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1.0F;
            this.dimodeGroupBox1.Controls.Add(this.lblSpecHelp1);
            this.dimodeGroupBox1.Controls.Add(this.lblSpecCashList1);
            this.dimodeGroupBox1.Controls.Add(this.cboSpecCashDay1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "특별재정 결산월 설정";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(16, 546);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(620, 134);
            this.dimodeGroupBox1.TabIndex = 46;
            // 
            // lblSpecHelp1
            // 
            this.lblSpecHelp1.BackColor = System.Drawing.Color.Transparent;
            this.lblSpecHelp1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSpecHelp1.Location = new System.Drawing.Point(244, 46);
            this.lblSpecHelp1.Name = "lblSpecHelp1";
            this.lblSpecHelp1.Size = new System.Drawing.Size(330, 21);
            this.lblSpecHelp1.TabIndex = 9;
            this.lblSpecHelp1.Text = "미정";
            this.lblSpecHelp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpecCashList1
            // 
            this.lblSpecCashList1.BackColor = System.Drawing.Color.Transparent;
            this.lblSpecCashList1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSpecCashList1.Location = new System.Drawing.Point(17, 47);
            this.lblSpecCashList1.Name = "lblSpecCashList1";
            this.lblSpecCashList1.Size = new System.Drawing.Size(98, 21);
            this.lblSpecCashList1.TabIndex = 8;
            this.lblSpecCashList1.Text = "특별재정";
            this.lblSpecCashList1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboSpecCashDay1
            // 
            this.cboSpecCashDay1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSpecCashDay1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSpecCashDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpecCashDay1.FormattingEnabled = true;
            this.cboSpecCashDay1.Location = new System.Drawing.Point(117, 47);
            this.cboSpecCashDay1.Name = "cboSpecCashDay1";
            this.cboSpecCashDay1.Size = new System.Drawing.Size(121, 20);
            this.cboSpecCashDay1.TabIndex = 0;
            this.cboSpecCashDay1.SelectedIndexChanged += new System.EventHandler(this.SpecHelpMessage);
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Rectangle;
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(642, 61);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(75, 22);
            this.닫기.TabIndex = 45;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // 확인
            // 
            this.확인.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("확인.BackgroundImage")));
            this.확인.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.확인.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Rectangle;
            this.확인.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.확인.FlatAppearance.BorderSize = 0;
            this.확인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.확인.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.확인.ForeColor = System.Drawing.Color.White;
            this.확인.Location = new System.Drawing.Point(642, 33);
            this.확인.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.확인.Name = "확인";
            this.확인.Size = new System.Drawing.Size(75, 22);
            this.확인.TabIndex = 44;
            this.확인.Text = "저장";
            this.확인.Click += new System.EventHandler(this.확인_Click);
            // 
            // gbAuthorityCashList
            // 
            this.gbAuthorityCashList.BackgroundColor = System.Drawing.Color.White;
            this.gbAuthorityCashList.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbAuthorityCashList.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbAuthorityCashList.BorderColor = System.Drawing.Color.Black;
            this.gbAuthorityCashList.BorderThickness = 1.0F;
            this.gbAuthorityCashList.Controls.Add(this.lblHelp20);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp19);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp18);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp17);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp16);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp15);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp14);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp13);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp12);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp11);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList20);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList19);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList18);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList17);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList16);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList15);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList14);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList13);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList12);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList11);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay20);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay19);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay18);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay17);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay16);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay15);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay14);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay13);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay12);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay11);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp10);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList10);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay10);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp9);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList9);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay9);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp8);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList8);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay8);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp7);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList7);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay7);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp6);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList6);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay6);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp5);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList5);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay5);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp4);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList4);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay4);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp3);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList3);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay3);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp2);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList2);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay2);
            this.gbAuthorityCashList.Controls.Add(this.lblHelp1);
            this.gbAuthorityCashList.Controls.Add(this.lblCashList1);
            this.gbAuthorityCashList.Controls.Add(this.cboCashDay1);
            this.gbAuthorityCashList.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbAuthorityCashList.GroupImage = null;
            this.gbAuthorityCashList.GroupTitle = "재정종류별 결산월 설정";
            this.gbAuthorityCashList.Location = new System.Drawing.Point(16, 14);
            this.gbAuthorityCashList.Name = "gbAuthorityCashList";
            this.gbAuthorityCashList.Padding = new System.Windows.Forms.Padding(20);
            this.gbAuthorityCashList.PaintGroupBox = false;
            this.gbAuthorityCashList.RoundCorners = 3;
            this.gbAuthorityCashList.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbAuthorityCashList.ShadowControl = true;
            this.gbAuthorityCashList.ShadowThickness = 4;
            this.gbAuthorityCashList.Size = new System.Drawing.Size(620, 526);
            this.gbAuthorityCashList.TabIndex = 43;
            // 
            // lblHelp20
            // 
            this.lblHelp20.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp20.Location = new System.Drawing.Point(244, 486);
            this.lblHelp20.Name = "lblHelp20";
            this.lblHelp20.Size = new System.Drawing.Size(330, 21);
            this.lblHelp20.TabIndex = 66;
            this.lblHelp20.Text = "미정";
            this.lblHelp20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp19
            // 
            this.lblHelp19.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp19.Location = new System.Drawing.Point(244, 462);
            this.lblHelp19.Name = "lblHelp19";
            this.lblHelp19.Size = new System.Drawing.Size(330, 21);
            this.lblHelp19.TabIndex = 65;
            this.lblHelp19.Text = "미정";
            this.lblHelp19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp18
            // 
            this.lblHelp18.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp18.Location = new System.Drawing.Point(244, 438);
            this.lblHelp18.Name = "lblHelp18";
            this.lblHelp18.Size = new System.Drawing.Size(330, 21);
            this.lblHelp18.TabIndex = 64;
            this.lblHelp18.Text = "미정";
            this.lblHelp18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp17
            // 
            this.lblHelp17.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp17.Location = new System.Drawing.Point(244, 414);
            this.lblHelp17.Name = "lblHelp17";
            this.lblHelp17.Size = new System.Drawing.Size(330, 21);
            this.lblHelp17.TabIndex = 63;
            this.lblHelp17.Text = "미정";
            this.lblHelp17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp16
            // 
            this.lblHelp16.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp16.Location = new System.Drawing.Point(244, 390);
            this.lblHelp16.Name = "lblHelp16";
            this.lblHelp16.Size = new System.Drawing.Size(330, 21);
            this.lblHelp16.TabIndex = 62;
            this.lblHelp16.Text = "미정";
            this.lblHelp16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp15
            // 
            this.lblHelp15.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp15.Location = new System.Drawing.Point(244, 366);
            this.lblHelp15.Name = "lblHelp15";
            this.lblHelp15.Size = new System.Drawing.Size(330, 21);
            this.lblHelp15.TabIndex = 61;
            this.lblHelp15.Text = "미정";
            this.lblHelp15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp14
            // 
            this.lblHelp14.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp14.Location = new System.Drawing.Point(244, 342);
            this.lblHelp14.Name = "lblHelp14";
            this.lblHelp14.Size = new System.Drawing.Size(330, 21);
            this.lblHelp14.TabIndex = 60;
            this.lblHelp14.Text = "미정";
            this.lblHelp14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp13
            // 
            this.lblHelp13.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp13.Location = new System.Drawing.Point(244, 318);
            this.lblHelp13.Name = "lblHelp13";
            this.lblHelp13.Size = new System.Drawing.Size(330, 21);
            this.lblHelp13.TabIndex = 59;
            this.lblHelp13.Text = "미정";
            this.lblHelp13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp12
            // 
            this.lblHelp12.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp12.Location = new System.Drawing.Point(244, 294);
            this.lblHelp12.Name = "lblHelp12";
            this.lblHelp12.Size = new System.Drawing.Size(330, 21);
            this.lblHelp12.TabIndex = 58;
            this.lblHelp12.Text = "미정";
            this.lblHelp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelp11
            // 
            this.lblHelp11.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp11.Location = new System.Drawing.Point(244, 270);
            this.lblHelp11.Name = "lblHelp11";
            this.lblHelp11.Size = new System.Drawing.Size(330, 21);
            this.lblHelp11.TabIndex = 57;
            this.lblHelp11.Text = "미정";
            this.lblHelp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList20
            // 
            this.lblCashList20.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList20.Location = new System.Drawing.Point(16, 487);
            this.lblCashList20.Name = "lblCashList20";
            this.lblCashList20.Size = new System.Drawing.Size(98, 21);
            this.lblCashList20.TabIndex = 56;
            this.lblCashList20.Text = "미정";
            this.lblCashList20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList19
            // 
            this.lblCashList19.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList19.Location = new System.Drawing.Point(16, 463);
            this.lblCashList19.Name = "lblCashList19";
            this.lblCashList19.Size = new System.Drawing.Size(98, 21);
            this.lblCashList19.TabIndex = 55;
            this.lblCashList19.Text = "미정";
            this.lblCashList19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList18
            // 
            this.lblCashList18.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList18.Location = new System.Drawing.Point(16, 439);
            this.lblCashList18.Name = "lblCashList18";
            this.lblCashList18.Size = new System.Drawing.Size(98, 21);
            this.lblCashList18.TabIndex = 54;
            this.lblCashList18.Text = "미정";
            this.lblCashList18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList17
            // 
            this.lblCashList17.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList17.Location = new System.Drawing.Point(16, 415);
            this.lblCashList17.Name = "lblCashList17";
            this.lblCashList17.Size = new System.Drawing.Size(98, 21);
            this.lblCashList17.TabIndex = 53;
            this.lblCashList17.Text = "미정";
            this.lblCashList17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList16
            // 
            this.lblCashList16.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList16.Location = new System.Drawing.Point(16, 391);
            this.lblCashList16.Name = "lblCashList16";
            this.lblCashList16.Size = new System.Drawing.Size(98, 21);
            this.lblCashList16.TabIndex = 52;
            this.lblCashList16.Text = "미정";
            this.lblCashList16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList15
            // 
            this.lblCashList15.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList15.Location = new System.Drawing.Point(16, 367);
            this.lblCashList15.Name = "lblCashList15";
            this.lblCashList15.Size = new System.Drawing.Size(98, 21);
            this.lblCashList15.TabIndex = 51;
            this.lblCashList15.Text = "미정";
            this.lblCashList15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList14
            // 
            this.lblCashList14.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList14.Location = new System.Drawing.Point(16, 343);
            this.lblCashList14.Name = "lblCashList14";
            this.lblCashList14.Size = new System.Drawing.Size(98, 21);
            this.lblCashList14.TabIndex = 50;
            this.lblCashList14.Text = "미정";
            this.lblCashList14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList13
            // 
            this.lblCashList13.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList13.Location = new System.Drawing.Point(16, 319);
            this.lblCashList13.Name = "lblCashList13";
            this.lblCashList13.Size = new System.Drawing.Size(98, 21);
            this.lblCashList13.TabIndex = 49;
            this.lblCashList13.Text = "미정";
            this.lblCashList13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList12
            // 
            this.lblCashList12.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList12.Location = new System.Drawing.Point(16, 295);
            this.lblCashList12.Name = "lblCashList12";
            this.lblCashList12.Size = new System.Drawing.Size(98, 21);
            this.lblCashList12.TabIndex = 48;
            this.lblCashList12.Text = "미정";
            this.lblCashList12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashList11
            // 
            this.lblCashList11.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList11.Location = new System.Drawing.Point(16, 271);
            this.lblCashList11.Name = "lblCashList11";
            this.lblCashList11.Size = new System.Drawing.Size(98, 21);
            this.lblCashList11.TabIndex = 47;
            this.lblCashList11.Text = "미정";
            this.lblCashList11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay20
            // 
            this.cboCashDay20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay20.FormattingEnabled = true;
            this.cboCashDay20.Location = new System.Drawing.Point(117, 487);
            this.cboCashDay20.Name = "cboCashDay20";
            this.cboCashDay20.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay20.TabIndex = 46;
            this.cboCashDay20.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay19
            // 
            this.cboCashDay19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay19.FormattingEnabled = true;
            this.cboCashDay19.Location = new System.Drawing.Point(117, 463);
            this.cboCashDay19.Name = "cboCashDay19";
            this.cboCashDay19.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay19.TabIndex = 45;
            this.cboCashDay19.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay18
            // 
            this.cboCashDay18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay18.FormattingEnabled = true;
            this.cboCashDay18.Location = new System.Drawing.Point(117, 439);
            this.cboCashDay18.Name = "cboCashDay18";
            this.cboCashDay18.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay18.TabIndex = 44;
            this.cboCashDay18.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay17
            // 
            this.cboCashDay17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay17.FormattingEnabled = true;
            this.cboCashDay17.Location = new System.Drawing.Point(117, 415);
            this.cboCashDay17.Name = "cboCashDay17";
            this.cboCashDay17.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay17.TabIndex = 43;
            this.cboCashDay17.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay16
            // 
            this.cboCashDay16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay16.FormattingEnabled = true;
            this.cboCashDay16.Location = new System.Drawing.Point(117, 391);
            this.cboCashDay16.Name = "cboCashDay16";
            this.cboCashDay16.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay16.TabIndex = 42;
            this.cboCashDay16.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay15
            // 
            this.cboCashDay15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay15.FormattingEnabled = true;
            this.cboCashDay15.Location = new System.Drawing.Point(117, 367);
            this.cboCashDay15.Name = "cboCashDay15";
            this.cboCashDay15.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay15.TabIndex = 41;
            this.cboCashDay15.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay14
            // 
            this.cboCashDay14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay14.FormattingEnabled = true;
            this.cboCashDay14.Location = new System.Drawing.Point(117, 343);
            this.cboCashDay14.Name = "cboCashDay14";
            this.cboCashDay14.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay14.TabIndex = 40;
            this.cboCashDay14.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay13
            // 
            this.cboCashDay13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay13.FormattingEnabled = true;
            this.cboCashDay13.Location = new System.Drawing.Point(117, 319);
            this.cboCashDay13.Name = "cboCashDay13";
            this.cboCashDay13.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay13.TabIndex = 39;
            this.cboCashDay13.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay12
            // 
            this.cboCashDay12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay12.FormattingEnabled = true;
            this.cboCashDay12.Location = new System.Drawing.Point(117, 295);
            this.cboCashDay12.Name = "cboCashDay12";
            this.cboCashDay12.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay12.TabIndex = 38;
            this.cboCashDay12.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // cboCashDay11
            // 
            this.cboCashDay11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay11.FormattingEnabled = true;
            this.cboCashDay11.Location = new System.Drawing.Point(117, 271);
            this.cboCashDay11.Name = "cboCashDay11";
            this.cboCashDay11.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay11.TabIndex = 37;
            this.cboCashDay11.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp10
            // 
            this.lblHelp10.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp10.Location = new System.Drawing.Point(244, 244);
            this.lblHelp10.Name = "lblHelp10";
            this.lblHelp10.Size = new System.Drawing.Size(330, 21);
            this.lblHelp10.TabIndex = 36;
            this.lblHelp10.Text = "미정";
            this.lblHelp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList10
            // 
            this.lblCashList10.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList10.Location = new System.Drawing.Point(17, 245);
            this.lblCashList10.Name = "lblCashList10";
            this.lblCashList10.Size = new System.Drawing.Size(98, 21);
            this.lblCashList10.TabIndex = 35;
            this.lblCashList10.Text = "미정";
            this.lblCashList10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay10
            // 
            this.cboCashDay10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay10.FormattingEnabled = true;
            this.cboCashDay10.Location = new System.Drawing.Point(117, 245);
            this.cboCashDay10.Name = "cboCashDay10";
            this.cboCashDay10.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay10.TabIndex = 34;
            this.cboCashDay10.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp9
            // 
            this.lblHelp9.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp9.Location = new System.Drawing.Point(244, 220);
            this.lblHelp9.Name = "lblHelp9";
            this.lblHelp9.Size = new System.Drawing.Size(330, 21);
            this.lblHelp9.TabIndex = 33;
            this.lblHelp9.Text = "미정";
            this.lblHelp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList9
            // 
            this.lblCashList9.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList9.Location = new System.Drawing.Point(17, 221);
            this.lblCashList9.Name = "lblCashList9";
            this.lblCashList9.Size = new System.Drawing.Size(98, 21);
            this.lblCashList9.TabIndex = 32;
            this.lblCashList9.Text = "미정";
            this.lblCashList9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay9
            // 
            this.cboCashDay9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay9.FormattingEnabled = true;
            this.cboCashDay9.Location = new System.Drawing.Point(117, 221);
            this.cboCashDay9.Name = "cboCashDay9";
            this.cboCashDay9.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay9.TabIndex = 31;
            this.cboCashDay9.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp8
            // 
            this.lblHelp8.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp8.Location = new System.Drawing.Point(244, 196);
            this.lblHelp8.Name = "lblHelp8";
            this.lblHelp8.Size = new System.Drawing.Size(330, 21);
            this.lblHelp8.TabIndex = 30;
            this.lblHelp8.Text = "미정";
            this.lblHelp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList8
            // 
            this.lblCashList8.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList8.Location = new System.Drawing.Point(17, 197);
            this.lblCashList8.Name = "lblCashList8";
            this.lblCashList8.Size = new System.Drawing.Size(98, 21);
            this.lblCashList8.TabIndex = 29;
            this.lblCashList8.Text = "미정";
            this.lblCashList8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay8
            // 
            this.cboCashDay8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay8.FormattingEnabled = true;
            this.cboCashDay8.Location = new System.Drawing.Point(117, 197);
            this.cboCashDay8.Name = "cboCashDay8";
            this.cboCashDay8.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay8.TabIndex = 28;
            this.cboCashDay8.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp7
            // 
            this.lblHelp7.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp7.Location = new System.Drawing.Point(244, 172);
            this.lblHelp7.Name = "lblHelp7";
            this.lblHelp7.Size = new System.Drawing.Size(330, 21);
            this.lblHelp7.TabIndex = 27;
            this.lblHelp7.Text = "미정";
            this.lblHelp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList7
            // 
            this.lblCashList7.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList7.Location = new System.Drawing.Point(17, 173);
            this.lblCashList7.Name = "lblCashList7";
            this.lblCashList7.Size = new System.Drawing.Size(98, 21);
            this.lblCashList7.TabIndex = 26;
            this.lblCashList7.Text = "미정";
            this.lblCashList7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay7
            // 
            this.cboCashDay7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay7.FormattingEnabled = true;
            this.cboCashDay7.Location = new System.Drawing.Point(117, 173);
            this.cboCashDay7.Name = "cboCashDay7";
            this.cboCashDay7.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay7.TabIndex = 25;
            this.cboCashDay7.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp6
            // 
            this.lblHelp6.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp6.Location = new System.Drawing.Point(244, 148);
            this.lblHelp6.Name = "lblHelp6";
            this.lblHelp6.Size = new System.Drawing.Size(330, 21);
            this.lblHelp6.TabIndex = 24;
            this.lblHelp6.Text = "미정";
            this.lblHelp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList6
            // 
            this.lblCashList6.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList6.Location = new System.Drawing.Point(17, 149);
            this.lblCashList6.Name = "lblCashList6";
            this.lblCashList6.Size = new System.Drawing.Size(98, 21);
            this.lblCashList6.TabIndex = 23;
            this.lblCashList6.Text = "미정";
            this.lblCashList6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay6
            // 
            this.cboCashDay6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay6.FormattingEnabled = true;
            this.cboCashDay6.Location = new System.Drawing.Point(117, 149);
            this.cboCashDay6.Name = "cboCashDay6";
            this.cboCashDay6.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay6.TabIndex = 22;
            this.cboCashDay6.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp5
            // 
            this.lblHelp5.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp5.Location = new System.Drawing.Point(244, 124);
            this.lblHelp5.Name = "lblHelp5";
            this.lblHelp5.Size = new System.Drawing.Size(330, 21);
            this.lblHelp5.TabIndex = 21;
            this.lblHelp5.Text = "미정";
            this.lblHelp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList5
            // 
            this.lblCashList5.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList5.Location = new System.Drawing.Point(17, 125);
            this.lblCashList5.Name = "lblCashList5";
            this.lblCashList5.Size = new System.Drawing.Size(98, 21);
            this.lblCashList5.TabIndex = 20;
            this.lblCashList5.Text = "미정";
            this.lblCashList5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay5
            // 
            this.cboCashDay5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay5.FormattingEnabled = true;
            this.cboCashDay5.Location = new System.Drawing.Point(117, 125);
            this.cboCashDay5.Name = "cboCashDay5";
            this.cboCashDay5.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay5.TabIndex = 19;
            this.cboCashDay5.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp4
            // 
            this.lblHelp4.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp4.Location = new System.Drawing.Point(244, 100);
            this.lblHelp4.Name = "lblHelp4";
            this.lblHelp4.Size = new System.Drawing.Size(330, 21);
            this.lblHelp4.TabIndex = 18;
            this.lblHelp4.Text = "미정";
            this.lblHelp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList4
            // 
            this.lblCashList4.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList4.Location = new System.Drawing.Point(17, 101);
            this.lblCashList4.Name = "lblCashList4";
            this.lblCashList4.Size = new System.Drawing.Size(98, 21);
            this.lblCashList4.TabIndex = 17;
            this.lblCashList4.Text = "미정";
            this.lblCashList4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay4
            // 
            this.cboCashDay4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay4.FormattingEnabled = true;
            this.cboCashDay4.Location = new System.Drawing.Point(117, 101);
            this.cboCashDay4.Name = "cboCashDay4";
            this.cboCashDay4.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay4.TabIndex = 16;
            this.cboCashDay4.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp3
            // 
            this.lblHelp3.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp3.Location = new System.Drawing.Point(244, 76);
            this.lblHelp3.Name = "lblHelp3";
            this.lblHelp3.Size = new System.Drawing.Size(330, 21);
            this.lblHelp3.TabIndex = 15;
            this.lblHelp3.Text = "미정";
            this.lblHelp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList3
            // 
            this.lblCashList3.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList3.Location = new System.Drawing.Point(17, 77);
            this.lblCashList3.Name = "lblCashList3";
            this.lblCashList3.Size = new System.Drawing.Size(98, 21);
            this.lblCashList3.TabIndex = 14;
            this.lblCashList3.Text = "미정";
            this.lblCashList3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay3
            // 
            this.cboCashDay3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay3.FormattingEnabled = true;
            this.cboCashDay3.Location = new System.Drawing.Point(117, 77);
            this.cboCashDay3.Name = "cboCashDay3";
            this.cboCashDay3.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay3.TabIndex = 13;
            this.cboCashDay3.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp2
            // 
            this.lblHelp2.BackColor = System.Drawing.Color.Transparent;
            this.lblHelp2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp2.Location = new System.Drawing.Point(244, 52);
            this.lblHelp2.Name = "lblHelp2";
            this.lblHelp2.Size = new System.Drawing.Size(330, 21);
            this.lblHelp2.TabIndex = 12;
            this.lblHelp2.Text = "미정";
            this.lblHelp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList2
            // 
            this.lblCashList2.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList2.Location = new System.Drawing.Point(17, 53);
            this.lblCashList2.Name = "lblCashList2";
            this.lblCashList2.Size = new System.Drawing.Size(98, 21);
            this.lblCashList2.TabIndex = 11;
            this.lblCashList2.Text = "미정";
            this.lblCashList2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay2
            // 
            this.cboCashDay2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay2.FormattingEnabled = true;
            this.cboCashDay2.Location = new System.Drawing.Point(117, 53);
            this.cboCashDay2.Name = "cboCashDay2";
            this.cboCashDay2.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay2.TabIndex = 10;
            this.cboCashDay2.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // lblHelp1
            // 
            this.lblHelp1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblHelp1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHelp1.Location = new System.Drawing.Point(244, 28);
            this.lblHelp1.Name = "lblHelp1";
            this.lblHelp1.Size = new System.Drawing.Size(330, 21);
            this.lblHelp1.TabIndex = 9;
            this.lblHelp1.Text = "미정";
            this.lblHelp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCashList1
            // 
            this.lblCashList1.BackColor = System.Drawing.Color.Transparent;
            this.lblCashList1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCashList1.Location = new System.Drawing.Point(17, 29);
            this.lblCashList1.Name = "lblCashList1";
            this.lblCashList1.Size = new System.Drawing.Size(98, 21);
            this.lblCashList1.TabIndex = 8;
            this.lblCashList1.Text = "미정";
            this.lblCashList1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCashDay1
            // 
            this.cboCashDay1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashDay1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashDay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCashDay1.FormattingEnabled = true;
            this.cboCashDay1.Location = new System.Drawing.Point(117, 29);
            this.cboCashDay1.Name = "cboCashDay1";
            this.cboCashDay1.Size = new System.Drawing.Size(121, 20);
            this.cboCashDay1.TabIndex = 0;
            this.cboCashDay1.SelectedIndexChanged += new System.EventHandler(this.ShowHelpMessage);
            // 
            // UC기본설정1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dimodeGroupBox1);
            this.Controls.Add(this.닫기);
            this.Controls.Add(this.확인);
            this.Controls.Add(this.gbAuthorityCashList);
            this.Name = "UC기본설정1";
            this.Size = new System.Drawing.Size(735, 691);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.gbAuthorityCashList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
