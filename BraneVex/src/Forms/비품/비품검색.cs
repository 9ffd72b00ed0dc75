/*
 * Searches the equipment table MERCHT and lets the user edit or remove rows. FillGridViewInfo
 * turns the filter controls into a SELECT through SQLStringBuilder and binds the result to
 * DvGroupInfo. When the current row changes, FillInfo copies that row back into the same controls,
 * so the filter area also serves as an edit form; btnUpdate writes back the changed columns for
 * the row keyed by the hidden U value. The last WHERE and ORDER BY text is kept in fields so that
 * update and delete can re-run the search through RefillGridViewInfo. A check column marks rows
 * for deletion and for the public query methods at the end, and the three sort choices are saved
 * on close and restored on the next load.
 */
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Properties;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using CodeVendor.Controls;
using Microsoft.Win32;
using BraneVex.Forms.인쇄;
namespace BraneVex.Forms.비품
{
    /// <summary>
    /// 비품검색에 대한 요약 설명입니다.
    /// </summary>
    public partial class 비품검색 : DimodeBaseSDI
    {
        #region 폼 선언 및 변수 초기화

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Holds the classification code. Its key handlers discard typing, so its text is set only
        /// by the GetMerchCode calls in the classification combo handlers and by clearing.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtMCODE;
        private IxveNix.Win.Controls.DimodeComboBox comboMNAME3;
        private IxveNix.Win.Controls.DimodeComboBox comboMNAME2;
        private IxveNix.Win.Controls.DimodeComboBox comboMNAME1;
        /// <summary>
        /// Top level of the four-level classification cascade. Each level's SelectedIndexChanged
        /// handler resets and refills the level below it and recomputes txtMCODE.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboMNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtMODEL;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtMAKER;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtONEPRICE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtAMOUNT;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtPRICE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeComboBox comboGUBUN;
        private IxveNix.Win.Controls.DimodeTextBox txtCAREMAN;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeComboBox comboGTEAM2;
        private IxveNix.Win.Controls.DimodeComboBox comboGTEAM1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeTextBox txtETC;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeTextBox txtUSEPERIOD;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeComboBox comboLOC2;
        private IxveNix.Win.Controls.DimodeComboBox comboLOC1;
        /// <summary>
        /// Top of the three-level location cascade. It is refilled the same way as the
        /// classification combos, but has no code box attached.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboLOC;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeTextBox txtBUYCOMPANY;
        /// <summary>
        /// Start of the purchase-date filter, and also the date FillInfo loads for the current row.
        /// Its timeDateValue is compared with an empty string to tell whether a date is set.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTimePicker timeBUYDAY;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        /// <summary>
        /// Result grid. It is read-only, uses full-row selection and has MultiSelect off, so
        /// SelectedRows never holds more than one row.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvGroupInfo;

        /// <summary>
        /// Handed to each 비품등록 form that btnNew opens; nothing else in this class reads it.
        /// </summary>
        public MDIForm _mdiForm = null;

        // 그리드 선택 항목추가.
        private bool _blAllChecked = true;
        /// <summary>
        /// Two-state check column named Select, configured in the Load handler and kept hidden
        /// until the first result is bound. The delete handler and the public selection methods
        /// read its EditedFormattedValue. The flag declared above starts true, so the first header
        /// or select-all click passes true to SetCheckBoxColumn.
        /// </summary>
        private DataGridViewCheckBoxColumn _select = new DataGridViewCheckBoxColumn(false);
        private IxveNix.Win.Controls.DimodeButton btnUpdate;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnSelect;
        private IxveNix.Win.Controls.DimodeButton btnNotSelect;
        private IxveNix.Win.Controls.DimodeButton btnSelectAll;
        /// <summary>
        /// Hidden box that holds the U key of the row loaded by FillInfo. btnUpdate converts it
        /// with Convert.ToDecimal for its WHERE clause, so an empty value throws into that
        /// handler's catch before anything is written.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtU;
        private IxveNix.Win.Controls.DimodeTextBox txtMERCHNAME;
        /// <summary>
        /// Disabled box showing the current row's NO; GetMerchtNo returns its text.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNO;
        /// <summary>
        /// Column list filled at load and used by RefillGridViewInfo. It must stay in step with the
        /// _alSelect list in FillGridViewInfo, because both queries feed the same positional column
        /// labels and widths.
        /// </summary>
        ArrayList _selectAttribute = new ArrayList();

        /// <summary>
        /// WHERE text from the last FillGridViewInfo call. Before any search both saved strings are
        /// empty, so RefillGridViewInfo then sends only the SELECT and FROM parts.
        /// </summary>
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;

        private IxveNix.Win.Controls.DimodeButton btnMove;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeTimePicker timeBUYDAY1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel27;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        /// <summary>
        /// The three sort keys are handed to SQLStringBuilder in the order comboOrder1,
        /// comboOrder2, comboOrder3. Their selected indexes are saved on close and restored in
        /// FillCode.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        /// <summary>
        /// Released by the designer's Dispose override when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 생성자
        /// <summary>
        /// Only builds the controls. The code lists, the check column and the saved sort order are
        /// set up in the Load handler, so nothing is bound before the form loads.
        /// </summary>
        public 비품검색()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }
        #endregion

