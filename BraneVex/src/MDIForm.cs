/*
 * Builds the MDI main window in code. The constructor creates the menu, tool and status strips.
 * The Load handler reads settings, puts the church name and user into the title, fills the
 * cash-book combo and builds the menu from the database. Each menu item calls OpenForm, which
 * finds the form type by reflection, keeps one instance per form name in _htModalLessFormsNew and
 * brings an open one to the front. Picking a cash book rewrites the shared Constants.Cash state,
 * and the update button hands this window and the main database name to the LKDUpdateService
 * singleton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace BraneVex
{
    /// <summary>
    /// 메인화면. 메뉴는 MenuCategory / MenuProgram 에서 읽고, 메뉴를 누르면
    /// Constants.Menu.BaseFormNameSpace + 카테고리 NameSpace + "." + 폼이름 의 화면을 MDI 자식으로 연다.
    /// </summary>
    public class MDIForm : Form
    {
        /// <summary>
        /// 열려 있는 화면 (폼이름 -> 화면)
        /// </summary>
        public Dictionary<string, Form> _htModalLessFormsNew = new Dictionary<string, Form>();

        public MenuStrip menuStripMain = new MenuStrip();
        public ToolStrip toolStripMain = new ToolStrip();
        public ToolStripComboBox toolStripComboBoxCash = new ToolStripComboBox();
        public ToolStripButton toolStripButtonCashUpdate = new ToolStripButton("재정프로그램업데이트");
        public StatusStrip statusStripMain = new StatusStrip();

        public MDIForm()
        {
            this.IsMdiContainer = true;
            this.Text = IxveNix.Win.Constants.Program.PROGRAMVERSION;
            // 화면을 채운다: 창 관리자가 없는 X (Xvfb) 에서는 Maximized 가 창을 키우지 않는다
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.WindowState = FormWindowState.Maximized;
            this.Font = new Font("NanumGothic", 9F);
            this.MainMenuStrip = menuStripMain;
            // Flow layout lets the menu wrap onto more rows when there are many categories.
            menuStripMain.LayoutStyle = ToolStripLayoutStyle.Flow;

            toolStripComboBoxCash.DropDownStyle = ComboBoxStyle.DropDownList;
            // This is subscribed before Load fills the combo, so a selection made while filling
            // already updates Constants.Cash.
            toolStripComboBoxCash.SelectedIndexChanged += toolStripComboBoxCash_SelectedIndexChanged;
            toolStripButtonCashUpdate.Click += toolStripButtonCashUpdate_Click;
            toolStripMain.Items.Add(new ToolStripLabel("재정장부"));
            toolStripMain.Items.Add(toolStripComboBoxCash);
            toolStripMain.Items.Add(toolStripButtonCashUpdate);
            // Docked controls are laid out from the last added. The menu strip therefore takes the
            // top edge before the tool strip and sits above it.
            this.Controls.Add(toolStripMain);
            this.Controls.Add(menuStripMain);
            this.Controls.Add(statusStripMain);
            this.Load += MDIForm_Load;
        }

        /// <summary>
        /// 서버연결에서 지정한 주 데이터베이스 이름 (registry DATABASE\MAINDBNAME)
        /// </summary>
        public string DbNameOrg
        {
            get { return DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DATABASE", "MAINDBNAME"); }
        }

        /// <summary>
        /// 연결된 서버에서 쓰는 데이터베이스 이름 ("local" 을 뺀 [이름])
        /// </summary>
        public string DbName
        {
            get
            {
                string dbName = DbNameOrg.Replace("local", "");
                // Every "local" is removed, then the name is bracketed with any "]" doubled. For
                // example, "localMain" becomes "[Main]", while an empty result stays empty without
                // brackets.
                return dbName.Length > 0 ? "[" + dbName.Replace("]", "]]") + "]" : dbName;
            }
        }

        /// <summary>
        /// 교적과 연동된 재정 (DEFNAME.LINKEDCASHUSEYN = 'Y')
        /// </summary>
        public bool IsLinkedCash
        {
            // The comparison is case-sensitive: only an uppercase "Y" counts.
            get { return LanroTec.LINKEDCASHUSEYN.Equals("Y"); }
        }

        private void MDIForm_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadSettings must run first. The title needs Church.CHNAME, and FillMenu needs
                // the GROUPNO that FillGroupNo sets.
                LoadSettings();
                this.Text = IxveNix.Win.Constants.Program.PROGRAMVERSION + " - " + Church.CHNAME + " (" + Constants.Login.USERID + ")";

                CashCode.FillCashList(ref toolStripComboBoxCash, Constants.Login.CASHLIST_RIGHT_ALL);
                FillMenu();
            }
            catch (Exception ex)
            {
                // A failure here skips the remaining steps, so the menu may stay empty while the
                // window still opens.
                new IxveNix.Win.DCMessageBox.ErrorMessage("메인화면", IxveNix.Common.Exception.GetErrorMessage(ex)).ShowDialog();
            }
        }

        /// <summary>
        /// 재정프로그램 업데이트 (서버의 재정 자료와 스크립트를 받아 적용)
        /// </summary>
        private void toolStripButtonCashUpdate_Click(object sender, EventArgs e)
        {
            Forms.공통.LKDUpdateService service = Forms.공통.LKDUpdateService.Instance;
            // The singleton's IsRunning flag stops a second run from starting while one is in
            // progress.
            if (service.IsRunning) return;
            service.SetMDIForm(this);
            // This passes the raw registry name, not the bracketed DbName.
            service.SetDB(DbNameOrg);
            toolStripButtonCashUpdate.Text = "재정프로그램업데이트(진행중)";
            service.UpdateStart();
        }

        /// <summary>
        /// 로그인 후 프로그램 설정, 교회 정보, 사용자 권한과 그룹을 읽는다
        /// </summary>
        public static void LoadSettings()
        {
            LanroTec.FillDefname();
            LanroTec.FillLanroTec();
            TableNames.PTABLE = TableNames.P;
            Church.SetChruchInfo();
            Constants.RdnameDef.SetGroupCodeInfo();
            Constants.Login.FillRigths();
            FillGroupNo();
        }

        private void toolStripComboBoxCash_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs on every selection change, including ones made by code.
            Constants.Cash.SetCashCodeInfo(toolStripComboBoxCash);
            Constants.Cash.SetCashThisYear();
        }

        /// <summary>
        /// 로그인 사용자의 메뉴그룹 (화면의 권한은 이 그룹으로 읽는다)
        /// </summary>
        private static void FillGroupNo()
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT GROUPNO FROM " + TableNames.MENUGROUPUSER + " WHERE SUBSYSTEMNO = @SUBSYSTEMNO AND USERID = @USERID",
                new SqlParameter[] { new SqlParameter("@SUBSYSTEMNO", SUBSYSTEMNO), new SqlParameter("@USERID", Constants.Login.USERID) }, CommandType.Text, "");
            // Only the first row is used. With no row, GROUPNO becomes empty, and FillMenu then
            // only matches GROUPMENUPROGRAM rows whose GROUPNO is empty.
            Constants.Login.GROUPNO = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["GROUPNO"].ToString() : string.Empty;
        }

        /// <summary>
        /// 사용자의 그룹이 쓰는 카테고리와 프로그램으로 메뉴를 만든다
        /// </summary>
        private void FillMenu()
        {
            // The menu is cleared first so a second call rebuilds it rather than adding a
            // duplicate set.
            menuStripMain.Items.Clear();
            DataSet dsCategory = new DataSet();
            DataAccess.GetDataSet(ref dsCategory, "SELECT CATEGORYNO, CATEGORYNAME, CATEGORYNAMESPACE FROM " + TableNames.MENUCATEGORY
                + " WHERE SUBSYSTEMNO = @SUBSYSTEMNO AND [USE] = '*' ORDER BY ORDERNUM",
                new SqlParameter[] { new SqlParameter("@SUBSYSTEMNO", SUBSYSTEMNO) }, CommandType.Text, "");
            DataSet dsProgram = new DataSet();
            // All permitted programs are read in one query and split per category in memory below.
            DataAccess.GetDataSet(ref dsProgram, "SELECT P.CATEGORYNO, P.PROGRAMNAME, P.PROGRAMFORMNAME FROM " + TableNames.MENUPROGRAM + " P"
                + " JOIN " + TableNames.GROUPMENUPROGRAM + " G ON G.SUBSYSTEMNO = P.SUBSYSTEMNO AND G.PROGRAMNO = P.PROGRAMNO AND G.GROUPNO = @GROUPNO"
                + " WHERE P.SUBSYSTEMNO = @SUBSYSTEMNO AND P.[USE] = '*' AND P.CS = '*' AND G.[USE] = '*' ORDER BY P.ORDERNUM",
                new SqlParameter[] { new SqlParameter("@SUBSYSTEMNO", SUBSYSTEMNO), new SqlParameter("@GROUPNO", Constants.Login.GROUPNO) }, CommandType.Text, "");

            foreach (DataRow category in dsCategory.Tables[0].Rows)
            {
                ToolStripMenuItem categoryItem = new ToolStripMenuItem(category["CATEGORYNAME"].ToString());
                string nameSpace = category["CATEGORYNAMESPACE"].ToString();
                // This builds a filter such as "CATEGORYNO = 3" from the category's value.
                foreach (DataRow program in dsProgram.Tables[0].Select("CATEGORYNO = " + category["CATEGORYNO"]))
                {
                    // Both names are fresh locals on each iteration, so each click delegate opens
                    // its own form.
                    string formName = program["PROGRAMFORMNAME"].ToString();
                    ToolStripMenuItem programItem = new ToolStripMenuItem(program["PROGRAMNAME"].ToString());
                    programItem.Click += delegate { OpenForm(nameSpace, formName); };
                    categoryItem.DropDownItems.Add(programItem);
                }
                // Categories with no permitted program are left out of the menu.
                if (categoryItem.DropDownItems.Count > 0) menuStripMain.Items.Add(categoryItem);
            }
        }

        /// <summary>
        /// 화면을 MDI 자식으로 연다. 이미 열려 있으면 앞으로 가져온다.
        /// </summary>
        public Form OpenForm(string nameSpace, string formName)
        {
            Form form;
            // The dictionary is keyed by form name alone, so forms with the same name in two
            // namespaces share one entry. A closed, disposed form is created again.
            if (_htModalLessFormsNew.TryGetValue(formName, out form) && !form.IsDisposed)
            {
                form.Activate();
                return form;
            }

            // Type.GetType without an assembly name only searches the calling assembly and the
            // core library. The form also needs a public parameterless constructor for
            // CreateInstance.
            Type formType = Type.GetType(Constants.Menu.BaseFormNameSpace + nameSpace + "." + formName);
            if (formType == null)
            {
                new IxveNix.Win.DCMessageBox.InfoMessage("화면을 찾을 수 없습니다. : " + nameSpace + "." + formName).ShowDialog();
                return null;
            }

            form = (Form)Activator.CreateInstance(formType);
            form.MdiParent = this;
            // This overwrites any stale entry left by a disposed form.
            _htModalLessFormsNew[formName] = form;
            // Load 안에서 스스로 닫는 화면 (설치암호가 틀릴 때): Mono 는 닫혀 MdiParent 를 잃은 자식의 위치를 Load 뒤에 알리다
            // NullReferenceException 을 낸다. 그 닫기는 화면이 보인 뒤에 한다
            bool shown = false, closeAfterShow = false;
            // A close during Show is cancelled and remembered. After Show the flag is set and the
            // repeated Close goes through, so the returned form may already be closed.
            form.FormClosing += delegate (object sender, FormClosingEventArgs e) { if (!shown) e.Cancel = closeAfterShow = true; };
            form.Show();
            shown = true;
            if (closeAfterShow) form.Close();
            return form;
        }
    }
}
