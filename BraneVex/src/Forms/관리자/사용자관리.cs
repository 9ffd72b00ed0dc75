/*
 * Lets an administrator add and edit login accounts stored in the USERINFO table and show them in
 * the DvUserInfo grid. The constructor builds the form and the checkbox array, then Load fills the
 * combo boxes and grid, unless the install-password check sets _blExit. btnNew_Click inserts a new
 * row, and btnModify_Click updates the row whose UserID matches the selected grid row. Both then
 * replace the user's menu-group row for SUBSYSTEMNO and reload the grid. The twenty cash-list
 * checkboxes are saved as one 20-character CASHLIST_RIGHT string, and the LanroTec.USETEAMCASH
 * setting decides which team-cash controls appear.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using PasswordAdvisor = IxveNix.Win.CaldalixUtils.PasswordAdvisor;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BraneVex.Forms.관리자
{
    public partial class 사용자관리 : DimodeBaseSDI
    {
        private DimodePanel dimodePanel1;
        private DimodeGroupBox dimodeGroupBoxEtc;
        private DimodeDataGridView DvEtcinfo;
        private DimodeLabel dimodeLabel6;
        private DimodeComboBox comboYear;
        private DimodeGroupBox gbxRangeCash;
        private DimodeDataGridView grdCASHList;
        private DimodeButton btnGbxRangeCashHide;
        private DimodeDataGridView grdRangeCashUseSectionList;
        private DimodeLabel dimodeLabel8;
        private DimodeComboBox cboRangeCashSetupYear;
        private DimodeGroupBox gbxTeamcash_TypeB;
        private DimodeTextBox txtCode;
        protected DimodeButton btnTypeBClose;
        protected DimodeButton btnTypeBClear;
        protected DimodeButton btnTypeBDelete;
        protected DimodeButton btnTypeBModify;
        protected DimodeButton btnTypeBNew;
        private DimodeLabel dimodeLabel63;
        private DimodeComboBox cboCgname3;
        private DimodeComboBox cboCgname2;
        private DimodeComboBox cboCgname1;
        private DimodeDataGridView DvHistoryGroup;
        private DimodeLabel dimodeLabel9;
        private DimodeComboBox cboTypeBYear;
        private DimodeDataGridView DvUserInfo;
        private DimodeGroupBox gbGroupInfo;
        protected DimodeButton btnTeamcashSetup_TypeA;
        private DimodeCheckBox chkIS_TEAMCASH_Only;
        protected DimodeButton btnTeamcashSetup_TypeB;
        private DimodeCheckBox chkIS_TEAMCASH;
        private DimodeLabel lblFREE2;
        protected DimodeButton bntClearWd;
        private DimodeCheckBox chkPassword;
        private DimodeCheckBox chkIS_CASHADMIN;
        private DimodeLabel dimodeLabel3;
        private DimodeComboBox comboCVNAME1;
        private DimodeComboBox comboCVNAME;
        private DimodePIDFinder pidCurrentPerson;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel5;
        private DimodeTextBox txtPasswordRe;
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtPassword;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtUserID;
        /// <summary>
        /// Table used by the grid query, while inserts and updates name TableNames.USERINFO
        /// directly, so both point at the same table only while this field keeps its initial value.
        /// </summary>
        private string TableName = TableNames.USERINFO;
        /// <summary>
        /// Holds chkCashlist_right1 to chkCashlist_right20 in order, so index i stands for
        /// character i of CASHLIST_RIGHT. It stays null until InitData runs.
        /// </summary>
        private DimodeCheckBox[] dimodeCheckBoxArray = null;

        private System.ComponentModel.IContainer components = null;

        private DimodeLabel lblWorship;
        protected DimodeButton btnNew;
        private DimodeComboBox comboPart;
        protected DimodeButton btnModify;
        protected DimodeButton btnEtcNewGroup;
        protected DimodeButton btnDelete;
        private DimodeGroupBox dimodeGroupBox2;
        protected DimodeButton btnNewGroupMenu;
        protected DimodeButton btnNewGroup;
        private DimodeLabel dimodeLabel7;
        private DimodeComboBox comboGROUPNAME;
        protected DimodeButton btnClear;
        private DimodeGroupBox gbAuthorityCashList;
        private DimodeCheckBox chkCashlist_right20;
        private DimodeCheckBox chkCashlist_right19;
        private DimodeCheckBox chkCashlist_right18;
        private DimodeCheckBox chkCashlist_right17;
        private DimodeCheckBox chkCashlist_right16;
        private DimodeCheckBox chkCashlist_right15;
        private DimodeCheckBox chkCashlist_right14;
        private DimodeCheckBox chkCashlist_right13;
        private DimodeCheckBox chkCashlist_right12;
        private DimodeCheckBox chkCashlist_right11;
        private DimodeCheckBox chkCashlistAll;
        private DimodeCheckBox chkCashlist_right9;
        private DimodeCheckBox chkCashlist_right7;
        private DimodeCheckBox chkCashlist_right5;
        private DimodeCheckBox chkCashlist_right3;
        private DimodeCheckBox chkCashlist_right1;
        private DimodeCheckBox chkCashlist_right10;
        private DimodeCheckBox chkCashlist_right8;
        private DimodeCheckBox chkCashlist_right6;
        private DimodeCheckBox chkCashlist_right4;
        private DimodeCheckBox chkCashlist_right2;
        protected DimodeButton btnClose;

        /// <summary>
        /// InitData has to run after InitializeComponent, because the array it builds copies the
        /// checkbox references, and those are still null before the designer code creates them.
        /// </summary>
        public 사용자관리()
        {
            InitializeComponent();
            InitData();
            InitTeamCash();
        }

        /// <summary>
        /// Only the values "A" and "B" change visibility, and any other value leaves these controls
        /// as the designer set them.
        /// </summary>
        private void InitTeamCash()
        {
            if (LanroTec.USETEAMCASH.Equals("A"))
            {
                // Mode A shows the team-cash group box, the TypeA button and the IS_TEAMCASH
                // checkbox. btnModify_Click only writes IS_TEAMCASH while that checkbox is
                // visible.
                gbxTeamcash_TypeB.Visible = true;
                btnTeamcashSetup_TypeA.Visible = true;
                chkIS_TEAMCASH.Visible = true;
            }

            // Mode B shows only the TypeB button. btnTeamcashSetup_TypeB_Click later shows
            // gbxTeamcash_TypeB when it is clicked.
            if (LanroTec.USETEAMCASH.Equals("B"))
            {
                btnTeamcashSetup_TypeB.Visible = true;
            }
        }

        private void InitData()
        {
            try
            {
                // The order here sets the character positions of the cash-list string. For
                // example, checking boxes 1 and 3 gives "* *" followed by 17 spaces.
                dimodeCheckBoxArray = new DimodeCheckBox[] {
                    chkCashlist_right1, chkCashlist_right2
                    , chkCashlist_right3, chkCashlist_right4
                    , chkCashlist_right5, chkCashlist_right6
                    , chkCashlist_right7, chkCashlist_right8
                    , chkCashlist_right9, chkCashlist_right10
                    , chkCashlist_right11, chkCashlist_right12
                    , chkCashlist_right13, chkCashlist_right14
                    , chkCashlist_right15, chkCashlist_right16
                    , chkCashlist_right17, chkCashlist_right18
                    , chkCashlist_right19, chkCashlist_right20
                };
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the group, role, year and worship combos. comboCVNAME1 is not filled here.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillCVNameList(ref comboCVNAME);
                DefineLists.FillMenuGroupList(ref comboGROUPNAME);
                DefineLists.FillYears(ref comboYear);
                DefineLists.FillYears(ref cboTypeBYear);
                DefineLists.FillWorship(ref comboPart);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebinding the grid replaces its rows, so callers that want a selection afterwards must
        /// set CurrentCell again, as both save handlers do.
        /// </summary>
        private void FillGridViewInfo()
        {
            try
            {
                ArrayList alColumn = new ArrayList();
                // Ten columns are selected. Only the first five are labelled and sized below, and
                // the last five are hidden but still read through the bound rows.
                alColumn.AddRange(new object[] { "UserID", "UserName", "UserPID", "CVNAME", "CVNAME1", "UserNO", "CASHLIST_RIGHT", "IS_CASHADMIN", "WORSHIP", "IS_TEAMCASH" });
                ArrayList alOrderByList = new ArrayList();
                alOrderByList.Add("UserName");
                ArrayList alWhereParam = new ArrayList();
                // Only rows whose CSH is "*" are listed, and both save handlers write "*" to CSH
                // so that saved users show up here.
                alWhereParam.Add(new DictionaryEntry("CSH", "*"));
                // The empty key passes the value through as a raw condition. This keeps the two
                // named accounts out of the list, so they can't be selected for editing.
                alWhereParam.Add(new DictionaryEntry("", "UserID not in ('superuser','dimodeuser')"));
                string sbQuery = SQLStringBuilder.GetSelectClause(alColumn, TableName, alWhereParam, alOrderByList);
                DataSet Ds = DataAccess.GetDataSet(sbQuery);

                // If the query returns no table, the grid keeps whatever it showed before.
                if (Ds.Tables.Count == 0) return;
                DvUserInfo.DataSource = Ds.Tables[0];
                DvUserInfo.ColumnsLabelText(new string[] { "아이디", "이름", "교적ID", "직분1", "직분2" });
                DvUserInfo.ColumnsSize(new int[] { 100, 100, 40, 100, 100 });
                DvUserInfo.ColumnsInvisible(new string[] { "UserNO", "CASHLIST_RIGHT", "IS_CASHADMIN", "IS_TEAMCASH", "WORSHIP" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// The install-password check runs before any data is loaded, so a failed check closes the
        /// form without querying the database.
        /// </summary>
        private void 사용자관리_Load(object sender, EventArgs e)
        {
            CheckInstallPassword();

            if (_blExit)
            {
                this.Close();
            }
            else
            {
                FillComboBox();
                FillGridViewInfo();
                FillCashList();
                FillSpecinfo();

                // The worship label and combo stay hidden unless C_ENV is "drarato". Both save
                // handlers still write comboPart.Text to WORSHIP either way.
                lblWorship.Visible = false;
                comboPart.Visible = false;

                if (LanroTec.C_ENV.Equals("drarato"))
                {
                    lblWorship.Visible = true;
                    comboPart.Visible = true;
                }
            }
        }

        /// <summary>
        /// Each check shows a message and returns at the first failure, so nothing is written until
        /// every check has passed.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                string sPW = txtPassword.Text;

                if (txtUserID.Text.Length == 0)
                {
                    InformationMessage("유저 아이디를 입력해주세요.");
                    return;
                }

                // The trimmed ID is checked here, but the untrimmed text is used for the duplicate
                // check and the insert.
                if (!IsValidLoginStr(txtUserID.Text.Trim()))
                {
                    InformationMessage("아이디에는 특수 문자를 사용할 수 없습니다.");
                    return;
                }

                // IsExistUserLoginID returns false when the ID is already taken, so the negation
                // here means "duplicate found".
                if (!IsExistUserLoginID(txtUserID.Text))
                {
                    InformationMessage("중복된 로그인 아이디가 존재합니다");
                    return;
                }

                if (comboGROUPNAME.SelectedIndex < 0)
                {
                    InformationMessage("그룹 지정을 해 주세요.");
                    return;
                }

                // Any hyphen in the password rejects it and clears both password boxes.
                if (Regex.IsMatch(sPW, "[-]"))
                {
                    InformationMessage("특수문자 - 는 사용하실 수 없습니다.");
                    txtPassword.Text = "";
                    txtPasswordRe.Text = "";
                    return;
                }

                // The comparison is exact and untrimmed, so "abc " and "abc" count as different.
                if (!txtPassword.Text.Equals(txtPasswordRe.Text))
                {
                    InformationMessage("비밀번호가 서로 다릅니다. 다시 입력주세요.");
                    txtPassword.Text = "";
                    txtPasswordRe.Text = "";
                    txtPassword.Focus();
                    return;
                }

                if (pidCurrentPerson.SubTextName.Equals(""))
                {
                    InformationMessage("이름을 입력해주세요.");
                    return;
                }

                // A PID of "0" or an empty PID means no registered member was chosen in the
                // finder.
                if (pidCurrentPerson.SubTextPID.Equals("0") || pidCurrentPerson.SubTextPID.Equals(""))
                {
                    InformationMessage("등록된 교인이 아닙니다. 교인등록 후 사용자 등록을 해주세요.");
                    return;
                }

                // The same member can't get a second login, because IsExistPastorID returns false
                // once the PID appears in PASTORID.
                if (!IsExistPastorID(pidCurrentPerson.SubTextPID))
                {
                    InformationMessage("이미 로그인 정보가 있는 사용자입니다.");
                    return;
                }

                // The strength score comes from PasswordAdvisor, and any score below 4 rejects the
                // password before anything is saved.
                if (PasswordAdvisor.CheckStrength(txtPassword.Text.Trim()) < 4)
                {
                    InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                    return;
                }

                // UserID/USER, UserName/PASTORNAME and UserPID/PASTORID are written in pairs with
                // the same values, because the duplicate checks read the USER and PASTORID
                // columns.
                ArrayList alInsertData = new ArrayList();
                alInsertData.Add(new DictionaryEntry("UserID", txtUserID.Text));
                alInsertData.Add(new DictionaryEntry("USER", txtUserID.Text));
                alInsertData.Add(new DictionaryEntry("UserName", pidCurrentPerson.SubTextName));
                alInsertData.Add(new DictionaryEntry("PASTORNAME", pidCurrentPerson.SubTextName));
                alInsertData.Add(new DictionaryEntry("UserPID", pidCurrentPerson.SubTextPID));
                alInsertData.Add(new DictionaryEntry("PASTORID", pidCurrentPerson.SubTextPID));
                // Single quotes are stripped before the password is encrypted or placed in SQL
                // text, so ab'c is stored the same way as abc.
                alInsertData.Add(new DictionaryEntry("WD", ExtUtil.SetEncript(txtPassword.Text.Trim().Replace("'", ""))));
                // The same password is also stored through two server-side functions. Each value
                // is an SQL expression, not a literal, so the server evaluates it on insert.
                alInsertData.Add(new DictionaryEntry("PWD", "PWDENCRYPT('" + txtPassword.Text.Trim().Replace("'", "") + "')"));  /*SQL Server 2000*/
                alInsertData.Add(new DictionaryEntry("WDENC", "HASHBYTES('SHA1', CAST('" + txtPassword.Text.Trim().Replace("'", "") + "' as varchar(512)))")); /*SQL Server 2005 이후*/
                alInsertData.Add(new DictionaryEntry("CVNAME", comboCVNAME.Text));
                alInsertData.Add(new DictionaryEntry("CVNAME1", comboCVNAME1.Text));
                alInsertData.Add(new DictionaryEntry("WORSHIP", comboPart.Text));

                // IS_TEAMCASH is not set on insert. Only btnModify_Click writes it.
                if (chkIS_CASHADMIN.Checked)
                {
                    alInsertData.Add(new DictionaryEntry("IS_CASHADMIN", 1));
                }
                else
                {
                    alInsertData.Add(new DictionaryEntry("IS_CASHADMIN", 0));
                }

                alInsertData.Add(new DictionaryEntry("CSH", '*'));
                StringBuilder sbCashListRight = new StringBuilder();

                // Builds the 20-character rights string one checkbox at a time: "*" where
                // CheckedByStar is "*" and a space otherwise, so its length is always 20.
                for (int i = 0; i < 20; i++)
                {
                    if ("*".Equals(dimodeCheckBoxArray[i].CheckedByStar))
                        sbCashListRight.Append(dimodeCheckBoxArray[i].CheckedByStar.ToString());
                    else
                        sbCashListRight.Append(" ");
                }
                alInsertData.Add(new DictionaryEntry("cashlist_right", sbCashListRight.ToString()));
                string sbQuery = SQLStringBuilder.GetInsertClause(TableNames.USERINFO, alInsertData);
                // Execute returns the affected row count. Zero is treated as a failure and thrown,
                // which lands in the catch and skips the group mapping.
                int nRow = DataAccess.Execute(sbQuery, this.Name, ((DimodeButton)sender).Text);

                if (nRow == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                if (comboGROUPNAME.SelectedIndex > -1)
                {
                    // Deleting before inserting replaces any existing group row for this user and
                    // subsystem instead of adding a second one.
                    ArrayList alDelItem = new ArrayList();
                    alDelItem.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                    alDelItem.Add(new DictionaryEntry("USERID", txtUserID.Text));
                    sbQuery = SQLStringBuilder.GetDeleteClause(TableNames.MENUGROUPUSER, alDelItem);
                    nRow = DataAccess.Execute(sbQuery, this.Name, "적용", "-1", "없음");
                    alInsertData = new ArrayList();
                    alInsertData.Add(new DictionaryEntry("UserID", txtUserID.Text));
                    alInsertData.Add(new DictionaryEntry("GroupNO", comboGROUPNAME.SelectedItemKey));
                    alInsertData.Add(new DictionaryEntry("GroupName", comboGROUPNAME.SelectedItemValue));
                    alInsertData.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                    sbQuery = SQLStringBuilder.GetInsertClause(TableNames.MENUGROUPUSER, alInsertData);
                    nRow = DataAccess.Execute(sbQuery, this.Name, ((DimodeButton)sender).Text);
                }

                FillGridViewInfo();
                // After the rebind the last grid row is selected. The grid is ordered by UserName.
                DvUserInfo.CurrentCell = DvUserInfo.Rows[DvUserInfo.Rows.Count - 1].Cells[0];
                SetIsPastor();
                SetIsEvengelist();
                lblFREE2.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Unlike btnNew_Click, this has no duplicate or character checks on the ID. The WHERE
        /// clause uses the selected row's stored UserID, so changed ID text renames that row.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                string sPW = txtPassword.Text;

                // Without a selected row there is no stored UserID for the WHERE clause.
                if (DvUserInfo.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                if (txtUserID.Text.Length == 0)
                {
                    InformationMessage("유저 아이디를 입력해주세요.");
                    return;
                }

                if (comboGROUPNAME.SelectedIndex < 0)
                {
                    InformationMessage("그룹 지정을 해 주세요.");
                    return;
                }

                // These checks run only when the password-change box is ticked. When it is clear,
                // the name and PID are not checked and the password columns are left out of the
                // update, so the stored password stays unchanged.
                if (chkPassword.Checked)
                {
                    // The superuser account's password can't be changed here. Since
                    // FillGridViewInfo leaves superuser out of the grid, it can't normally be the
                    // selected row.
                    if (DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString().Equals("superuser"))
                    {
                        InformationMessage("관리목적으로 사용하는 계정이므로 비번 변경을 할 수 없습니다.");
                        return;
                    }

                    if (Regex.IsMatch(sPW, "[-]"))
                    {
                        InformationMessage("특수문자 - 는 사용하실 수 없습니다.");
                        txtPassword.Text = "";
                        txtPasswordRe.Text = "";
                        return;
                    }

                    if (!txtPassword.Text.Equals(txtPasswordRe.Text))
                    {
                        InformationMessage("비밀번호가 서로 다릅니다. 다시 입력주세요.");
                        txtPassword.Text = "";
                        txtPasswordRe.Text = "";
                        txtPassword.Focus();
                        return;
                    }

                    if (pidCurrentPerson.SubTextName.Equals(""))
                    {
                        InformationMessage("이름을 입력해주세요.");
                        return;
                    }

                    if (pidCurrentPerson.SubTextPID.Equals("0") || pidCurrentPerson.SubTextPID.Equals(""))
                    {
                        InformationMessage("등록된 교인이 아닙니다. 교인등록 후 사용자 등록을 해주세요.");
                        return;
                    }

                    if (PasswordAdvisor.CheckStrength(txtPassword.Text.Trim()) < 4)
                    {
                        InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                        return;
                    }
                }

                ArrayList alInsertData = new ArrayList();
                alInsertData.Add(new DictionaryEntry("UserID", txtUserID.Text));
                alInsertData.Add(new DictionaryEntry("USER", txtUserID.Text));
                alInsertData.Add(new DictionaryEntry("UserName", pidCurrentPerson.SubTextName));
                alInsertData.Add(new DictionaryEntry("PASTORNAME", pidCurrentPerson.SubTextName));
                alInsertData.Add(new DictionaryEntry("UserPID", pidCurrentPerson.SubTextPID));
                alInsertData.Add(new DictionaryEntry("PASTORID", pidCurrentPerson.SubTextPID));

                if (chkPassword.Checked)
                {
                    alInsertData.Add(new DictionaryEntry("WD", ExtUtil.SetEncript(txtPassword.Text.Trim().Replace("'", ""))));
                    // For the update, each server-side hash is written as a whole "column =
                    // expression" string under an empty key, following the same raw-text pattern
                    // as the condition in FillGridViewInfo.
                    alInsertData.Add(new DictionaryEntry(""
                                       , "PWD = PWDENCRYPT('" + txtPassword.Text.Trim().Replace("'", "") + "') "));  /*SQL Server 2000*/
                    alInsertData.Add(new DictionaryEntry(""
                                       , "WDENC = HASHBYTES('SHA1', CAST('" + txtPassword.Text.Trim().Replace("'", "") + "' as varchar(512)))")); /*SQL Server 2005 이후*/
                }

                alInsertData.Add(new DictionaryEntry("CVNAME", comboCVNAME.Text));
                alInsertData.Add(new DictionaryEntry("CVNAME1", comboCVNAME1.Text));
                alInsertData.Add(new DictionaryEntry("WORSHIP", comboPart.Text));
                alInsertData.Add(new DictionaryEntry("CSH", "*"));

                if (chkIS_CASHADMIN.Checked)
                {
                    alInsertData.Add(new DictionaryEntry("IS_CASHADMIN", 1));
                }
                else
                {
                    alInsertData.Add(new DictionaryEntry("IS_CASHADMIN", 0));
                }

                // IS_TEAMCASH becomes 2 when both team-cash boxes are checked and 1 when only
                // IS_TEAMCASH is checked. It becomes 0 when the box is visible but clear, and it
                // is left unchanged when the box is hidden.
                if (chkIS_TEAMCASH.Checked)
                {
                    alInsertData.Add(new DictionaryEntry("IS_TEAMCASH", chkIS_TEAMCASH_Only.Checked ? 2 : 1));
                }
                else if (chkIS_TEAMCASH.Visible)
                {
                    alInsertData.Add(new DictionaryEntry("IS_TEAMCASH", 0));
                }

                StringBuilder sbCashListRight = new StringBuilder();

                // Builds the same 20-character layout as btnNew_Click, so both handlers read and
                // write the rights string the same way.
                for (int i = 0; i < 20; ++i)
                {
                    if ("*".Equals(dimodeCheckBoxArray[i].CheckedByStar))
                        sbCashListRight.Append(dimodeCheckBoxArray[i].CheckedByStar);
                    else
                        sbCashListRight.Append(" ");
                }
                alInsertData.Add(new DictionaryEntry("CASHLIST_RIGHT", sbCashListRight.ToString()));

                ArrayList alWhereParam = new ArrayList();

                // The row to update is found by the grid's stored UserID, not by the edited text
                // box.
                alWhereParam.Add(new DictionaryEntry("UserID", DvUserInfo.CurrentRow.Cells["UserID"].Value.ToString()));

                string sbQuery = SQLStringBuilder.GetUpdateClause(TableNames.USERINFO, alInsertData, alWhereParam);
                int nRow = DataAccess.Execute(sbQuery, this.Name, ((DimodeButton)sender).Text);

                // Group rows are keyed by the new ID in txtUserID. So when the ID changes, any
                // group row under the old ID is not deleted here.
                if (comboGROUPNAME.SelectedIndex > -1)
                {
                    alWhereParam = new ArrayList();
                    alWhereParam.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                    alWhereParam.Add(new DictionaryEntry("USERID", txtUserID.Text));
                    sbQuery = SQLStringBuilder.GetDeleteClause(TableNames.MENUGROUPUSER, alWhereParam);
                    nRow = DataAccess.Execute(sbQuery, this.Name, "적용", "-1", "없음");
                    alInsertData = new ArrayList();
                    alInsertData.Add(new DictionaryEntry("UserID", txtUserID.Text));
                    alInsertData.Add(new DictionaryEntry("GroupNO", comboGROUPNAME.SelectedItemKey));
                    alInsertData.Add(new DictionaryEntry("GroupName", comboGROUPNAME.SelectedItemValue));
                    alInsertData.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                    sbQuery = SQLStringBuilder.GetInsertClause(TableNames.MENUGROUPUSER, alInsertData);
                    nRow = DataAccess.Execute(sbQuery, this.Name, ((DimodeButton)sender).Text);
                }
                else
                {
                    // Removes the user's group mapping for this subsystem without adding a new
                    // one.
                    alWhereParam = new ArrayList();
                    alWhereParam.Add(new DictionaryEntry("SUBSYSTEMNO", SUBSYSTEMNO));
                    alWhereParam.Add(new DictionaryEntry("USERID", txtUserID.Text));
                    sbQuery = SQLStringBuilder.GetDeleteClause(TableNames.MENUGROUPUSER, alWhereParam);
                    nRow = DataAccess.Execute(sbQuery, this.Name, "적용", "-1", "없음");
                }

                // The index is read before the rebind, because FillGridViewInfo replaces the rows
                // and CurrentRow. Afterwards the same position is selected again.
                int changRowIndex = DvUserInfo.CurrentRow.Index;
                FillGridViewInfo();

                DvUserInfo.CurrentCell = DvUserInfo.Rows[changRowIndex].Cells[0];
                SetIsPastor();
                SetIsEvengelist();
                lblFREE2.Text = string.Empty;
                string strMsg = string.Format("사용자ID [{0}]를(을) 정상적으로 수정하였습니다.", txtUserID.Text);
                InformationMessage(strMsg);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 로그인 아이디에 특수 문자가 없는지 (문자와 숫자만)
        /// </summary>
        private bool IsValidLoginStr(string loginStr)
        {
            // Accepts one or more Unicode letters or digits and nothing else, so "홍길동1" passes
            // while "a_b", "a b" and "" fail.
            return Regex.IsMatch(loginStr, @"^[\p{L}\p{N}]+$");
        }
    }
}