        #region 이미 구성된 UI 이벤트
        /// <summary>
        /// 초기화 버튼 클릭시
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Runs the same reset as btnClear_Click_1.
            ClearControlData();
        }

        /// <summary>
        /// 취소버튼 클릭시
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which writes the sort choices to the registry.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// 화면 로드시 초기셋팅
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void 비품등록_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Fills the top-level combos and the sort lists first. The lower cascade levels
                // stay empty until a parent is picked.
                FillCode();
                // Starts with no purchase date, so the first search adds no date condition unless
                // the user picks one.
                timeBUYDAY.timeDateValue = string.Empty;

                // Sets up the check column before it joins the grid. It stays invisible while the
                // grid is unbound, and FillGridViewInfo shows it after a search.
                _select.Name = "Select";
                _select.HeaderText = "*";
                _select.Width = 20;
                _select.TrueValue = true;
                _select.FalseValue = false;
                _select.Visible = false;
                _select.ReadOnly = false;
                _select.DisplayIndex = 0;
                // Added before any DataSource is set, so this column sits at index 0 and the bound
                // columns follow it; DvGroupInfo_CellClick tests for column index 0.
                DvGroupInfo.Columns.Add(_select);

                // Same columns in the same order as _alSelect in FillGridViewInfo.
                // RefillGridViewInfo selects with this list.
                _selectAttribute.AddRange(new object[]{   
                    "NO",
                    "MERCHNAME",
                    "BUYDAY",
                    "MNAME",
                    "MNAME1",
                    "MNAME2",
                    "MNAME3",
                    "AMOUNT",
                    "PRICE",
                    "TLOC",
                    "TLOC1",
                    "TLOC2",
                    "TEAM",
                    "TEAM3",
                    "CAREMAN",
                    "MAKER",
                    "MODEL",
                    "ETC",
                    "BUYCOMPANY",
                    "USEPERIOD",
                    "GUBUN",
                    "MCODE",
                    "U",
                });
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 등록, 검색 전 필수검사
        /// </summary>
        /// <returns>입력완료, 미완료 여부</returns>
        private bool IsCheckOk()
        {
            // Checks the required inputs in a fixed order and stops at the first gap, showing a
            // message and focusing that control. For example, with a date set but the asset name
            // blank, it reports the name and never looks at the classification, code, price or
            // quantity.
            bool _returnValue = false;

            try
            {
                if (timeBUYDAY.timeDateValue.ToString().Equals(""))
                {
                    InformationMessage("구입년월일을 입력하세요.");
                    timeBUYDAY.Focus();

                    return _returnValue;
                }
                else if (txtMERCHNAME.Text.Trim().Equals(""))
                {
                    InformationMessage("자산명을 입력하세요.");
                    txtMERCHNAME.Focus();

                    return _returnValue;
                }
                else if (comboMNAME.Text.Trim().Equals(""))
                {
                    InformationMessage("자산분류를 입력하세요.");
                    comboMNAME.Focus();

                    return _returnValue;
                }
                else if (txtMCODE.Text.Trim().Equals(""))
                {
                    InformationMessage("자산CODE가 비어있습니다.");
                    txtMCODE.Focus();

                    return _returnValue;
                }
                else if (txtPRICE.Text.Trim().Equals(""))
                {
                    InformationMessage("구입가격을 입력하세요.");
                    txtPRICE.Focus();

                    return _returnValue;
                }
                else if (txtAMOUNT.Text.Trim().Equals(""))
                {
                    InformationMessage("수량을 입력하세요.");
                    txtAMOUNT.Focus();

                    return _returnValue;
                }

                // Reached only when every field has passed.
                _returnValue = true;
            }
            catch (System.Exception ex)
            {
                // Any exception during the checks counts as a failed check.
                _returnValue = false;
                DisplayError(this.Name, ex.Message, ex);
            }

            return _returnValue;
        }

        /// <summary>
        /// 입력컨트롤 클리어
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                // Blanks the hidden key, so a later btnUpdate cannot target the previously loaded
                // row.
                txtU.Text = string.Empty;

                timeBUYDAY.timeDateValue = string.Empty;

                // Each combo's index goes to -1 before its items are cleared. Every cascade
                // handler returns at once on -1, so this clearing does not start a refill.
                comboMNAME.SelectedIndex = -1;
                comboMNAME1.SelectedIndex = -1;
                comboMNAME2.SelectedIndex = -1;
                comboMNAME3.SelectedIndex = -1;
                // Only the child lists are emptied, because they were filled for a parent choice.
                // The top-level lists keep the items FillCode loaded.
                comboMNAME1.Items.Clear();
                comboMNAME2.Items.Clear();
                comboMNAME3.Items.Clear();

                // Text is blanked separately because these combos accept typed text that need not
                // match an item.
                comboMNAME.Text = string.Empty;
                comboMNAME1.Text = string.Empty;
                comboMNAME2.Text = string.Empty;
                comboMNAME3.Text = string.Empty;
                txtMCODE.Text = string.Empty;

                txtMERCHNAME.Text = string.Empty;
                txtNO.Text = string.Empty;

                txtMAKER.Text = string.Empty;
                txtMODEL.Text = string.Empty;


                comboGUBUN.SelectedIndex = -1;
                txtAMOUNT.Text = string.Empty;
                // Clearing quantity and unit price leaves their TextChanged handlers nothing to
                // do, because both skip empty text and so skip the price recomputation.
                txtONEPRICE.Text = string.Empty;

                txtPRICE.Text = string.Empty;
                comboGTEAM1.SelectedIndex = -1;
                comboGTEAM2.SelectedIndex = -1;
                // comboGTEAM1 keeps its list; only the dependent department list is emptied.
                comboGTEAM2.Items.Clear();
                txtCAREMAN.Text = string.Empty;
                txtETC.Text = string.Empty;

                txtUSEPERIOD.Text = string.Empty;
                txtBUYCOMPANY.Text = string.Empty;
                comboLOC.SelectedIndex = -1;
                comboLOC1.SelectedIndex = -1;
                comboLOC2.SelectedIndex = -1;
                // Only the dependent location lists are emptied; comboLOC keeps its items from
                // FillCode.
                comboLOC1.Items.Clear();
                comboLOC2.Items.Clear();
                comboLOC.Text = string.Empty;
                comboLOC1.Text = string.Empty;
                comboLOC2.Text = string.Empty;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 등록/조회시 필요한 콤보박스 FILL
        /// </summary>
        private void FillCode()
        {
            try
            {
                // The top levels of the classification, department and location cascades get their
                // lists with a last argument of 1. The SelectedIndexChanged handlers pass 2, 3 and
                // 4 for deeper levels, together with the parent texts.
                MerchTable.FillMDType2(ref comboMNAME, "", "", "", "", 1);
                MerchTable.FillCashGroup(ref comboGTEAM1, "", "", "", "", 1);
                MerchTable.FillMerchGubun(ref comboGUBUN);
                MerchTable.FillLDType2(ref comboLOC, "", "", "", "", 1);

                // Each sort combo gets the same list. The defaults 0, 1 and 2 start the three keys
                // on different entries.
                CashCode.FillMerchtOrderList(ref comboOrder1);
                comboOrder1.SelectedIndex = 0;
                CashCode.FillMerchtOrderList(ref comboOrder2);
                comboOrder2.SelectedIndex = 1;
                CashCode.FillMerchtOrderList(ref comboOrder3);
                comboOrder3.SelectedIndex = 2;

                // An index stored by 비품검색_FormClosed in an earlier session replaces the default
                // when the registry value is not empty. A stored value that is not a number, or is
                // out of range, throws; the catch reports it and the remaining lines are skipped.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX1").Equals("")) comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX1"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX2").Equals("")) comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX3").Equals("")) comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX3"));
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void comboMNANE_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // -1 comes from ClearControlData, ClearComboInfo and similar resets, and must not
                // start a refill.
                if (comboMNAME.SelectedIndex == -1)
                {
                    return;
                }

                // All three lower levels are reset because their lists depend on this choice.
                // Setting them to -1 first makes their own handlers return early.
                comboMNAME1.SelectedIndex = -1;
                comboMNAME1.Items.Clear();
                comboMNAME2.SelectedIndex = -1;
                comboMNAME2.Items.Clear();
                comboMNAME3.SelectedIndex = -1;
                comboMNAME3.Items.Clear();

                // Loads the second level for the chosen top level.
                MerchTable.FillMDType2(ref comboMNAME1, comboMNAME.Text, "", "", "", 2);
                ArrayList _alOrderby = new ArrayList();
                _alOrderby.Add(new DictionaryEntry("EACHNO", "ASC"));
                ArrayList _alCondition = new ArrayList();

                _alCondition.Add(new DictionaryEntry("MNAME", comboMNAME.Text));
                // Asks GetMerchCode for the code of the top-level choice alone, with the three
                // lower levels passed empty.
                txtMCODE.Text = MerchTable.GetMerchCode(comboMNAME.Text, "", "", "");
            }
            catch (System.Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
        }

        private void comboMNANE1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboMNAME1.SelectedIndex == -1)
                {
                    return;
                }

                // Levels three and four are reset because they depend on this second-level choice.
                comboMNAME2.SelectedIndex = -1;
                comboMNAME2.Items.Clear();
                comboMNAME3.SelectedIndex = -1;
                comboMNAME3.Items.Clear();

                // Loads the third level for the chosen pair of upper levels.
                MerchTable.FillMDType2(ref comboMNAME2, comboMNAME.Text, comboMNAME1.Text, "", "", 3);
                ArrayList _alOrderby = new ArrayList();
                _alOrderby.Add(new DictionaryEntry("EACHNO", "ASC"));
                ArrayList _alCondition = new ArrayList();

                _alCondition.Add(new DictionaryEntry("MNAME", comboMNAME.Text));
                _alCondition.Add(new DictionaryEntry("MNAME1", comboMNAME1.Text));
                // Recomputes the code from the first two levels.
                txtMCODE.Text = MerchTable.GetMerchCode(comboMNAME.Text, comboMNAME1.Text, "", "");
            }
            catch (System.Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
        }

        private void comboMNANE2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboMNAME2.SelectedIndex == -1)
                {
                    return;
                }

                // Only the fourth level depends on this choice, so only it is reset.
                comboMNAME3.SelectedIndex = -1;
                comboMNAME3.Items.Clear();

                // Loads the fourth level for the chosen top three levels.
                MerchTable.FillMDType2(ref comboMNAME3, comboMNAME.Text, comboMNAME1.Text, comboMNAME2.Text, "", 4);
                ArrayList _alOrderby = new ArrayList();
                _alOrderby.Add(new DictionaryEntry("EACHNO", "ASC"));
                ArrayList _alCondition = new ArrayList();

                _alCondition.Add(new DictionaryEntry("MNAME", comboMNAME.Text));
                _alCondition.Add(new DictionaryEntry("MNAME1", comboMNAME1.Text));
                _alCondition.Add(new DictionaryEntry("MNAME2", comboMNAME2.Text));
                _alCondition.Add(new DictionaryEntry("MNAME3", comboMNAME2.Text));
                // Recomputes the code from the first three levels.
                txtMCODE.Text = MerchTable.GetMerchCode(comboMNAME.Text, comboMNAME1.Text, comboMNAME2.Text, "");
            }
            catch (System.Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
        }

        private void comboMNANE3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboMNAME3.SelectedIndex == -1)
                {
                    return;
                }

                // The last level has nothing below it to refill, so only the code is recomputed,
                // this time from all four choices.
                txtMCODE.Text = MerchTable.GetMerchCode(comboMNAME.Text, comboMNAME1.Text, comboMNAME2.Text, comboMNAME3.Text);
            }
            catch (System.Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
        }

        private void comboGTEAM1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboGTEAM1.SelectedIndex == -1)
                {
                    return;
                }

                // Refills the second department list for the chosen first department.
                MerchTable.FillCashGroup(ref comboGTEAM2, comboGTEAM1.Text, "", "", "", 2);
            }
            catch (System.Exception ex)
            {
                DisplayError("MDIForm", ex.Message, ex);
            }
        }

        // LOCATION DROPDOWN 자동으로 채우기.
        private void comboLOC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Ignores resets to -1, as in the classification cascade.
                if (comboLOC.SelectedIndex == -1)
                {
                    return;
                }

                // Both lower location levels are reset before the second level is loaded for this
                // choice.
                comboLOC1.SelectedIndex = -1;
                comboLOC1.Items.Clear();
                comboLOC2.SelectedIndex = -1;
                comboLOC2.Items.Clear();

                MerchTable.FillLDType2(ref comboLOC1, comboLOC.Text, "", "", "", 2);
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // LOCATION DROPDOWN 자동으로 채우기.
        private void comboLOC1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboLOC1.SelectedIndex == -1)
                {
                    return;
                }

                comboLOC2.SelectedIndex = -1;
                comboLOC2.Items.Clear();

                // The third location level depends on both upper choices, so both texts are
                // passed.
                MerchTable.FillLDType2(ref comboLOC2, comboLOC.Text, comboLOC1.Text, "", "", 3);
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// MCODE 변경시
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtMCODE_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 키 입력시
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtMCODE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Discards every typed character, so the code cannot be edited by hand.
                e.Handled = true;
            }
            finally { }
        }

        /// <summary>
        /// 키를 누를때
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtMCODE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Marks key-down events as handled as well, matching the KeyPress handler.
                e.Handled = true;
            }
            finally { }
        }

        /// <summary>
        /// 가격 텍스트 변경시(천단위 표시)
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtPRICE_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtPRICE.Text != "")
                {
                    // Strips the existing separators before reformatting. Typing 1234567 gives
                    // "1,234,567"; typing an 8 next gives "1,234,5678", which becomes
                    // "12,345,678".
                    string sTemp = txtPRICE.Text.Replace(",", "");
                    // Setting Text raises TextChanged again. The second pass formats the already
                    // formatted value to the same string, so the cycle settles.
                    txtPRICE.Text = string.Format("{0:#,##0}", Convert.ToDouble(sTemp));

                    // Replacing Text moves the caret, so it is put back at the end, where new
                    // digits are typed.
                    txtPRICE.SelectionStart = txtPRICE.TextLength;
                    txtPRICE.SelectionLength = 0;
                }
            }
            catch (System.Exception ex)
            {
                // Text that does not parse as a number, such as pasted letters, ends up here.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 키 입력 제한 (0 ~ 9 까지만 입력)
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtPRICE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {

                // Lets through only character codes 48 to 57 (the digits 0 to 9) and 8
                // (backspace). Anything else, including a minus sign or a decimal point, is
                // swallowed before it reaches the box.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 단가 텍스트 변경시(천단위 표시)
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtONEPRICE_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtONEPRICE.Text != "")
                {
                    string sTemp = txtONEPRICE.Text.Replace(",", "");
                    txtONEPRICE.Text = string.Format("{0:#,##0}", Convert.ToDouble(sTemp));

                    txtONEPRICE.SelectionStart = txtONEPRICE.TextLength;
                    txtONEPRICE.SelectionLength = 0;

                    // With a quantity present, the total price is recomputed as quantity times
                    // unit price. For example, quantity "3" and unit price "1,500" give 4500,
                    // which txtPRICE's own handler shows as "4,500".
                    if (!txtAMOUNT.Text.Trim().Equals(""))
                    {
                        // The quantity is parsed as Int32 and the unit price as decimal, so the
                        // product is a decimal. A quantity above Int32.MaxValue throws and is
                        // reported by the catch.
                        txtPRICE.Text = Convert.ToString(Convert.ToInt32(txtAMOUNT.Text.Replace(",", "")) * Convert.ToDecimal(txtONEPRICE.Text.Replace(",", "")));
                    }

                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 키 입력 제한 (0 ~ 9 까지만 입력)
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtONEPRICE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {

                // Same digit-and-backspace filter as the price box.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 수량 텍스트 변경시(천단위 표시)
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtAMOUNT_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtAMOUNT.Text != "")
                {
                    string sTemp = txtAMOUNT.Text.Replace(",", "");
                    txtAMOUNT.Text = string.Format("{0:#,##0}", Convert.ToDouble(sTemp));

                    txtAMOUNT.SelectionStart = txtAMOUNT.TextLength;
                    txtAMOUNT.SelectionLength = 0;

                    // Mirror of the unit-price handler: a change to either value recomputes the
                    // total whenever the other one is filled.
                    if (!txtONEPRICE.Text.Trim().Equals(""))
                    {
                        txtPRICE.Text = Convert.ToString(Convert.ToInt32(txtAMOUNT.Text.Replace(",", "")) * Convert.ToDecimal(txtONEPRICE.Text.Replace(",", "")));
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 키 입력 제한 (0 ~ 9 까지만 입력)
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void txtAMOUNT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {

                // Same digit-and-backspace filter as the price box.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeBUYDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }
        #region 그리드 채우기(Search button 클릭)
        /// <summary>
        /// 그리드 정보 셋팅
        /// </summary>
        private void FillGridViewInfo()
        {
            try
            {
                // Column list for the SELECT. After the check column, the grid shows these columns
                // in this order, and the positional labels and widths below follow it.
                ArrayList _alSelect = new ArrayList();
                _alSelect.AddRange(new object[]{   
                    "NO",
                    "MERCHNAME",
                    "BUYDAY",
                    "MNAME",
                    "MNAME1",
                    "MNAME2",
                    "MNAME3",
                    "AMOUNT",
                    "PRICE",
                    "TLOC",
                    "TLOC1",
                    "TLOC2",
                    "TEAM",
                    "TEAM3",
                    "CAREMAN",
                    "MAKER",
                    "MODEL",
                    "ETC",
                    "BUYCOMPANY",
                    "USEPERIOD",
                    "GUBUN",
                    "MCODE",
                    "U",
                });

                // The combos themselves are passed; SQLStringBuilder.GetOrder and GetSelectClause
                // take the sort keys from them in this order.
                ArrayList _alOrder = new ArrayList();
                _alOrder.Add(comboOrder1);
                _alOrder.Add(comboOrder2);
                _alOrder.Add(comboOrder3);

                ArrayList _alCondition = new ArrayList();

                // Classification and location texts are added even when blank.
                _alCondition.Add(new DictionaryEntry("MNAME", comboMNAME.Text));
                _alCondition.Add(new DictionaryEntry("MNAME1", comboMNAME1.Text));
                _alCondition.Add(new DictionaryEntry("MNAME2", comboMNAME2.Text));
                _alCondition.Add(new DictionaryEntry("MNAME3", comboMNAME3.Text));
                // Every search carries the fixed DELETE_FLAG value "S".
                _alCondition.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                _alCondition.Add(new DictionaryEntry("TLOC", comboLOC.Text));
                _alCondition.Add(new DictionaryEntry("TLOC1", comboLOC1.Text));
                _alCondition.Add(new DictionaryEntry("TLOC2", comboLOC2.Text));

                // Free-text fields are added only when filled, and are wrapped in % for a
                // contains-style LIKE match: "desk" becomes "%desk%".
                if (!txtMERCHNAME.Text.Trim().Equals(""))
                {
                    _alCondition.Add(new DictionaryEntry("MERCHNAME", "%" + txtMERCHNAME.Text.Trim() + "%"));
                }
                if (!txtMAKER.Text.Trim().Equals(""))
                {
                    _alCondition.Add(new DictionaryEntry("MAKER", "%" + txtMAKER.Text.Trim() + "%"));
                }
                if (!txtMODEL.Text.Trim().Equals(""))
                {
                    _alCondition.Add(new DictionaryEntry("MODEL", "%" + txtMODEL.Text.Trim() + "%"));
                }
                if (!txtETC.Text.Trim().Equals(""))
                {
                    _alCondition.Add(new DictionaryEntry("ETC", "%" + txtETC.Text.Trim() + "%"));
                }

                // With both dates set, a (start, end) DictionaryEntry pair is sent for BUYDAY.
                // With only the start set, a single value is sent. With only the end set, no date
                // condition is added.
                if (!timeBUYDAY.timeDateValue.Equals("") && !timeBUYDAY1.timeDateValue.Equals(""))
                {
                    DictionaryEntry EachNumber = new DictionaryEntry(timeBUYDAY.timeDateValue, timeBUYDAY1.timeDateValue);
                    _alCondition.Add(new DictionaryEntry("BUYDAY", EachNumber));
                }
                else if (!timeBUYDAY.timeDateValue.Equals("") && timeBUYDAY1.timeDateValue.Equals(""))
                {
                    _alCondition.Add(new DictionaryEntry("BUYDAY", timeBUYDAY.timeDateValue));
                }

                // Saves the WHERE and ORDER BY text so that RefillGridViewInfo can repeat this
                // exact search after an update or delete.
                _whereCondition = SQLStringBuilder.GetWhere(_alCondition, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(_alOrder);

                // The query sent here is built from the lists directly, not from the saved
                // strings.
                string sql = SQLStringBuilder.GetSelectClause(_alSelect, Constants.TableNames.MERCHT, _alCondition, _alOrder);
                DataSet ds = DataAccess.GetDataSet(sql);
                // A result with no tables leaves the previous grid contents in place.
                if (ds.Tables.Count == 0) return;
                // Binding a new table changes the current cell, which runs
                // DvGroupInfo_CurrentCellChanged and loads the first row into the controls.
                DvGroupInfo.DataSource = ds.Tables[0];

                // The check column is shown only once results exist. DisplayIndex 0 keeps it in
                // front of the bound columns.
                _select.Visible = true;
                _select.DisplayIndex = 0;
                // Labels are applied by position: "*" goes to the check column, then one label per
                // selected column in _alSelect order.
                DvGroupInfo.ColumnsLabelText(new string[] {
                    "*",
                    "비품번호",
                    "자산명칭",
                    "구입년월일",
                    "품명",
                    "품명1",
                    "품명2",
                    "품명3",
                    "수량",
                    "구입가격",
                    "위치",
                    "위치1",
                    "위치2",
                    "담당부서1",
                    "담당부서2",
                    "책임자",
                    "제조사",
                    "모델",
                    "비고"
                });

                // Widths are applied by position, starting with 20 for the check column.
                DvGroupInfo.ColumnsSize(new int[] {
                    20,
                    70,
                    135,
                    75,
                    90,
                    95,
                    90,
                    70,
                    90,
                    90,                    
                    90,
                    100,
                    90,
                    90,
                    100,
                    100,
                    100,
                    100,
                    100,
                    100                   
                });

                // These columns are kept for FillInfo and btnUpdate but hidden from view; U is the
                // row key.
                DvGroupInfo.ColumnsInvisible(
                    new string[]{
                        "U"
                        , "GUBUN"
                        , "BUYCOMPANY"
                        , "USEPERIOD"
                        , "GUBUN"
                        , "MCODE"
                    });
                // Adds thousand separators to numeric quantity and price cells, so 1234567.5 shows
                // as "1,234,567.5". Because every digit placeholder is optional, a zero value
                // shows as an empty cell.
                DvGroupInfo.Columns["AMOUNT"].DefaultCellStyle.Format = "###,###,###.##";
                DvGroupInfo.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvGroupInfo.Columns["PRICE"].DefaultCellStyle.Format = "###,###,###.##";
                DvGroupInfo.Columns["PRICE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        /// <summary>
        /// Repeats the last search from the saved WHERE and ORDER BY text. After an update or
        /// delete, the grid then matches the database and keeps the user's earlier filters, even
        /// though ClearControlData has emptied the controls.
        /// </summary>
        private void RefillGridViewInfo()
        {
            try
            {
                StringBuilder _sbSQL = new StringBuilder();
                // Builds the SELECT, FROM, WHERE and ORDER BY parts as separate lines of one
                // statement.
                _sbSQL.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                _sbSQL.AppendLine(" FROM " + Constants.TableNames.MERCHT);
                _sbSQL.AppendLine(_whereCondition);
                _sbSQL.AppendLine(_orderCondition);
                DataSet ds = DataAccess.GetDataSet(_sbSQL.ToString());

                // A result with no tables keeps the current grid contents.
                if (ds.Tables.Count == 0) return;

                DvGroupInfo.DataSource = ds.Tables[0];

                // Everything from here on repeats the column setup in FillGridViewInfo, so any
                // change to labels, widths, hidden columns or formats has to be made in both
                // places.
                _select.Visible = true;
                _select.DisplayIndex = 0;
                DvGroupInfo.ColumnsLabelText(new string[] {
                    "*",
                    "비품번호",
                    "자산명칭",
                    "구입년월일",
                    "품명",
                    "품명1",
                    "품명2",
                    "품명3",
                    "수량",
                    "구입가격",
                    "위치",
                    "위치1",
                    "위치2",
                    "담당부서1",
                    "담당부서2",
                    "책임자",
                    "제조사",
                    "모델",
                    "비고"
                });

                DvGroupInfo.ColumnsSize(new int[] {
                    20,
                    70,
                    135,
                    75,
                    90,
                    95,
                    90,
                    70,
                    90,
                    90,                    
                    90,
                    100,
                    90,
                    90,
                    100,
                    100,
                    100,
                    100,
                    100,
                    100                   
                });

                DvGroupInfo.ColumnsInvisible(
                    new string[]{
                        "U"
                        , "GUBUN"
                        , "BUYCOMPANY"
                        , "USEPERIOD"
                        , "GUBUN"
                        , "MCODE"
                    });
                DvGroupInfo.Columns["AMOUNT"].DefaultCellStyle.Format = "###,###,###.##";
                DvGroupInfo.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DvGroupInfo.Columns["PRICE"].DefaultCellStyle.Format = "###,###,###.##";
                DvGroupInfo.Columns["PRICE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Copies the current grid row into the controls, which makes it the record btnUpdate
        /// compares against. It is public; when there is no current row, the null CurrentRow throws
        /// into the catch.
        /// </summary>
        public void FillInfo()
        {
            try
            {
                DataGridViewCellCollection _dgvCC = DvGroupInfo.CurrentRow.Cells;

                // The hidden U key goes into txtU, where btnUpdate reads it for its WHERE clause.
                txtU.Text = _dgvCC["U"].Value.ToString();
                timeBUYDAY.timeDateValue = _dgvCC["BUYDAY"].Value.ToString();
                txtNO.Text = _dgvCC["NO"].Value.ToString();
                // Classification levels are set top-down. When setting a parent's text selects a
                // list item, its SelectedIndexChanged handler resets and refills the lower levels
                // and rewrites txtMCODE, so the children have to be set after it.
                comboMNAME.Text = _dgvCC["MNAME"].Value.ToString();
                comboMNAME1.Text = _dgvCC["MNAME1"].Value.ToString();
                comboMNAME2.Text = _dgvCC["MNAME2"].Value.ToString();
                comboMNAME3.Text = _dgvCC["MNAME3"].Value.ToString();
                txtMERCHNAME.Text = _dgvCC["MERCHNAME"].Value.ToString();
                txtMAKER.Text = _dgvCC["MAKER"].Value.ToString();
                txtMODEL.Text = _dgvCC["MODEL"].Value.ToString();
                comboGUBUN.Text = _dgvCC["GUBUN"].Value.ToString();
                txtUSEPERIOD.Text = _dgvCC["USEPERIOD"].Value.ToString();

                if (_dgvCC["PRICE"].Value.Equals("") || _dgvCC["PRICE"].Value.Equals("0"))
                {
                    txtPRICE.Text = "0";
                }
                else
                {
                    txtPRICE.Text = Convert.ToDouble(_dgvCC["PRICE"].Value).ToString();
                }

                // Setting the quantity runs txtAMOUNT_TextChanged. Whenever txtONEPRICE is not
                // empty, that handler overwrites the price just loaded with quantity times unit
                // price; txtONEPRICE itself is not loaded from the row.
                txtAMOUNT.Text = _dgvCC["AMOUNT"].Value.ToString();
                // TEAM and TEAM3 feed the two department combos. Setting the first can refill the
                // second's list, so the first is set before the second.
                comboGTEAM1.Text = _dgvCC["TEAM"].Value.ToString();
                comboGTEAM2.Text = _dgvCC["TEAM3"].Value.ToString();
                txtCAREMAN.Text = _dgvCC["CAREMAN"].Value.ToString();
                txtETC.Text = _dgvCC["ETC"].Value.ToString();

                // Location levels are set top-down for the same reason as the classification
                // levels.
                comboLOC.Text = _dgvCC["TLOC"].Value.ToString();
                comboLOC1.Text = _dgvCC["TLOC1"].Value.ToString();
                comboLOC2.Text = _dgvCC["TLOC2"].Value.ToString();

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }            
        }
        /// <summary>
        /// Blanks the combos before FillInfo loads a new row, so a row lacking a value does not
        /// keep the previous row's text. Unlike ClearControlData, it keeps the child item lists and
        /// leaves text boxes and location combos untouched.
        /// </summary>
        private void ClearComboInfo()
        {
            try
            {
                comboMNAME.SelectedIndex = -1;
                comboMNAME1.SelectedIndex = -1;
                comboMNAME2.SelectedIndex = -1;
                comboMNAME3.SelectedIndex = -1;
                comboGUBUN.SelectedIndex = -1;
                comboGTEAM1.SelectedIndex = -1;
                comboGTEAM2.SelectedIndex = -1;

                comboMNAME.Text = string.Empty;
                comboMNAME1.Text = string.Empty;
                comboMNAME2.Text = string.Empty;
                comboMNAME3.Text = string.Empty;
                comboGUBUN.Text = string.Empty;
                comboGTEAM1.Text = string.Empty;
                comboGTEAM2.Text = string.Empty;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void ClearDateTimeInfo()
        {
            try
            {
                // Clears only the start date. The end date timeBUYDAY1 is a search filter that
                // FillInfo never sets.
                timeBUYDAY.timeDateValue = string.Empty;

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 검색 버튼 클릭시
        /// </summary>
        /// <param name="sender">이벤트 발생자</param>
        /// <param name="e">이벤트</param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // No required-field check happens here; blank filters simply add fewer conditions.
            FillGridViewInfo();
        }

        #region 그리드 컨트롤 이벤트
        private void DvGroupInfo_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // 첫번째 체크박스 클릭한 경우에만 적용됨.
                if (e.ColumnIndex == DvGroupInfo.Columns["Select"].Index)
                {
                    // Same toggle as btnSelectAll, sharing the _blAllChecked flag. The first click
                    // on either passes true, the next passes false, and so on.
                    DvGroupInfo.SetCheckBoxColumn(_blAllChecked);

                    // 체크 플래그 인버트.
                    _blAllChecked = !_blAllChecked;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region 이벤트 처리
        private void btnClose_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                // Wired to btnClose. Closing raises FormClosed, which stores the sort choices.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClear_Click_1(object sender, System.EventArgs e)
        {
            // Wired to btnClear. Resets all filter and edit controls but leaves the grid as it is.
            ClearControlData();
        }
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty grid is not exported.
                if (DvGroupInfo.Rows.Count == 0) return;

                DimodeExcel dim = new DimodeExcel();
                dim.ShowExcel(DvGroupInfo);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Without a current row there is nothing to compare against or update.
                if(DvGroupInfo.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }
                DialogResult confirm = ConfirmMessage("비품 정보를 수정하시겠습니까?");
                // Any answer other than OK cancels the update.
                if (confirm != DialogResult.OK) return;

                // Collects only the columns whose control value differs from the grid cell's text,
                // so the UPDATE's SET list names just the changed columns.
                ArrayList _merch = new ArrayList();
                
                DataGridViewRow _dgvRow = DvGroupInfo.CurrentRow;

                // The purchase date is compared as text with the BUYDAY cell.
                if (!_dgvRow.Cells["BUYDAY"].Value.ToString().Equals(timeBUYDAY.timeDateValue.ToString()))
                {
                    _merch.Add(new DictionaryEntry("BUYDAY", timeBUYDAY.timeDateValue.ToString()));
                }
                if (!_dgvRow.Cells["MNAME"].Value.ToString().Equals(comboMNAME.Text))
                {
                    _merch.Add(new DictionaryEntry("MNAME", comboMNAME.Text));
                }
                if (!_dgvRow.Cells["MNAME1"].Value.ToString().Equals(comboMNAME1.Text))
                {
                    _merch.Add(new DictionaryEntry("MNAME1", comboMNAME1.Text));
                }
                if (!_dgvRow.Cells["MNAME2"].Value.ToString().Equals(comboMNAME2.Text))
                {
                    _merch.Add(new DictionaryEntry("MNAME2", comboMNAME2.Text));
                }
                if (!_dgvRow.Cells["MNAME3"].Value.ToString().Equals(comboMNAME3.Text))
                {
                    _merch.Add(new DictionaryEntry("MNAME3", comboMNAME3.Text));
                }
                // MCODE is included because the classification handlers rewrite txtMCODE whenever
                // a level is picked.
                if (!_dgvRow.Cells["MCODE"].Value.ToString().Equals(txtMCODE.Text))
                {
                    _merch.Add(new DictionaryEntry("MCODE", txtMCODE.Text.ToString()));
                }
                if (!_dgvRow.Cells["MAKER"].Value.ToString().Equals(txtMAKER.Text))
                {
                    _merch.Add(new DictionaryEntry("MAKER", txtMAKER.Text));
                }
                if (!_dgvRow.Cells["MODEL"].Value.ToString().Equals(txtMODEL.Text))
                {
                    _merch.Add(new DictionaryEntry("MODEL", txtMODEL.Text));
                }
                if (!_dgvRow.Cells["TEAM"].Value.ToString().Equals(comboGTEAM1.Text))
                {
                    _merch.Add(new DictionaryEntry("TEAM", comboGTEAM1.Text));
                }
                if (!_dgvRow.Cells["TEAM3"].Value.ToString().Equals(comboGTEAM2.Text))
                {
                    _merch.Add(new DictionaryEntry("TEAM3", comboGTEAM2.Text));
                }                
                if (!_dgvRow.Cells["CAREMAN"].Value.ToString().Equals(txtCAREMAN.Text))
                {
                    _merch.Add(new DictionaryEntry("CAREMAN", txtCAREMAN.Text));
                }
                if (!_dgvRow.Cells["ETC"].Value.ToString().Equals(txtETC.Text))
                {
                    _merch.Add(new DictionaryEntry("ETC", txtETC.Text));
                }
                if (!_dgvRow.Cells["TLOC"].Value.ToString().Equals(comboLOC.Text))
                {
                    _merch.Add(new DictionaryEntry("TLOC", comboLOC.Text));
                }
                if (!_dgvRow.Cells["TLOC1"].Value.ToString().Equals(comboLOC1.Text))
                {
                    _merch.Add(new DictionaryEntry("TLOC1", comboLOC1.Text));
                }
                if (!_dgvRow.Cells["TLOC2"].Value.ToString().Equals(comboLOC2.Text))
                {
                    _merch.Add(new DictionaryEntry("TLOC2", comboLOC2.Text));
                }
                // Numeric fields are compared with separators removed: a cell "1200" and a box
                // showing "1,200" match, so no change is sent. An emptied box is written as 0.
                if (!_dgvRow.Cells["USEPERIOD"].Value.ToString().Equals(txtUSEPERIOD.Text.Replace(",", "")))
                {
                    if (txtUSEPERIOD.Text.Equals(""))
                    {
                        _merch.Add(new DictionaryEntry("USEPERIOD", 0));
                    }
                    else
                    {
                        // The period and quantity are parsed as Int32, the price below as decimal.
                        // Text that does not parse throws into the catch before any statement
                        // runs.
                        _merch.Add(new DictionaryEntry("USEPERIOD", Convert.ToInt32(txtUSEPERIOD.Text.Replace(",", ""))));
                    }
                }
                if (!_dgvRow.Cells["AMOUNT"].Value.ToString().Equals(txtAMOUNT.Text.Replace(",", "")))
                {
                    if (txtAMOUNT.Text.Equals(""))
                    {
                        _merch.Add(new DictionaryEntry("AMOUNT", 0));
                    }
                    else
                    {
                        _merch.Add(new DictionaryEntry("AMOUNT", Convert.ToInt32(txtAMOUNT.Text.Replace(",", ""))));
                    }
                }
                if (!_dgvRow.Cells["PRICE"].Value.ToString().Equals(txtPRICE.Text.Replace(",", "")))
                {
                    if (txtPRICE.Text.Equals(""))
                    {
                        _merch.Add(new DictionaryEntry("PRICE", 0));
                    }
                    else
                    {
                        _merch.Add(new DictionaryEntry("PRICE", Convert.ToDecimal(txtPRICE.Text.Replace(",", ""))));
                    }
                }
                 
                // The key is read before the refill, which rebinds the grid and loses the current
                // row, so the same record can be found again afterwards.
                string u = DvGroupInfo.CurrentRow.Cells["U"].Value.ToString();

                ArrayList _where = new ArrayList();
                // Identifies the record by the U that FillInfo loaded into txtU. An empty txtU
                // makes Convert.ToDecimal throw into the catch before anything is written.
                _where.Add(new DictionaryEntry("U", Convert.ToDecimal(txtU.Text)));

                // With no changed columns, no statement is run and the grid is not refreshed.
                if (_merch.Count > 0)
                {
                    string sql = SQLStringBuilder.GetUpdateClause(Constants.TableNames.MERCHT, _merch, _where, SQLStringBuilder.AndOr.And);
                    int Result = DataAccess.Execute(sql, this.Name, "수정");                    

                    // The controls are cleared before the refill. The rebinding then reloads a
                    // current row into them through CurrentCellChanged.
                    ClearControlData();
                    RefillGridViewInfo();
                }

                 if (DvGroupInfo.Rows.Count > 0)
                {
                    // Makes the edited record current again by looking up the saved U. Setting
                    // CurrentCell runs CurrentCellChanged, which loads that row into the controls.
                    DvGroupInfo.CurrentCell = DvGroupInfo.Rows[DvGroupInfo.ColumnContainsIndex("U", u)].Cells[0];
                }  
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Collects the U key of every checked row. EditedFormattedValue also reflects a
                // check box whose edit has not yet been committed.
                ArrayList _selectedItem = new ArrayList();

                foreach (DataGridViewRow _row in DvGroupInfo.Rows)
                {
                    if ((bool)_row.Cells["Select"].EditedFormattedValue == true)
                    {
                        _selectedItem.Add(_row.Cells["U"].Value.ToString());
                    }
                }

                // With no checked rows, nothing is deleted.
                if (_selectedItem.Count < 1)
                {
                    InformationMessage("삭제할 행을 선택해 주세요.");
                    return;
                }
                // The prompt shows the number of checked rows; for example, three checks ask about
                // 3 records.
                DialogResult confirm = ConfirmMessage("선택하신 " + _selectedItem.Count.ToString() + "건의 구매요청자산 정보를 완전히 제적하시겠습니까?");
                if (confirm != DialogResult.OK) return;
                ArrayList _aNumber = new ArrayList();

                // One DELETE per key, each keyed on U alone. The statements run separately, so a
                // failure partway leaves the earlier rows deleted and the rest kept, and the catch
                // skips the refresh below.
                foreach (object each in _selectedItem)
                {
                    ArrayList _asWhere = new ArrayList();
                    _asWhere.Add(new DictionaryEntry("U", Convert.ToDecimal(each)));

                    // DELETE+조건 쿼리 생성.
                    string sql = SQLStringBuilder.GetDeleteClause(Constants.TableNames.MERCHT, _asWhere);
                    int Result = DataAccess.Execute(sql, this.Name, "삭제");
                }
       
                // Clears the controls and re-runs the last search, so the deleted rows drop out of
                // the grid.
                ClearControlData();
                RefillGridViewInfo();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Passes the flag to SetCheckBoxColumn, then flips it so the next click passes the
                // opposite value.
                DvGroupInfo.SetCheckBoxColumn(_blAllChecked);
                _blAllChecked = !_blAllChecked;

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With no selected row, true is passed to SetCheckBoxColumn for the whole column.
                // Otherwise only the selected row is checked, since MultiSelect is off and
                // SelectedRows has at most one entry.
                if (DvGroupInfo.SelectedRows.Count == 0) DvGroupInfo.SetCheckBoxColumn(true);
                else
                {
                    foreach (DataGridViewRow _dgvRow in DvGroupInfo.SelectedRows)
                    {
                        _dgvRow.Cells["Select"].Value = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnNotSelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opposite of btnSelect: passes false for the whole column when no row is
                // selected, otherwise unchecks only the selected row.
                if (DvGroupInfo.SelectedRows.Count == 0) DvGroupInfo.SetCheckBoxColumn(false);
                else
                {
                    foreach (DataGridViewRow _dgvRow in DvGroupInfo.SelectedRows)
                    {
                        _dgvRow.Cells["Select"].Value = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void DvGroupInfo_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Combos and date are blanked first, so that with no current row, for example
                // after an empty result, they do not keep the last row's values. Text boxes are
                // not cleared here.
                ClearComboInfo();
                ClearDateTimeInfo();
                if (DvGroupInfo.CurrentRow == null) return;
                // Loads the new current row into the controls.
                FillInfo();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void DvGroupInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    // If no row is selected, a click anywhere passes true to SetCheckBoxColumn.
                    if (DvGroupInfo.SelectedRows.Count == 0) DvGroupInfo.SetCheckBoxColumn(true);
                    else
                    {
                        // Column index 0 is the Select column, added first at load. A click there
                        // flips the check of the selected row, and an unset (null) cell counts as
                        // unchecked.
                        if (e.ColumnIndex.ToString().Equals("0"))
                        {
                            foreach (DataGridViewRow _dgvRow in DvGroupInfo.SelectedRows)
                            {
                                if (_dgvRow.Cells["Select"].Value == null || _dgvRow.Cells["Select"].Value.Equals(false))
                                {
                                    _dgvRow.Cells["Select"].Value = true;
                                }
                                else
                                {
                                    _dgvRow.Cells["Select"].Value = false;
                                }
                            }
                        }
                    }

                }
                catch (System.Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        private void btnMove_Click(object sender, EventArgs e)
        {
            try
            {
              
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes an already open 비품등록 form before opening a fresh one. The loop breaks
                // right after Close, because closing removes the form from Application.OpenForms
                // and going on with the enumeration of a changed collection would throw.
                foreach (Form _form in Application.OpenForms)
                {
                    if (_form.Name.Equals("비품등록"))
                    {
                        _form.Close();
                        break;
                    }
                }
                비품등록 _cluentForm = new 비품등록();
                // Hands on this form's _mdiForm and makes this form the new form's owner.
                _cluentForm._mdiForm = _mdiForm;
                _cluentForm.Owner = this;
                _cluentForm.Show();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        public Boolean IsExistData()
        {
            Boolean Result = false;
            try
            {
                // True when the grid holds any row; check-box state is not considered.
                if (DvGroupInfo.RowCount > 0) Result = true;

            }
            finally { }

            return Result;
        }
        public string GetMerchtNo()
        {
            try
            {
                // Returns the NO of the row last loaded by FillInfo, or an empty string after a
                // clear.
                return txtNO.Text;
            }
            finally { }
        }
        public ArrayList GetSearchedEachno()
        {
            ArrayList _returnData = new ArrayList();
            try
            {
                // Returns the NO of every grid row in grid order, checked or not; three result
                // rows give three strings.
                foreach (DataGridViewRow _dgvRow in DvGroupInfo.Rows)
                {
                    _returnData.Add(_dgvRow.Cells["NO"].Value.ToString());
                }
                return _returnData;
            }
            finally { }
        }
        public ArrayList GetSelectedEachno()
        {
            ArrayList _returnData = new ArrayList();
            try
            {
                // Same as GetSearchedEachno, but only for rows whose Select check is set,
                // including a check still being edited.
                foreach (DataGridViewRow _dgvRow in DvGroupInfo.Rows)
                {
                    if ((bool)_dgvRow.Cells["Select"].EditedFormattedValue == true)
                        _returnData.Add(_dgvRow.Cells["NO"].Value.ToString());
                }
                return _returnData;
            }
            finally { }
        }
        public bool IsExistSelectedData()
        {
            bool Result = false;

            try
            {
                // Stops at the first checked row; it gives true exactly when GetSelectedEachno
                // would return a non-empty list.
                foreach (DataGridViewRow _dgvRow in DvGroupInfo.Rows)
                {
                    if ((bool)_dgvRow.Cells["Select"].EditedFormattedValue == true)
                    {
                        Result = true;
                        break;
                    }
                }
            }
            finally { }

            return Result;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                비품양식인쇄 _cluentForm = new 비품양식인쇄();
                _cluentForm.Owner = this;
                // Shown modally, so this form waits until the print form closes; Owner gives the
                // print form a reference back to this form.
                _cluentForm.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeBUYDAY1_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void 비품검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Stores the three sort indexes as text; FillCode reads them back with
                // Convert.ToInt32 on the next load.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX2", comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MERCHTLIST", "ORDERINDEX3", comboOrder3.SelectedIndex.ToString());
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
