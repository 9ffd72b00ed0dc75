/*
 * Lets a user pick up to three plan codes in three combo boxes and store them together in one
 * table. On load, the year list and the three plan-code lists are filled first, and then
 * GetPlan1TotalOfferingCode selects, in each list, the code held in Constants.PLANTOTALCODE, so
 * the lists must be filled before that matching runs. Save turns each slot into an int, where an
 * empty slot becomes 0, and writes all three in one parameterized UPDATE through
 * DataAccess.Execute. It then calls Constants.PLANTOTALCODE.SetPlanGroupCodeInfo, whose held
 * values Read shows again. Clear and Close change only the screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;


namespace BraneVex.Forms.설치
{
    /// <summary>
    /// Settings form for up to three plan codes that are totalled together. They are saved as
    /// PLANTOTALCODE1 to PLANTOTALCODE3, and an empty slot is stored and read back as 0.
    /// </summary>
    public class 종합작정코드설정 : DimodeBaseSDI
    {
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeComboBox comboTOTALCODE1;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox comboTOTALCODE2;
        private DimodeComboBox comboTOTALCODE3;
        private DimodeComboBox comboTOTALCODE5;
        private DimodeComboBox comboTOTALCODE4;
        private DimodeComboBox comboTOTALCODE6;
        private DimodeComboBox comboTOTALCODE7;
        private DimodeComboBox comboTOTALCODE10;
        private DimodeComboBox comboTOTALCODE9;
        private DimodeComboBox comboTOTALCODE8;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel29;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel19;
        private DimodeComboBox comboTOTALCODE20;
        private DimodeComboBox comboTOTALCODE19;
        private DimodeLabel dimodeLabel18;
        private DimodeComboBox comboTOTALCODE18;
        private DimodeLabel dimodeLabel17;
        private DimodeComboBox comboTOTALCODE17;
        private DimodeLabel dimodeLabel16;
        private DimodeComboBox comboTOTALCODE16;
        private DimodeLabel dimodeLabel15;
        private DimodeComboBox comboTOTALCODE15;
        private DimodeLabel dimodeLabel14;
        private DimodeComboBox comboTOTALCODE14;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox comboTOTALCODE13;
        private DimodeLabel dimodeLabel12;
        private DimodeComboBox comboTOTALCODE12;
        private DimodeLabel dimodeLabel11;
        private DimodeComboBox comboTOTALCODE11;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeButton dimodeButton1;
        private DimodeLabel dimodeLabel32;
        private DimodeLabel dimodeLabel33;
        private DimodeLabel dimodeLabel34;
        private DimodeLabel dimodeLabel35;
        private DimodeLabel dimodeLabel36;
        private DimodeLabel dimodeLabel37;
        private DimodeLabel dimodeLabel38;
        private DimodeLabel dimodeLabel39;
        private DimodeLabel dimodeLabel40;
        private DimodeLabel dimodeLabel41;
        private DimodeComboBox dimodeComboBox11;
        private DimodeComboBox dimodeComboBox12;
        private DimodeComboBox dimodeComboBox13;
        private DimodeComboBox dimodeComboBox14;
        private DimodeComboBox dimodeComboBox15;
        private DimodeComboBox dimodeComboBox16;
        private DimodeComboBox dimodeComboBox17;
        private DimodeComboBox dimodeComboBox18;
        private DimodeComboBox dimodeComboBox19;
        private DimodeLabel dimodeLabel42;
        private DimodeComboBox dimodeComboBox20;
        private DimodeComboBox dimodeComboBox21;
        private DimodeButton dimodeButton2;
        private DimodeButton dimodeButton3;
        private DimodeButton dimodeButton4;
        private DimodeButton btnClose;
        private DimodeButton btnSave;
        private DimodeButton btnRead;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeButton btnClear;
        private DimodeLabel dimodeLabel50;
        private DimodeLabel dimodeLabel51;
        private DimodeLabel dimodeLabel52;
        /// <summary>
        /// comboPLANCODE1 to comboPLANCODE3 are read back as DataRowView items with a CODE column,
        /// both when matching held codes and when saving, so any other way of filling them must
        /// keep that row shape.
        /// </summary>
        private DimodeComboBox comboPLANCODE3;
        private DimodeComboBox comboPLANCODE2;
        private DimodeLabel dimodeLabel53;
        private DimodeComboBox comboPLANCODE1;
        private DimodeComboBox comboYear;
        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent attaches the Load handler and the Click handlers, so no data is read
        /// until Load runs.
        /// </summary>
        public 종합작정코드설정()
        {
            InitializeComponent();
        }

        private void 종합작정코드설정_Load(object sender, EventArgs e)
        {
            try
            {
                // This runs before any list is filled, so the check comes ahead of any loading.
                CheckInstallPassword();

            DefineLists.FillYears(ref this.comboYear);

            //계획작정코드를 설정
            CashCode.FillCashCode(ref this.comboPLANCODE1, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);   //기본작정코드에 작정금보여지는것
            // All three slots are filled by the same call with the same arguments, so they offer
            // the same choices.
            CashCode.FillCashCode(ref this.comboPLANCODE2, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);   //기본작정코드에 작정금보여지는것
            CashCode.FillCashCode(ref this.comboPLANCODE3, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);   //기본작정코드에 작정금보여지는것

            // All three slots start with no selection, so a slot whose held code is "0" stays
            // empty on screen.
            this.comboPLANCODE1.SelectedIndex = -1;
            this.comboPLANCODE2.SelectedIndex = -1;
            this.comboPLANCODE3.SelectedIndex = -1;

            // This must come after the three FillCashCode calls. With an empty list no row can
            // match, and the slot stays at -1.
            this.GetPlan1TotalOfferingCode();   //종합작정코드

            // When _blExit has been set during the steps above, the form closes at once instead of
            // staying open for editing.
            if (_blExit)
            {
                this.Close();
                return;
            }
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported here and the form stays open.
                DisplayError(Name, ex.Message, ex);
            }
            finally 
            { 
            }
        }

        /// <summary>
        /// Selects, in each of the three combos, the row whose CODE equals the code held in
        /// Constants.PLANTOTALCODE. A held value of "0" clears that slot. The slots are matched
        /// independently, so the same code may show in more than one of them.
        /// </summary>
        private void GetPlan1TotalOfferingCode()
        {
            // blFind and nFindIndex are shared by the three slot blocks below and reset between
            // them.
            Boolean blFind = false;
            int nFindIndex = -1;

            try
            {


            #region 종합작정코드
            // ---------------------------------------------------
            // > 설정에 설정된 종합작정 코드
            // ---------------------------------------------------
            if (!Constants.PLANTOTALCODE.PLANTOTALCODE1.Equals("0"))
            {
                // The combo is stepped through by selecting each row in turn, because the row is
                // read back through SelectedItem as a DataRowView.
                for (int DataIndex = 0; DataIndex < comboPLANCODE1.Items.Count; DataIndex++)
                {
                    // Selecting each row in turn changes SelectedIndex while the search runs, so
                    // the combo's selection moves on every pass until a match or the end of the
                    // list.
                    comboPLANCODE1.SelectedIndex = DataIndex;
                    DataRowView selectedRowView = (DataRowView)comboPLANCODE1.SelectedItem;
                    // The match is made on the CODE text, so the stored code must be the same
                    // string exactly. For example, a stored "05" does not match a row whose CODE
                    // is "5".
                    if (selectedRowView.Row["CODE"].ToString().Equals(Constants.PLANTOTALCODE.PLANTOTALCODE1))
                    {
                        nFindIndex = DataIndex;
                        blFind = true;
                        break;
                    }
                }

                if (blFind)
                {
                    comboPLANCODE1.SelectedIndex = nFindIndex;
                }
                else
                {
                    // When nothing matches, the loop leaves the last row it visited selected. This
                    // line clears it so that no wrong code is shown or later saved.
                    comboPLANCODE1.SelectedIndex = -1;
                }
            }
            else
            {
                comboPLANCODE1.SelectedIndex = -1;
            }
            // Reset before the next slot, so that a match found for slot 1 does not carry over
            // into slot 2.
            blFind = false;
            nFindIndex = -1;

            // Slot 2 follows the same steps as slot 1, using comboPLANCODE2 and PLANTOTALCODE2.
            if (!Constants.PLANTOTALCODE.PLANTOTALCODE2.Equals("0"))
            {
                for (int DataIndex = 0; DataIndex < comboPLANCODE2.Items.Count; DataIndex++)
                {
                    comboPLANCODE2.SelectedIndex = DataIndex;
                    DataRowView selectedRowView = (DataRowView)comboPLANCODE2.SelectedItem;
                    if (selectedRowView.Row["CODE"].ToString().Equals(Constants.PLANTOTALCODE.PLANTOTALCODE2))
                    {
                        nFindIndex = DataIndex;
                        blFind = true;
                        break;
                    }
                }

                if (blFind)
                {
                    comboPLANCODE2.SelectedIndex = nFindIndex;
                }
                else
                {
                    comboPLANCODE2.SelectedIndex = -1;
                }
            }
            else
            {
                comboPLANCODE2.SelectedIndex = -1;
            }
            blFind = false;
            nFindIndex = -1;
            // Slot 3 follows the same steps again, using comboPLANCODE3 and PLANTOTALCODE3.
            if (!Constants.PLANTOTALCODE.PLANTOTALCODE3.Equals("0"))
            {
                for (int DataIndex = 0; DataIndex < comboPLANCODE3.Items.Count; DataIndex++)
                {
                    comboPLANCODE3.SelectedIndex = DataIndex;
                    DataRowView selectedRowView = (DataRowView)comboPLANCODE3.SelectedItem;
                    if (selectedRowView.Row["CODE"].ToString().Equals(Constants.PLANTOTALCODE.PLANTOTALCODE3))
                    {
                        nFindIndex = DataIndex;
                        blFind = true;
                        break;
                    }
                }

                if (blFind)
                {
                    comboPLANCODE3.SelectedIndex = nFindIndex;
                }
                else
                {
                    comboPLANCODE3.SelectedIndex = -1;
                }
            }
            else
            {
                comboPLANCODE3.SelectedIndex = -1;
            }
            blFind = false;
            nFindIndex = -1;
            #endregion

            }
            catch (Exception ex)
            {
                // A failure part way through, such as an item that is not a DataRowView, stops the
                // later slots from being matched, and the current combo keeps the row it last
                // visited.
                DisplayError(Name, ex.Message, ex);
            }
            finally 
            { 
            }
        }
       
        private void btnRead_Click(object sender, EventArgs e)
        {
            // This re-reads the codes held in Constants.PLANTOTALCODE, not the table. After a save
            // it shows what SetPlanGroupCodeInfo left there.
            this.GetPlan1TotalOfferingCode();
        }
        /// <summary>
        /// Writes the three slots in one UPDATE. Each slot is its own Int parameter, and an empty
        /// slot becomes 0.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
            #region 계획1 종합작정코드
            // ---------------------------------------------------
            // > 종합작정코드저장
            // ---------------------------------------------------
            SqlParameter[] paraSqlHelperParameter1 = new SqlParameter[10];
            // Each slot maps to one Int parameter named after its column. Index 0 is slot 1, index
            // 1 is slot 2 and index 2 is slot 3.
            paraSqlHelperParameter1[0] = new SqlParameter("@PLANTOTALCODE1", SqlDbType.Int, 4);
            // SelectedIndex -1 means the slot is empty. It is saved as 0, which is the value the
            // read side treats as "no code".
            if (comboPLANCODE1.SelectedIndex > -1)
            {
                DataRowView drCurrentRow = (DataRowView)comboPLANCODE1.SelectedItem;
                // A CODE that is not an integer throws here. The catch below then shows the error,
                // and the update is never run.
                paraSqlHelperParameter1[0].Value = Convert.ToInt32(drCurrentRow.Row["CODE"].ToString());
            }
            else
            {
                paraSqlHelperParameter1[0].Value = 0;
            }
            paraSqlHelperParameter1[1] = new SqlParameter("@PLANTOTALCODE2", SqlDbType.Int, 4);
            if (comboPLANCODE2.SelectedIndex > -1)
            {
                DataRowView drCurrentRow = (DataRowView)comboPLANCODE2.SelectedItem;
                // For example, a row whose CODE is "07" is sent as the int 7, so the leading zero
                // is not carried into the parameter.
                paraSqlHelperParameter1[1].Value = Convert.ToInt32(drCurrentRow.Row["CODE"].ToString());
            }
            else
            {
                paraSqlHelperParameter1[1].Value = 0;
            }
            paraSqlHelperParameter1[2] = new SqlParameter("@PLANTOTALCODE3", SqlDbType.Int, 4);
            if (comboPLANCODE3.SelectedIndex > -1)
            {
                DataRowView drCurrentRow = (DataRowView)comboPLANCODE3.SelectedItem;
                paraSqlHelperParameter1[2].Value = Convert.ToInt32(drCurrentRow.Row["CODE"].ToString());
            }
            else
            {
                paraSqlHelperParameter1[2].Value = 0;
            }

            // The statement is built as text, and the values travel only as the three parameters.
            System.Text.StringBuilder saveSqlHelperParameter1 = new System.Text.StringBuilder();

            // There is no WHERE clause, so every row of this table gets the same three codes.
            saveSqlHelperParameter1.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNPLANTOTALCODE);
            // Only the table name from Constants.Cash.CASHGUBUNPLANTOTALCODE is joined into the
            // text. The three values stay as parameters.
            saveSqlHelperParameter1.AppendLine(" SET PLANTOTALCODE1 = @PLANTOTALCODE1, PLANTOTALCODE2 = @PLANTOTALCODE2, PLANTOTALCODE3 = @PLANTOTALCODE3 ");

            // sender is cast to DimodeButton, so this handler must stay attached to a
            // DimodeButton. That button's Text is passed on to Execute.
            int nResult1 = DataAccess.Execute(saveSqlHelperParameter1.ToString(),
            paraSqlHelperParameter1, Name, ((DimodeButton)sender).Text, "-1", "없음");

            // The success message appears before SetPlanGroupCodeInfo runs. If that call throws,
            // the user sees the success message and then the error.
            this.InformationMessage("자료 처리가 완료되었습니다.");

            // This is reached only after Execute returns. If the update throws, it is skipped.
            Constants.PLANTOTALCODE.SetPlanGroupCodeInfo();
            #endregion
            }
            catch (Exception ex)
            {
                // Parse and database failures both end here. In that case SetPlanGroupCodeInfo is
                // not called, and the held codes stay as they were before Save.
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
                // Closing does not save. Any selection changed since the last Save is dropped.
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
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // This clears the screen only. The table keeps its codes until Save writes 0 for
                // each empty slot.
                comboPLANCODE1.SelectedIndex = -1;
                comboPLANCODE2.SelectedIndex = -1;
                comboPLANCODE3.SelectedIndex = -1;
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
        /// Disposes the designer container only when called with disposing true, and then hands off
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, attaches the Load handler and the Click handlers for
        /// btnRead, btnSave, btnClose and btnClear, and adds btnRead, btnSave, btnClose and
        /// dimodeGroupBox3 to dimodeGroupBoxFill1, which comes from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(종합작정코드설정));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE19 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE18 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE17 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE16 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE15 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE14 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE13 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE12 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE11 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE9 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE8 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE7 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE6 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE5 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboTOTALCODE2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboTOTALCODE1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel38 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel40 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeComboBox11 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox12 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox13 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox14 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox15 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox16 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox17 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox18 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox19 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel42 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeComboBox20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox21 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton3 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton4 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel51 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel52 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPLANCODE3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboPLANCODE2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel53 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPLANCODE1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnRead = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRead);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(464, 153);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE20);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE19);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE18);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE17);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE16);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE15);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE14);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE13);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE12);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE11);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE10);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE9);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE8);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE7);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE6);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE5);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE4);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE3);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.comboTOTALCODE1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(402, 588);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.Location = new System.Drawing.Point(14, 554);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel20.TabIndex = 152;
            this.dimodeLabel20.Text = "종합코드20";
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.Location = new System.Drawing.Point(14, 529);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel19.TabIndex = 151;
            this.dimodeLabel19.Text = "종합코드19";
            // 
            // comboTOTALCODE20
            // 
            this.comboTOTALCODE20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE20.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE20.FormattingEnabled = true;
            this.comboTOTALCODE20.Location = new System.Drawing.Point(85, 550);
            this.comboTOTALCODE20.Name = "comboTOTALCODE20";
            this.comboTOTALCODE20.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE20.TabIndex = 150;
            // 
            // comboTOTALCODE19
            // 
            this.comboTOTALCODE19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE19.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE19.FormattingEnabled = true;
            this.comboTOTALCODE19.Location = new System.Drawing.Point(85, 523);
            this.comboTOTALCODE19.Name = "comboTOTALCODE19";
            this.comboTOTALCODE19.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE19.TabIndex = 149;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(14, 502);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel18.TabIndex = 148;
            this.dimodeLabel18.Text = "종합코드18";
            // 
            // comboTOTALCODE18
            // 
            this.comboTOTALCODE18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE18.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE18.FormattingEnabled = true;
            this.comboTOTALCODE18.Location = new System.Drawing.Point(85, 496);
            this.comboTOTALCODE18.Name = "comboTOTALCODE18";
            this.comboTOTALCODE18.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE18.TabIndex = 147;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(14, 476);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel17.TabIndex = 146;
            this.dimodeLabel17.Text = "종합코드17";
            // 
            // comboTOTALCODE17
            // 
            this.comboTOTALCODE17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE17.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE17.FormattingEnabled = true;
            this.comboTOTALCODE17.Location = new System.Drawing.Point(85, 469);
            this.comboTOTALCODE17.Name = "comboTOTALCODE17";
            this.comboTOTALCODE17.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE17.TabIndex = 145;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(14, 449);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel16.TabIndex = 144;
            this.dimodeLabel16.Text = "종합코드16";
            // 
            // comboTOTALCODE16
            // 
            this.comboTOTALCODE16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE16.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE16.FormattingEnabled = true;
            this.comboTOTALCODE16.Location = new System.Drawing.Point(85, 442);
            this.comboTOTALCODE16.Name = "comboTOTALCODE16";
            this.comboTOTALCODE16.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE16.TabIndex = 143;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(14, 422);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel15.TabIndex = 142;
            this.dimodeLabel15.Text = "종합코드15";
            // 
            // comboTOTALCODE15
            // 
            this.comboTOTALCODE15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE15.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE15.FormattingEnabled = true;
            this.comboTOTALCODE15.Location = new System.Drawing.Point(85, 415);
            this.comboTOTALCODE15.Name = "comboTOTALCODE15";
            this.comboTOTALCODE15.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE15.TabIndex = 141;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(14, 394);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel14.TabIndex = 140;
            this.dimodeLabel14.Text = "종합코드14";
            // 
            // comboTOTALCODE14
            // 
            this.comboTOTALCODE14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE14.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE14.FormattingEnabled = true;
            this.comboTOTALCODE14.Location = new System.Drawing.Point(85, 388);
            this.comboTOTALCODE14.Name = "comboTOTALCODE14";
            this.comboTOTALCODE14.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE14.TabIndex = 139;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(14, 368);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel13.TabIndex = 138;
            this.dimodeLabel13.Text = "종합코드13";
            // 
            // comboTOTALCODE13
            // 
            this.comboTOTALCODE13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE13.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE13.FormattingEnabled = true;
            this.comboTOTALCODE13.Location = new System.Drawing.Point(85, 361);
            this.comboTOTALCODE13.Name = "comboTOTALCODE13";
            this.comboTOTALCODE13.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE13.TabIndex = 137;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(14, 342);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel12.TabIndex = 136;
            this.dimodeLabel12.Text = "종합코드12";
            // 
            // comboTOTALCODE12
            // 
            this.comboTOTALCODE12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE12.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE12.FormattingEnabled = true;
            this.comboTOTALCODE12.Location = new System.Drawing.Point(85, 334);
            this.comboTOTALCODE12.Name = "comboTOTALCODE12";
            this.comboTOTALCODE12.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE12.TabIndex = 135;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(14, 316);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel11.TabIndex = 134;
            this.dimodeLabel11.Text = "종합코드11";
            // 
            // comboTOTALCODE11
            // 
            this.comboTOTALCODE11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE11.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE11.FormattingEnabled = true;
            this.comboTOTALCODE11.Location = new System.Drawing.Point(85, 307);
            this.comboTOTALCODE11.Name = "comboTOTALCODE11";
            this.comboTOTALCODE11.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE11.TabIndex = 133;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(14, 289);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel10.TabIndex = 131;
            this.dimodeLabel10.Text = "종합코드10";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(14, 262);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel9.TabIndex = 130;
            this.dimodeLabel9.Text = "종합코드9";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(14, 235);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel8.TabIndex = 129;
            this.dimodeLabel8.Text = "종합코드8";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(14, 208);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel7.TabIndex = 128;
            this.dimodeLabel7.Text = "종합코드7";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(14, 181);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel6.TabIndex = 127;
            this.dimodeLabel6.Text = "종합코드6";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(14, 154);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel5.TabIndex = 126;
            this.dimodeLabel5.Text = "종합코드5";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(14, 127);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel4.TabIndex = 125;
            this.dimodeLabel4.Text = "종합코드4";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(14, 100);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel3.TabIndex = 124;
            this.dimodeLabel3.Text = "종합코드3";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(14, 72);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel2.TabIndex = 123;
            this.dimodeLabel2.Text = "종합코드2";
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.Location = new System.Drawing.Point(14, 42);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel29.TabIndex = 122;
            this.dimodeLabel29.Text = "종합코드1";
            // 
            // comboTOTALCODE10
            // 
            this.comboTOTALCODE10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE10.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE10.FormattingEnabled = true;
            this.comboTOTALCODE10.Location = new System.Drawing.Point(85, 280);
            this.comboTOTALCODE10.Name = "comboTOTALCODE10";
            this.comboTOTALCODE10.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE10.TabIndex = 121;
            // 
            // comboTOTALCODE9
            // 
            this.comboTOTALCODE9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE9.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE9.FormattingEnabled = true;
            this.comboTOTALCODE9.Location = new System.Drawing.Point(85, 253);
            this.comboTOTALCODE9.Name = "comboTOTALCODE9";
            this.comboTOTALCODE9.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE9.TabIndex = 120;
            // 
            // comboTOTALCODE8
            // 
            this.comboTOTALCODE8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE8.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE8.FormattingEnabled = true;
            this.comboTOTALCODE8.Location = new System.Drawing.Point(85, 226);
            this.comboTOTALCODE8.Name = "comboTOTALCODE8";
            this.comboTOTALCODE8.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE8.TabIndex = 119;
            // 
            // comboTOTALCODE7
            // 
            this.comboTOTALCODE7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE7.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE7.FormattingEnabled = true;
            this.comboTOTALCODE7.Location = new System.Drawing.Point(85, 199);
            this.comboTOTALCODE7.Name = "comboTOTALCODE7";
            this.comboTOTALCODE7.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE7.TabIndex = 118;
            // 
            // comboTOTALCODE6
            // 
            this.comboTOTALCODE6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE6.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE6.FormattingEnabled = true;
            this.comboTOTALCODE6.Location = new System.Drawing.Point(85, 172);
            this.comboTOTALCODE6.Name = "comboTOTALCODE6";
            this.comboTOTALCODE6.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE6.TabIndex = 117;
            // 
            // comboTOTALCODE5
            // 
            this.comboTOTALCODE5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE5.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE5.FormattingEnabled = true;
            this.comboTOTALCODE5.Location = new System.Drawing.Point(85, 145);
            this.comboTOTALCODE5.Name = "comboTOTALCODE5";
            this.comboTOTALCODE5.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE5.TabIndex = 116;
            // 
            // comboTOTALCODE4
            // 
            this.comboTOTALCODE4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE4.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE4.FormattingEnabled = true;
            this.comboTOTALCODE4.Location = new System.Drawing.Point(85, 118);
            this.comboTOTALCODE4.Name = "comboTOTALCODE4";
            this.comboTOTALCODE4.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE4.TabIndex = 115;
            // 
            // comboTOTALCODE3
            // 
            this.comboTOTALCODE3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE3.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE3.FormattingEnabled = true;
            this.comboTOTALCODE3.Location = new System.Drawing.Point(85, 91);
            this.comboTOTALCODE3.Name = "comboTOTALCODE3";
            this.comboTOTALCODE3.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE3.TabIndex = 114;
            // 
            // comboTOTALCODE2
            // 
            this.comboTOTALCODE2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE2.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE2.FormattingEnabled = true;
            this.comboTOTALCODE2.Location = new System.Drawing.Point(85, 64);
            this.comboTOTALCODE2.Name = "comboTOTALCODE2";
            this.comboTOTALCODE2.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE2.TabIndex = 113;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(41, 9);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 112;
            this.dimodeLabel1.Text = "년도";
            // 
            // comboTOTALCODE1
            // 
            this.comboTOTALCODE1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE1.FormattingEnabled = true;
            this.comboTOTALCODE1.Location = new System.Drawing.Point(85, 35);
            this.comboTOTALCODE1.Name = "comboTOTALCODE1";
            this.comboTOTALCODE1.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE1.TabIndex = 110;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel32);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel33);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel34);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel35);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel36);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel37);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel38);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel39);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel40);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel41);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox11);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox12);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox13);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox14);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox15);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox16);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox17);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox18);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox19);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel42);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox20);
            this.dimodeGroupBox2.Controls.Add(this.dimodeComboBox21);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 9);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(378, 345);
            this.dimodeGroupBox2.TabIndex = 1;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dimodeButton1.BackgroundImage")));
            this.dimodeButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.dimodeButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton1.FlatAppearance.BorderSize = 0;
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeButton1.Location = new System.Drawing.Point(287, 5);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 132;
            this.dimodeButton1.Text = "초기화";
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.AutoSize = true;
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.Location = new System.Drawing.Point(14, 313);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel32.TabIndex = 131;
            this.dimodeLabel32.Text = "작정코드10";
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.AutoSize = true;
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.Location = new System.Drawing.Point(14, 283);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel33.TabIndex = 130;
            this.dimodeLabel33.Text = "작정코드9";
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.AutoSize = true;
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.Location = new System.Drawing.Point(14, 253);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel34.TabIndex = 129;
            this.dimodeLabel34.Text = "작정코드8";
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.Location = new System.Drawing.Point(14, 223);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel35.TabIndex = 128;
            this.dimodeLabel35.Text = "작정코드7";
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.AutoSize = true;
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.Location = new System.Drawing.Point(14, 193);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel36.TabIndex = 127;
            this.dimodeLabel36.Text = "작정코드6";
            // 
            // dimodeLabel37
            // 
            this.dimodeLabel37.AutoSize = true;
            this.dimodeLabel37.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel37.Location = new System.Drawing.Point(14, 163);
            this.dimodeLabel37.Name = "dimodeLabel37";
            this.dimodeLabel37.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel37.TabIndex = 126;
            this.dimodeLabel37.Text = "작정코드5";
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.AutoSize = true;
            this.dimodeLabel38.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel38.Location = new System.Drawing.Point(14, 133);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel38.TabIndex = 125;
            this.dimodeLabel38.Text = "작정코드4";
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.AutoSize = true;
            this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel39.Location = new System.Drawing.Point(14, 103);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel39.TabIndex = 124;
            this.dimodeLabel39.Text = "작정코드3";
            // 
            // dimodeLabel40
            // 
            this.dimodeLabel40.AutoSize = true;
            this.dimodeLabel40.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel40.Location = new System.Drawing.Point(14, 73);
            this.dimodeLabel40.Name = "dimodeLabel40";
            this.dimodeLabel40.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel40.TabIndex = 123;
            this.dimodeLabel40.Text = "작정코드2";
            // 
            // dimodeLabel41
            // 
            this.dimodeLabel41.AutoSize = true;
            this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel41.Location = new System.Drawing.Point(14, 43);
            this.dimodeLabel41.Name = "dimodeLabel41";
            this.dimodeLabel41.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel41.TabIndex = 122;
            this.dimodeLabel41.Text = "작정코드1";
            // 
            // dimodeComboBox11
            // 
            this.dimodeComboBox11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox11.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox11.FormattingEnabled = true;
            this.dimodeComboBox11.Location = new System.Drawing.Point(85, 304);
            this.dimodeComboBox11.Name = "dimodeComboBox11";
            this.dimodeComboBox11.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox11.TabIndex = 121;
            // 
            // dimodeComboBox12
            // 
            this.dimodeComboBox12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox12.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox12.FormattingEnabled = true;
            this.dimodeComboBox12.Location = new System.Drawing.Point(85, 274);
            this.dimodeComboBox12.Name = "dimodeComboBox12";
            this.dimodeComboBox12.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox12.TabIndex = 120;
            // 
            // dimodeComboBox13
            // 
            this.dimodeComboBox13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox13.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox13.FormattingEnabled = true;
            this.dimodeComboBox13.Location = new System.Drawing.Point(85, 244);
            this.dimodeComboBox13.Name = "dimodeComboBox13";
            this.dimodeComboBox13.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox13.TabIndex = 119;
            // 
            // dimodeComboBox14
            // 
            this.dimodeComboBox14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox14.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox14.FormattingEnabled = true;
            this.dimodeComboBox14.Location = new System.Drawing.Point(85, 214);
            this.dimodeComboBox14.Name = "dimodeComboBox14";
            this.dimodeComboBox14.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox14.TabIndex = 118;
            // 
            // dimodeComboBox15
            // 
            this.dimodeComboBox15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox15.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox15.FormattingEnabled = true;
            this.dimodeComboBox15.Location = new System.Drawing.Point(85, 184);
            this.dimodeComboBox15.Name = "dimodeComboBox15";
            this.dimodeComboBox15.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox15.TabIndex = 117;
            // 
            // dimodeComboBox16
            // 
            this.dimodeComboBox16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox16.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox16.FormattingEnabled = true;
            this.dimodeComboBox16.Location = new System.Drawing.Point(85, 154);
            this.dimodeComboBox16.Name = "dimodeComboBox16";
            this.dimodeComboBox16.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox16.TabIndex = 116;
            // 
            // dimodeComboBox17
            // 
            this.dimodeComboBox17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox17.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox17.FormattingEnabled = true;
            this.dimodeComboBox17.Location = new System.Drawing.Point(85, 124);
            this.dimodeComboBox17.Name = "dimodeComboBox17";
            this.dimodeComboBox17.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox17.TabIndex = 115;
            // 
            // dimodeComboBox18
            // 
            this.dimodeComboBox18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox18.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox18.FormattingEnabled = true;
            this.dimodeComboBox18.Location = new System.Drawing.Point(85, 94);
            this.dimodeComboBox18.Name = "dimodeComboBox18";
            this.dimodeComboBox18.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox18.TabIndex = 114;
            // 
            // dimodeComboBox19
            // 
            this.dimodeComboBox19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox19.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox19.FormattingEnabled = true;
            this.dimodeComboBox19.Location = new System.Drawing.Point(85, 64);
            this.dimodeComboBox19.Name = "dimodeComboBox19";
            this.dimodeComboBox19.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox19.TabIndex = 113;
            // 
            // dimodeLabel42
            // 
            this.dimodeLabel42.AutoSize = true;
            this.dimodeLabel42.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel42.Location = new System.Drawing.Point(14, 13);
            this.dimodeLabel42.Name = "dimodeLabel42";
            this.dimodeLabel42.Size = new System.Drawing.Size(61, 12);
            this.dimodeLabel42.TabIndex = 112;
            this.dimodeLabel42.Text = "년        도";
            // 
            // dimodeComboBox20
            // 
            this.dimodeComboBox20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox20.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeComboBox20.FormattingEnabled = true;
            this.dimodeComboBox20.Location = new System.Drawing.Point(85, 35);
            this.dimodeComboBox20.Name = "dimodeComboBox20";
            this.dimodeComboBox20.Size = new System.Drawing.Size(277, 27);
            this.dimodeComboBox20.TabIndex = 110;
            // 
            // dimodeComboBox21
            // 
            this.dimodeComboBox21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox21.FormattingEnabled = true;
            this.dimodeComboBox21.Location = new System.Drawing.Point(85, 8);
            this.dimodeComboBox21.Name = "dimodeComboBox21";
            this.dimodeComboBox21.Size = new System.Drawing.Size(88, 20);
            this.dimodeComboBox21.TabIndex = 111;
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dimodeButton2.BackgroundImage")));
            this.dimodeButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.dimodeButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton2.FlatAppearance.BorderSize = 0;
            this.dimodeButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton2.ForeColor = System.Drawing.Color.White;
            this.dimodeButton2.Location = new System.Drawing.Point(394, 70);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton2.TabIndex = 149;
            this.dimodeButton2.Text = "닫기(&X)";
            // 
            // dimodeButton3
            // 
            this.dimodeButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dimodeButton3.BackgroundImage")));
            this.dimodeButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton3.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.dimodeButton3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.dimodeButton3.FlatAppearance.BorderSize = 0;
            this.dimodeButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton3.ForeColor = System.Drawing.Color.White;
            this.dimodeButton3.Location = new System.Drawing.Point(394, 41);
            this.dimodeButton3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton3.Name = "dimodeButton3";
            this.dimodeButton3.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton3.TabIndex = 148;
            this.dimodeButton3.Text = "저장";
            // 
            // dimodeButton4
            // 
            this.dimodeButton4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dimodeButton4.BackgroundImage")));
            this.dimodeButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton4.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.dimodeButton4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.OK;
            this.dimodeButton4.FlatAppearance.BorderSize = 0;
            this.dimodeButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton4.ForeColor = System.Drawing.Color.White;
            this.dimodeButton4.Location = new System.Drawing.Point(394, 12);
            this.dimodeButton4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton4.Name = "dimodeButton4";
            this.dimodeButton4.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton4.TabIndex = 147;
            this.dimodeButton4.Text = "읽기";
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.comboYear);
            this.dimodeGroupBox3.Controls.Add(this.btnClear);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel50);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel51);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel52);
            this.dimodeGroupBox3.Controls.Add(this.comboPLANCODE3);
            this.dimodeGroupBox3.Controls.Add(this.comboPLANCODE2);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel53);
            this.dimodeGroupBox3.Controls.Add(this.comboPLANCODE1);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(8, 9);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(371, 140);
            this.dimodeGroupBox3.TabIndex = 1;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(79, 8);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 133;
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(281, 5);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 132;
            this.btnClear.Text = "초기화";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dimodeLabel50
            // 
            this.dimodeLabel50.AutoSize = true;
            this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel50.Location = new System.Drawing.Point(8, 107);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel50.TabIndex = 124;
            this.dimodeLabel50.Text = "작정코드3";
            // 
            // dimodeLabel51
            // 
            this.dimodeLabel51.AutoSize = true;
            this.dimodeLabel51.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel51.Location = new System.Drawing.Point(8, 75);
            this.dimodeLabel51.Name = "dimodeLabel51";
            this.dimodeLabel51.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel51.TabIndex = 123;
            this.dimodeLabel51.Text = "작정코드2";
            // 
            // dimodeLabel52
            // 
            this.dimodeLabel52.AutoSize = true;
            this.dimodeLabel52.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel52.Location = new System.Drawing.Point(8, 45);
            this.dimodeLabel52.Name = "dimodeLabel52";
            this.dimodeLabel52.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel52.TabIndex = 122;
            this.dimodeLabel52.Text = "작정코드1";
            // 
            // comboPLANCODE3
            // 
            this.comboPLANCODE3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPLANCODE3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPLANCODE3.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPLANCODE3.FormattingEnabled = true;
            this.comboPLANCODE3.Location = new System.Drawing.Point(79, 99);
            this.comboPLANCODE3.Name = "comboPLANCODE3";
            this.comboPLANCODE3.Size = new System.Drawing.Size(277, 27);
            this.comboPLANCODE3.TabIndex = 114;
            // 
            // comboPLANCODE2
            // 
            this.comboPLANCODE2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPLANCODE2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPLANCODE2.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPLANCODE2.FormattingEnabled = true;
            this.comboPLANCODE2.Location = new System.Drawing.Point(79, 68);
            this.comboPLANCODE2.Name = "comboPLANCODE2";
            this.comboPLANCODE2.Size = new System.Drawing.Size(277, 27);
            this.comboPLANCODE2.TabIndex = 113;
            // 
            // dimodeLabel53
            // 
            this.dimodeLabel53.AutoSize = true;
            this.dimodeLabel53.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel53.Location = new System.Drawing.Point(8, 13);
            this.dimodeLabel53.Name = "dimodeLabel53";
            this.dimodeLabel53.Size = new System.Drawing.Size(61, 12);
            this.dimodeLabel53.TabIndex = 112;
            this.dimodeLabel53.Text = "년        도";
            // 
            // comboPLANCODE1
            // 
            this.comboPLANCODE1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPLANCODE1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPLANCODE1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPLANCODE1.FormattingEnabled = true;
            this.comboPLANCODE1.Location = new System.Drawing.Point(79, 37);
            this.comboPLANCODE1.Name = "comboPLANCODE1";
            this.comboPLANCODE1.Size = new System.Drawing.Size(277, 27);
            this.comboPLANCODE1.TabIndex = 110;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(382, 72);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 149;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(382, 43);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 148;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRead.BackgroundImage")));
            this.btnRead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRead.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Fill;
            this.btnRead.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.OK;
            this.btnRead.FlatAppearance.BorderSize = 0;
            this.btnRead.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRead.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(382, 14);
            this.btnRead.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 147;
            this.btnRead.Text = "읽기";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // 종합작정코드설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 153);
            this.Controls.Add(this.dimodeButton2);
            this.Controls.Add(this.dimodeButton3);
            this.Controls.Add(this.dimodeButton4);
            this.Controls.Add(this.dimodeGroupBox2);
            this.Name = "종합작정코드설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "종합작정코드설정";
            this.Load += new System.EventHandler(this.종합작정코드설정_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBox2, 0);
            this.Controls.SetChildIndex(this.dimodeButton4, 0);
            this.Controls.SetChildIndex(this.dimodeButton3, 0);
            this.Controls.SetChildIndex(this.dimodeButton2, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
